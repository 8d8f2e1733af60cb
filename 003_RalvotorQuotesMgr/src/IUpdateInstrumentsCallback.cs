namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose:
    /// handler of the events of a task which updates the catalog of financial instruments from the quotes server
    public interface IUpdateInstrumentsCallback
    {
        void onTaskCompleted(UpdateInstrumentsTask task);

        void onTaskFailed(UpdateInstrumentsTask task, QuotesManagerError error);
    }
}
