/*
 * Pairs a native receive-bar-quotes task handle with two things: the ReceiveBarQuotesAdapter that
 * reports its events, and managed copies of the request's instrument, period, count and timeframe.
 * The constructor points the adapter back at this task, so adapter events hand this object to the
 * callback. Every getter checks the handle first and throws once the task is disposed, even though
 * the values it returns are managed. Dispose frees the adapter's native callback and then the
 * native task; the finalizer frees only the native task.
 */
using System;

using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose: 
    /// Identifies an asynchronous task which downloads bar quotes of the specified financial instrument and period and outputs them in the callback
    public class ReceiveBarQuotesTask : Task
    {
        #region Public Task functions

        public override Task.TaskType Type
        {
            get
            {
                checkNativeTask();
                return Task.TaskType.ReceiveBarQuotesTask;
            }
        }

        #endregion // Public Task functions
        #region Public ReceiveBarQuotesTask functions

        public string getInstrument()
        {
            checkNativeTask();
            return mInstrument;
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

        public int getQuotesCount()
        {
            checkNativeTask();
            // Returns the minCount passed to the constructor, not a count of received bars.
            return mMinCount;
        }

        public string getTimeframe()
        {
            checkNativeTask();
            return mTimeframe;
        }

        public IReceiveBarQuotesCallback getCallback()
        {
            checkNativeTask();
            return mAdapter.Callback;
        }

        #endregion //Public ReceiveBarQuotesTask functions
        #region Private methods

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void ReceiveBarQuotesTask_release(System.IntPtr nativeReceiveBarQuotesTask);

        /// <summary>
        /// Throws after disposal rather than hand out a zero handle.
        /// </summary>
        internal override System.IntPtr getNative()
        {
            checkNativeTask();
            return mNativeTask;
        }

        internal ReceiveBarQuotesTask(System.IntPtr nativeTask,
                        ReceiveBarQuotesAdapter adapter,
                        string instrument,
                        DateTime startDate,
                        DateTime endDate,
                        int minCount,
                        string timeframe)
        {
            mNativeTask = nativeTask;
            mAdapter = adapter;
            // The adapter's handlers cast Task to ReceiveBarQuotesTask for the callback, so it is
            // set here, as soon as the task exists.
            mAdapter.Task = this;

            mInstrument = instrument;
            mStartDate = startDate;
            mEndDate = endDate;
            mMinCount = minCount;
            mTimeframe = timeframe;
        }

        public override void Dispose()
        {
            cleanup(true);
            GC.SuppressFinalize(this);
        }

        ~ReceiveBarQuotesTask()
        {
            cleanup(false);
        }

        private void cleanup(bool managedEnable)
        {
            // A zero handle means cleanup already ran, so calling Dispose twice does nothing.
            if (System.IntPtr.Zero != mNativeTask)
            {
                // Only the Dispose path touches the adapter; during finalization other managed
                // objects may already be finalized.
                if (managedEnable)
                {
                    mAdapter.Dispose();
                }

                ReceiveBarQuotesTask_release(mNativeTask);
                // Zeroing the handle makes checkNativeTask throw from now on.
                mNativeTask = System.IntPtr.Zero;
            }
        }

        private void checkNativeTask()
        {
            if (System.IntPtr.Zero == mNativeTask)
            {
                throw new InvalidOperationException("ReceiveBarQuotesTask is already disposed");
            }
        }

        private System.IntPtr mNativeTask = System.IntPtr.Zero;
        private ReceiveBarQuotesAdapter mAdapter = null;

        private readonly string mInstrument = null;
        private readonly DateTime mStartDate = DateTime.MinValue;
        private readonly DateTime mEndDate = DateTime.MinValue;
        private readonly int mMinCount = 0;
        private readonly string mTimeframe = null;
        #endregion
    }
}
