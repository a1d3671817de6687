namespace CYVEVIAZipFileUnit.Units
{
    #region base classes

    /// <summary>
    /// Unit class of CYVEVIAZipFileUnit; the storage units name it in their uses clauses.
    /// </summary>
    public sealed class CYVEVIAZipFileUnit
    {
        #region Declarations
        #endregion
    };

    #endregion
};
