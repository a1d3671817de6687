/*
 * Code-behind for a user control holding a DevExpress grid. Whenever a cell value changes, the
 * handler calls PostEditor on the grid view so the edited value is posted to the data source
 * during editing.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views
{
	/// <summary>
	/// Interaction logic for ChangeClientGroupView.xaml
	/// </summary>
	public partial class ChangeClientGroupView : UserControl
	{
		public ChangeClientGroupView()
		{
			this.InitializeComponent();	
		}

		private void GridViewBase_OnCellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			// The cast assumes the event is wired on a GridViewBase; any other sender throws
			// InvalidCastException.
			GridViewBase gridViewBase = (GridViewBase) sender;
			gridViewBase.PostEditor();
		}
	}
}
