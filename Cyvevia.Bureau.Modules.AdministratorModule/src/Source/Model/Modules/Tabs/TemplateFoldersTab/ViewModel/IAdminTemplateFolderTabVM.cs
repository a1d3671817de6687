/*
 * Defines the internal inner-tab view model for template folders. It adds one bound boolean about
 * authorization to administrate template companies.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel
{
    internal interface IAdminTemplateFolderTabVM : IInnerTabVM
    {
        IBoundProperty<bool> IsAuthorizedToAdministrateTemplateCompaniesB { get; set; }
    }
}
