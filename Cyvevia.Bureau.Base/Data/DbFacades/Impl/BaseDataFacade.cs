using System;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services.ObjectStateManager;

namespace Cyvevia.Bureau.Base.Data.DbFacades.Impl
{
    /// <summary>
    /// A data facade over one context of its own: changes stay in it until Save; ReloadContext
    /// drops them with a new context; Dispose disposes the context.
    /// </summary>
    public abstract class BaseDataFacade : IDisposable
    {
        private readonly ISetupConfigurator configurator;
        protected IObjectStateManagerService objectStateManagerService;

        protected BaseDataFacade(ISetupConfigurator configurator, IBureauDbContext context)
        {
            this.configurator = configurator;
            Context = context;
            objectStateManagerService = configurator.Resolve<IObjectStateManagerService>();
        }

        public IBureauDbContext Context { get; protected set; }

        public bool HasChanges => Context.HasChanges();

        public void Save()
        {
            Context.SaveChanges();
        }

        public virtual void ReloadContext()
        {
            Context.Dispose();
            Context = configurator.Resolve<IBureauDbContext>();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isManual)
        {
            if (isManual)
            {
                Context.Dispose();
            }
        }
    }
}
