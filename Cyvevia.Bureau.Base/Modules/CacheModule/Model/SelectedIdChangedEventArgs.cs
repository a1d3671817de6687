using System;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model
{
    /// <summary>The id now selected (null for the empty choice).</summary>
    public class SelectedIdChangedEventArgs : EventArgs
    {
        public SelectedIdChangedEventArgs(object id)
        {
            Id = id;
        }

        public object Id { get; }
    }
}
