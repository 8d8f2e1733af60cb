/*
 * Passes the completion and failure of one remove-quotes task to its IRemoveQuotesCallback,
 * casting Task back to RemoveQuotesTask.
 */
namespace Ralvotor.QuotesMgr
{
    internal class RemoveQuotesAdapter : TaskAdapter
    {
        /// <summary>
        /// The flags (false, false) register neither a progress nor a bars handler.
        /// </summary>
        internal RemoveQuotesAdapter(IRemoveQuotesCallback callback, TaskStorage storage)
            : base(storage, false, false)
        {
            Callback = callback;
        }

        internal IRemoveQuotesCallback Callback { get; private set; }

        protected override void onCompleted()
        {
            Callback.onTaskCompleted((RemoveQuotesTask)Task);
        }

        protected override void onFailed(QuotesManagerError error)
        {
            Callback.onTaskFailed((RemoveQuotesTask)Task, error);
        }
    }
}
