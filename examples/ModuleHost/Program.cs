using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BureauSynchronizer;
using Cyvevia.Base.DataTypes;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Controls.Providers;
using Cyvevia.Bureau.Controls.Providers.Unity;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Tasks.Registry;
using Cyvevia.Bureau.Integration.Common.Model;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Controls.UserEditLinkControl.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services;
using Cyvevia.Bureau.Modules.AuthorizationModule.Source.Modules.LoginModule.Model;
using Cyvevia.Bureau.Modules.ClientOperationModule.Setup;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Views;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Studio.Base.DocumentSavingModule.Setup.Unity;
using Studio.Base.DocumentSavingModule.Source.Services;
using Unity;
using Unity.Extension;

namespace ModuleHost
{
    /// <summary>
    /// The shell's part for the module screens that BureauSynchronizer never opens: builds the
    /// synchronizer's container (with the setup classes it does not decorate), logs the
    /// administrator in as the synchronizer does, and shows the default view of the module named on
    /// the command line, through the module's own entry.
    /// </summary>
    public static class Program
    {
        private const string Usage = "ModuleHost administrators | operationtypes | clientoperations <clientId> | programpaths | activity <clientId> | documentsaving | foldertemplates | regions | userlink <personId>";

        private static readonly string[] Modules = { "administrators", "operationtypes", "clientoperations", "programpaths", "activity", "documentsaving", "foldertemplates", "regions", "userlink" };

        /// <summary>The program's container and every child container made from it, and theirs.</summary>
        private static readonly List<IUnityContainer> Containers = new List<IUnityContainer>();

        [STAThread]
        public static int Main(string[] args)
        {
            // log4net from the program's configuration (001's App.config, its file appender), as 001's App does.
            log4net.Config.XmlConfigurator.Configure(new FileInfo(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
            // Until the module's window runs, the login dialog's closing must not end the program.
            var app = new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            var module = args.Length > 0 ? args[0].ToLower() : string.Empty;
            var clientId = 0;
            if (!Modules.Contains(module)
                || ((module == "clientoperations" || module == "activity" || module == "userlink") && (args.Length < 2 || !int.TryParse(args[1], out clientId))))
            {
                MessageBox.Show(Usage);
                return 1;
            }

            var container = UnityForBureauSynchronizer.Mgr.Decorate(new UnityContainer().AddExtension(new ContainerTree()));
            UnityForControls.Mgr.Decorate(container);
            UnityForDocumentsSaving.Mgr.Decorate(container);

            // The database and bureau configuration, read as the synchronizer's main window reads them.
            container.Resolve<IReadBureauConfigFileTask>().Do(container.Resolve<IReadWkRegisterKeysAndValuesTask>(),
                container.Resolve<IGetConnectionStringFromRegistryTask>(), out _);
            SystemManager.RootFolderPathForDocumentManager = container.Resolve<ISettingDbFacade>().SafeGet(null, SettingKeys.DocumentRootFolderPath, null);
            BureauGeneralVersionSettings.IsMyOfficesActive = bool.TryParse(container.Resolve<ISettingDbFacade>().SafeGet(null, SettingKeys.IsMyOfficesActive, null), out var myOffices) && myOffices;

            var admin = LogIn(container);
            if (admin == null)
            {
                return 1;
            }

            switch (module)
            {
                case "administrators":
                    return Show(app, module, container.Resolve<IAdministratorModuleServices>().ReturnDefaultView());
                case "operationtypes":
                    return Show(app, module, container.Resolve<IClientOperationModuleServices>().ReturnDefaultAdminOperationsView());
                case "clientoperations":
                    var operationsVm = container.Resolve<IClientOperationsViewModel>();
                    operationsVm.DataFacade = container.Resolve<IClientDataFacade>();
                    // The client is read in the screen's own context, where its operations are added.
                    operationsVm.Client = ((OperationsVM)operationsVm.OperationsVm).OperationDataFacade.Context.People.Find(clientId);
                    return Show(app, module, new ClientOperationsView { DataContext = operationsVm });
                case "programpaths":
                    using (var context = container.Resolve<IBureauDbContext>())
                    {
                        var programPathsVm = container.Resolve<IAdminProgramPathsVM>();
                        programPathsVm.DataContext = context;
                        programPathsVm.IsSystemAdminB.Value = admin.AccessLevelTypesFk == (int)AccessLevelTypesEnum.Administrator;
                        programPathsVm.Administrator = context.People.Find(admin.Id);
                        programPathsVm.Refresh();
                        var result = Show(app, module, new AdminProgramPathsView { DataContext = programPathsVm });
                        // The screen's dialogs only stage their changes: the opener saves them.
                        context.SaveChanges();
                        return result;
                    }
                case "activity":
                    using (var context = container.Resolve<IBureauDbContext>())
                    {
                        if (container.Resolve<IOpenActivityDialogTask>().Do(context, context.People.Find(clientId)))
                        {
                            context.SaveChanges();
                        }
                        return 0;
                    }
                case "documentsaving":
                    return Show(app, module, container.Resolve<IDocumentsSavingHandlerService>().ReturnDefaultView());
                case "regions":
                    return Show(app, module, container.Resolve<IAdministratorModuleServices>().OpenRegionsAdmininstration());
                case "userlink":
                    var adminServices = container.Resolve<IAdministratorModuleServices>();
                    var userLink = (FrameworkElement)adminServices.GetUserEditLinkControlView();
                    using (var context = container.Resolve<IBureauDbContext>())
                    {
                        ((IUserEditLinkControlVM)userLink.DataContext).LoggedInPersonB.Value = context.People.Find(clientId);
                    }
                    // The link opens the person's administrator tab in the module's list, shown below it.
                    DockPanel.SetDock(userLink, Dock.Top);
                    return Show(app, module, new DockPanel { Children = { userLink, (UIElement)adminServices.ReturnDefaultView() } });
                default:
                    return Show(app, module, container.Resolve<ITemplateFolderServices>().OpenAdminFolderTemplates());
            }
        }

        /// <summary>
        /// The login dialog, then the signature and hashed password checked against the
        /// administrators, as BureauSynchronizer's "Synka TimeView" does; the administrator found is
        /// the logged-in user of the program's IAppServices and of the person search.
        /// </summary>
        private static Person LogIn(IUnityContainer container)
        {
            var loginManagerService = container.Resolve<ILoginManagerService>();
            if (!loginManagerService.LoginShowDialog(true, false))
            {
                return null;
            }

            string hashedPassword = container.Resolve<IGetHashedStringTask>().Do(loginManagerService.Password);
            Person person;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                person = context.Administrators.SingleOrDefault(x => x.Signature == loginManagerService.UserName
                                                                  && x.Password == hashedPassword);
            }
            if (person == null)
            {
                MessageBox.Show("No administrator has that signature and password.");
                return null;
            }

            container.Resolve<IIntegrationAuthorizedUser>().LoggedInPersonId = person.Id;
            PersonSearchSettings.LoggedInUserId = person.Id;
            PersonSearchSettings.IsMultiOfficesActivated = BureauGeneralVersionSettings.IsMyOfficesActive;
            return person;
        }

        /// <summary>
        /// Shows the view in the program's window. Closing it asks the modules' guarded screens
        /// (IGuardedClose: the "save changes?" question), as a shell's CloseAll does; they register
        /// in the child containers their modules make, so every container is asked, each screen once.
        /// </summary>
        private static int Show(Application app, string title, object view)
        {
            app.ShutdownMode = ShutdownMode.OnMainWindowClose;
            var window = new Window { Title = title, Content = view };
            window.Closing += (sender, e) => e.Cancel = !Containers.SelectMany(x => x.ResolveAll<IGuardedClose>()).Distinct().ToList().All(x => x.Close());
            return app.Run(window);
        }

        /// <summary>Adds the container, and each child container made from it, to Containers, until
        /// it is disposed (Unity disposes its extensions with it).</summary>
        private class ContainerTree : UnityContainerExtension, IDisposable
        {
            protected override void Initialize()
            {
                Containers.Add(Container);
                Context.ChildContainerCreated += (sender, e) => e.ChildContainer.AddExtension(new ContainerTree());
            }

            public void Dispose()
            {
                Containers.Remove(Container);
            }
        }
    }
}
