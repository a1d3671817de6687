/*
 * Code-behind for CustomFieldEditorView; the constructor just calls InitializeComponent and there
 * is no other logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors
{
	/// <summary>
	/// Interaction logic for CustomFieldEditorView.xaml
	/// </summary>
	public partial class CustomFieldEditorView : UserControl
	{
		public CustomFieldEditorView()
		{
			this.InitializeComponent();	
		}
	}
}
