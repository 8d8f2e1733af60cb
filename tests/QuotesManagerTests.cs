/*
 * Exercises the QuotesManager wrapper over a native object from the quotesmgr2_shim library, using
 * a fresh temporary folder of daily EUR/USD rows as the quote server. The constructor writes six
 * CSV rows and points QUOTESMGR_SERVER at the folder. It then creates the native object and wraps
 * it, and Dispose releases both and deletes the folder. Tasks go through Run, which executes a
 * task and waits for the Recorder callback that ends it. Recorder logs completions and failures
 * for the tests to compare, and most tests first build the catalogs with PrepareCatalog.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Ralvotor.QuotesMgr;
using Xunit;

namespace Tests
{
    public class QuotesManagerTests : IDisposable
    {
        [DllImport("quotesmgr2_shim")]
        private static extern IntPtr QuotesManager_createStandIn();

        [DllImport("quotesmgr2_shim")]
        private static extern void QuotesManager_release(IntPtr nativeManager);

        [DllImport("quotesmgr2_shim")]
        private static extern int QuotesManager_getRefCount(IntPtr nativeManager);

        /// <summary>
        /// Start and End bound the five weekday rows; the weekend row lies after End.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2025, 12, 29);
        private static readonly DateTime End = new DateTime(2026, 1, 2);
        /// <summary>
        /// A folder name unique to each fixture keeps repeated runs from sharing quote files.
        /// </summary>
        private readonly string server = Path.Combine(Path.GetTempPath(), "quotes-" + Guid.NewGuid().ToString("N"));
        private readonly IntPtr native;
        private readonly QuotesManager manager;
        private readonly Recorder recorder = new Recorder();

        public QuotesManagerTests()
        {
            Directory.CreateDirectory(server);
            // Mon 29th to Sat 3rd: a year boundary and a weekend bar.
            File.WriteAllLines(Path.Combine(server, "EUR-USD.D1.csv"), new[]
            {
                "2025-12-29 00:00:00,1.10,1.15,1.05,1.12,100",
                "2025-12-30 00:00:00,1.13,1.16,1.10,1.14,200",
                "2025-12-31 00:00:00,1.15,1.18,1.12,1.16,300",
                "2026-01-01 00:00:00,1.17,1.20,1.14,1.18,400",
                "2026-01-02 00:00:00,1.19,1.22,1.16,1.20,500",
                "2026-01-03 00:00:00,1.21,1.24,1.18,1.22,600",
            });
            // The catalog tests read back the rows written above through the folder this variable
            // names.
            Environment.SetEnvironmentVariable("QUOTESMGR_SERVER", server);
            QuotesManagerFactory.setProxy("proxy.local", 3128, "user", "secret");
            native = QuotesManager_createStandIn();
            manager = QuotesManagerFactory.create(native);
        }

        public void Dispose()
        {
            // The wrapper is disposed before the reference this fixture holds on the native object
            // is released.
            manager.Dispose();
            QuotesManager_release(native);
            Directory.Delete(server, true);
        }

        private void Run(Task task)
        {
            // Reset clears any signal from a callback that arrived after an earlier wait gave up,
            // so the wait below answers only for this task.
            recorder.Done.Reset();
            manager.executeTask(task);
            // Waits ten seconds for the task's completed or failed callback; subtask and bar
            // callbacks do not signal Done.
            Assert.True(recorder.Done.WaitOne(10000));
        }

        private void PrepareCatalog()
        {
            // Builds the instrument list first, then the catalog for EUR/USD daily bars, waiting
            // for each before the next.
            Run(manager.createUpdateInstrumentsTask(recorder));
            Run(manager.createUpdateQuotesCatalogTask("EUR/USD", "D1", recorder));
        }

        [Fact]
        public void CreateWrapsAnAddedReferenceAndZeroGivesNull()
        {
            Assert.Null(QuotesManagerFactory.create(IntPtr.Zero));
            // Zero gives no wrapper and takes no reference. The count stays at two: one from the
            // creating call and one held by the fixture's manager.
            Assert.Equal(2, QuotesManager_getRefCount(native));
            QuotesManagerFactory.create(native).Dispose();
            // A second wrapper adds a reference and its Dispose returns it, so the count is back
            // to two.
            Assert.Equal(2, QuotesManager_getRefCount(native));
        }

        [Fact]
        public void CatalogsComeFromTheServerFolder()
        {
            Assert.False(manager.areInstrumentsUpdated());
            // Before any catalog is built, the oldest date is the zero DateTime.
            Assert.Equal(new DateTime(0), manager.getOldestQuoteDate("EUR/USD", "D1"));
            PrepareCatalog();

            Assert.True(manager.areInstrumentsUpdated());
            Assert.Equal("EUR/USD", manager.getInstruments().get(0));
            Assert.Equal(1, manager.getBaseTimeframes().size());
            Assert.Equal("D1", manager.getBaseTimeframes().get(0));
            Assert.True(manager.isQuotesCatalogUpdated("EUR/USD", "D1"));
            Assert.Equal(new DateTime(2025, 12, 29), manager.getOldestQuoteDate("EUR/USD", "D1"));
            // The latest date is that of the last CSV row, the weekend one, so the catalog lists
            // it.
            Assert.Equal(new DateTime(2026, 1, 3), manager.getLatestQuoteDate("EUR/USD", "D1"));
            Assert.Equal(new[] { "UpdateInstrumentsTask completed", "UpdateQuotesCatalogTask completed" }, recorder.Events);
        }

        [Fact]
        public void PrepareFillsTheStoreYearByYear()
        {
            PrepareCatalog();
            int amountToLoad = 0;
            // Five rows fall between Start and End and none is stored yet, so all five must be
            // loaded.
            Assert.Equal(QuotesManager.QuotesPreparedStatus.QuotesPrepareRequired, manager.areQuotesPrepared("EUR/USD", Start, End, 0, "D1", ref amountToLoad));
            Assert.Equal(5, amountToLoad);
            Assert.Equal(QuotesManager.QuotesPreparedStatus.NoQuotes, manager.areQuotesPrepared("EUR/USD", Start, End, 9, "D1", ref amountToLoad));

            PrepareQuotesTask task = manager.createPrepareQuotesTask("EUR/USD", Start, End, 0, "D1", recorder);
            Assert.Equal(Task.TaskType.PrepareQuotesTask, task.Type);
            // Preparation runs one subtask per calendar year the range touches: the year of Start
            // and the year of End.
            Assert.Equal(2, task.getTotalSubtasks());
            Assert.Equal("EUR/USD", task.getInstrument());
            Assert.Same(recorder, task.getCallback());
            Run(task);

            // The subtask events sit between the two catalog events from PrepareCatalog and the
            // final completion.
            Assert.Equal(new[] { "UpdateInstrumentsTask completed", "UpdateQuotesCatalogTask completed", "subtask 1 of 2", "subtask 2 of 2", "PrepareQuotesTask completed" }, recorder.Events);
            Assert.True(manager.areQuotesPrepared("EUR/USD", Start, End, 0, "D1"));
            Assert.Equal(QuotesManager.QuotesPreparedStatus.QuotesPrepared, manager.areQuotesPrepared("EUR/USD", Start, End, 0, "D1", ref amountToLoad));
            Assert.Equal(0, amountToLoad);
            // Three bars are stored in the earlier year and two in the later one, at 48 each: 144
            // and 96.
            Assert.Equal(3 * 48, manager.getDataSize("EUR/USD", "D1", 2025));
            Assert.Equal(2 * 48, manager.getDataSize("EUR/USD", "D1", 2026));
        }

        [Fact]
        public void ReceiveDeliversTheBarsShapedByTheCandleModes()
        {
            PrepareCatalog();
            manager.mode = WeekendCandleMode.Skip;
            manager.openPriceCandlesMode = OpenPriceCandlesMode.PreviousClose;
            Assert.Equal(WeekendCandleMode.Skip, manager.mode);
            Assert.Equal(OpenPriceCandlesMode.PreviousClose, manager.openPriceCandlesMode);

            // The range reaches the weekend row, which Skip drops, leaving five bars that end at
            // End.
            Run(manager.createReceiveBarQuotesTask("EUR/USD", Start, new DateTime(2026, 1, 3), 0, "D1", recorder));

            Assert.Equal(5, recorder.Bars.Length);
            Assert.Equal(new DateTime(2026, 1, 2), recorder.Bars[4].Date);
            Assert.Equal(1.10, recorder.Bars[0].Open);
            // Under PreviousClose the second row's open of 1.13 is replaced by the first row's
            // close of 1.12. Its high and volume stay as written, and the first bar keeps its own
            // open of 1.10.
            Assert.Equal(1.12, recorder.Bars[1].Open);
            Assert.Equal(1.16, recorder.Bars[1].High);
            Assert.Equal(200, recorder.Bars[1].Volume);
            Assert.Equal("ReceiveBarQuotesTask completed", recorder.Events.Last());
        }

        [Fact]
        public void RemoveDropsTheCatalogAndTheStore()
        {
            PrepareCatalog();
            Run(manager.createPrepareQuotesTask("EUR/USD", Start, End, 0, "D1", recorder));
            // Removing drops the catalog and the stored bars, as the zero size below shows.
            Run(manager.createRemoveQuotesTask("EUR/USD", "D1", recorder));
            Assert.False(manager.isQuotesCatalogUpdated("EUR/USD", "D1"));
            Assert.Equal(0, manager.getDataSize("EUR/USD", "D1", 2025));

            // A second remove finds nothing and fails with QuotesNotFound through onTaskFailed
            // rather than by throwing.
            Run(manager.createRemoveQuotesTask("EUR/USD", "D1", recorder));
            Assert.Equal("RemoveQuotesTask failed QuotesNotFound", recorder.Events.Last());
        }

        [Fact]
        public void StorageLimitFailsThePreparation()
        {
            PrepareCatalog();
            // A limit of 100 is below the 3 * 48 = 144 the first year needs, so preparing fails
            // with LimitReached and nothing is stored for that year.
            manager.setStorageLimit(100);
            Assert.Equal(100, manager.getStorageLimit());
            Run(manager.createPrepareQuotesTask("EUR/USD", Start, End, 0, "D1", recorder));
            Assert.Equal("PrepareQuotesTask failed LimitReached", recorder.Events.Last());
            Assert.Equal(0, manager.getDataSize("EUR/USD", "D1", 2025));
        }

        [Fact]
        public void CancelledTaskReportsFailure()
        {
            PrepareCatalog();
            PrepareQuotesTask task = manager.createPrepareQuotesTask("EUR/USD", Start, End, 0, "D1", recorder);
            // A task cancelled before execution still goes to executeTask. It then ends through
            // onTaskFailed with OtherError, which also releases Run's wait.
            manager.cancelTask(task);
            Run(task);
            Assert.Equal("PrepareQuotesTask failed OtherError", recorder.Events.Last());
        }

        [Fact]
        public void NativeErrorsBecomeQuotesManagerErrors()
        {
            PrepareCatalog();
            // An instrument missing from the catalog throws at task creation, and the message
            // names that instrument.
            QuotesManagerError missing = Assert.Throws<QuotesManagerError>(() => manager.createReceiveBarQuotesTask("XAU/USD", Start, End, 0, "D1", recorder));
            Assert.Equal(QuotesManagerError.ErrorCode.QuotesNotFound, missing.Code);
            Assert.Contains("XAU/USD", missing.Message);
            Assert.Equal(QuotesManagerError.ErrorCode.BadArgument, Assert.Throws<QuotesManagerError>(() => manager.setStorageLimit(-1)).Code);

            UpdateInstrumentsTask task = manager.createUpdateInstrumentsTask(recorder);
            Run(task);
            // A task that has already run cannot be executed again; the error comes back as
            // Locked.
            Assert.Equal(QuotesManagerError.ErrorCode.Locked, Assert.Throws<QuotesManagerError>(() => manager.executeTask(task)).Code);
        }

        [Fact]
        public void NullArgumentsAndDisposedObjectsAreRefused()
        {
            // Null instrument, timeframe, callback or task arguments are refused with
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => manager.createPrepareQuotesTask(null, Start, End, 0, "D1", recorder));
            Assert.Throws<ArgumentNullException>(() => manager.getDataSize("EUR/USD", null, 2025));
            Assert.Throws<ArgumentNullException>(() => manager.createRemoveQuotesTask("EUR/USD", "D1", null));
            Assert.Throws<ArgumentNullException>(() => manager.executeTask(null));

            RemoveQuotesTask task = manager.createRemoveQuotesTask("EUR/USD", "D1", recorder);
            // A disposed task refuses both its own getters and execution.
            task.Dispose();
            Assert.Throws<InvalidOperationException>(() => task.getInstrument());
            Assert.Throws<InvalidOperationException>(() => manager.executeTask(task));

            manager.Dispose();
            Assert.Throws<InvalidOperationException>(() => manager.areInstrumentsUpdated());
        }

        /// <summary>
        /// Implements all five task callback interfaces in one object. One Recorder therefore
        /// serves every task a test runs and keeps their events in one ordered list.
        /// </summary>
        private class Recorder : IUpdateInstrumentsCallback, IUpdateQuotesCatalogCallback, IPrepareQuotesCallback, IReceiveBarQuotesCallback, IRemoveQuotesCallback
        {
            public readonly AutoResetEvent Done = new AutoResetEvent(false);
            public readonly System.Collections.Generic.List<string> Events = new System.Collections.Generic.List<string>();
            public BarQuote[] Bars;

            /// <summary>
            /// Completion and failure both log the task type and set Done, which is what Run waits
            /// on.
            /// </summary>
            private void Completed(Task task) { Events.Add(task.Type + " completed"); Done.Set(); }
            private void Failed(Task task, QuotesManagerError error) { Events.Add(task.Type + " failed " + error.Code); Done.Set(); }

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
            /// Logs progress without setting Done, so Run keeps waiting for the task's final
            /// callback.
            /// </summary>
            public void onSubtaskCompleted(PrepareQuotesTask task, int completedSubtasks) { Events.Add("subtask " + completedSubtasks + " of " + task.getTotalSubtasks()); }
            /// <summary>
            /// Keeps only the latest batch, which the receive test expects to hold all five bars.
            /// </summary>
            public void onBarsReceived(ReceiveBarQuotesTask task, BarQuote[] bars) { Bars = bars; }
        }
    }
}
