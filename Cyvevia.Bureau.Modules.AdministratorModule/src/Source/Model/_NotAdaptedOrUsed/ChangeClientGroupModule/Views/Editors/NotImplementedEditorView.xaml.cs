/*
 * Code-behind for NotImplementedEditorView; its only code is the constructor, which loads the XAML
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors
{
	/// <summary>
	/// Interaction logic for NotImplementedEditorView.xaml
	/// </summary>
	public partial class NotImplementedEditorView : UserControl
	{
		public NotImplementedEditorView()
		{
			this.InitializeComponent();	
		}
	}
}
