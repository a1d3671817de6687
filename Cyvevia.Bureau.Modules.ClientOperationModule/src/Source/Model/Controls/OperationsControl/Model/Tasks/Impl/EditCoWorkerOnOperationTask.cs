/*
 * Keeps an operation's co-workers in line with a list of selected administrator ids. It loads the
 * matching administrators from the data context and adds a factory-made co-worker for each one not
 * yet linked. It then drops co-workers whose administrator is no longer selected, from both the
 * operation and the context.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Model.Tasks.Impl
{
    public class EditCoWorkerOnOperationTask : IEditCoWorkerOnOperationTask
    {
        public EditCoWorkerOnOperationTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            entityFactory = configurator.Resolve<IEntityFactory>();
        }

        private readonly ISetupConfigurator configurator;
        private readonly IEntityFactory entityFactory;

        public void Do(IBureauDbContext dataContext, List<int> selectedAdministrators, OperationBase operationBase)
        {
            var administrators = dataContext.Administrators.Where(administrator => selectedAdministrators.Contains(administrator.Id)).ToList();

            // The ids are taken before any additions, so an administrator already linked through
            // AdministratorFk is never added a second time.
            var alreadyExistingCoWorkers = operationBase.CoWorkers.Select(x=>x.AdministratorFk).ToList();
            foreach (var item in administrators)
            {
                if (!alreadyExistingCoWorkers.Contains(item.Id))
                {
                    var coWorker = entityFactory.Create<CoWorker>();
                    coWorker.Administrator = item;
                    operationBase.CoWorkers.Add(coWorker);
                }
            }

            // Co-workers added above pass this filter because their administrator is in the
            // selection. Existing co-workers need Administrator set, since the filter reads its
            // Id. The result is copied to a list so that removing items does not change the
            // collection being enumerated.
            var list = operationBase.CoWorkers.Where(x=> !selectedAdministrators.Contains(x.Administrator.Id)).ToList();
            foreach (var item in list)
            {
                operationBase.CoWorkers.Remove(item);
                dataContext.CoWorkers.Remove(item);
            }
        }
    }
}
