using System;
using System.Collections.Concurrent;
using System.Threading;

namespace NinjaTrader.NinjaScript.Indicators
{
	/// <summary>
	/// Buffers items from any thread and hands each to the callback on one background thread, in
	/// arrival order.
	/// </summary>
	public class JTMessageQueue<T>
	{
		#region private constants
		BlockingCollection<T> mBlockingCollection;		
		int mQueueCapacity = 5000;
		#endregion

		private CancellationTokenSource mCancellationTokenSource;
		private Thread mThread;
		private Boolean mIsStarted = false;
		private volatile bool mStopRequested = false;		// flag to stop our loop

		private Action<T> mProcessMessageFunctional;  
		private readonly object mStartLock = new object();	// one Start at a time

		public JTMessageQueue(Action<T> processMessageFunctional)
		{
			mProcessMessageFunctional = processMessageFunctional;
			// The bounded queue would make Add block once 5000 items are waiting; the count check
			// in Enqueue drops an item first.
			mBlockingCollection = new BlockingCollection<T>(new ConcurrentQueue<T>(), mQueueCapacity);
			
			this.Reset();
		}

		public void Reset()
		{
			// Background so a running loop never keeps the process alive on shutdown.
			mThread = new Thread(loopProcessingThread);
			mThread.IsBackground = true;
		}


		public void Start()
		{
			try
			{
				// One caller at a time, so producers that call Enqueue together start one loop.
				lock (mStartLock)
				if (!mIsStarted)
				{
					if (!mThread.IsAlive)
					{
						// Cancels and disposes any previous token source before a new one is made,
						// so Take in an old loop wakes and that loop can exit.
						this.Stop();
						mCancellationTokenSource = new CancellationTokenSource();

						// A finished thread cannot be started again, so build a new one.
						if ((mThread.ThreadState & ThreadState.Stopped) == ThreadState.Stopped)
							this.Reset();

						// Start our thread
						mStopRequested = false;		// initialize our flag
						mThread.Start();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		public void Stop()
		{
			// stop our loop
			mStopRequested = true;

			// No point in stopping if our cancellation token source is null...
			if (mCancellationTokenSource == null)
				return;

			try
			{
				mCancellationTokenSource.Cancel();
			} catch
			{
			}

			try
			{
				mCancellationTokenSource.Dispose();
			} catch
			{
			}

			mCancellationTokenSource = null;
		}

		public void Enqueue(T inData)
		{
			try {
				// A full queue drops the item, so the caller is never blocked by Add.
				if (mBlockingCollection.Count >= this.mQueueCapacity)
					return;

				mBlockingCollection.Add(inData);

				// If our thread has died, re-instate it.
				if (!mThread.IsAlive)
					this.Start();

			} 
			catch (Exception)
			{
			}
		}
		
		// Runs in a thread: Cannot do UI operations in here. This is where the work happens.
		void loopProcessingThread()
		{
			try
			{
				while (true)
				{
					if (mStopRequested)
						break;

					try
					{
						// Blocks until an item arrives; Stop cancelling the token throws
						// OperationCanceledException, after which the flag check ends the loop.
						T result = mBlockingCollection.Take(mCancellationTokenSource.Token);

						// Null items are skipped rather than passed to the callback.
						if (result != null)
						{
							// Callback exceptions are swallowed below so one bad message does not
							// end the loop.
							mProcessMessageFunctional.Invoke(result);
						}
					}
					catch (OperationCanceledException)
					{
					}
					catch (Exception)
					{
					}
				}
			}
			catch (ThreadAbortException)
			{
			}
			catch (Exception)
			{
			}
		}
	}
}
