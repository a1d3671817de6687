/*
 * Code-behind for DateEditorView; its constructor only loads the XAML-defined content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors
{
	/// <summary>
	/// Interaction logic for DateEditorView.xaml
	/// </summary>
	public partial class DateEditorView : UserControl
	{
		public DateEditorView()
		{
			this.InitializeComponent();	
		}
	}
}
