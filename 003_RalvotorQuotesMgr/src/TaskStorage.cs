using System.Collections.Generic;

namespace Ralvotor.QuotesMgr
{
    /// <summary>
    /// Holds the tasks that are running, so a task, its adapter and the adapter's delegates stay
    /// reachable until the native side has called back, even when the caller dropped the task.
    /// </summary>
    internal class TaskStorage
    {
        private readonly HashSet<Task> mTasks = new HashSet<Task>();

        internal void registerTask(Task task)
        {
            lock (mTasks)
            {
                mTasks.Add(task);
            }
        }

        internal void unregisterTask(Task task)
        {
            lock (mTasks)
            {
                mTasks.Remove(task);
            }
        }

        internal void clear()
        {
            lock (mTasks)
            {
                mTasks.Clear();
            }
        }
    }
}
