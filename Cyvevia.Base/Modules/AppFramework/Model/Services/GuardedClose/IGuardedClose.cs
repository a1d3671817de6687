namespace Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose
{
    /// <summary>
    /// A screen that is asked before the program or its tab closes: Close returns false to stay
    /// open (after saving or asking the user as it sees fit).
    /// </summary>
    public interface IGuardedClose
    {
        /// <summary>Null when nothing stands in the way of closing; else why not.</summary>
        string CanBeSafelyClosed { get; }

        bool Close();
    }
}
