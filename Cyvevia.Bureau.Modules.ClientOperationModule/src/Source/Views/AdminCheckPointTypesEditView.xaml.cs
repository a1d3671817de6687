/*
 * Code-behind for a UserControl whose constructor calls InitializeComponent, which loads the
 * paired XAML markup.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views
{
  /// <summary>
  ///   Interaction logic for AdminCheckPointTypesEditView.xaml
  /// </summary>
  public partial class AdminCheckPointTypesEditView : UserControl
  {
    #region Constructors

    public AdminCheckPointTypesEditView()
    {
      InitializeComponent();
    }

    #endregion
  }
}
