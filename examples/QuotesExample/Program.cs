// Example caller of the quotes manager: prepares, receives and removes the bars of one
// instrument from the folder of quote files that QUOTESMGR_SERVER names (default: quotes/ here).
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Ralvotor.QuotesMgr;

namespace QuotesExample
{
    /// <summary>
    /// Runs one instrument through the quotes manager's tasks in a fixed order (instrument list,
    /// catalog, prepare, receive, remove), finishing each step before the next begins.
    /// </summary>
    public static class Program
    {
        // The program that embeds the quotes library hands a native manager to the factory; the
        // native stand-in makes one for this example.
        [DllImport("quotesmgr2_shim")]
        private static extern IntPtr QuotesManager_createStandIn();

        [DllImport("quotesmgr2_shim")]
        private static extern void QuotesManager_release(IntPtr nativeManager);

        public static void Main(string[] args)
        {
            // The first command-line argument, if there is one, picks the instrument; the
            // timeframe is always D1.
            string instrument = args.Length > 0 ? args[0] : "EUR/USD";
            const string timeframe = "D1";
            // An existing QUOTESMGR_SERVER is kept. Only when it is unset is it pointed at the
            // quotes folder beside the program, and that happens before the factory is called.
            if (Environment.GetEnvironmentVariable("QUOTESMGR_SERVER") == null)
            {
                Environment.SetEnvironmentVariable("QUOTESMGR_SERVER", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quotes"));
            }

            QuotesManagerFactory.setProxy("", 0, "", "");
            IntPtr native = QuotesManager_createStandIn();
            using (QuotesManager manager = QuotesManagerFactory.create(native))
            {
                // The native handle is not used again after this release; the managed manager made
                // from it is disposed when the using block ends.
                QuotesManager_release(native);
                Callback callback = new Callback();
                try
                {
                    // Run returns only after this task's completed or failed callback, so the
                    // instruments are read after the update has ended. A failed task is printed
                    // and the sequence goes on.
                    Run(manager, manager.createUpdateInstrumentsTask(callback), callback);
                    Instruments instruments = manager.getInstruments();
                    for (int i = 0; i < instruments.size(); i++)
                    {
                        Console.WriteLine("instrument " + instruments.get(i));
                    }
                    BaseTimeframes timeframes = manager.getBaseTimeframes();
                    for (int i = 0; i < timeframes.size(); i++)
                    {
                        Console.WriteLine("base timeframe " + timeframes.get(i));
                    }

                    Run(manager, manager.createUpdateQuotesCatalogTask(instrument, timeframe, callback), callback);
                    DateTime oldest = manager.getOldestQuoteDate(instrument, timeframe);
                    DateTime latest = manager.getLatestQuoteDate(instrument, timeframe);
                    Console.WriteLine("catalog " + instrument + " " + oldest.ToString("yyyy-MM-dd") + " .. " + latest.ToString("yyyy-MM-dd"));

                    int amountToLoad = 0;
                    // The call is evaluated before amountToLoad is read, so the count printed is
                    // the one the ref argument was just given, not the initial 0.
                    Console.WriteLine("prepared: " + manager.areQuotesPrepared(instrument, oldest, latest, 0, timeframe, ref amountToLoad) + ", to load " + amountToLoad);
                    Run(manager, manager.createPrepareQuotesTask(instrument, oldest, latest, 0, timeframe, callback), callback);
                    Console.WriteLine("prepared: " + manager.areQuotesPrepared(instrument, oldest, latest, 0, timeframe));
                    // Both end years are included: oldest in 2019 and latest in 2021 print three
                    // sizes.
                    for (int year = oldest.Year; year <= latest.Year; year++)
                    {
                        Console.WriteLine("stored " + year + ": " + manager.getDataSize(instrument, timeframe, year) + " bytes");
                    }

                    manager.mode = WeekendCandleMode.Skip;
                    Run(manager, manager.createReceiveBarQuotesTask(instrument, oldest, latest, 0, timeframe, callback), callback);

                    Run(manager, manager.createRemoveQuotesTask(instrument, timeframe, callback), callback);
                    Console.WriteLine("catalog updated after removal: " + manager.isQuotesCatalogUpdated(instrument, timeframe));

                    manager.createPrepareQuotesTask("XAU/USD", oldest, latest, 0, timeframe, callback);
                }
                catch (QuotesManagerError e)
                {
                    // Only errors thrown by the calls themselves land here. A task that fails
                    // reports through its callback instead, is printed, and does not stop the
                    // sequence.
                    Console.WriteLine("error " + e.Code + " (" + e.SubCode + "): " + e.Message);
                }
            }
        }

        /// <summary>
        /// Runs one task to its end: executeTask starts it, the wait blocks until the callback sets
        /// Done, and then the using block disposes the task. Every task must end in onTaskCompleted
        /// or onTaskFailed, or the wait never returns.
        /// </summary>
        private static void Run(QuotesManager manager, Task task, Callback callback)
        {
            using (task)
            {
                // Clears any leftover signal before the start, so only this task's callback can
                // release the wait. Resetting after executeTask could wipe a signal from a
                // callback that had already fired.
                callback.Done.Reset();
                manager.executeTask(task);
                callback.Done.WaitOne();
            }
        }

        /// <summary>
        /// One instance serves all five task kinds and shares a single Done event, so only one task
        /// may be in flight at a time.
        /// </summary>
        private class Callback : IUpdateInstrumentsCallback, IUpdateQuotesCatalogCallback, IPrepareQuotesCallback, IReceiveBarQuotesCallback, IRemoveQuotesCallback
        {
            /// <summary>
            /// Auto-reset: each WaitOne that returns consumes the signal, so one Set wakes one
            /// wait.
            /// </summary>
            public readonly AutoResetEvent Done = new AutoResetEvent(false);

            private void Completed(Task task)
            {
                Console.WriteLine(task.Type + " completed");
                Done.Set();
            }

            private void Failed(Task task, QuotesManagerError error)
            {
                Console.WriteLine(task.Type + " failed: " + error.Code + " " + error.Message);
                Done.Set();
            }

            public void onTaskCompleted(UpdateInstrumentsTask task) { Completed(task); }
            public void onTaskFailed(UpdateInstrumentsTask task, QuotesManagerError error) { Failed(task, error); }
            public void onTaskCompleted(UpdateQuotesCatalogTask task) { Completed(task); }
            public void onTaskFailed(UpdateQuotesCatalogTask task, QuotesManagerError error) { Failed(task, error); }
            public void onTaskCompleted(PrepareQuotesTask task) { Completed(task); }
            public void onTaskFailed(PrepareQuotesTask task, QuotesManagerError error) { Failed(task, error); }
            public void onTaskCompleted(ReceiveBarQuotesTask task) { Completed(task); }
            public void onTaskFailed(ReceiveBarQuotesTask task, QuotesManagerError error) { Failed(task, error); }
            public void onTaskCompleted(RemoveQuotesTask task) { Completed(task); }
            public void onTaskFailed(RemoveQuotesTask task, QuotesManagerError error) { Failed(task, error); }

            /// <summary>
            /// Progress only. It does not set Done, so Run keeps waiting for the final completed or
            /// failed callback.
            /// </summary>
            public void onSubtaskCompleted(PrepareQuotesTask task, int completedSubtasks)
            {
                Console.WriteLine("prepared " + completedSubtasks + " of " + task.getTotalSubtasks() + " subtasks");
            }

            /// <summary>
            /// Prints each bar of the batch as it arrives. Like the subtask callback, it does not
            /// end Run.
            /// </summary>
            public void onBarsReceived(ReceiveBarQuotesTask task, BarQuote[] bars)
            {
                foreach (BarQuote bar in bars)
                {
                    Console.WriteLine("bar " + bar.Date.ToString("yyyy-MM-dd ddd") + " O " + bar.Open + " H " + bar.High + " L " + bar.Low + " C " + bar.Close + " V " + bar.Volume);
                }
            }
        }
    }
}
