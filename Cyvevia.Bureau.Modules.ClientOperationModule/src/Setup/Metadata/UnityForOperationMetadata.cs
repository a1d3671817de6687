/*
 * Holds one constant, Mgr, whose value is its own name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Setup.Metadata
{
  public static class UnityForOperationMetadata
  {
    #region Constants

    public const string Mgr = "Mgr";

    #endregion
  }
}
