/*
 * Code-behind for CheckBoxEditorView; its constructor only loads the XAML through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors
{
	/// <summary>
	/// Interaction logic for CheckBoxEditorView.xaml
	/// </summary>
	public partial class CheckBoxEditorView : UserControl
	{
		public CheckBoxEditorView()
		{
			this.InitializeComponent();	
		}
	}
}
