using System;
using System.Linq;
using System.Windows;
using BureauSynchronizer;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Integration.Common.Model;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Views;
using Studio.Base.DocumentSavingModule.Source.Services;
using Unity;

namespace ModuleHost
{
    /// <summary>
    /// ModuleHost programpaths|activity|documentsaving administratorId [clientId]: builds the
    /// synchronizer's container, signs the administrator in (the missing shell's part: the id stands
    /// for the login), opens the module's screen on the bureau database and saves what was confirmed.
    /// documentsaving is the scanning screen, whose client picker is the person search (002, 003).
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 2 || (args[0] == "activity" && args.Length < 3))
            {
                Console.Error.WriteLine("usage: ModuleHost programpaths|activity|documentsaving administratorId [clientId]");
                return 1;
            }

            var container = UnityForBureauSynchronizer.Mgr.Decorate(new UnityContainer());
            Studio.Base.DocumentSavingModule.Setup.Unity.UnityForDocumentsSaving.Mgr.Decorate(container);
            container.Resolve<IIntegrationAuthorizedUser>().LoggedInPersonId = int.Parse(args[1]);
            var appServices = container.Resolve<IAppServices>();

            var app = new Application();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var admin = context.People.Single(x => x.Id == appServices.LoggedInUserId);
                switch (args[0])
                {
                    case "programpaths":
                        var vm = container.Resolve<IAdminProgramPathsVM>();
                        vm.DataContext = context;
                        vm.IsSystemAdminB.Value = true;
                        vm.Administrator = admin;
                        vm.Refresh();
                        app.Run(new Window { Title = "Program paths", Content = new AdminProgramPathsView { DataContext = vm } });
                        context.SaveChanges();
                        break;
                    case "activity":
                        var clientId = int.Parse(args[2]);
                        if (container.Resolve<IOpenActivityDialogTask>().Do(context, context.People.Single(x => x.Id == clientId)))
                        {
                            context.SaveChanges();
                        }
                        break;
                    default:
                        var view = container.Resolve<IDocumentsSavingHandlerService>().ReturnDefaultView();
                        app.Run(new Window { Title = "Document saving", Content = view });
                        break;
                }
            }

            return 0;
        }
    }
}
