/*
 * Code-behind for a dialog control; once the title box loads, it copies the view model's subject
 * into the box and puts the caret after the last character.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.Views
{
    public partial class ActivityDialogView : UserControl
    {
        public ActivityDialogView()
        {
            InitializeComponent();
        }

        private void txtTitle_Loaded(object sender, RoutedEventArgs e)
        {
            // Without an IActivityItemVM DataContext, the box is left unchanged.
            if (DataContext is IActivityItemVM activityItemVM)
            {
                txtTitle.Text = activityItemVM.SubjectB.Value;
                txtTitle.CaretIndex = txtTitle.Text.Length;
            }
        }
    }
}
