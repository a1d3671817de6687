// Stand-in for WK.Analytics (usage analytics client): a plain stand-in that accepts the calls the
// code makes and sends nothing anywhere.
namespace WK.Analytics
{
    public static class AnalyticsService
    {
        /// <summary>Starts timing the named event; the returned object takes the event's details.</summary>
        public static PerformanceEvent StartPerformanceEvent(string eventName)
        {
            return new PerformanceEvent();
        }
    }

    public class PerformanceEvent
    {
        /// <summary>Accepts the list details of the event (row count, visible columns, filter).</summary>
        public void SendListInfo(int rowCount, int visibleColumnCount, string filter, object extra)
        {
        }
    }
}
