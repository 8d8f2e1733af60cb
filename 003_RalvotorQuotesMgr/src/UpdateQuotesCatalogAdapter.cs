/*
 * Passes the completion and failure of one update-quotes-catalog task to its
 * IUpdateQuotesCatalogCallback, casting Task back to UpdateQuotesCatalogTask.
 */
namespace Ralvotor.QuotesMgr
{
    internal class UpdateQuotesCatalogAdapter : TaskAdapter
    {
        internal UpdateQuotesCatalogAdapter(IUpdateQuotesCatalogCallback callback, TaskStorage storage)
            : base(storage, false, false)
        {
            Callback = callback;
        }

        internal IUpdateQuotesCatalogCallback Callback { get; private set; }

        protected override void onCompleted()
        {
            Callback.onTaskCompleted((UpdateQuotesCatalogTask)Task);
        }

        /// <summary>
        /// The base builds error before finish runs, and the task leaves the storage after this
        /// call returns or throws.
        /// </summary>
        protected override void onFailed(QuotesManagerError error)
        {
            Callback.onTaskFailed((UpdateQuotesCatalogTask)Task, error);
        }
    }
}
