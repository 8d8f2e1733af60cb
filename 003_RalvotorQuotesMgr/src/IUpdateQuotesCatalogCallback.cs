namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose:
    /// handler of the events of a task which updates the catalog of quotes for a financial instrument and timeframe
    public interface IUpdateQuotesCatalogCallback
    {
        void onTaskCompleted(UpdateQuotesCatalogTask task);

        void onTaskFailed(UpdateQuotesCatalogTask task, QuotesManagerError error);
    }
}
