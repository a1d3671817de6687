/*
 * Builds one item view model per distinct program name from every stored program path, using the
 * given context. A first pass keeps the first row seen for each AppName in a dictionary; a second
 * pass, run only when an admin id is given, copies that admin's own non-empty paths into the
 * custom path of the matching item. The returned list follows the dictionary's enumeration order,
 * and every item keeps the passed context and admin id.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks.Impl
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Cyvevia.Bureau.Base.Services.ProgramPaths.Services;
    using Cyvevia.Bureau.Base.Services.SetupConfiguration;
    using Cyvevia.Bureau.Data.Contexts;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels.Impl;

    public class ReadProgramPathItemListTask : IReadNjProgramsFromDatabaseTask
    {
        #region Fields

        private readonly ISetupConfigurator configurator;

        private readonly IProgramPathsModuleServices programPathsModuleServices;

        #endregion

        #region Public Methods and Operators

        public ReadProgramPathItemListTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.programPathsModuleServices = configurator.Resolve<IProgramPathsModuleServices>();
        }

        #endregion

        #region Public Methods and Operators

        public ObservableCollection<ProgramPathItemVM> DoGetList(int? adminId, IBureauDbContext context)
        {
            var list = new ObservableCollection<ProgramPathItemVM>();
            var dic = new Dictionary<string, ProgramPathItemVM>();
            IEnumerable<ProgramPath> programPaths = this.programPathsModuleServices.GetAllProgramPaths(context);
            foreach (ProgramPath item in programPaths)
            {
                // A view model is resolved for every row, but only the first one for each name is
                // kept below.
                var newProgramPathItemVM = configurator.Resolve<ProgramPathItemVM>();
                newProgramPathItemVM.IsNjApplicationB.Value = item.IsNjApp;
                newProgramPathItemVM.ProgramNameB.Value = item.AppName;
                newProgramPathItemVM.ProgramPathB.Value = item.ApplicationPath;
                newProgramPathItemVM.AdminId = adminId;
                newProgramPathItemVM.IsERPSystemB.Value = item.IsERPSystem;
                newProgramPathItemVM.DataContext = context;
                // With rows "A" (path X) then "A" (path Y), the item for "A" shows path X and the
                // second row is dropped here.
                if (!dic.ContainsKey(item.AppName))
                {
                    dic.Add(item.AppName, newProgramPathItemVM);
                }
            }

            if (adminId != null)
            {
                // This enumerates programPaths a second time rather than reusing the dictionary.
                var customPaths =
                    programPaths.Where(x => x.PersonId != null && x.PersonId == adminId.Value);
                foreach (ProgramPath programPath in customPaths)
                {
                    // Empty custom paths are ignored; e.g. admin 5 with a row "A" whose PersonId
                    // is 5 and path "C:\a.exe" sets A's custom path to "C:\a.exe".
                    if (!string.IsNullOrEmpty(programPath.ApplicationPath) && dic.ContainsKey(programPath.AppName))
                    {
                        dic[programPath.AppName].ProgramCustomPathB.Value = programPath.ApplicationPath;
                    }
                }
            }

            foreach (var keyValuePair in dic)
            {
                list.Add(keyValuePair.Value);
            }

            return list;
        }

        #endregion
    }
}
