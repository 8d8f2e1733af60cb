namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose:
    /// handler of the events of a task which prepares quotes for a financial instrument in the local store
    public interface IPrepareQuotesCallback
    {
        void onTaskCompleted(PrepareQuotesTask task);

        void onTaskFailed(PrepareQuotesTask task, QuotesManagerError error);

        /// called each time one more of the task's subtasks (getTotalSubtasks) is done
        void onSubtaskCompleted(PrepareQuotesTask task, int completedSubtasks);
    }
}
