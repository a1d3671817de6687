/*
 * Declares a view-model contract with one settable property holding the logged-in Person, wrapped
 * in IBoundProperty rather than exposed directly.
 */
using System.Data.Entity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Unity;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Controls.UserEditLinkControl.ViewModels
{
    public interface IUserEditLinkControlVM
    {
        IBoundProperty<Person> LoggedInPersonB { get; set; }
    }
}
