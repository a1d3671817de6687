namespace CyveviaSystemUtils.Units
{
    #region base classes

    /// <summary>
    /// Unit class of CyveviaSystemUtils; the storage units name it in their uses clauses.
    /// </summary>
    public sealed class CyveviaSystemUtils
    {
        #region Declarations
        #endregion
    };

    #endregion
};
