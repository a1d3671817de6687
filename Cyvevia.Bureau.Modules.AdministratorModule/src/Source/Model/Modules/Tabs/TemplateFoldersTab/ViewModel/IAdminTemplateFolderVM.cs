/*
 * Defines a view model that holds an administrator Person and offers a Refresh method.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel
{
    public interface IAdminTemplateFolderVM
    {
        Person Administrator { get; set; }
        void Refresh();
    }
}
