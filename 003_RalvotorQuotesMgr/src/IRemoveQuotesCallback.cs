namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose:
    /// handler of the events of a task which removes the quotes catalog and the quotes store of a financial instrument and timeframe
    public interface IRemoveQuotesCallback
    {
        void onTaskCompleted(RemoveQuotesTask task);

        void onTaskFailed(RemoveQuotesTask task, QuotesManagerError error);
    }
}
