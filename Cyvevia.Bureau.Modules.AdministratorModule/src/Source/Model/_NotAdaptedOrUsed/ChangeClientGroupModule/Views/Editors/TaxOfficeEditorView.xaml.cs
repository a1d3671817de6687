/*
 * Code-behind for TaxOfficeEditorView; the constructor only loads its XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Editors
{
	/// <summary>
	/// Interaction logic for TaxOfficeEditorView.xaml
	/// </summary>
	public partial class TaxOfficeEditorView : UserControl
	{
		public TaxOfficeEditorView()
		{
			this.InitializeComponent();	
		}
	}
}
