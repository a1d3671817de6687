namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics
{
    /// <summary>A tab of a list screen's upper tab row.</summary>
    public interface IUpperTabItemVM
    {
        /// <summary>False when the tab must stay open (e.g. the user cancels unsaved changes).</summary>
        bool CanClose();

        void Close();

        /// <summary>Reloads the tab; full reloads everything, else only what may have changed.</summary>
        void Refresh(bool full);
    }
}
