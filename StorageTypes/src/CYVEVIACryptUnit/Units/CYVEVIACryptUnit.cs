namespace CYVEVIACryptUnit.Units
{
    #region base classes

    /// <summary>
    /// Unit class of CYVEVIACryptUnit; the storage units name it in their uses clauses.
    /// </summary>
    public sealed class CYVEVIACryptUnit
    {
        #region Declarations
        #endregion
    };

    #endregion
};
