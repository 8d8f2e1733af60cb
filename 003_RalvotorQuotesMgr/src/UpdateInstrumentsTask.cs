/*
 * Wraps a native update-instruments task handle and the UpdateInstrumentsAdapter that turns its
 * native events into IUpdateInstrumentsCallback calls; it carries no request parameters. The
 * constructor binds the adapter to this task, the getters throw after disposal, and Dispose
 * releases the adapter's callback before the native task.
 */
using System;

using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose: 
    /// Identifies an asynchronous task which updates the catalog of financial instruments from the quotes server
    public class UpdateInstrumentsTask : Task
    {
        #region Public Task functions

        public override Task.TaskType Type
        {
            get
            {
                checkNativeTask();
                return Task.TaskType.UpdateInstrumentsTask;
            }
        }

        #endregion // Public Task functions
        #region Public UpdateInstrumentsTask functions

        public IUpdateInstrumentsCallback getCallback()
        {
            checkNativeTask();
            return mAdapter.Callback;
        }

        #endregion //Public UpdateInstrumentsTask functions
        #region Private methods

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void UpdateInstrumentsTask_release(System.IntPtr nativeUpdateInstrumentsTask);

        internal override System.IntPtr getNative()
        {
            checkNativeTask();
            return mNativeTask;
        }

        /// <summary>
        /// Both arguments are taken as given, and the adapter's Task is overwritten with this
        /// object.
        /// </summary>
        internal UpdateInstrumentsTask(System.IntPtr nativeTask,
                        UpdateInstrumentsAdapter adapter)
        {
            mNativeTask = nativeTask;
            mAdapter = adapter;
            mAdapter.Task = this;
        }

        public override void Dispose()
        {
            cleanup(true);
            GC.SuppressFinalize(this);
        }

        ~UpdateInstrumentsTask()
        {
            cleanup(false);
        }

        /// <summary>
        /// managedEnable is true from Dispose and false from the finalizer. Only Dispose disposes
        /// the adapter; on either path the native task is released once, after which the handle is
        /// zero.
        /// </summary>
        private void cleanup(bool managedEnable)
        {
            if (System.IntPtr.Zero != mNativeTask)
            {
                if (managedEnable)
                {
                    mAdapter.Dispose();
                }

                UpdateInstrumentsTask_release(mNativeTask);
                mNativeTask = System.IntPtr.Zero;
            }
        }

        private void checkNativeTask()
        {
            if (System.IntPtr.Zero == mNativeTask)
            {
                throw new InvalidOperationException("UpdateInstrumentsTask is already disposed");
            }
        }

        /// <summary>
        /// Zero after cleanup; Type, getCallback and getNative all throw while it is zero.
        /// </summary>
        private System.IntPtr mNativeTask = System.IntPtr.Zero;
        private UpdateInstrumentsAdapter mAdapter = null;

        #endregion
    }
}
