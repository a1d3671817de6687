using System;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Data.ListViewSettingWatcher
{
    /// <summary>
    /// Keeps one setting of a list for the logged-in user: SavedValue is the stored value, SaveValue
    /// stores what the getter gives, at most once per delay (the last value wins).
    /// </summary>
    public interface IListViewSettingWatcher
    {
        void Init(string key, ListViewTypeEnum listType, Func<string> getValue, int delayMilliseconds, bool perUser);

        string SavedValue { get; }

        void SaveValue();
    }
}
