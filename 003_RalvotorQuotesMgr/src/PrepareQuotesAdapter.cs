/*
 * Passes the completion, failure and subtask-progress events of one prepare-quotes task to its
 * IPrepareQuotesCallback, casting the base class's Task back to PrepareQuotesTask.
 */
namespace Ralvotor.QuotesMgr
{
    internal class PrepareQuotesAdapter : TaskAdapter
    {
        /// <summary>
        /// The flags (true, false) register a progress handler with the native callback and no bars
        /// handler.
        /// </summary>
        internal PrepareQuotesAdapter(IPrepareQuotesCallback callback, TaskStorage storage)
            : base(storage, true, false)
        {
            Callback = callback;
        }

        internal IPrepareQuotesCallback Callback { get; private set; }

        protected override void onCompleted()
        {
            Callback.onTaskCompleted((PrepareQuotesTask)Task);
        }

        protected override void onFailed(QuotesManagerError error)
        {
            Callback.onTaskFailed((PrepareQuotesTask)Task, error);
        }

        protected override void onProgress(int completedSubtasks)
        {
            Callback.onSubtaskCompleted((PrepareQuotesTask)Task, completedSubtasks);
        }
    }
}
