/*
 * Code-behind for NjReferenceComboEditorView; its only code is the constructor, which loads the
 * XAML through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors
{
	/// <summary>
	/// Interaction logic for NjReferenceComboEditorView.xaml
	/// </summary>
	public partial class NjReferenceComboEditorView : UserControl
	{
		public NjReferenceComboEditorView()
		{
			this.InitializeComponent();	
		}
	}
}
