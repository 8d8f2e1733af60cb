/*
 * Creates one native callback object per task from four delegates and routes what the native side
 * calls into the on-methods that subclasses forward to their callbacks. Completion and failure go
 * through finish, which removes the task from TaskStorage after reporting; progress and bars do
 * not. Bars arrive as a native pointer and a count and are copied into a managed array before
 * onBars sees them. Dispose releases the native callback, and the owning task's cleanup calls it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    /// <summary>
    /// Turns the native events of one task into calls on its managed callback. The native callback
    /// object holds delegates that this adapter keeps alive; a finished task leaves the storage.
    /// </summary>
    internal abstract class TaskAdapter : IDisposable
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void CompletedHandler(System.IntPtr nativeTask);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void FailedHandler(System.IntPtr nativeTask, System.IntPtr nativeError);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ProgressHandler(System.IntPtr nativeTask, int completedSubtasks);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void BarsHandler(System.IntPtr nativeTask, System.IntPtr bars, int count);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr TaskCallback_create(CompletedHandler completed, FailedHandler failed, ProgressHandler progress, BarsHandler bars);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void TaskCallback_release(System.IntPtr nativeCallback);

        private readonly TaskStorage mStorage;
        /// <summary>
        /// Held in fields because the native callback keeps only function pointers; a delegate the
        /// collector reclaimed would leave those pointers dangling.
        /// </summary>
        private readonly CompletedHandler mCompleted;
        private readonly FailedHandler mFailed;
        private readonly ProgressHandler mProgress;
        private readonly BarsHandler mBars;

        protected TaskAdapter(TaskStorage storage, bool reportsProgress, bool receivesBars)
        {
            mStorage = storage;
            mCompleted = nativeTask => finish(onCompleted);
            mFailed = (nativeTask, nativeError) =>
            {
                QuotesManagerError error = QuotesManagerError.createError(nativeError);
                finish(() => onFailed(error));
            };
            // A handler not asked for is passed as null, which marshals as a null function
            // pointer.
            mProgress = reportsProgress ? (nativeTask, completed) => onProgress(completed) : (ProgressHandler)null;
            mBars = receivesBars ? (nativeTask, bars, count) => onBars(readBars(bars, count)) : (BarsHandler)null;
            NativeCallback = TaskCallback_create(mCompleted, mFailed, mProgress, mBars);
        }

        internal System.IntPtr NativeCallback { get; private set; }

        /// <summary>
        /// Set by the task's constructor after this adapter exists; until then the handlers would
        /// report a null task.
        /// </summary>
        internal Task Task { get; set; }

        protected abstract void onCompleted();

        protected abstract void onFailed(QuotesManagerError error);

        protected virtual void onProgress(int completedSubtasks)
        {
        }

        protected virtual void onBars(BarQuote[] bars)
        {
        }

        public void Dispose()
        {
            if (System.IntPtr.Zero != NativeCallback)
            {
                TaskCallback_release(NativeCallback);
                NativeCallback = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// The finally block removes the task from the storage even if the callback throws.
        /// </summary>
        private void finish(Action report)
        {
            try
            {
                report();
            }
            finally
            {
                mStorage.unregisterTask(Task);
            }
        }

        private static BarQuote[] readBars(System.IntPtr bars, int count)
        {
            BarQuote[] result = new BarQuote[count];
            // Six 8-byte fields give 48 bytes, so bar 2 is read at bars + 96; a count of 0 yields
            // an empty array.
            int size = Marshal.SizeOf(typeof(BarQuote));
            for (int i = 0; i < count; i++)
            {
                result[i] = (BarQuote)Marshal.PtrToStructure(new System.IntPtr(bars.ToInt64() + i * size), typeof(BarQuote));
            }
            return result;
        }
    }
}
