namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels
{
    /// <summary>A view model that can reload what it shows.</summary>
    public interface IRefreshable
    {
        void Refresh();
    }
}
