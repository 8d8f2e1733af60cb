/*
 * Keeps the latest market-depth ladders and requests tick history for this indicator's instrument.
 * The two stackers turn each depth event into a bid or ask list, merging adjacent levels that
 * share a price, and swap it into shared state under DepthLock. GetOutBidDepth and GetOutAskDepth
 * read that state under the same lock, or return the lite lists when their flag is set.
 * GetLevel1History and GetBarHistory request one-tick bars and pass what comes back to sender
 * objects, re-requesting after a limit error. Helpers convert between DateTime and Unix time, and
 * the terminate handler disconnects.
 */
#region Using declarations
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Media;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.Cbi.MarketAnalyzerColumns.JT.DynamicColumns;
using NinjaTrader.NinjaScript.Indicators.JT;
using System.Windows;
using SharpDX;
using NinjaTrader.NinjaScript.DrawingTools;
using NinjaTrader.Gui.Tools;
using SharpDX.Direct2D1;
using System.Timers;
using NinjaTrader.NinjaScript.BarsTypes;
using NinjaTrader.Gui.Chart;
using JigsawCommunication;
using SharedObjects;
#endregion

//This namespace holds Indicators in this folder and is required. Do not change it. 
namespace NinjaTrader.NinjaScript.Indicators
{
	public partial class ZendeRen : Indicator
    {
		/// <summary>
		/// Builds a bid ladder that keeps the first stored level and then only the levels priced
		/// below every level before them.
		/// </summary>
		public List<JTDepthRow> GetOutBidDepth()
		{
			try
			{
				lock (DepthLock)
				{
					// When IsDisconnected is set, the merged rows are skipped and lastBidListLite is
					// returned instead.
					if (!IsDisconnected)
					{
						// Keyed by price, so the result holds at most one row per price.
						Dictionary<double, JTDepthRow> rows = new Dictionary<double, JTDepthRow>();
						double lowestBid = lastBidList[0].Price;

							if (_currentAccount != null && _currentAccount.Name == AlertMessage)
						{
								if (rows.ContainsKey(lastBidList[0].Price))
								{
									rows[lastBidList[0].Price] = new JTDepthRow(lastBidList[0].Price, lastBidList[0].Volume);
								}
								else
								{
									rows.Add(lastBidList[0].Price, new JTDepthRow(lastBidList[0].Price, lastBidList[0].Volume));
								}
						}
						else
						{
								if (rows.ContainsKey(lastBidList[0].Price))
								{
									rows[lastBidList[0].Price] = new JTDepthRow(lastBidList[0].Price, lastBidList[0].Volume);
								}
								else
								{
									rows.Add(lastBidList[0].Price, new JTDepthRow(lastBidList[0].Price, lastBidList[0].Volume));
								}
						}

						if (lastBidList.Count > 1)
						{
							for (int i = 1; i < lastBidList.Count; i++)
							{
								// Keeps only levels below the running minimum. For stored prices
								// 100, 99.75, 100, 99.5 the rows are 100, 99.75 and 99.5; the
								// second 100 is dropped because it is not below 99.75.
								if (lastBidList[i].Price < lowestBid)
								{
									lowestBid = lastBidList[i].Price;
									if(_currentAccount != null && _currentAccount.Name == AlertMessage)
									{
											if (rows.ContainsKey(lastBidList[i].Price))
											{
												rows[lastBidList[i].Price] = new JTDepthRow(lastBidList[i].Price, lastBidList[i].Volume);
											}
											else
											{
												rows.Add(lastBidList[i].Price, new JTDepthRow(lastBidList[i].Price, lastBidList[i].Volume));
											}
									}
									else
									{
											if (rows.ContainsKey(lastBidList[i].Price))
											{
												rows[lastBidList[i].Price] = new JTDepthRow(lastBidList[i].Price, lastBidList[i].Volume);
											}
											else
											{
												rows.Add(lastBidList[i].Price, new JTDepthRow(lastBidList[i].Price, lastBidList[i].Volume));
											}
									}
									
								}
							}

						}
						// The rows are new JTDepthRow objects built from the stored values, so a
						// caller that changes them leaves lastBidList alone; the lite path returns
						// the stored list itself.
						return rows.Values.ToList();
					}

					else
					{
						return lastBidListLite;
					}
				}
				
				
			}
			catch(Exception eh)
			{
				// Any exception inside, such as one from indexing an empty or null list, returns
				// the stored bid list without the filtering above.
				return lastBidList;
			}
			
		}
		/// <summary>
		/// Mirror of GetOutBidDepth for asks: keeps the first stored level, then only levels priced
		/// above every level before them.
		/// </summary>
		public List<JTDepthRow> GetOutAskDepth()
		{
			try
			{
				lock (DepthLock)
				{
					// When HandleFirstConnection is set, the merged rows are skipped and lastAskListLite is
					// returned instead.
					if (!HandleFirstConnection)
					{
						Dictionary<double, JTDepthRow> rows = new Dictionary<double, JTDepthRow>();
						// If the stored ask list is empty, indexing it throws, and the catch
						// returns lastAskListLite.
						double highestAsk = lastAskList[0].Price;
						
						if (_currentAccount != null && _currentAccount.Name == AlertMessage)
						{
							if (rows.ContainsKey(lastAskList[0].Price))
							{
								rows[lastAskList[0].Price] = new JTDepthRow(lastAskList[0].Price, lastAskList[0].Volume);
							}
							else
							{
								rows.Add(lastAskList[0].Price, new JTDepthRow(lastAskList[0].Price, lastAskList[0].Volume));
							}
						
						}
						else
						{
							if (rows.ContainsKey(lastAskList[0].Price))
							{
								rows[lastAskList[0].Price] = new JTDepthRow(lastAskList[0].Price, lastAskList[0].Volume);
							}
							else
							{
								rows.Add(lastAskList[0].Price, new JTDepthRow(lastAskList[0].Price, lastAskList[0].Volume));
							}
						}
						if (lastAskList.Count > 1)
						{
							for (int i = 1; i < lastAskList.Count; i++)
							{
								// For stored prices 100, 100.25, 100, 100.5 the rows are 100,
								// 100.25 and 100.5.
								if (lastAskList[i].Price > highestAsk)
								{
									highestAsk = lastAskList[i].Price;
								
									if (_currentAccount != null && _currentAccount.Name == AlertMessage)
									{
											if (rows.ContainsKey(lastAskList[i].Price))
											{
												rows[lastAskList[i].Price] = new JTDepthRow(lastAskList[i].Price, lastAskList[i].Volume);
											}
											else
											{
												rows.Add(lastAskList[i].Price, new JTDepthRow(lastAskList[i].Price, lastAskList[i].Volume));
											}
									}
									else
									{
											if (rows.ContainsKey(lastAskList[i].Price))
											{
												rows[lastAskList[i].Price] = new JTDepthRow(lastAskList[i].Price, lastAskList[i].Volume);
											}
											else
											{
												rows.Add(lastAskList[i].Price, new JTDepthRow(lastAskList[i].Price, lastAskList[i].Volume));
											}
									}

								}

							}
						}
						// As on the bid side, the rows are new objects, not the stored ones.
						return rows.Values.ToList();
					}
					else
					{
						return lastAskListLite;
					}
				}
				
				
			}
			catch(Exception eh)
			{
				return lastAskListLite;
			}
			
		}

		/// <summary>
		/// Collapses the event's full bid book into one row per run of equal prices.
		/// </summary>
		private void BidDepthStacker(MarketDepthEventArgs e)
		{
			double lastPrice = 0;
			int row = -1;
			// Built outside the lock, so the reader only waits for the reference swap below.
			List<JTDepthRow> rows = new List<JTDepthRow>();

			for(int i = 0; i < e.Instrument.MarketDepth.Bids.Count; i++)
			{
				// lastPrice starts at 0. If the first level's price is 0, it takes this branch while
				// row is still -1, and indexing the list throws.
				if (e.Instrument.MarketDepth.Bids[i].Price == lastPrice)
				{
					// Only adjacent levels with the same price merge: (100, 5), (100, 3), (99.75,
					// 2) becomes (100, 8), (99.75, 2). The volume is cast to int, and the row is
					// updated in place, which requires JTDepthRow to be a reference type.
					rows[row].Volume = rows[row].Volume + (int)(e.Instrument.MarketDepth.Bids[i].Volume);

				}
				else
				{
					row = row + 1;
					lastPrice = e.Instrument.MarketDepth.Bids[i].Price;
					rows.Add(new JTDepthRow(e.Instrument.MarketDepth.Bids[i].Price, (int)(e.Instrument.MarketDepth.Bids[i].Volume)));
				}

			}

			// Each update replaces the whole bid list with the newly built one, under the depth
			// lock that the reader takes too.
			lock (DepthLock)
			{
				if (lastBidList == null)
				{
					lastBidList = rows;
				}
				else
				{

					lastBidList = rows;
				}
			}

		}
		/// <summary>
		/// Same merging as BidDepthStacker, applied to the ask side of the book.
		/// </summary>
		private void AskDepthStacker(MarketDepthEventArgs e)
		{
			double lastPrice = 0;
			int row = -1;
			List<JTDepthRow> rows = new List<JTDepthRow>();

			for (int i = 0; i < e.Instrument.MarketDepth.Asks.Count; i++)
			{
				if (e.Instrument.MarketDepth.Asks[i].Price == lastPrice)
				{
					// As on the bid side, a first level priced 0 reaches this branch while row is
					// still -1.
					rows[row].Volume = rows[row].Volume + (int)(e.Instrument.MarketDepth.Asks[i].Volume);

				}
				else
				{
					row = row + 1;
					lastPrice = e.Instrument.MarketDepth.Asks[i].Price;
					rows.Add(new JTDepthRow(e.Instrument.MarketDepth.Asks[i].Price, (int)(e.Instrument.MarketDepth.Asks[i].Volume)));
				}

			}

			// Each update replaces the whole ask list with the newly built one, under the depth
			// lock that the reader takes too.
			lock (DepthLock)
			{
				if (lastAskList == null)
				{
					lastAskList = rows;
				}
				else
				{
					lastAskList = rows;
				}

			}
			
		}
		/// <summary>
		/// Requests one-tick bars from fromTime to toTime and tallies their volume by price, in
		/// ticks, into a Level1History.
		/// </summary>
		public void GetLevel1History(String routInfo, DateTime fromTime, DateTime toTime)
		{
			Level1History hist;
			int idx;
			decimal priceNow;

			try
			{
				hist = new Level1History();
				hist.RoutingInfo = routInfo;

				// Volume and Prices are parallel: slot n holds the total volume seen at the tick
				// price stored in Prices[n].
				hist.Volume = new long[4001];
				hist.Prices = new decimal[4001];
				hist.Times = new List<long>();
				hist.TickCountsAtEachBin = new List<long>();
				hist.Volumes = new List<decimal>();

				String[] errorMsg = new string[]
				{
					Instrument.FullName,
					": not found for this data feed or date range is to big. From time:",
					fromTime.ToString("dd-MMM-yyyy"),
					" To time:",
					toTime.ToString("dd-MMM-yyyy"),
					" FROM kind: ",
					fromTime.Kind.ToString(),
					" TO kind: ",
					toTime.Kind.ToString()
				};
				// This message is printed on every call, before any request is made.
				Print(String.Concat(errorMsg));
				// Nothing is requested unless fromTime is strictly earlier than toTime.
				if (fromTime < toTime)
				{
					// The instrument is looked up again by this indicator's full name; a one-tick
					// period yields one bar per trade.
					BarsRequest request = new BarsRequest(Instrument.GetInstrument(Instrument.FullName, false), fromTime, toTime);
					request.BarsPeriod = new BarsPeriod()
					{
						BarsPeriodType = BarsPeriodType.Tick, Value = 1
					};
					// Sends the bars after fromTime to the hub, in parts of at most 4001.
					Level1HistorySender level1Sender = new Level1HistorySender
					{
						Parts = new Level1HistoryParts { RoutingInfo = routInfo, Owner = this },
						FromTime = fromTime
					};
					try
					{
						// Declaring the delegate first and assigning it after lets the anonymous
						// method pass itself to br.Request, since C# does not allow a delegate to
						// name a local in that local's own initializer.
						Action<BarsRequest, ErrorCode, string> callback = null;

						if (callback == null)
							callback = delegate (BarsRequest br, ErrorCode error, string msg)
							{
								if (error != ErrorCode.NoError)
								{
									if (error != ErrorCode.InvalidRequest)
									{
										// AdjustToRequestLimits narrows the request after a limit
										// error, and the request is then sent again, once, with
										// this same callback. An InvalidRequest error skips this
										// step and falls through to read the bars.
										if (br.AdjustToRequestLimits(error))
										{
											br.Request(callback);
										}
										Print("error:" + error);
										Print("msg:" + msg);
										return;
									}
								}
								IList<IBar> bars = null;
								Instrument instr = null;
								int levels = 0;
								bars = (IList<IBar>)br.Bars;
								instr = br.Bars.Instrument;

								for (int i = 0; i < bars.Count; i++)
								{

									IBar bar = bars[i];
									// The walk stops at the first bar at or after toTime, so a bar
									// stamped exactly toTime is never tallied.
									if (bar.Time >= toTime)
										break;

									if (hist.Volume == null || hist.Prices == null || hist.Times == null || hist.TickCountsAtEachBin == null || hist.Volumes == null)
									{
										hist.Volume = new long[4001];
										hist.Prices = new decimal[4001];
										hist.Times = new List<long>();
										hist.TickCountsAtEachBin = new List<long>();
										hist.Volumes = new List<decimal>();
									}

									// Converts the open to a whole number of ticks: with a 0.25
									// tick size, an open of 4500.10 rounds to 4500.00 and becomes
									// 18000.
									priceNow = (decimal)instr.MasterInstrument.RoundToTickSize(bar.Open) / (decimal)instr.MasterInstrument.TickSize;
									// Each bar's volume goes to the slot whose stored tick price
									// matches; a price not seen yet takes the next free slot. Only
									// the first 4000 of the 4001 slots are ever used.
									idx = 0;
									while (idx < levels && hist.Prices[idx] != priceNow)
										idx++;
									if (idx < levels)
										hist.Volume[idx] = hist.Volume[idx] + bar.Volume;
									else if (levels < 4000)
									{
										hist.Prices[levels] = priceNow;
										hist.Volume[levels] = bar.Volume;
										levels++;
									}
									// Each kept bar adds one entry to Times, Volumes and
									// TickCountsAtEachBin, so the three lists stay the same length
									// and in bar order.
									hist.Times.Add(this.ToUnixMilliseconds(bar.Time));
									hist.Volumes.Add((decimal)bar.Volume);
									hist.TickCountsAtEachBin.Add(bar.Volume);
									if (bar.Time == toTime)
										break;

								}
								if (bars.Count != 0)
								{

									// Takes the time of the final bar in the returned list even
									// when the loop stopped earlier; with no bars, LastTime keeps
									// its starting value.
									hist.LastTime = this.ToUnixMilliseconds(bars[bars.Count - 1].Time);

								}
								// The bars go to the hub before the returned bar list is cleared.
								level1Sender.OnBarsReceived(br, error, msg);
								bars.Clear();
							
						};

						request.Request(callback);
					}catch(Exception e11)
					{
						Print(e11);
					}
				}

				}
				catch (Exception e)
				{
					Print(e);
				}
		}
		/// <summary>
		/// Requests one-tick bars over the session template of this indicator's trading hours and
		/// hands the result to a BarHistorySender.
		/// </summary>
		public void GetBarHistory(String routInfo, DateTime fromTime, DateTime toTime)
		{
			try
			{
				// Unlike GetLevel1History, a fromTime equal to toTime still sends a request.
				DateTime lastTime = fromTime;

				if (lastTime <= toTime)
				{
					BarsRequest request = new
						BarsRequest(Instrument.GetInstrument(Instrument.FullName, false), lastTime, toTime);
					request.BarsPeriod = new BarsPeriod()
					{
						BarsPeriodType = BarsPeriodType.Tick,
						Value = 1
					};
					request.TradingHours = TradingHours.Get(TradingHours.Name);
					// Sums the bars after fromTime into one bar for the hub; the request is kept
					// so that Terminated can release it.
					BarHistorySender barSender = new BarHistorySender
					{
						Totals = new BarHistoryTotals { Owner = this, RoutingInfo = routInfo },
						FromTime = fromTime
					};
					// Stored under barHistoryLocker because it is read outside this method.
					lock (barHistoryLocker)
						barHistory = request;

					try
					{
						// Declared before assignment for the same self-reference reason as in
						// GetLevel1History.
						Action<BarsRequest, ErrorCode, string> callback = null;
						if (callback == null)
							callback = delegate (BarsRequest br, ErrorCode error, string msg)
							{
								if (error != ErrorCode.NoError)
								{
									if (error != ErrorCode.InvalidRequest)
									{
										if (br.AdjustToRequestLimits(error))
										{
											br.Request(callback);
										}
										Print("error:" + error);
										Print("msg:" + msg);
										Print("br barscount:" + br.Bars.Count);
										return;
									}
								}
								// Results with no error, or with InvalidRequest, go straight to
								// the sender; this callback reads none of the bars itself.
								barSender.OnHistoryBarsReceived(br, error, msg);
							};
						request.Request(callback);
					}
					catch (Exception yy)
					{
						Print(yy);
					}
				}


			}
			catch (Exception e)
			{
				Print(e);
			}
		}
		
		/// <summary>
		/// NoInlining keeps this handler as its own method; the JIT will not fold it into a caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHandleTerminate(HandleTerminateEventArgs a)
		{
			// The hub's termination ends this chart's link to it.
			Disconnect();
		}

		/// <summary>
		/// Converts Unix seconds to local time: 86400 gives one day past the epoch in UTC, then
		/// shifted to the machine's zone.
		/// </summary>
		public static DateTime UnixTimeStampToDateTime( double unixTimeStamp )
		{
			// Unix timestamp is seconds past epoch
			DateTime dateTime = new DateTime(1970,1,1,0,0,0,0,System.DateTimeKind.Utc);
			dateTime = dateTime.AddSeconds( unixTimeStamp ).ToLocalTime();
			return dateTime;
		}
		
		private long ToUnixMilliseconds(DateTime dateTime)
		{
			// Ticks are 100-nanosecond units counted from year 1, so dividing by 10000 gives
			// milliseconds. Subtracting 62135596800000, the milliseconds from year 1 to the Unix
			// epoch, makes the epoch itself 0 and one minute later 60000. Values of Unspecified
			// kind are treated as local by ToUniversalTime, and sub-millisecond parts are dropped.
			return dateTime.ToUniversalTime().Ticks / 10000 - 62135596800000;
		}

		#region History Response

		/// <summary>
		/// Holds one level-1 history result: per-price tallies in the two arrays and per-bar series
		/// in the lists.
		/// </summary>
		public class Level1History
		{
			public String RoutingInfo;
			/// <summary>
			/// Overwritten by the request callback whenever it receives at least one bar.
			/// </summary>
			public long LastTime = 8243446129;
			/// <summary>
			/// Slots 0 up to the level count are filled; the rest stay zero.
			/// </summary>
			public long[] Volume;
			public decimal[] Prices;
			/// <summary>
			/// Unix milliseconds of each tallied bar, matching Volumes and TickCountsAtEachBin by
			/// index.
			/// </summary>
			public List<long> Times;
			public List<long> TickCountsAtEachBin;
			public List<decimal> Volumes;
			public byte[] Buffer;
		}
		#endregion
	}
}
