/*
 * Publishes an incremental level-2 depth message for the instrument by comparing the current ask
 * and bid depth with the rows kept from the previous call. Each side is read up to
 * SnapShotBorderLevel levels. For futures, rows are rounded to the tick size and merged. Otherwise
 * they are compared price by price. New or changed levels go out with their volume, and levels no
 * longer present go out with zero volume. After a publish attempt, the kept lists are replaced and
 * the snapshot flags are cleared. DepthQueueCounter is decremented in the finally block, even on
 * the early return or an exception.
 */
#region Using directives
using JigsawCommunication;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;
using NinjaTrader.Core.FloatingPoint;
using NinjaTrader.NinjaScript.DrawingTools;
using SharedObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Serialization;
#endregion

namespace NinjaTrader.NinjaScript.Indicators
{
    public partial class ZendeRen : Indicator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishMarketDepth()
		{
			try
			{
				try
				{
					// Without an L2 request, nothing is built and the kept lists stay as they are,
					// but the counter is still decremented.
					if (!IsL2Requested)
						return;

					IsOnDepthChanged = false;
					var bidRows = new List<JTDepthRow>();
					var askRows = new List<JTDepthRow>();
					var dataToSend = new L2MessageEventArgs();
					dataToSend.PlatformID = "platform-id";
					dataToSend.Symbol = Instrument.FullName;
					dataToSend.Data = new List<L2Row>();

					// Emptying the kept lists means no price matches the previous state, so every
					// current level is sent and nothing is reported as removed.
					if (ResetForLeaveLocal)
					{
						// full snapshot requested: forget what was sent before
						IsSnapShotRequest = true;
						lastAskListFor2.Clear();
						lastBidListFor2.Clear();
					}

					// Grouping by price before building the dictionary keeps only the first kept
					// row for each price, so repeated prices cannot make ToDictionary throw.
					// Matched prices are removed as the loops run, and whatever is left marks
					// levels that have gone.
					var askMap = lastAskListFor2.GroupBy(x => x.Price).ToDictionary(x => x.Key, x => x.FirstOrDefault());
					SnapShotBorderLevel = isFuture ? futureSnapshotLevels : snapshotLevels;

					if (isFuture)
					{
						// merge the rows into whole tick levels
						var bestAsk = decimal.Zero;
						var lastAskPrice = decimal.Zero;
						var askIndex = -1;
						// Adjacent rows that round to the same tick are summed into one row. With
						// a tick of 0.25, asks at 100.01 (volume 5) and 100.02 (volume 3) both
						// become 100.00 with volume 8.
						for (int lvl = 0; lvl < Math.Min(Instrument.MarketDepth.Asks.Count, SnapShotBorderLevel); lvl++)
						{
							var ask = Instrument.MarketDepth.Asks[lvl];
							var thePrice = (decimal)Instrument.Round2TickSize((double)ask.Price);
							if (lvl == 0)
								bestAsk = thePrice;
							if (thePrice != lastAskPrice)
							{
								askIndex++;
								lastAskPrice = thePrice;
								askRows.Add(new JTDepthRow((double)thePrice, (int)ask.Volume));
							}
							else
								askRows[askIndex].Volume += (int)ask.Volume;
						}

						foreach (var row in askRows)
						{
							var unchanged = false;
							// This branch does not check IsSnapShotRequest. An unchanged level is
							// skipped unless it is the best ask.
							if (askMap.ContainsKey(row.Price))
							{
								unchanged = askMap[row.Price].Volume == row.Volume;
								askMap.Remove(row.Price);
								// the inside market is always sent
								if ((decimal)row.Price == bestAsk)
									unchanged = false;
							}
							if (!unchanged)
							{
								dataToSend.Data.Add(new L2Row()
								{
									Type = 4,
									Price = (decimal)row.Price,
									Volume = (ushort)row.Volume
								});
							}
						}
					}
					else
					{
						for (int lvl = 0; lvl < Math.Min(Instrument.MarketDepth.Asks.Count, SnapShotBorderLevel); lvl++)
						{
							var ask = Instrument.MarketDepth.Asks[lvl];
							var unchanged = false;
							if (askMap.ContainsKey(ask.Price))
							{
								unchanged = askMap[ask.Price].Volume == ask.Volume;
								askRows.Add(askMap[ask.Price]);
								askMap.Remove(ask.Price);
							}
							// A snapshot request forces every level within the cap to be sent,
							// even when its volume matches.
							if (!unchanged || IsSnapShotRequest)
							{
								dataToSend.Data.Add(new L2Row()
								{
									Type = 4,
									Price = (decimal)ask.Price,
									Volume = (ushort)ask.Volume
								});
								askRows.Add(new JTDepthRow(ask.Price, (int)ask.Volume));
							}
						}
					}

					// levels that are gone are sent with zero volume
					foreach (var removed in askMap)
					{
						// Asks carry Type 4 and bids carry Type 3 in every row this method builds.
						dataToSend.Data.Add(new L2Row()
						{
							Type = 4,
							Price = (decimal)removed.Key,
							Volume = 0
						});
					}

					var bidMap = lastBidListFor2.GroupBy(x => x.Price).ToDictionary(x => x.Key, x => x.FirstOrDefault());

					if (isFuture)
					{
						var bestBid = decimal.Zero;
						var lastBidPrice = decimal.Zero;
						var bidIndex = -1;
						for (int lvl = 0; lvl < Math.Min(Instrument.MarketDepth.Bids.Count, SnapShotBorderLevel); lvl++)
						{
							var bid = Instrument.MarketDepth.Bids[lvl];
							var thePrice = (decimal)Instrument.Round2TickSize((double)bid.Price);
							if (lvl == 0)
								bestBid = thePrice;
							if (thePrice != lastBidPrice)
							{
								bidIndex++;
								lastBidPrice = thePrice;
								bidRows.Add(new JTDepthRow((double)thePrice, (int)bid.Volume));
							}
							else
								bidRows[bidIndex].Volume += (int)bid.Volume;
						}

						// Same comparison as on the ask side. The best bid is always included.
						foreach (var row in bidRows)
						{
							var unchanged = false;
							if (bidMap.ContainsKey(row.Price))
							{
								unchanged = bidMap[row.Price].Volume == row.Volume;
								bidMap.Remove(row.Price);
								// the inside market is always sent
								if ((decimal)row.Price == bestBid)
									unchanged = false;
							}
							if (!unchanged)
							{
								dataToSend.Data.Add(new L2Row()
								{
									Type = 3,
									Price = (decimal)row.Price,
									Volume = (ushort)row.Volume
								});
							}
						}
					}
					else
					{
						for (int lvl = 0; lvl < Math.Min(Instrument.MarketDepth.Bids.Count, SnapShotBorderLevel); lvl++)
						{
							var bid = Instrument.MarketDepth.Bids[lvl];
							var unchanged = false;
							if (bidMap.ContainsKey(bid.Price))
							{
								unchanged = bidMap[bid.Price].Volume == bid.Volume;
								bidRows.Add(bidMap[bid.Price]);
								bidMap.Remove(bid.Price);
							}
							if (!unchanged || IsSnapShotRequest)
							{
								dataToSend.Data.Add(new L2Row()
								{
									Type = 3,
									Price = (decimal)bid.Price,
									Volume = (ushort)bid.Volume
								});
								bidRows.Add(new JTDepthRow(bid.Price, (int)bid.Volume));
							}
						}
					}

					// levels that are gone are sent with zero volume
					foreach (var removed in bidMap)
					{
						dataToSend.Data.Add(new L2Row()
						{
							Type = 3,
							Price = (decimal)removed.Key,
							Volume = 0
						});
					}

					// A failure while publishing is only printed. The kept lists are still
					// replaced below, so the next call compares against rows that may never have
					// been delivered.
					try
					{
						PublishData_L2MessageEventArgs(dataToSend, IsSnapShotRequest);
						CommunicationManager.SendL2Message(dataToSend);
					}
					catch (Exception ex)
					{
						Print(ex.ToString());
					}

					// Clearing the flags after the send makes the next call incremental again.
					IsSnapShotRequest = false;
					lastAskListFor2 = askRows;
					lastBidListFor2 = bidRows;
					ResetForLeaveLocal = false;
				}
				catch (Exception ex)
				{
					// An exception here skips the state update, so the next call diffs against the
					// previous lists again.
					Print(" " + Thread.CurrentThread.ManagedThreadId + " jigsaw " + ex.ToString());
				}
			}
			finally
			{
				// Runs on every exit path, so each queued depth update is counted off exactly
				// once.
				Interlocked.Decrement(ref DepthQueueCounter);
			}
		}
    }
}
