/*
 * Code-behind that loads the paired XAML and keeps HeaderScrollViewer's horizontal position in
 * step with a scrolled area.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views
{
  /// <summary>
  ///   Interaction logic for ClientOperationsView.xaml
  /// </summary>
  public partial class ClientOperationsView : UserControl
  {
    #region Constructors

    public ClientOperationsView()
    {
      InitializeComponent();
    }

    #endregion

    private void ScrollViewer_OnScrollChanged(object sender, ScrollChangedEventArgs e)
    {
      // Only the horizontal offset is copied, so vertical scrolling leaves the header where it is.
      this.HeaderScrollViewer.ScrollToHorizontalOffset(e.HorizontalOffset);
    }


  }
}
