/*
 * Loads one stored list setting on Init and writes new values back after a delay, so quick
 * successive saves end in a single write of the latest value. Init must come first, as it sets the
 * getter, the delay and the key that the save uses.
 */
using System;
using System.Threading;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Unity;

namespace Cyvevia.Bureau.Base.Data.ListViewSettingWatcher.Impl
{
    /// <summary>Stores the setting "{key}_{list}[_{user}]" in the Settings table.</summary>
    public class ListViewSettingWatcher : IListViewSettingWatcher
    {
        private readonly IUnityContainer container;
        private Func<string> getValue;
        private int delay;
        private string settingKey;
        private Timer timer;

        public ListViewSettingWatcher(IUnityContainer container)
        {
            this.container = container;
        }

        public string SavedValue { get; private set; }

        public void Init(string key, ListViewTypeEnum listType, Func<string> getValue, int delayMilliseconds, bool perUser)
        {
            this.getValue = getValue;
            delay = delayMilliseconds;
            // With perUser the user id is appended, e.g. key "Width" and user 7 give
            // "Width_{list}_7"; otherwise all users share the setting.
            settingKey = key + "_" + listType + (perUser ? "_" + container.Resolve<IAppServices>().LoggedInUserId : string.Empty);
            using (var context = container.Resolve<IBureauDbContext>())
            {
                SavedValue = container.Resolve<ISettingDbFacade>().Get(context, settingKey);
            }
        }

        public void SaveValue()
        {
            var value = getValue();
            // The value is taken now; disposing the previous timer drops its pending write, so
            // only the last value within the delay is stored.
            if (timer != null) timer.Dispose();
            // One-shot: a negative delay counts as 0, and Timeout.Infinite means no repeat; Store
            // then runs on a thread-pool thread.
            timer = new Timer(_ => Store(value), null, Math.Max(0, delay), Timeout.Infinite);
        }

        private void Store(string value)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                container.Resolve<ISettingDbFacade>().Set(context, settingKey, value);
                context.SaveChanges();
            }
            SavedValue = value;
        }
    }
}
