namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics
{
    /// <summary>An inner tab told when its detail view has saved.</summary>
    public interface ITabSave
    {
        void AfterSave();
    }
}
