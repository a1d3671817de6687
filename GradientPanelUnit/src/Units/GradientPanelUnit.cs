namespace GradientPanelUnit.Units {
  /// <summary>
  /// Unit class of GradientPanelUnit. The unit declares no routines of its own; TGradientPanel and
  /// its enums sit in the GradientPanelUnit namespace.
  /// </summary>
  public sealed class GradientPanelUnit {
  }
}
