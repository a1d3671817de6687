/*
 * Reads and writes key/value settings, either in a context the caller passes or, when that is
 * null, in one that Use resolves from the container and disposes after the work. The work runs to
 * a result inside Use, so nothing deferred outlives the disposed context.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class SettingDbFacade : ISettingDbFacade
    {
        private readonly IUnityContainer container;

        public SettingDbFacade(IUnityContainer container)
        {
            this.container = container;
        }

        public string Get(IBureauDbContext context, string key)
        {
            return Use(context, c => c.Settings.Where(x => x.Key == key).Select(x => x.Value).FirstOrDefault());
        }

        public string SafeGet(IBureauDbContext context, string key, string defaultValue)
        {
            // The default also applies when the key exists with a null value.
            return Get(context, key) ?? defaultValue;
        }

        public void Set(IBureauDbContext context, string key, string value)
        {
            Use(context, c =>
            {
                var setting = c.Settings.FirstOrDefault(x => x.Key == key);
                if (setting == null)
                {
                    setting = c.Settings.Add(new Setting { Key = key });
                }
                setting.Value = value;
                // Set saves whichever context it works in, so with a caller's context that
                // context's other pending changes are saved too.
                return c.SaveChanges();
            });
        }

        private T Use<T>(IBureauDbContext context, Func<IBureauDbContext, T> work)
        {
            if (context != null)
            {
                return work(context);
            }
            using (var own = container.Resolve<IBureauDbContext>())
            {
                return work(own);
            }
        }
    }
}
