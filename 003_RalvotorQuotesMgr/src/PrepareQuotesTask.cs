/*
 * Wraps a native prepare-quotes task handle together with the adapter that carries its callback
 * and the request parameters it was created with. Each public accessor first checks that the
 * native handle is still set, so any call after disposal throws InvalidOperationException instead
 * of reaching freed native memory. The instrument, dates, count and timeframe are kept as managed
 * copies, while the subtask total is asked from the native side on each call. Dispose releases the
 * adapter and the native handle; the finalizer releases only the native handle.
 */
using System;

using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose: 
    /// Identifies an asynchronous task which prepares quotes for the specified 
    /// financial instrument from the quotes server
    public class PrepareQuotesTask : Task
    {
        #region Public Task functions

        public override Task.TaskType Type
        {
            get
            {
                // The value is constant, but the check still runs so that a disposed task throws
                // rather than reporting a type.
                checkNativeTask();
                return Task.TaskType.PrepareQuotesTask;
            }
        }

        #endregion // Public Task functions
        #region Public PrepareQuotesTask functions

        public int getTotalSubtasks()
        {
            checkNativeTask();
            // Not cached: each call goes to the native task, so the total can be read while the
            // task is running.
            return PrepareQuotesTask_getTotalSubtasks(mNativeTask);
        }

        public string getInstrument()
        {
            checkNativeTask();
            return mInstrument;
        }

        public string getTimeframe()
        {
            checkNativeTask();
            return mTimeframe;
        }

        public DateTime getStartDate()
        {
            checkNativeTask();
            return mStartDate;
        }

        public DateTime getEndDate()
        {
            checkNativeTask();
            return mEndDate;
        }

        /// <summary>
        /// Returns the minCount given at creation; 0 is returned as is.
        /// </summary>
        public int getQuotesCount()
        {
            checkNativeTask();
            return mMinCount;
        }

        public IPrepareQuotesCallback getCallback()
        {
            checkNativeTask();
            return mAdapter.Callback;
        }

        #endregion //Public PrepareQuotesTask functions
        #region Private methods


        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void PrepareQuotesTask_release(System.IntPtr nativePrepareQuotesTask);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern int PrepareQuotesTask_getTotalSubtasks(System.IntPtr nativePrepareQuotesTask);

        /// <summary>
        /// QuotesManager.executeTask and cancelTask pass this handle to the native manager, so they
        /// also throw once the task is disposed.
        /// </summary>
        internal override System.IntPtr getNative()
        {
            checkNativeTask();
            return mNativeTask;
        }

        internal PrepareQuotesTask(System.IntPtr nativeTask,
                                 PrepareQuotesAdapter adapter,
                                 string instrument,
                                 DateTime startDate,
                                 DateTime endDate,
                                 int minCount,
                                 string timeframe)
        {
            mNativeTask = nativeTask;
            mAdapter = adapter;
            // Links the adapter back to this task; the manager passed this adapter's
            // NativeCallback to the native create call, so adapter and task form one pair.
            mAdapter.Task = this;

            mInstrument = instrument;
            mStartDate = startDate;
            mEndDate = endDate;
            mMinCount = minCount;
            mTimeframe = timeframe;
        }

        public override void Dispose()
        {
            // Passing true lets cleanup dispose the adapter too; SuppressFinalize follows because
            // nothing is left for the finalizer to release.
            cleanup(true);
            GC.SuppressFinalize(this);
        }

        ~PrepareQuotesTask()
        {
            // Passes false so the adapter, a managed object that may already be finalized, is not
            // touched from the finalizer thread.
            cleanup(false);
        }

        private void cleanup(bool managedEnable)
        {
            // The zero check makes cleanup run once: a second Dispose, or the finalizer after
            // Dispose, does nothing.
            if (System.IntPtr.Zero != mNativeTask)
            {
                if (managedEnable)
                {
                    mAdapter.Dispose();
                }

                PrepareQuotesTask_release(mNativeTask);
                // Zeroing the handle is what makes checkNativeTask throw on every later call.
                mNativeTask = System.IntPtr.Zero;
            }
        }

        private void checkNativeTask()
        {
            if (System.IntPtr.Zero == mNativeTask)
            {
                throw new InvalidOperationException("PrepareQuotesTask is already disposed");
            }
        }

        private System.IntPtr mNativeTask = System.IntPtr.Zero;
        private PrepareQuotesAdapter mAdapter = null;

        private readonly string mInstrument = null;
        private readonly DateTime mStartDate = DateTime.MinValue;
        private readonly DateTime mEndDate = DateTime.MinValue;
        private readonly int mMinCount = 0;
        private readonly string mTimeframe = null;
        #endregion
    }
}
