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
		/// Update observable book
		/// </summary>
		void UpdateMarketData(string a_strInstrumentName, decimal[] prices, long[] sizes, long[] a_lAON, bool a_bIsBid)
		{
			try
			{
				
					JTMessageQueueEntry.AddUpdateMarketData(VPVwAncYDN, a_strInstrumentName, 
							72690, "", Instrument.FullName, 
							prices, 
							sizes, 
							a_lAON, 
							a_bIsBid);

				
			}
			catch (Exception ex)
			{
				// Only the first ten failures are logged so a repeating error cannot flood the
				// log; the counter keeps rising past ten.
				if (ajuIA73mxH < 10)
					Log("ZendeRen:UpdateObservableBook: " + ex.ToString(), LogLevel.Error);
				ajuIA73mxH++;
			}
		}
		
		/// <summary>
		/// On account processed command
		/// </summary>
		private void OnAccountProcess(SharedObjects.HandleBarHistoryEventArgs a_pData)
		{
			try
			{
				JTMessageQueueEntry.AccountProcess(VPVwAncYDN, a_pData);
				
			}
			catch (Exception ex)
			{
				// There was an error in this function
				if (ajuIA73mxH < 10)
					Log("AccountProcess " + ex.ToString(), LogLevel.Error);
				ajuIA73mxH++;
			}
		}
		
		public static void FireAccountChanges(HandleAccountsUpdateEventArgs args)
		{
			VPVwAncYDN.AccountStatusUpdate(args);
		}
		
		/// <summary>
		/// Configure Account
		/// </summary>
		private void ConfigureAccount()
		{
			int iIdx;

			o1mw1bWc3Q = XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(73266);
			PclIgNQbBK = false;

			// Shutdown old settings
			if (qlDwKsRkiI != null)
			{
				// Detach from the previously watched account before switching, so its orders and
				// positions stop reaching the account processor.
				qlDwKsRkiI.OrderUpdate -= new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OnOrderUpdate);
				qlDwKsRkiI.PositionUpdate -= new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.OnPositionUpdate);
				qlDwKsRkiI = null;
			}
			qbpw8wNPKS = o1mw1bWc3Q;

			// Iterate through accounts
			for (iIdx=0; iIdx < Account.All.Count; iIdx++)
			{
				// Compare the name to ones found
				if (Account.All[iIdx].Name == o1mw1bWc3Q)
				{
					// Found one
					GjUwxq39Up = iIdx;
					break;
				}
			}

			// We found something
			if (GjUwxq39Up > 0)
			{
				// Grab the object
				qlDwKsRkiI = Account.All[GjUwxq39Up];
				
				// Register Events
				qlDwKsRkiI.OrderUpdate -= new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OnOrderUpdate);
				qlDwKsRkiI.OrderUpdate += new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OnOrderUpdate);
				qlDwKsRkiI.PositionUpdate -= new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.OnPositionUpdate);
				qlDwKsRkiI.PositionUpdate += new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.OnPositionUpdate);
				PclIgNQbBK = true;
			}
		}
		
		/// <summary>
		/// Start the connection: queues, account events and timers
		/// </summary>
		void StartConnection()
		{
			int iIdx;

			t9nITS9GkL = false;
			Dganzp9q4k();

			//Message queues
			lHpINWpOpC = new JTMessageQueue<MarketDataEventArgs>(uR6wwceMsh);
			F8rIsBRgsm = new JTMessageQueue<object>(NWdwQ716KY);

			cFnItxyK2L = Instrument.FullName;

			// Records whether the chart instrument is a future; every other instrument type clears
			// the flag.
			if (Instrument.MasterInstrument.InstrumentType == InstrumentType.Future)
				qU9IhtT1En = true;
			else
				qU9IhtT1En = false;

			o1mw1bWc3Q = XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(73266);
			PclIgNQbBK = false;

			// Shutdown old settings
			if (qlDwKsRkiI != null)
			{
				qlDwKsRkiI.OrderUpdate -= new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OnOrderUpdate);
				qlDwKsRkiI.PositionUpdate -= new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.OnPositionUpdate);
				qlDwKsRkiI = null;
			}
			qbpw8wNPKS = o1mw1bWc3Q;
			
			for (iIdx=0; iIdx < Account.All.Count; iIdx++)
			{
				// Compare the name to ones found
				if (Account.All[iIdx].Name == o1mw1bWc3Q)
				{
					// Found one
					GjUwxq39Up = iIdx;
					break;
				}
			}

			// The same first-entry rule applies here: an index of zero leaves no account watched
			// and the flag stays false.
			if (GjUwxq39Up > 0)
			{
				// Refresh connection
				qlDwKsRkiI = Account.All[GjUwxq39Up];
				
				// Execution events
				qlDwKsRkiI.OrderUpdate -= new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OnOrderUpdate);
				qlDwKsRkiI.OrderUpdate += new EventHandler<OrderEventArgs>(JTAccountProcess.Instance.OnOrderUpdate);
				qlDwKsRkiI.PositionUpdate -= new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.OnPositionUpdate);
				qlDwKsRkiI.PositionUpdate += new EventHandler<PositionEventArgs>(JTAccountProcess.Instance.OnPositionUpdate);
				PclIgNQbBK = true;
			}

			wThwnDoSo6();

			// Timers
			tLZwuy42PX = new System.Timers.Timer();
			tLZwuy42PX.Interval = 2000;
			mo7wcSjkpl = new System.Timers.Timer();
			mo7wcSjkpl.Interval = V1Fwougb04;
			tLZwuy42PX.Elapsed += new ElapsedEventHandler(RElwMqP563);
			mo7wcSjkpl.Elapsed += new ElapsedEventHandler(DX0w98ddhQ);
			// The account processor is started after the account handlers are attached and before
			// the timers start.
			JTAccountProcess.Instance.Start();
			tLZwuy42PX.AutoReset = true;
			mo7wcSjkpl.AutoReset = true;
			tLZwuy42PX.Enabled = true;
			tLZwuy42PX.Start();
			mo7wcSjkpl.Enabled = true;
			mo7wcSjkpl.Start();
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
				F8rIsBRgsm.Enqueue(e);

			}
			catch (Exception)
			{
			}
		}
		
		protected override void OnMarketDepth(MarketDepthEventArgs e)
		{
			int iVal = 0;
			if (e.Position < jU5IHjS23u)
				R5VIk5nJfq = true;

			if (e.MarketDataType == MarketDataType.Ask)
			{
				if (e.Instrument.MarketDepth.Asks.Count > 0)
				{
					// Only a change in the best ask price is forwarded; size changes at the same
					// price and deeper levels are ignored.
					if (e.Instrument.MarketDepth.Asks[0].Price != VjUI0K4YIa)
					{
						// CompareExchange with equal comparand and value never changes the field;
						// it only reads it atomically. Up to three depth changes can be queued
						// before the count holds enqueuing back, and nothing shown here lowers it.
						iVal = System.Threading.Interlocked.CompareExchange(ref JRXI3HvTNg, 2, 2);
						
						if (iVal <= 2)
						{
							F8rIsBRgsm.Enqueue(e);
							System.Threading.Interlocked.Increment(ref JRXI3HvTNg);
						}
						
						// The last best ask is recorded even when the event was not queued, so a
						// dropped change is not retried until the price moves again.
						VjUI0K4YIa = e.Instrument.MarketDepth.Asks[0].Price;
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
				if (e.Instrument.MarketDepth.Bids[0].Price != xC0I1acE6n)
				{
					iVal = System.Threading.Interlocked.CompareExchange(ref JRXI3HvTNg, 2, 2);
					
					if (iVal <= 2)
					{
						F8rIsBRgsm.Enqueue(e);
						System.Threading.Interlocked.Increment(ref JRXI3HvTNg);
					}
					
					xC0I1acE6n = e.Instrument.MarketDepth.Bids[0].Price;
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

			if (State == State.Configure)
			{
				try
				{
					Description = XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(73316);
					Name = XxXwWnIlbTxwGG4EA2d.NvbANQIPWGnwZO6N2Gv.KwCYle2IGT(73392);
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

			else if (State == State.Terminated)
			{
				// Nothing is released on Terminated; cleanup happens in the Finalized branch.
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
					lHpINWpOpC.Stop();
				}
				catch
				{
					// do not care
				}

				try
				{
					//shutdown observable book
					mmVIGkOYbQ.Stop();
				}
				catch
				{
					// do not care
				}

				try
				{
					// Stop the buffer thread
					F8rIsBRgsm.Stop();
				}
				catch
				{
					// do not care
				}

				try
				{
					FUIwvngdDn();
				}
				catch (Exception)
				{
				}
			}
		}
	}
	
}
