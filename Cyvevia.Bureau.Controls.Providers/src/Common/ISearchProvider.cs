namespace Cyvevia.Bureau.Controls.Common
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Runs the searches of a search control and reports when one has finished.
    /// </summary>
    public interface ISearchProvider
    {
        IEnumerable<object> SearchResult { get; }

        event EventHandler<SearchProviderEventArgs> OnSearchFinished;

        void StartSearch(ISearchEntity data);

        void StopSearch();

        void Refresh();

        bool CanAccessOtherUsersSensitiveInfo();

        bool IsVisibleExtendedSearch();
    }
}
