/*
 * Ties a native update-quotes-catalog task handle to its UpdateQuotesCatalogAdapter and keeps the
 * instrument and timeframe of the request as managed strings. Construction points the adapter at
 * this task, so its events reach the callback with this object, and every getter checks that the
 * handle is still live. Dispose frees the adapter's native callback, then the native task, and
 * leaves the handle zero; the finalizer skips the adapter.
 */
using System;

using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose: 
    /// Identifies an asynchronous task which updates the catalog of quotes for the specified financial instrument from the quotes server
    public class UpdateQuotesCatalogTask : Task
    {
        #region Public Task functions

        public override Task.TaskType Type
        {
            get
            {
                checkNativeTask();
                return Task.TaskType.UpdateQuotesCatalogTask;
            }
        }

        #endregion // Public Task functions
        #region Public UpdateQuotesCatalogTask functions

        public string getInstrument()
        {
            checkNativeTask();
            // Returns the stored string; no native call is made.
            return mInstrument;
        }

        public string getTimeframe()
        {
            checkNativeTask();
            return mTimeframe;
        }

        public IUpdateQuotesCatalogCallback getCallback()
        {
            checkNativeTask();
            // The callback lives in the adapter; the task only exposes it.
            return mAdapter.Callback;
        }

        #endregion //Public UpdateQuotesCatalogTask functions
        #region Private methods

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void UpdateQuotesCatalogTask_release(System.IntPtr nativeUpdateQuotesCatalogTask);

        internal override System.IntPtr getNative()
        {
            checkNativeTask();
            return mNativeTask;
        }

        internal UpdateQuotesCatalogTask(System.IntPtr nativeTask,
                        UpdateQuotesCatalogAdapter adapter,
                        string instrument,
                        string timeframe)
        {
            mNativeTask = nativeTask;
            mAdapter = adapter;
            // The adapter's handlers cast this property to UpdateQuotesCatalogTask, so it is set
            // at once.
            mAdapter.Task = this;

            mInstrument = instrument;
            mTimeframe = timeframe;
        }

        public override void Dispose()
        {
            cleanup(true);
            GC.SuppressFinalize(this);
        }

        ~UpdateQuotesCatalogTask()
        {
            cleanup(false);
        }

        private void cleanup(bool managedEnable)
        {
            if (System.IntPtr.Zero != mNativeTask)
            {
                // True only from Dispose, so the adapter's native callback is released only on
                // that path.
                if (managedEnable)
                {
                    mAdapter.Dispose();
                }

                UpdateQuotesCatalogTask_release(mNativeTask);
                // After this, checkNativeTask throws and cleanup does nothing.
                mNativeTask = System.IntPtr.Zero;
            }
        }

        private void checkNativeTask()
        {
            if (System.IntPtr.Zero == mNativeTask)
            {
                throw new InvalidOperationException("UpdateQuotesCatalogTask is already disposed");
            }
        }

        private System.IntPtr mNativeTask = System.IntPtr.Zero;
        private UpdateQuotesCatalogAdapter mAdapter = null;

        private readonly string mInstrument = null;
        private readonly string mTimeframe = null;
        #endregion
    }
}
