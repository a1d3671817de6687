namespace Cyvevia.Bureau.Controls.Common
{
    using System;

    /// <summary>
    /// The outcome of one search: its result and whether it was cancelled.
    /// </summary>
    public class SearchProviderEventArgs : EventArgs
    {
        public SearchProviderEventArgs(object result, bool cancelled)
        {
            Result = result;
            Cancelled = cancelled;
        }

        public object Result { get; private set; }

        public bool Cancelled { get; private set; }
    }
}
