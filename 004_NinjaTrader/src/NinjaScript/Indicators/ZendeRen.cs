/*
 * Links a chart indicator to a communication manager that every instance in the process shares.
 * Connect builds the server address, initializes the manager and wires this instance's handlers to
 * its events. Disconnect sends a termination and unwires most of those handlers. Incoming L1 and
 * L2 requests for this chart's instrument only set flags. OCO order requests become platform
 * orders, submitted on the current account and recorded by OCO id so that a repeated id is
 * ignored. The generated region at the end keeps one indicator instance per input series.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using JigsawCommunication;
using SharedObjects;
using MarketDepth = NinjaTrader.Data.MarketDepth<NinjaTrader.Data.MarketDepthRow>;

// This namespace holds all indicators and is required. Do not change it.
namespace NinjaTrader.NinjaScript.Indicators
{

    public partial class ZendeRen : Indicator
    {
        public void myPrint(string message)
        {
            Print(message);
        }

        #region private variables
        private bool ShowL2;
        private string AccountID;
        private int Level2TimerInterval;
        private bool ResetForLeaveLocal;
        private string PrimaryUrl;
        private int PrimaryPort;
        private System.Timers.Timer PingTimer;
        private System.Timers.Timer AlertTimer;
        private long[] AlertArray;
        private decimal MasterTickSize;
        private decimal MasterPointValue;
        private decimal Commission;
        /// <summary>
        /// Null until the first Connect in the process, and Disconnect does nothing while it is
        /// still null.
        /// </summary>
        private static JTCommunicationManager CommunicationManager = null;
        private string JigsawServerPath;
        private string AlertMessage;
        private bool LevelIsWorking;
        private bool IsPosition;
        private bool IsEntry;
        private bool IsTarget;
        private bool IsStop;
        private bool IsInstruction;
        private bool IsHistory;
        private DateTime LastTickTime;
        private MarketDepth BidLie;
        private bool IsBid;
        private bool IsAsk;
        private NinjaTrader.Cbi.Account _currentAccount;
        private NinjaTrader.Cbi.Account _currentModelAccount;
        private bool IsModelMode;
        private string JigSawStategyID;
        private int AccountIndex;
        private List<string> MessageBuffer;
        private int resetCount;
        public bool NTDirect;
        private bool IsHistorical;
        private string InstrumentName;
        private bool IsCalculateMaximum;
        private double HighValue;
        private double LowValue;
        private List<JTDepthRow> lastAskList;
        private List<JTDepthRow> lastBidList;
        private List<JTDepthRow> lastAskListFor2;
        private List<JTDepthRow> lastBidListFor2;
        private List<JTLadderRow> lastLadderList;
        private List<JTLadderRow> lastLadderListFor2;
        private List<JTLadderRow> lastLadderListSort;

        private bool IsDisconnected;
        private int OnFirstConnectionRetries;
        private bool HandleFirstConnection;
        private bool IsBuffered;
        private List<JTDepthRow> lastAskListLite;
        private List<JTDepthRow> lastBidListLite;
        private List<JTDepthRow> lastAskListForBuffered;
        private List<JTDepthRow> lastBidListForBuffered;
        private List<JTDepthRow> lastAskListForLite;
        private int lastLadderListCount;
        private bool IsOrdersUpdated;
        private bool IsDayTradrLoaded;
        private bool OnFastSnapShot;
        private bool IsSnapShotShot;
        private bool IsSnapShotRequest;
        private bool IsOrderCreationDone;
        private double LastPriceLevel;
        private bool IsOnIterationCreated;
        private bool IsOnDOMSizeChanged;
        private bool IsOnDepthChanged;
        private bool IsL1Requested;
        private bool IsL2Requested;
        private bool IsOnRequestHandlerStopWatch;
        private object DayTradrLastDReadLock;
        /// <summary>
        /// Must hold an object before Connect runs, since Monitor.Enter throws on a null argument;
        /// being an instance field, it only serializes calls made on this same indicator object.
        /// </summary>
        private object DepthLock;
        private JTMessageQueue<MarketDataEventArgs> lastDReadMessageFQ;
        private JTMessageQueue<MarketDepthEventArgs> depthFQ;
        private JTMessageQueue<object> dayTradrMessageFQ;
        public string OrderId;
        public string JigSawId;
        public string StrategyID;
        private DateTime? lastDOMChangedTime;
        private int SnapShotBorderLevel;
        private double ConvertToBufferThreshold;
        private double ConvertToNonBufferThreshold;
        private bool BufferSwitch;
        private int FastSnapShotRound;
        private int DayTradrLastDReadQueueCounter;
        private int HeavyLoadLightLoadSwitchCounter;
        private int DayTradrLastDReadMaxCounter;
        private int DepthQueueCounter;
        private int DepthMaxCounter;
        #endregion

        private void Connect()
        {
            // The address is the URL, a colon and the port, so "localhost" with port 5000 gives
            // "localhost:5000".
            var JigsawServer = string.Concat(PrimaryUrl, ":", PrimaryPort.ToString());
            bool lockTaken = false;

            // CommunicationManager is static, so every instance of this indicator in the process shares one
            // communication manager; only the first Connect creates it, and later calls reuse it.
            if (CommunicationManager is null)
            {
                CommunicationManager = (JTCommunicationManager)JTCommunicationManager.GetNewInstance();
            }
            // InitConnection runs on every Connect, even when an earlier call already created the
            // manager.
            CommunicationManager.InitConnection(JigsawServer, "Daytrdr");

            // Each handler is removed before it is added, so repeated Connect calls leave exactly
            // one subscription per handler instead of stacking duplicates; removing a delegate
            // that is not attached does nothing.
            CommunicationManager.Level1HistoryComing -= new JTCommunicationManager.Level1HistoryHandler(OnAddLevel1History);
            CommunicationManager.Level1HistoryComing += new JTCommunicationManager.Level1HistoryHandler(OnAddLevel1History);
            CommunicationManager.BarHistoryComing -= new JTCommunicationManager.BarHistoryHandler(OnAddHistoryData);
            CommunicationManager.BarHistoryComing += new JTCommunicationManager.BarHistoryHandler(OnAddHistoryData);

            CommunicationManager.Initialization -= new JTCommunicationManager.InitializationHandler(OnInitialization);
            CommunicationManager.RequestL1DataHandler -= new JTCommunicationManager.RequestL1Handler(OnRequestL1Data);
            CommunicationManager.RequestL2DataHandler -= new JTCommunicationManager.RequestL2Handler(OnRequestL2Data);
            CommunicationManager.OnOrderCancelHandler -= new JTCommunicationManager.OrderCancelHandler(OrderCancel);
            CommunicationManager.OnOrderUpdateHandler -= new JTCommunicationManager.OrderUpdateHandler(OrderUpdate);
            CommunicationManager.OnOrderCreateHandler -= new JTCommunicationManager.OrderCreateHandler(OrderCreate);
            CommunicationManager.OrderCreateOCOHandler -= new JTCommunicationManager.OrderCreateOCOHandler(OrderCreateOCO);
            CommunicationManager.Termination -= new JTCommunicationManager.TerminationHandler(OnHandleTerminate);

            CommunicationManager.Initialization += new JTCommunicationManager.InitializationHandler(OnInitialization);
            CommunicationManager.RequestL1DataHandler += new JTCommunicationManager.RequestL1Handler(OnRequestL1Data);
            CommunicationManager.RequestL2DataHandler += new JTCommunicationManager.RequestL2Handler(OnRequestL2Data);
            CommunicationManager.OnOrderCancelHandler += new JTCommunicationManager.OrderCancelHandler(OrderCancel);
            CommunicationManager.OnOrderUpdateHandler += new JTCommunicationManager.OrderUpdateHandler(OrderUpdate);
            CommunicationManager.OnOrderCreateHandler += new JTCommunicationManager.OrderCreateHandler(OrderCreate);
            CommunicationManager.OrderCreateOCOHandler += new JTCommunicationManager.OrderCreateOCOHandler(OrderCreateOCO);
            CommunicationManager.Termination += new JTCommunicationManager.TerminationHandler(OnHandleTerminate);

            // Critical Section
            try
            {
                // Enter with a ref flag sets lockTaken only once the lock is really held, so the
                // finally block releases it only in that case. The handler belongs to a singleton,
                // so every indicator instance subscribes the same delegate, and the
                // remove-then-add still leaves one copy on the manager.
                System.Threading.Monitor.Enter(DepthLock, ref lockTaken);
                CommunicationManager.Initialization -= new JTCommunicationManager.InitializationHandler(JTAccountProcess.Instance.DaytradrInitializationRequest);
                CommunicationManager.Initialization += new JTCommunicationManager.InitializationHandler(JTAccountProcess.Instance.DaytradrInitializationRequest);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(DepthLock);
                }
            }
        }

        private void Disconnect()
        {
            if (CommunicationManager != null)
            {
                // The flag is raised before Terminate is called, so it is already true while the
                // termination runs.
                IsDisconnected = true;
                // The last argument is the money value of one tick, for example a tick size of
                // 0.25 and a point value of 50 give 12.5.
                CommunicationManager.Terminate("Daytrdr", "", "", "", Instrument.FullName, TickSize, TickSize * Instrument.MasterInstrument.PointValue);
                // Initialization and Termination stay subscribed here, so those events still reach
                // this instance after it disconnects, until it is finalized.
                CommunicationManager.Level1HistoryComing -= OnAddLevel1History;
                CommunicationManager.BarHistoryComing -= OnAddHistoryData;
                CommunicationManager.RequestL1DataHandler -= OnRequestL1Data;
                CommunicationManager.RequestL2DataHandler -= OnRequestL2Data;
                CommunicationManager.OnOrderCancelHandler -= OrderCancel;
                CommunicationManager.OnOrderUpdateHandler -= OrderUpdate;
                CommunicationManager.OnOrderCreateHandler -= OrderCreate;
                CommunicationManager.OrderCreateOCOHandler -= OrderCreateOCO;
            }
        }

        private void OnInitialization(HandleInitializeEventArgs a)
        {
            // Concatenating with an empty string leaves just the instrument's full name as the log
            // text.
            Log(string.Concat("", Instrument.FullName), LogLevel.Warning);
            FillInitialData();
        }

        private void OnRequestL2Data(HandleL2EventDataEventArgs a)
        {
            // Every instance sharing the manager receives this event, and only the one whose
            // instrument matches the requested symbol acts on it.
            if (a.ChartSymbol == Instrument.FullName)
            {
                // The log text is the instrument name followed by this instance's hash code, which
                // tells apart several indicators on the same instrument; the empty elements add
                // nothing.
                object[] array = new object[4];
                array[0] = "";
                array[1] = Instrument.FullName;
                array[2] = "";
                array[3] = this.GetHashCode();
                Log(string.Concat(array), LogLevel.Warning);
                // Only flags are set here, and no data is sent from inside the event handler.
                ResetForLeaveLocal = true;
                IsL2Requested = true;
            }
        }

        private void OnRequestL1Data(HandleL1EventDataEventArgs a)
        {
            if (a.ChartSymbol == Instrument.FullName)
            {
                object[] array = new object[4];
                array[0] = "";
                array[1] = Instrument.FullName;
                array[2] = "";
                array[3] = this.GetHashCode();
                Log(string.Concat(array), LogLevel.Warning);
                // Unlike the L2 request, this one leaves ResetForLeaveLocal untouched.
                IsL1Requested = true;
            }
        }

        public void OrderCreateOCO(List<HandleOrderDataEventArgs> args, string ocoId)
        {
            // The shared lock covers both the duplicate check and the final TryAdd, so two
            // instances handling the same OCO id cannot both pass the check and submit it twice.
            lock (JTAccountProcess.Instance.OrderOcoCreateSyncLock)
            {
                // An OCO id still in the list ends the call at once, before any order is built.
                if (JTAccountProcess.Instance.OrderOcoCreateList.ContainsKey(ocoId))
                {
                    return;
                }

                var o = new List<NinjaTrader.Cbi.Order>();
                // args must hold at least one leg, because its first element is read before the
                // loop; the connection status is set from that leg's account only.
                SetConnectionStatus(args[0].AccountNumber);
                foreach (HandleOrderDataEventArgs a in args)
                {
                    // A leg for another instrument ends the whole call: orders already built for
                    // earlier legs are neither submitted nor recorded.
                    if (a.ChartSymbol != Instrument.FullName)
                    {
                        return;
                    }

                    // The flag is false while a leg is being built and true after it, so it stays
                    // false if CreateOrder throws.
                    IsOrderCreationDone = false;
                    // Sell is the default, and only a leg with Long set becomes a Buy.
                    OrderAction action = OrderAction.Sell;
                    if (a.Long)
                    {
                        action = OrderAction.Buy;
                    }

                    // Any time in force other than GTC becomes Day.
                    var tif = NinjaTrader.Cbi.TimeInForce.Day;
                    if (a.TIF == SharedObjects.TimeInForce.GTC)
                    {
                        tif = NinjaTrader.Cbi.TimeInForce.Gtc;
                    }

                    NinjaTrader.Cbi.OrderType type = ToCbiOrderType(a.OrderType);

                    if (_currentAccount != null)
                    {
                        // The explicit decimal-to-int cast truncates the quantity, so 2.9 becomes
                        // 2, and both prices are passed for every order type.
                        var order = _currentAccount.CreateOrder(Instrument, action, type, tif, (int)a.Qty, (double)a.LimitPrice, (double)a.StopPrice, ocoId, "", null);
                        order.Oco = ocoId;
                        order.UserData.Root.Add(a.JigsawID);
                        o.Add(order);
                    }
                    IsOrderCreationDone = true;
                }

                // With no current account nothing was built, so nothing is submitted or recorded.
                if (_currentAccount == null)
                {
                    return;
                }

                // All legs go out in one Submit call, and the OCO id is recorded with the local
                // time only after that call returns.
                _currentAccount.Submit(o.AsEnumerable());
                JTAccountProcess.Instance.OrderOcoCreateList.TryAdd(ocoId, new JTOrderCommandTrackInfo
                {
                    Time = DateTime.Now
                });
            }
        }

        /// <summary>The platform's order type for the tool's.</summary>
        private static NinjaTrader.Cbi.OrderType ToCbiOrderType(SharedObjects.OrderType orderType)
        {
            // Limit is the starting value, so any order type not matched below also becomes a
            // Limit order; Stop maps to StopMarket.
            NinjaTrader.Cbi.OrderType type = NinjaTrader.Cbi.OrderType.Limit;
            switch (orderType)
            {
                case SharedObjects.OrderType.Limit:
                    type = NinjaTrader.Cbi.OrderType.Limit;
                    break;
                case SharedObjects.OrderType.Market:
                    type = NinjaTrader.Cbi.OrderType.Market;
                    break;
                case SharedObjects.OrderType.Stop:
                    type = NinjaTrader.Cbi.OrderType.StopMarket;
                    break;
                case SharedObjects.OrderType.StopLimit:
                    type = NinjaTrader.Cbi.OrderType.StopLimit;
                    break;
            }
            return type;
        }

    }
}

#region NinjaScript generated code. Neither change nor remove.

namespace NinjaTrader.NinjaScript.Indicators
{
	public partial class Indicator : NinjaTrader.Gui.NinjaScript.IndicatorRenderBase
	{
		/// <summary>
		/// One ZendeRen per input series: made on the first call for a series, then reused.
		/// </summary>
		private NinjaTrader.NinjaScript.Indicators.ZendeRen[] cacheZendeRen;

		public NinjaTrader.NinjaScript.Indicators.ZendeRen ZendeRen(ISeries<double> input)
		{
			// A linear search that compares Input by reference; a match returns the existing
			// instance without calling CreateIndicator.
			if (cacheZendeRen != null)
				foreach (NinjaTrader.NinjaScript.Indicators.ZendeRen cached in cacheZendeRen)
					if (cached.Input == input)
						return cached;
			NinjaTrader.NinjaScript.Indicators.ZendeRen indicator = CreateIndicator(new NinjaTrader.NinjaScript.Indicators.ZendeRen(), input);
			// The cache grows by copying into a new array one element longer, so the third
			// distinct series produces a fresh three-element array.
			cacheZendeRen = (cacheZendeRen ?? new NinjaTrader.NinjaScript.Indicators.ZendeRen[0]).Concat(new[] { indicator }).ToArray();
			return indicator;
		}
	}
}

#endregion
