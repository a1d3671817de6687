/*
 * View model behind the main window. Its constructor reads the bureau configuration through tasks
 * resolved from the setup configurator and copies two database settings into static holders. It
 * then creates the header text and the import command. Running the command shows a login dialog
 * and checks the entered credentials against the stored administrators. On a match it opens the
 * TimeView importer window for that person.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Tasks.Registry;
using Cyvevia.Bureau.Integration.Common.Model;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using System.Linq;
using System.Windows.Input;

namespace BureauSynchronizer.ViewModels.Impl
{
    public class BureauSynchronizationVm : IBureauSynchronizationVm
    {
        private readonly ISetupConfigurator configurator;

        public BureauSynchronizationVm(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            var readWkRegisterKeysAndValuesTask = configurator.Resolve<IReadWkRegisterKeysAndValuesTask>();
            IGetConnectionStringFromRegistryTask connectionProvider = configurator.Resolve<IGetConnectionStringFromRegistryTask>();
            // Execute the task
            var readBureauConfigFileTask = configurator.Resolve<IReadBureauConfigFileTask>();
            // Takes the registry reader and the connection string provider as inputs and returns a
            // url through its out parameter.
            readBureauConfigFileTask.Do(readWkRegisterKeysAndValuesTask, connectionProvider, out string url);
            SystemManager.RootFolderPathForDocumentManager = configurator.Resolve<ISettingDbFacade>().SafeGet(null, SettingKeys.DocumentRootFolderPath, null);
            // Only a stored value that parses as a bool and is true enables it: "True" gives true,
            // while a missing or malformed setting gives false.
            BureauGeneralVersionSettings.IsMyOfficesActive = bool.TryParse(configurator.Resolve<ISettingDbFacade>().SafeGet(null, SettingKeys.IsMyOfficesActive, null), out var myOffices) && myOffices;

            HeaderText = configurator.Create<string>();
            HeaderText.Value = Properties.ResourcesMain.Bureau_Synchronization;
            TimeViewImporterCommand = configurator.CreateCommand(RunTimeViewImporter, null);
        }

        public IBoundProperty<string> HeaderText { get; set; }

        public ICommand TimeViewImporterCommand { get; set; }

        private void RunTimeViewImporter()
        {
            var loginManagerService = configurator.Resolve<Cyvevia.Bureau.Modules.AuthorizationModule.Source.Modules.LoginModule.Model.ILoginManagerService>();
            loginManagerService.LoginFromImportApplication = true;
            loginManagerService.ImportApplicationAuthNumber = "<import-application-auth-number>";
            // A positive dialog result is followed by a second credential check against the
            // administrators below; a false result ends the command without doing anything.
            if (loginManagerService.LoginShowDialog(true, false))
            {
                var dbContext = configurator.Resolve<IBureauDbContext>();
                var ident = configurator.Resolve<IIntegrationAuthorizedUser>();
                // Hash the password before comparing it with the stored one
                string hashedPassword = configurator.Resolve <IGetHashedStringTask> ().Do(loginManagerService.Password);
                // SingleOrDefault returns null when no administrator has this signature and hash,
                // and throws if several do.
                Person person = dbContext.Administrators.SingleOrDefault(x => x.Signature == loginManagerService.UserName
                                                                         && x.Password == hashedPassword);
                // With no match the method returns silently and shows no message to the user.
                if (person != null)
                {
                    var service = configurator.Resolve<IExternalGuidService>();
                    person.GuidIdentifier = service.FindGuid(Cyvevia.Bureau.Data.Enums.ExternalGuidTypeEnum.PersonInternalGuid, person.Id);

                    // This is set before the importer window opens, so the identity already holds
                    // this person when the window starts.
                    ident.LoggedInPersonId = person.Id;

                    TimeViewImporter.Model.Services.ITimeViewExporterService timeViewExportService
                        = configurator.Resolve<TimeViewImporter.Model.Services.ITimeViewExporterService>();
                    timeViewExportService.ShowTimeViewImporterWindow(person);
                }
            }
        }
    }
}
