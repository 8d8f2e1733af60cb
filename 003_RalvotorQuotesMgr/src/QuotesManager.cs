using System;
using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    /// Quotes Manager Impl
    ///
    /// Functional Purpose:
    /// Identifies Quotes Manager Class
    public class QuotesManager : IDisposable
    {
        #region Native Quotes Methods
        
        /// <summary>
        /// Every entry point below takes the raw native manager pointer, so each public method
        /// first calls checkNativeManager to keep a released pointer from ever reaching the shim.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void QuotesManager_release(System.IntPtr nativeManager);

        /// <summary>
        /// Boolean results are marshalled as one byte (U1), so the managed declaration must keep
        /// this attribute to match the native return type.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool QuotesManager_areInstrumentsUpdated(System.IntPtr nativeManager, ref System.IntPtr outError);

        /// <summary>
        /// Strings cross as ANSI (LPStr), so characters outside the current code page do not
        /// survive the trip to the shim.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool QuotesManager_isQuotesCatalogUpdated(System.IntPtr nativeManager, 
                                                                [MarshalAs(UnmanagedType.LPStr)]string instrument, 
                                                                [MarshalAs(UnmanagedType.LPStr)]string timeframe,
                                                                ref System.IntPtr outError);

        /// <summary>
        /// Dates cross the boundary as doubles and are turned back into DateTime by TimeConverter
        /// in the public wrappers.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern double QuotesManager_getOldestQuoteDate(System.IntPtr nativeManager,
                                                                [MarshalAs(UnmanagedType.LPStr)]string instrument,
                                                                [MarshalAs(UnmanagedType.LPStr)]string timeframe,
                                                                ref System.IntPtr outError);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern double QuotesManager_getLatestQuoteDate(System.IntPtr nativeManager,
                                                                [MarshalAs(UnmanagedType.LPStr)]string instrument,
                                                                [MarshalAs(UnmanagedType.LPStr)]string timeframe,
                                                                ref System.IntPtr outError);

        /// <summary>
        /// The status form returns a plain int that is cast to QuotesPreparedStatus, and it writes
        /// the estimated load amount through amountToLoad.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern int QuotesManager_areQuotesPreparedStatus(System.IntPtr nativeManager,
                                                                [MarshalAs(UnmanagedType.LPStr)]string instrument,
                                                                double startDate,
                                                                double endDate,
                                                                int quotesCount,
                                                                [MarshalAs(UnmanagedType.LPStr)]string timeframe,
                                                                ref int amountToLoad, 
                                                                ref System.IntPtr outError);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool QuotesManager_areQuotesPreparedBool(System.IntPtr nativeManager,
                                                                [MarshalAs(UnmanagedType.LPStr)]string instrument,
                                                                double startDate,
                                                                double endDate,
                                                                int quotesCount,
                                                                [MarshalAs(UnmanagedType.LPStr)]string timeframe,
                                                                ref System.IntPtr outError);

        /// <summary>
        /// A zero return means creation failed; only then is outError read by the caller.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr QuotesManager_createUpdateInstrumentsTask(System.IntPtr nativeManager, System.IntPtr callback, ref System.IntPtr outError);

        /// <summary>
        /// Failure here is reported only through outError, since there is no return value to test.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void QuotesManager_setStorageLimit(System.IntPtr nativeManager, long bytes, ref System.IntPtr outError);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern long QuotesManager_getStorageLimit(System.IntPtr nativeManager, ref System.IntPtr outError);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr QuotesManager_createUpdateQuotesCatalogTask(System.IntPtr nativeManager, 
                                                                [MarshalAs(UnmanagedType.LPStr)]string instrument, 
                                                                [MarshalAs(UnmanagedType.LPStr)]string timeframe, 
                                                                System.IntPtr callback, 
                                                                ref System.IntPtr outError);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr QuotesManager_createRemoveQuotesTask(System.IntPtr nativeManager,
                                                                       [MarshalAs(UnmanagedType.LPStr)]string instrument,
                                                                       [MarshalAs(UnmanagedType.LPStr)]string timeframe, 
                                                                       System.IntPtr callback, 
                                                                       ref System.IntPtr outError);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr QuotesManager_createReceiveBarQuotesTask(System.IntPtr nativeManager,
                                                                        [MarshalAs(UnmanagedType.LPStr)]string instrument,
                                                                        double startDate,
                                                                        double endDate,
                                                                        int quotesCount,
                                                                        [MarshalAs(UnmanagedType.LPStr)]string timeframe, 
                                                                        System.IntPtr callback, 
                                                                        ref System.IntPtr outError);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr QuotesManager_createPrepareQuotesTask(System.IntPtr nativeManager, 
                                                                    [MarshalAs(UnmanagedType.LPStr)]string instrument, 
                                                                    double startDate, 
                                                                    double endDate, 
                                                                    int quotesCount,
                                                                    [MarshalAs(UnmanagedType.LPStr)]string timeframe,
                                                                    System.IntPtr callback, 
                                                                    ref System.IntPtr outError);

        /// <summary>
        /// The returned native catalog is owned by the caller and must be passed to
        /// QuotesManagerInstruments_release once it has been copied.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr QuotesManager_getInstruments(System.IntPtr nativeManager, ref System.IntPtr outError);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void QuotesManagerInstruments_release(System.IntPtr nativeInstruments);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern long QuotesManager_getDataSize(System.IntPtr nativeManager,
                                                                        [MarshalAs(UnmanagedType.LPStr)]string instrument,
                                                                        [MarshalAs(UnmanagedType.LPStr)]string timeframe,
                                                                        int year,
                                                                        ref System.IntPtr outError);

        /// <summary>
        /// These mode calls take no error out-parameter, so native failures are never turned into
        /// exceptions here.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern int QuotesManager_getWeekendCandleMode(System.IntPtr nativeManager);
        
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void QuotesManager_setWeekendCandleMode(System.IntPtr nativeManager, int mode);
        
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern int QuotesManager_getOpenPriceCandlesMode(System.IntPtr nativeManager);
        
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void QuotesManager_setOpenPriceCandlesMode(System.IntPtr nativeManager, int mode);
        
        /// <summary>
        /// No error out-parameter is passed, so a failed call is not checked in the wrapper.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr QuotesManager_getBaseTimeframes(System.IntPtr nativeManager);
        
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void QuotesManagerBaseTimeframes_release(System.IntPtr nativeBaseTimeframes);
        
        /// <summary>
        /// A false return signals failure; outError may still be zero, and executeTask handles that
        /// case on its own.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool QuotesManager_executeTask(System.IntPtr nativeManager, 
                                                            System.IntPtr nativeTask, 
                                                            ref System.IntPtr outError);
        
        /// <summary>
        /// Cancel reports nothing back, so the managed side gets no result from it.
        /// </summary>
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void QuotesManager_cancelTask(System.IntPtr nativeManager, System.IntPtr nativeTask);

        #endregion

        #region Public Methods

        /// Functional Purpose:
        /// checks if the related instrument catalog is updated
        ///
        /// Parameters:
        /// none
        ///
        /// Return Value:
        /// true if the catalog is updated, false otherwise
        ///
        /// Caveats:
        /// none
        public bool areInstrumentsUpdated()
        {
            // Every getter and setter runs this guard so that using the object after Dispose
            // raises InvalidOperationException instead of passing a zero pointer to native code.
            checkNativeManager();

            // The error slot must start at zero, because a non-zero value after the call is the
            // only sign that the call failed.
            System.IntPtr error = System.IntPtr.Zero;
            bool result = QuotesManager_areInstrumentsUpdated(mNativeManager, ref error);
            if (System.IntPtr.Zero != error)
            {
                // throwError releases the native error object before it throws, so it must not be
                // touched again after this line.
                QuotesManagerError.throwError(error);
            }
            return result;
        }

        /// <summary>
        /// Sets the storage limit in bytes; the value goes to native code unchanged and is not
        /// checked here.
        /// </summary>
        public void setStorageLimit(long bytes)
        {
            checkNativeManager();

            System.IntPtr error = System.IntPtr.Zero;
            QuotesManager_setStorageLimit(mNativeManager, bytes, ref error);
            if (System.IntPtr.Zero != error)
            {
                QuotesManagerError.throwError(error);
            }
        }

        public long getStorageLimit()
        {
            checkNativeManager();

            System.IntPtr error = System.IntPtr.Zero;
            long limitInBytes = QuotesManager_getStorageLimit(mNativeManager, ref error);
            if (System.IntPtr.Zero != error)
            {
                QuotesManagerError.throwError(error);
            }
            return limitInBytes;
        }

        /// Functional Purpose:
        /// checks if the related quotes catalog is updated
        ///
        /// Parameters:
        /// [in]  instrument - the name of the financial instrument the related catalog belongs to
        /// [in]  timeframe - the timeframe the related catalog has
        ///
        /// Return Value:
        /// true if the catalog is updated, false otherwise
        ///
        /// Caveats:
        /// none
        public bool isQuotesCatalogUpdated(string instrument, string timeframe)
        {
            // Null strings are rejected here, before any marshalling takes place.
            checkNativeManager();
            if (instrument == null)
            {
                throw new ArgumentNullException("instrument is null");
            }
            if (timeframe == null)
            {
                throw new ArgumentNullException("timeframe is null");
            }

            System.IntPtr error = System.IntPtr.Zero;
            bool result = QuotesManager_isQuotesCatalogUpdated(mNativeManager, 
                                                                instrument, 
                                                                timeframe,
                                                                ref error);
            if (System.IntPtr.Zero != error)
            {
                QuotesManagerError.throwError(error);
            }
            return result;
        }

        /// Functional Purpose:
        /// returns the date of the oldest quote for the specified 
        /// quotes stream in the base time frame
        ///
        /// Parameters:
        /// [in]  instrument - the name of the financial instrument the related quotes belongs to
        /// [in]  timeframe - time frame of related quotes stream
        ///
        /// Return Value:
        /// the date of the oldest available quote or DateTime(0) if there's no catalog
        ///
        /// Caveats:
        /// none
        public DateTime getOldestQuoteDate(string instrument, string timeframe)
        {
            checkNativeManager();
            if (instrument == null)
            {
                throw new ArgumentNullException("instrument is null");
            }
            if (timeframe == null)
            {
                throw new ArgumentNullException("timeframe is null");
            }

            System.IntPtr error = System.IntPtr.Zero;
            double result = QuotesManager_getOldestQuoteDate(mNativeManager,
                                                                 instrument,
                                                                 timeframe,
                                                                 ref error);
            if (System.IntPtr.Zero != error)
            {
                QuotesManagerError.throwError(error);
            }
            // When there is no catalog, the native value converts to DateTime(0), so callers
            // should treat that value as "none" and not as a real date.
            return TimeConverter.doubleToDateTime(result);
        }

        /// Functional Purpose:
        /// returns the date of the latest quote for the specified 
        /// quotes stream in the base time frame
        ///
        /// Parameters:
        /// [in]  instrument - the name of the financial instrument the related quotes belongs to
        /// [in]  timeframe - time frame of related quotes stream
        ///
        /// Return Value:
        /// date of the latest available quote, or DateTime(0) if no quote is found
        ///
        /// Caveats:
        /// none
        public DateTime getLatestQuoteDate(string instrument, string timeframe)
        {
            checkNativeManager();

            if (instrument == null)
            {
                throw new ArgumentNullException("instrument is null");
            }
            if (timeframe == null)
            {
                throw new ArgumentNullException("timeframe is null");
            }

            System.IntPtr error = System.IntPtr.Zero;
            double result = QuotesManager_getLatestQuoteDate(mNativeManager,
                                                                 instrument,
                                                                 timeframe,
                                                                 ref error);
            if (System.IntPtr.Zero != error)
            {
                QuotesManagerError.throwError(error);
            }
            // As with the oldest date, a missing quote comes back as DateTime(0) and not as an
            // exception.
            return TimeConverter.doubleToDateTime(result);
        }

        /// Functional Purpose:
        /// returns whether the there are quotes for the specified financial instrument
        /// in the specified quotes stream and time frame
        ///
        /// Parameters:
        /// [in]  instrument - the name of the financial instrument the related quotes belongs to
        /// [in]  startDate - the date from which the number of quotes should be counted
        /// [in]  endDate - the date until which the number of quotes should be counted
        /// [in]  quotesCount - the amount of quotes in the specified period. If it is greater than 
        ///                     zero, quotesCount is the precise number of the quotes to search for.
        ///                     If quotesCount is equal to 0, all quotes in the specified period will be counted.
        /// [in]  timeframe - time frame of related quotes stream
        /// [out] ammountToLoad - is set to the estimated amount of quotes to load using 
        ///                         prepareQuotes method if the quotes are not already 
        ///                         prepared or grabbed. If the quotes are already prepared or grabbed, 
        ///                         the ammountToLoad is set to zero.
        ///
        /// Return Value:
        /// enumeration status value
        ///
        /// Caveats:
        /// none
        public enum QuotesPreparedStatus : int
        {
            /// <summary>
            /// These numeric values must match the ints returned by the native status call, because
            /// the result is cast straight to this enum.
            /// </summary>
            QuotesPrepared = 0,         // requested quotes count is prepared
            QuotesPrepareRequired = 1,  // quotes must be prepared 
            NoQuotes = 2,               // there are less quotes available for the requested instrument 
            // even if to prepare all available quotes
            OutOfCatalogRange = 3
        };

        /// <summary>
        /// minCount of 0 means the whole period is counted. amountToLoad is written by native code
        /// and is 0 when nothing has to be loaded.
        /// </summary>
        public QuotesPreparedStatus areQuotesPrepared(string instrument, DateTime startDate, DateTime endDate, int minCount, string timeframe, ref int amountToLoad)
        {
            checkNativeManager();

            if (instrument == null)
            {
                throw new ArgumentNullException("instrument is null");
            }
            if (timeframe == null)
            {
                throw new ArgumentNullException("timeframe is null");
            }

            System.IntPtr error = System.IntPtr.Zero;
            int result = QuotesManager_areQuotesPreparedStatus(mNativeManager,
                                                                 instrument,
                                                                 TimeConverter.dateTimeToDouble(startDate),
                                                                 TimeConverter.dateTimeToDouble(endDate),
                                                                 minCount,
                                                                 timeframe,
                                                                 ref amountToLoad,
                                                                 ref error);
            if (System.IntPtr.Zero != error)
            {
                QuotesManagerError.throwError(error);
            }
            // The cast is unchecked, so a native value outside 0..3 becomes an unnamed enum value
            // instead of an error.
            return (QuotesPreparedStatus)result;
        }

        /// Functional Purpose:
        /// returns whether the there are quotes for the specified financial instrument
        /// in the specified quotes stream and time frame
        ///
        /// Parameters:
        /// [in]  instrument - the name of the financial instrument the related quotes belongs to
        /// [in]  startDate - the date from which the number of quotes should be counted
        /// [in]  endDate - the date until which the number of quotes should be counted
        /// [in]  quotesCount - the amount of quotes in the specified period. If it is greater than 
        ///                 zero, quotesCount shows how much quotes are minimum to prepare.
        ///                 If quotesCount is equal to 0, prepare all quotes in the specified period.
        /// [in]  timeframe - time frame of related quotes stream
        ///
        /// Return Value:
        /// true if the requested amount of quotes are prepared, false otherwise
        ///
        /// Caveats:
        /// none
        public bool areQuotesPrepared(string instrument, DateTime startDate, DateTime endDate, int minCount, string timeframe)
        {
            checkNativeManager();

            if (instrument == null)
            {
                throw new ArgumentNullException("instrument is null");
            }
            if (timeframe == null)
            {
                throw new ArgumentNullException("timeframe is null");
            }

            System.IntPtr error = System.IntPtr.Zero;
            bool result = QuotesManager_areQuotesPreparedBool(mNativeManager,
                                                                 instrument,
                                                                 TimeConverter.dateTimeToDouble(startDate),
                                                                 TimeConverter.dateTimeToDouble(endDate),
                                                                 minCount,
                                                                 timeframe,
                                                                 ref error);
            if (System.IntPtr.Zero != error)
            {
                QuotesManagerError.throwError(error);
            }
            return result;
        }
 
        /// Functional Purpose:
        /// returns the timeframes available for the quotes streams preparation
        ///
        /// Parameters:
        /// none
        ///
        /// Return Value:
        /// an instance of the BaseTimeframes indicating which timeframes are available
        ///
        /// Caveats:
        /// none
        public BaseTimeframes getBaseTimeframes()
        {
            checkNativeManager();

            // The native result is not checked for zero before BaseTimeframes reads it.
            System.IntPtr nativeBaseTimeframes = QuotesManager_getBaseTimeframes(mNativeManager);

            // BaseTimeframes must copy what it needs right here, because the native object is
            // released on the next line.
            BaseTimeframes baseTimeframes = new BaseTimeframes(nativeBaseTimeframes);
            QuotesManagerBaseTimeframes_release(nativeBaseTimeframes);

            return baseTimeframes;
        }

        /// Functional Purpose: 
        /// creates a new task which updates the catalog of financial instruments
        /// from the quotes server
        ///
        /// Parameters:
        ///     callback - a handler of the task events,
        ///
        /// Return Value:
        ///     a new task handler
        ///
        /// Caveats: 
        ///     a created task should be executed using QuotesManager.executeTask method
        public UpdateInstrumentsTask createUpdateInstrumentsTask(IUpdateInstrumentsCallback callback)
        {
            checkNativeManager();

            if (callback == null)
            {
                throw new ArgumentNullException("Callback is not initialized");
            }

            // The adapter gets the task storage so that callbacks can reach the managed task after
            // executeTask has registered it.
            UpdateInstrumentsAdapter adapter = new UpdateInstrumentsAdapter(callback, mTaskStorage);
            System.IntPtr error = System.IntPtr.Zero;
            // adapter.NativeCallback is the pointer native code will call back, so the adapter has
            // to stay alive as long as the task does; the returned task takes ownership of it.
            System.IntPtr nativeTask = QuotesManager_createUpdateInstrumentsTask(mNativeManager, adapter.NativeCallback, ref error);
            // Success is judged by the task pointer, not by the error slot, so a zero task with no
            // error still reaches throwError.
            if (System.IntPtr.Zero == nativeTask)
            {
                QuotesManagerError.throwError(error);
            }
            return new UpdateInstrumentsTask(nativeTask, adapter);
        }

        /// Functional Purpose: 
        /// creates a new task which updates the catalog of quotes for the specified 
        /// financial instrument from the quotes server
        ///
        /// Parameters:
        ///     instrument - the related financial instrument,
        ///     timeframe - timeframe for the target catalog
        ///     callback - a handler of the task events,
        ///
        /// Return Value:
        ///     a new task handler
        ///
        /// Caveats: 
        ///     a created task should be executed using QuotesManager.executeTask method
        public UpdateQuotesCatalogTask createUpdateQuotesCatalogTask(string instrument, string timeframe, IUpdateQuotesCatalogCallback callback)
        {
            checkNativeManager();

            if (instrument == null)
            {
                throw new ArgumentNullException("instrument is null");
            }
            if (timeframe == null)
            {
                throw new ArgumentNullException("timeframe is null");
            }
            if (callback == null)
            {
                throw new ArgumentNullException("Callback is not initialized");
            }

            UpdateQuotesCatalogAdapter adapter = new UpdateQuotesCatalogAdapter(callback, mTaskStorage);
            System.IntPtr error = System.IntPtr.Zero;
            System.IntPtr nativeTask = QuotesManager_createUpdateQuotesCatalogTask(mNativeManager,
                                                                                    instrument,
                                                                                   timeframe,
                                                                                   adapter.NativeCallback,
                                                                                   ref error);
            if (System.IntPtr.Zero == nativeTask)
            {
                QuotesManagerError.throwError(error);
            }
            // Instrument and timeframe are kept on the managed task so they can be read back
            // without calling native code.
            return new UpdateQuotesCatalogTask(nativeTask, adapter, instrument, timeframe);
        }

        /// Functional Purpose: 
        /// creates a new task which prepares the quotes for the specified 
        /// financial instrument from the quotes server
        ///
        /// Parameters:
        ///     instrument - the related financial instrument,
        ///     timeframe - timeframe for the target quotes stream
        ///     startDate - the starting date of the target stream
        ///     endDate - the ending date of the target stream
        ///     minCount - allows to specify the least amount of quotes to minimize the remote call amounts. 
        ///                If this count is reached then a following remote call is not performed.
        ///     callback - a handler of the task events
        ///
        /// Return Value:
        ///     a new task handler
        ///
        /// Caveats: 
        ///     a created task should be executed using QuotesManager.executeTask method
        public PrepareQuotesTask createPrepareQuotesTask(string instrument, DateTime startDate, DateTime endDate, int minCount, string timeframe, IPrepareQuotesCallback callback)
        {
            checkNativeManager();

            if (instrument == null)
            {
                throw new ArgumentNullException("instrument is null");
            }
            if (timeframe == null)
            {
                throw new ArgumentNullException("timeframe is null");
            }
            if (callback == null)
            {
                throw new ArgumentNullException("Callback is not initialized");
            }

            // As with the other factories, the adapter's native callback is handed over before the
            // task exists, and PrepareQuotesTask links back to it through adapter.Task.
            PrepareQuotesAdapter adapter = new PrepareQuotesAdapter(callback, mTaskStorage);
            System.IntPtr error = System.IntPtr.Zero;
            // Dates are converted to doubles here, while the managed task keeps the original
            // DateTime values that were passed in.
            System.IntPtr nativeTask = QuotesManager_createPrepareQuotesTask(mNativeManager, 
                                                                                    instrument, 
                                                                                    TimeConverter.dateTimeToDouble(startDate), 
                                                                                    TimeConverter.dateTimeToDouble(endDate),
                                                                                    minCount,
                                                                                    timeframe,
                                                                                    adapter.NativeCallback, 
                                                                                    ref error);
            if (System.IntPtr.Zero == nativeTask)
            {
                QuotesManagerError.throwError(error);
            }
            // The managed task becomes the owner of both the native task and the adapter, and
            // releases them in its own Dispose.
            return new PrepareQuotesTask(nativeTask,
                                         adapter,
                                         instrument,
                                         startDate,
                                         endDate,
                                         minCount,
                                         timeframe);
        }

        /// Functional Purpose: 
        /// creates a new task which downloads Qquotes  for the specified 
        /// period and output them in the callback.
        ///
        /// Parameters:
        ///     instrument - the related financial instrument,
        ///     timeframe - timeframe for the target quotes stream
        ///     startDate - the starting date of the target stream
        ///     endDate - the ending date of the target stream
        ///     minCount - allows to specify the least amount of quotes to minimize the remote call amounts. 
        ///                If this count is reached then a following remote call is not performed.
        ///     callback - a handler of the task events
        ///
        /// Return Value:
        ///     a new task handler
        ///
        /// Caveats: 
        ///     a created task should be executed using QuotesManager.executeTask method
        public ReceiveBarQuotesTask createReceiveBarQuotesTask(string instrument, DateTime startDate, DateTime endDate, int minCount, string timeframe, IReceiveBarQuotesCallback callback)
        {
            checkNativeManager();

            if (instrument == null)
            {
                throw new ArgumentNullException("instrument is null");
            }
            if (timeframe == null)
            {
                throw new ArgumentNullException("timeframe is null");
            }
            if (callback == null)
            {
                throw new ArgumentNullException("Callback is not initialized");
            }

            // Same ownership scheme as the prepare task: the adapter supplies the callback and the
            // returned task disposes it.
            ReceiveBarQuotesAdapter adapter = new ReceiveBarQuotesAdapter(callback, mTaskStorage);
            System.IntPtr error = System.IntPtr.Zero;
            System.IntPtr nativeTask = QuotesManager_createReceiveBarQuotesTask(mNativeManager,
                                                                                    instrument,
                                                                                    TimeConverter.dateTimeToDouble(startDate),
                                                                                    TimeConverter.dateTimeToDouble(endDate),
                                                                                    minCount,
                                                                                    timeframe,
                                                                                    adapter.NativeCallback,
                                                                                    ref error);
            if (System.IntPtr.Zero == nativeTask)
            {
                QuotesManagerError.throwError(error);
            }
            return new ReceiveBarQuotesTask(nativeTask,
                                         adapter,
                                         instrument,
                                         startDate,
                                         endDate,
                                         minCount,
                                         timeframe);
        }

        /// Functional Purpose: 
        /// creates a new task which removes the quotes catalog and its quotes store
        /// for the specified financial instrument and timeframe
        ///
        /// Parameters:
        ///     instrument - the related financial instrument,
        ///     timeframe - timeframe for the target quotes stream
        ///     callback - a handler of the task events
        ///
        /// Return Value:
        ///     a new task handler
        ///
        /// Caveats: 
        ///     a created task should be executed using QuotesManager.executeTask method
        public RemoveQuotesTask createRemoveQuotesTask(string instrument, string timeframe, IRemoveQuotesCallback callback)
        {
            checkNativeManager();

            if (instrument == null)
            {
                throw new ArgumentNullException("instrument is null");
            }
            if (timeframe == null)
            {
                throw new ArgumentNullException("timeframe is null");
            }
            if (callback == null)
            {
                throw new ArgumentNullException("Callback is not initialized");
            }

            RemoveQuotesAdapter adapter = new RemoveQuotesAdapter(callback, mTaskStorage);
            System.IntPtr error = System.IntPtr.Zero;
            System.IntPtr nativeTask = QuotesManager_createRemoveQuotesTask(mNativeManager,
                                                                                   instrument,
                                                                                   timeframe,
                                                                                   adapter.NativeCallback,
                                                                                   ref error);
            if (System.IntPtr.Zero == nativeTask)
            {
                QuotesManagerError.throwError(error);
            }
            return new RemoveQuotesTask(nativeTask, adapter, instrument, timeframe);
        }

        /// Functional Purpose: 
        /// executes the given Task
        ///
        /// Parameters:
        ///     task - the task to execute
        ///
        /// Return Value:
        ///     none
        ///
        /// Caveats: 
        ///     none
        public void executeTask(Task task)
        {
            checkNativeManager();
            if (task == null)
            {
                throw new ArgumentNullException("task is null");
            }

            // The task is registered before it is executed, so callbacks fired during or right
            // after the native call can find it.
            mTaskStorage.registerTask(task);
            
            System.IntPtr error = System.IntPtr.Zero;
            bool result = QuotesManager_executeTask(mNativeManager, task.getNative(), ref error);
            // On failure the registration is undone, so a task that never ran does not stay in
            // storage.
            if (!result)
            {
                mTaskStorage.unregisterTask(task);
                // Native code can fail without an error object, so a generic error is thrown to
                // make sure a failure never passes silently.
                if (System.IntPtr.Zero != error)
                {
                    QuotesManagerError.throwError(error);
                }
                else
                {
                    throw new QuotesManagerError("Unknown error");
                }
            }
        }

        /// Functional Purpose: 
        /// cancels the given Task
        ///
        /// Parameters:
        ///     task - the task to cancel
        ///
        /// Return Value:
        ///     none
        ///
        /// Caveats: 
        ///     none
        public void cancelTask(Task task)
        {
            checkNativeManager();
            if (task == null)
            {
                throw new ArgumentNullException("task is null");
            }
            // The task is not unregistered here; storage is cleared only when the manager is
            // disposed.
            QuotesManager_cancelTask(mNativeManager, task.getNative());
        }


        /// Functional Purpose: 
        /// returns the catalog of financial instruments 
        ///
        /// Parameters:
        ///     none
        ///
        /// Return Value:
        ///     Instruments instance of the Instruments instance
        ///
        /// Caveats: 
        ///     none
        public Instruments getInstruments()
        {
            checkNativeManager();

            System.IntPtr error = System.IntPtr.Zero;
            System.IntPtr nativeInstruments = QuotesManager_getInstruments(mNativeManager, ref error);
            // A zero pointer is the failure signal; the error slot is read only in that case.
            if (System.IntPtr.Zero == nativeInstruments)
            {
                QuotesManagerError.throwError(error);
            }

            Instruments result = null;
            // The finally block releases the native catalog even if the Instruments constructor
            // throws.
            try
            {
                result = new Instruments(nativeInstruments);

            }
            finally
            {
                QuotesManagerInstruments_release(nativeInstruments);
            }
            return result;
        }

        /// Functional Purpose: 
        /// returns the store size to hold quotes for specified the financial instrument and the period
        ///
        /// Parameters:
        /// [in] instrument - the name of the financial instrument to query the quotes size
        /// [in] timeframe - the base timeframe of the quotes
        /// [in] year - the year of the quotes
        ///
        /// Return Value:
        /// the size of the store for the quotes of the specified instrument and year, or 0 if no data found
        ///
        /// Caveats: 
        /// none
        public long getDataSize(string instrument, string timeframe, int year)
        {
            checkNativeManager();
            if (null == instrument)
            {
                throw new ArgumentNullException("instrument is null");
            }
            if (null == timeframe)
            {
                throw new ArgumentNullException("timeframe is null");
            }

            System.IntPtr error = System.IntPtr.Zero;
            // The store size for a year with no data comes back as 0, not as an error.
            long result = QuotesManager_getDataSize(mNativeManager, instrument, timeframe, year, ref error);
            if (System.IntPtr.Zero != error)
            {
                QuotesManagerError.throwError(error);
            }
            return result;
        }

        /// Functional Purpose: 
        /// provides weekend candles mode
        ///
        /// Caveats: 
        ///     none
        public WeekendCandleMode mode
        {
            get
            {
                checkNativeManager();
                // The int from native code is cast without a range check.
                return (WeekendCandleMode)QuotesManager_getWeekendCandleMode(mNativeManager);
            }
            set
            {
                checkNativeManager();
                QuotesManager_setWeekendCandleMode(mNativeManager, (int)value);
            }
        }

        /// Functional Purpose: 
        /// provides open price candles mode
        ///
        /// Caveats: 
        ///     none
        public OpenPriceCandlesMode openPriceCandlesMode
        {
            get
            {
                checkNativeManager();
                return (OpenPriceCandlesMode)QuotesManager_getOpenPriceCandlesMode(mNativeManager);
            }
            set
            {
                checkNativeManager();
                QuotesManager_setOpenPriceCandlesMode(mNativeManager, (int)value);
            }
        }

        #endregion //Public Methods
        #region Private Methods and Data

        /// <summary>
        /// Internal, so instances are created only through QuotesManagerFactory.create, which adds
        /// a native reference that this object later releases.
        /// </summary>
        internal QuotesManager(System.IntPtr nativeManager)
        {
            mNativeManager = nativeManager;
            mTaskStorage = new TaskStorage();
        }

        private void checkNativeManager()
        {
            if (System.IntPtr.Zero == mNativeManager)
            {
                throw new InvalidOperationException("QuotesManager is already disposed");
            }
        }

        private System.IntPtr mNativeManager;
        private TaskStorage mTaskStorage;
        #endregion

        /// <summary>
        /// The finalizer frees only the native reference; the task storage is a managed object and
        /// is not touched on this path.
        /// </summary>
        ~QuotesManager()
        {
            cleanup(false);
        }

        public void Dispose()
        {
            cleanup(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Zeroing the pointer makes a second cleanup call a no-op, so the native reference is
        /// released only once, and later calls fail in checkNativeManager.
        /// </summary>
        private void cleanup(bool managedEnable)
        {
            if (System.IntPtr.Zero != mNativeManager)
            {
                QuotesManager_release(mNativeManager);
                mNativeManager = System.IntPtr.Zero;
            }
            if (managedEnable)
            {
                mTaskStorage.clear();
            }
        }
    }
}
