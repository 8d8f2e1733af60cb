/*
 * Passes the completion, failure and bar events of one receive-bar-quotes task to its
 * IReceiveBarQuotesCallback, casting Task back to ReceiveBarQuotesTask.
 */
namespace Ralvotor.QuotesMgr
{
    internal class ReceiveBarQuotesAdapter : TaskAdapter
    {
        /// <summary>
        /// The flags (false, true) register a bars handler and no progress handler.
        /// </summary>
        internal ReceiveBarQuotesAdapter(IReceiveBarQuotesCallback callback, TaskStorage storage)
            : base(storage, false, true)
        {
            Callback = callback;
        }

        internal IReceiveBarQuotesCallback Callback { get; private set; }

        protected override void onCompleted()
        {
            Callback.onTaskCompleted((ReceiveBarQuotesTask)Task);
        }

        protected override void onFailed(QuotesManagerError error)
        {
            Callback.onTaskFailed((ReceiveBarQuotesTask)Task, error);
        }

        /// <summary>
        /// bars is a managed copy already made by readBars.
        /// </summary>
        protected override void onBars(BarQuote[] bars)
        {
            Callback.onBarsReceived((ReceiveBarQuotesTask)Task, bars);
        }
    }
}
