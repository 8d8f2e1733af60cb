#region Using declarations
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Timers;
using System.Windows;
using System.Windows.Forms;
using System.Threading;
using SharpDX;
using SharpDX.Direct2D1;
using NinjaTrader.Cbi;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using JigsawCommunication;
using NinjaTrader.Data;
using SharedObjects;
using Account = NinjaTrader.Cbi.Account;
#endregion

// This namespace holds Indicators in this folder and is required. Do not change it.
namespace NinjaTrader.NinjaScript.Indicators
{
    /// <summary>
    /// ZendeRen. 
    /// </summary>
    public partial class ZendeRen : Indicator
    {
		#region Utilities
	
		/// <summary>
		/// Queues a part of a level-1 history for the hub
		/// </summary>
		void SendLevel1History(string routing, decimal[] prices, long[] sizes, long[] times, bool endOfMessage)
		{
			try
			{
				
					JTMessageQueueEntry.AddLevel1History(CommunicationManager, routing, 
							72690, "", Instrument.FullName, 
							prices, 
							sizes, 
							times, 
							endOfMessage);

				
			}
			catch (Exception ex)
			{
				// Only the first ten failures are logged so a repeating error cannot flood the
				// log; the counter keeps rising past ten.
				if (failureCount < 10)
					Log("ZendeRen:UpdateObservableBook: " + ex.ToString(), LogLevel.Error);
				failureCount++;
			}
		}
		
		/// <summary>
		/// Queues the answer to a bar history request for the hub
		/// </summary>
		private void SendBarHistory(SharedObjects.HandleBarHistoryEventArgs args)
		{
			try
			{
				JTMessageQueueEntry.BarHistory(CommunicationManager, args);
				
			}
			catch (Exception ex)
			{
				// There was an error in this function
				if (failureCount < 10)
					Log("AccountProcess " + ex.ToString(), LogLevel.Error);
				failureCount++;
			}
		}
		
		public static void FireAccountChanges(HandleAccountsUpdateEventArgs args)
		{
			CommunicationManager.AccountStatusUpdate(args);
		}
		
		/// <summary>
		/// Configure Account
		/// </summary>
		private void ConfigureAccount()
		{
			int iIdx;

			JigsawServerPath = StringTable.Default.Get(73266);
			OnFastSnapShot = false;

			// Shutdown old settings
			if (_currentAccount != null)
			{
				// Detach from the previously watched account before switching, so its orders and
				// positions stop reaching the account processor.
				_currentAccount.OrderUpdate -= new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OrderUpdate);
				_currentAccount.PositionUpdate -= new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.PositionUpdate);
				_currentAccount = null;
			}
			JigSawStategyID = JigsawServerPath;

			// Iterate through accounts; -1 stays when none has the name
			AccountIndex = -1;
			for (iIdx=0; iIdx < Account.All.Count; iIdx++)
			{
				// Compare the name to ones found
				if (Account.All[iIdx].Name == JigsawServerPath)
				{
					// Found one
					AccountIndex = iIdx;
					break;
				}
			}

			// We found something
			if (AccountIndex >= 0)
			{
				// Grab the object
				_currentAccount = Account.All[AccountIndex];
				
				// Register Events
				_currentAccount.OrderUpdate -= new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OrderUpdate);
				_currentAccount.OrderUpdate += new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OrderUpdate);
				_currentAccount.PositionUpdate -= new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.PositionUpdate);
				_currentAccount.PositionUpdate += new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.PositionUpdate);
				OnFastSnapShot = true;
			}
		}
		
		/// <summary>
		/// Start the connection: queues, account events and timers
		/// </summary>
		void StartConnection()
		{
			int iIdx;

			t9nITS9GkL = false;
			Connect();

			//Message queues
			lastDReadMessageFQ = new JTMessageQueue<MarketDataEventArgs>(OnRealTimeData);
			dayTradrMessageFQ = new JTMessageQueue<object>(ProcessTimeAndSales);

			InstrumentName = Instrument.FullName;

			// Records whether the chart instrument is a future; every other instrument type clears
			// the flag.
			if (Instrument.MasterInstrument.InstrumentType == InstrumentType.Future)
				isFuture = true;
			else
				isFuture = false;

			JigsawServerPath = StringTable.Default.Get(73266);
			OnFastSnapShot = false;

			// Shutdown old settings
			if (_currentAccount != null)
			{
				_currentAccount.OrderUpdate -= new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OrderUpdate);
				_currentAccount.PositionUpdate -= new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.PositionUpdate);
				_currentAccount = null;
			}
			JigSawStategyID = JigsawServerPath;
			
			AccountIndex = -1;
			for (iIdx=0; iIdx < Account.All.Count; iIdx++)
			{
				// Compare the name to ones found
				if (Account.All[iIdx].Name == JigsawServerPath)
				{
					// Found one
					AccountIndex = iIdx;
					break;
				}
			}

			// The same rule applies here: any index found, the first included, is watched.
			if (AccountIndex >= 0)
			{
				// Refresh connection
				_currentAccount = Account.All[AccountIndex];
				
				// Execution events
				_currentAccount.OrderUpdate -= new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OrderUpdate);
				_currentAccount.OrderUpdate += new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OrderUpdate);
				_currentAccount.PositionUpdate -= new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.PositionUpdate);
				_currentAccount.PositionUpdate += new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.PositionUpdate);
				OnFastSnapShot = true;
			}

			FillInitialData();

			// Timers
			PingTimer = new System.Timers.Timer();
			PingTimer.Interval = 2000;
			AlertTimer = new System.Timers.Timer();
			AlertTimer.Interval = Level2TimerInterval;
			PingTimer.Elapsed += new ElapsedEventHandler(PingTimer_Elapsed);
			AlertTimer.Elapsed += new ElapsedEventHandler(AlertTimer_Elapsed);
			// The account processor is started after the account handlers are attached and before
			// the timers start; Terminated releases it.
			accountProcess = JTAccountProcess.Instance;
			accountProcess.Start();
			PingTimer.AutoReset = true;
			AlertTimer.AutoReset = true;
			PingTimer.Enabled = true;
			PingTimer.Start();
			AlertTimer.Enabled = true;
			AlertTimer.Start();
			t9nITS9GkL = false;
		}
		
		// ------------------------------------------------------------

		#endregion


		
		#region Private event handling
		
		/// <summary>
		/// MarketData update callback
		/// </summary>
		protected override void OnMarketData(MarketDataEventArgs e)
		{
			// Market data is only queued here; any exception is swallowed so the data callback
			// cannot fail.
			try
			{
				//enqueue to buffer
				dayTradrMessageFQ.Enqueue(e);

			}
			catch (Exception)
			{
			}
		}
		
		protected override void OnMarketDepth(MarketDepthEventArgs e)
		{
			int iVal = 0;
			if (e.Position < SnapShotBorderLevel)
				IsOnDepthChanged = true;

			if (e.MarketDataType == MarketDataType.Ask)
			{
				if (e.Instrument.MarketDepth.Asks.Count > 0)
				{
					// Only a change in the best ask price is forwarded; size changes at the same
					// price and deeper levels are ignored.
					if (e.Instrument.MarketDepth.Asks[0].Price != bestAskPrice)
					{
						// CompareExchange with equal comparand and value never changes the field;
						// it only reads it atomically. Up to three depth changes can be queued
						// before the count holds enqueuing back, and nothing shown here lowers it.
						iVal = System.Threading.Interlocked.CompareExchange(ref DepthQueueCounter, 2, 2);
						
						if (iVal <= 2)
						{
							dayTradrMessageFQ.Enqueue(e);
							System.Threading.Interlocked.Increment(ref DepthQueueCounter);
						}
						
						// The last best ask is recorded even when the event was not queued, so a
						// dropped change is not retried until the price moves again.
						bestAskPrice = e.Instrument.MarketDepth.Asks[0].Price;
					}
				}
			}

			// Ask events return here, so the bid block below only ever sees bid events.
			if (e.MarketDataType != MarketDataType.Bid)
				return;

			if (e.Instrument.MarketDepth.Bids.Count > 0)
			{
				// Same rule as the ask side: only a new best bid price is considered, under the
				// same shared count of queued depth changes.
				if (e.Instrument.MarketDepth.Bids[0].Price != bestBidPrice)
				{
					iVal = System.Threading.Interlocked.CompareExchange(ref DepthQueueCounter, 2, 2);
					
					if (iVal <= 2)
					{
						dayTradrMessageFQ.Enqueue(e);
						System.Threading.Interlocked.Increment(ref DepthQueueCounter);
					}
					
					bestBidPrice = e.Instrument.MarketDepth.Bids[0].Price;
				}
			}

		}

		/// <summary>
		/// Account status update
		/// </summary>
		private void OnAccountStatusUpdate(object sender, AccountStatusEventArgs e)
		{
		}
		#endregion


		/// <summary>
		/// Initialize the conn indicator
		/// </summary>
		protected override void OnStateChange()
		{
			Log("OnStateChange Called for: " + State, LogLevel.Information);

			if (State == State.SetDefaults)
			{
				Description									= @"Enter the description for your new custom Indicator here.";
				Name										= "Jigsaw Trader";
				Calculate									= Calculate.OnEachTick;
				IsOverlay									= true;
				DisplayInDataBox							= false;
				DrawOnPricePanel							= false;
				DrawHorizontalGridLines						= false;
				DrawVerticalGridLines						= false;
				PaintPriceMarkers							= false;
				ScaleJustification							= NinjaTrader.Gui.Chart.ScaleJustification.Right;
				//Disable this property if your indicator requires custom values that cumulate with each new market data event.
				//See Help Guide for additional information.
				IsSuspendedWhileInactive					= false;
			}

			else if (State == State.Configure)
			{
				try
				{
					Description = StringTable.Default.Get(73316);
					Name = StringTable.Default.Get(73392);
					Calculate = Calculate.OnBarClose;
					IsOverlay = true;
					DisplayInDataBox = true;
					DrawOnPricePanel = true;
					DrawHorizontalGridLines = true;
					DrawVerticalGridLines = true;
					PaintPriceMarkers = true;
					ScaleJustification = NinjaTrader.Gui.Chart.ScaleJustification.Right;
					IsSuspendedWhileInactive = false;
				}
				catch (Exception)
				{
				}
			}

			else if (State == State.DataLoaded)
			{
				try
				{
					// Registers the instrument, first account and chart owner with the companion
					// application once data is loaded, over the link made first; an empty account
					// name is passed when no account exists, and an empty chart id when there is no
					// chart.
					Connect();
					CommunicationManager.Initialize(Instrument.MasterInstrument.Name, Instrument.FullName, Instrument.MasterInstrument.Description, Instrument.MasterInstrument.InstrumentType.ToString(),
						Instrument.MasterInstrument.Currency.ToString(), Instrument.MasterInstrument.ExchangeName, Instrument.MasterInstrument.TickSize, Instrument.MasterInstrument.PointValue,
						Instrument.Exchange.ToString(), Account.All.Count > 0, Account.All.Count > 0 ? Account.All[0].Name : "", ChartControl != null ? ChartControl.Owner.GuidId : "", GetType().AssemblyQualifiedName, NinjaTrader.Cbi.License.IsDirect == true ? 6 : 19, Environment.UserName);
				}
				catch (Exception ex)
				{
					Log("ZendeRen registration: " + ex.Message, LogLevel.Error);
				}
			}

			else if (State == State.Terminated)
			{
				// Terminated releases the account process and the bar history request; the queues,
				// timers and the link are shut down in the Finalized branch.
				if (accountProcess != null)
				{
					accountProcess.Dispose();
					accountProcess = null;
				}
				// barHistory is disposed under its lock so no other holder of barHistoryLocker can
				// use it mid-dispose; it is nulled so a second Terminated pass skips it.
				lock (barHistoryLocker)
					if (barHistory != null)
					{
						barHistory.Dispose();
						barHistory = null;
					}
				return;
			}

			else if (State == State.Active)
			{
				try
				{
					// Register for connection status
					if (Core.Globals.GetExecutionUseSimulated())
						NTDirect = true;
					
					// Removing before adding keeps one status handler even if Active is reached
					// more than once.
					Account.AccountStatusUpdate -= new EventHandler<AccountStatusEventArgs>(OnAccountStatusUpdate);
					Account.AccountStatusUpdate += new EventHandler<AccountStatusEventArgs>(OnAccountStatusUpdate);
				}
				catch (Exception)
				{
				}
			}

			else if (State == State.Realtime)
			{
				try
				{
					// The queues, account handlers and timers are created only once live data
					// arrives.
					StartConnection();
				}
				catch (Exception)
				{
				}
			}

			else if (State == State.Finalized)
			{
				// Each shutdown step is wrapped on its own so one failure does not stop the rest
				// of the cleanup.
				try
				{
					//shutdown md message buffer
					lastDReadMessageFQ.Stop();
				}
				catch
				{
					// do not care
				}

				try
				{
					//shutdown observable book
					depthFQ.Stop();
				}
				catch
				{
					// do not care
				}

				try
				{
					// Stop the buffer thread
					dayTradrMessageFQ.Stop();
				}
				catch
				{
					// do not care
				}

				try
				{
					Disconnect();
					// The finalized indicator leaves the shared manager's initialization and
					// termination requests too.
					if (CommunicationManager != null)
					{
						CommunicationManager.Initialization -= new JTCommunicationManager.InitializationHandler(OnInitialization);
						CommunicationManager.Termination -= new JTCommunicationManager.TerminationHandler(OnHandleTerminate);
					}
				}
				catch (Exception)
				{
				}
			}
		}
	}
	
}
