namespace Cyvevia.Bureau.Base.Modules.BureauAdministration
{
    /// <summary>A tab's content that reloads its data when the tab is shown again.</summary>
    public interface ITabRefreshContent
    {
        void Refresh();
    }
}
