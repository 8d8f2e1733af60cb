namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose:
    /// handler of the events of a task which downloads bar quotes for a period and outputs them
    public interface IReceiveBarQuotesCallback
    {
        void onTaskCompleted(ReceiveBarQuotesTask task);

        void onTaskFailed(ReceiveBarQuotesTask task, QuotesManagerError error);

        /// called with the bars of the requested period, before onTaskCompleted
        void onBarsReceived(ReceiveBarQuotesTask task, BarQuote[] bars);
    }
}
