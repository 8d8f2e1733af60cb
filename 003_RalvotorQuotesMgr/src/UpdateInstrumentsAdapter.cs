/*
 * Passes the completion and failure of one update-instruments task to its
 * IUpdateInstrumentsCallback, casting Task back to UpdateInstrumentsTask.
 */
namespace Ralvotor.QuotesMgr
{
    internal class UpdateInstrumentsAdapter : TaskAdapter
    {
        /// <summary>
        /// Neither a progress nor a bars handler is registered, so only completion and failure
        /// arrive.
        /// </summary>
        internal UpdateInstrumentsAdapter(IUpdateInstrumentsCallback callback, TaskStorage storage)
            : base(storage, false, false)
        {
            Callback = callback;
        }

        internal IUpdateInstrumentsCallback Callback { get; private set; }

        protected override void onCompleted()
        {
            Callback.onTaskCompleted((UpdateInstrumentsTask)Task);
        }

        protected override void onFailed(QuotesManagerError error)
        {
            Callback.onTaskFailed((UpdateInstrumentsTask)Task, error);
        }
    }
}
