/*
 * Code-behind that turns a double-click on a list box item into the view model's AddEditorCommand.
 * The command runs only when its CanExecute allows it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views
{
	/// <summary>
	/// Interaction logic for EditorManagerView.xaml
	/// </summary>
	public partial class EditorManagerView :  UserControl
	{

		public EditorManagerView()
		{
			this.InitializeComponent();
		}

		private void ListBoxItemOnDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// DataContext must be an EditorManagerVM; any other value makes this cast throw.
			EditorManagerVM viewmodel = (EditorManagerVM)DataContext;
			ICommand cmd = viewmodel.AddEditorCommand;
			if (cmd.CanExecute(null))
			{
				cmd.Execute(null);
			}
		}
	}


}
