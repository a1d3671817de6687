namespace CYVEVIASettingsUnit.Units
{
    #region base classes

    /// <summary>
    /// Unit class of CYVEVIASettingsUnit; the storage units name it in their uses clauses.
    /// </summary>
    public sealed class CYVEVIASettingsUnit
    {
        #region Declarations
        #endregion
    };

    #endregion
};
