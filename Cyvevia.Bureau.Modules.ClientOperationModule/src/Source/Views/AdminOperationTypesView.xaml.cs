/*
 * Code-behind that loads its XAML and forwards list selection changes to the view model's
 * SelectionChangedCommand.
 */
using System.Windows.Controls;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views
{
    public partial class AdminOperationTypesView : UserControl
    {
        public AdminOperationTypesView()
        {
            InitializeComponent();
        }

        private void OperationTypeList_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var viewModel = DataContext as AdminOperationTypesViewModel;
            // Runs only with an AdminOperationTypesViewModel as DataContext and a selected type;
            // Execute is called without CanExecute.
            if (viewModel != null && viewModel.SelectedOperationTypeB.Value != null)
            {
                viewModel.SelectionChangedCommand.Execute(null);
            }
        }
    }
}
