using System.Data.Entity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Controls.UserEditLinkControl.ViewModels;
using Cyvevia.Bureau.Base.Factories.WindowFactory;
using Cyvevia.Bureau.Base.ViewModelBasics.Categories.DocumentsCategory.Presentation.TabPage.ViewModels;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DocumentManagerModule.ModuleServices;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Presentation.Categories.DocumentTreeCategory.ViewModels;
using Cyvevia.Bureau.Modules.ProgramPathsModule.ModuleServices;
using Cyvevia.Bureau.Data.AppServices.Database.Helpers;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Data.Services.UserIdExistsDuringValidation;
using Cyvevia.Bureau.Base.Modules.UsersModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.ViewModelBasics.Categories.ActivitiesCategory.ActivitiesList.ViewModels;
using Cyvevia.Bureau.Data.Rules.BusinessRules.Helpers;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Miscellaneous;
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Controls.UserEditLinkControl.ViewModels
{
    /// <summary>
    /// This interface has a single settable member. Setup maps it to UserEditLinkControlVM as
    /// transient, so each resolve yields a new view model. The settable property lets a caller swap
    /// the bound person after construction.
    /// </summary>
    public interface IUserEditLinkControlVM
    {
        IBoundProperty<Person> LoggedInPersonB { get; set; }
    }
}
