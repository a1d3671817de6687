namespace EventObserverUnit.Units
{
    #region base classes

    /// <summary>
    /// Unit class of EventObserverUnit; the storage units name it in their uses clauses.
    /// </summary>
    public sealed class EventObserverUnit
    {
        #region Declarations
        #endregion
    };

    #endregion
};
