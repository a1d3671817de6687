/*
 * Declares a view model whose only member asks it to refresh.
 */
namespace Studio.Base.DocumentSavingModule.Source.ViewModels
{
    public interface IDocumentsSavingViewModel
    {
        void Refresh();
    }
}
