/*
 * Main window whose data context is the synchronization view model resolved from App.Container, so
 * the XAML bindings read from it.
 */
using BureauSynchronizer.ViewModels;
using Unity;
using System.Windows;

namespace BureauSynchronizer
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private IBureauSynchronizationVm vm;

        public MainWindow()
        {
            InitializeComponent();

            vm = App.Container.Resolve<IBureauSynchronizationVm>();
            DataContext = vm;
        }
    }
}
