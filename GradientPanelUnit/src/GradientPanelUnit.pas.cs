using Borland.Delphi;

namespace GradientPanelUnit {
  /// <summary>
  /// What a left-button drag on a TGradientPanel moves: nothing, the panel itself, or its parent.
  /// </summary>
  [TUnitName ("GradientPanelUnit")]
  public enum TWhoToMove {
    mwNone,
    mwSelf,
    mwParent
  }

  /// <summary>
  /// How TGradientPanel runs from BeginColor to EndColor: left to right, top to bottom, from the
  /// corners to the centre as ellipses or rectangles, or from both edges to the middle row/column.
  /// </summary>
  [TUnitName ("GradientPanelUnit")]
  public enum TGradientStyle {
    gsHorizontal,
    gsVertical,
    gsElliptic,
    gsRectangle,
    gsVerticalCenter,
    gsHorizontalCenter
  }
}
