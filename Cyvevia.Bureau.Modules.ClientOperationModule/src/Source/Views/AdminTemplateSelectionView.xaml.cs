/*
 * Code-behind for a UserControl; its constructor calls InitializeComponent, which loads the paired
 * XAML markup.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views
{
  /// <summary>
  ///   Interaction logic for AdminTemplateSelectionView.xaml
  /// </summary>
  public partial class AdminTemplateSelectionView : UserControl
  {
    #region Constructors

    public AdminTemplateSelectionView()
    {
      InitializeComponent();
    }

    #endregion
  }
}
