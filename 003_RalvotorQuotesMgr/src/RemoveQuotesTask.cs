/*
 * Pairs a native remove-quotes task handle with its RemoveQuotesAdapter and with the instrument
 * and timeframe the request was made for. Constructing it binds the adapter's Task to this object,
 * and each getter refuses to work once the handle is zero. Disposing frees the adapter's native
 * callback and then the native task, while the finalizer frees only the native task.
 */
using System;

using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose: 
    /// Identifies an asynchronous task which removes the quotes catalog and the quotes store of the specified financial instrument
    public class RemoveQuotesTask : Task
    {
        #region Public Task functions

        public override Task.TaskType Type
        {
            get
            {
                checkNativeTask();
                return Task.TaskType.RemoveQuotesTask;
            }
        }

        #endregion // Public Task functions
        #region Public RemoveQuotesTask functions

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

        /// <summary>
        /// Hands back the callback held by the adapter; the task keeps no second reference of its
        /// own.
        /// </summary>
        public IRemoveQuotesCallback getCallback()
        {
            checkNativeTask();
            return mAdapter.Callback;
        }

        #endregion //Public RemoveQuotesTask functions
        #region Private methods

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void RemoveQuotesTask_release(System.IntPtr nativeRemoveQuotesTask);

        internal override System.IntPtr getNative()
        {
            checkNativeTask();
            return mNativeTask;
        }

        internal RemoveQuotesTask(System.IntPtr nativeTask,
                        RemoveQuotesAdapter adapter,
                        string instrument,
                        string timeframe)
        {
            mNativeTask = nativeTask;
            mAdapter = adapter;
            // Without this link the adapter's cast would yield null, and the callback would
            // receive null as its task.
            mAdapter.Task = this;

            mInstrument = instrument;
            mTimeframe = timeframe;
        }

        /// <summary>
        /// SuppressFinalize spares the collector the finalizer once the handle is already freed.
        /// </summary>
        public override void Dispose()
        {
            cleanup(true);
            GC.SuppressFinalize(this);
        }

        ~RemoveQuotesTask()
        {
            cleanup(false);
        }

        private void cleanup(bool managedEnable)
        {
            // Zero means released, so repeat calls return at once.
            if (System.IntPtr.Zero != mNativeTask)
            {
                if (managedEnable)
                {
                    // Skipped on the finalizer path, where the adapter may already be finalized.
                    mAdapter.Dispose();
                }

                RemoveQuotesTask_release(mNativeTask);
                mNativeTask = System.IntPtr.Zero;
            }
        }

        private void checkNativeTask()
        {
            if (System.IntPtr.Zero == mNativeTask)
            {
                throw new InvalidOperationException("RemoveQuotesTask is already disposed");
            }
        }

        private System.IntPtr mNativeTask = System.IntPtr.Zero;
        private RemoveQuotesAdapter mAdapter = null;

        private readonly string mInstrument = null;
        private readonly string mTimeframe = null;
        #endregion
    }
}
