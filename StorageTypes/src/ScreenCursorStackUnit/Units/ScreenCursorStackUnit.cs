namespace ScreenCursorStackUnit.Units
{
    #region base classes

    /// <summary>
    /// Unit class of ScreenCursorStackUnit; the storage units name it in their uses clauses.
    /// </summary>
    public sealed class ScreenCursorStackUnit
    {
        #region Declarations
        #endregion
    };

    #endregion
};
