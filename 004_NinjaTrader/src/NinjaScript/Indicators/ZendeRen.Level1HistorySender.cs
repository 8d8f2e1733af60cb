/*
 * Turns a completed bars request into level-1 history for the owning indicator. Bars later than
 * FromTime with nonzero volume are appended to shared close, time and volume lists. These are
 * copied into 4001-slot price, volume and time arrays, which are handed to SendLevel1History one
 * chunk at a time, the last chunk flagged. Progress and errors go to the NinjaScript log, using
 * message text looked up by numeric id. Beside it sit a holder for open, high, low, close and
 * volume totals with owner and routing info, and the fields tying such totals to a start time.
 */
namespace NinjaTrader.NinjaScript.Indicators
{
    public partial class ZendeRen : Indicator
    {
        private sealed partial class Level1HistorySender
        {
            /// <summary>
            /// Looks up message text by numeric id in the default string table; every log fragment
            /// here is built this way.
            /// </summary>
            private static string Text(int id)
            {
                return StringTable.Default.Get(id);
            }

            /// <summary>
            /// Callback for a completed bars request. Receives the bars, filters them into the
            /// shared lists, then flushes them to SendLevel1History in chunks of at most 4001, flagging
            /// the final chunk.
            /// </summary>
            public void OnBarsReceived(global::NinjaTrader.Data.BarsRequest myBars, global::NinjaTrader.Cbi.ErrorCode errorCode, string errorMessage)
            {
                try
                {
                    // Wrapped on its own so that a failure while building the status message
                    // doesn't stop the bars from being processed.
                    try
                    {
                        global::NinjaTrader.NinjaScript.NinjaScript.Log(Parts.Owner.Instrument.FullName + Text(75202) + errorCode.ToString() + Text(74074) + errorMessage, global::NinjaTrader.Cbi.LogLevel.Warning);
                    }
                    catch (global::System.Exception)
                    {
                    }

                    // Counts only bars at or before FromTime; bars dropped for zero volume are not
                    // counted.
                    int skipped = 0;
                    global::NinjaTrader.NinjaScript.NinjaScript.Log(Text(75254) + myBars.Bars.Count, global::NinjaTrader.Cbi.LogLevel.Warning);

                    for (int i = 0; i < myBars.Bars.Count; i++)
                    {
                        global::System.DateTime time = myBars.Bars.GetTime(i);
                        // The comparison is strict, so a bar stamped exactly at FromTime is
                        // skipped.
                        if (time > FromTime)
                        {
                            if (myBars.Bars.GetVolume(i) != 0L)
                            {
                                // The three lists are appended in step, so one index names the
                                // same bar in each; they are not cleared here, so entries already
                                // in them are sent as well.
                                Parts.Closes.Add(global::System.Convert.ToDecimal(myBars.Bars.GetClose(i)));
                                Parts.Times.Add(Parts.Owner.ToUnixMilliseconds(time));
                                Parts.Volumes.Add(myBars.Bars.GetVolume(i));
                            }
                        }
                        else
                        {
                            skipped++;
                        }
                    }

                    global::NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(new object[]
                    {
                        Text(75342),
                        skipped,
                        Text(75446),
                        Parts.Closes.Count,
                        Text(75482),
                        Parts.Volumes.Count,
                        Text(75520),
                        Parts.Times.Count
                    }), global::NinjaTrader.Cbi.LogLevel.Warning);

                    // slot is the position inside the current chunk, while n is the 1-based
                    // position across the whole list.
                    int slot = 0;
                    for (int n = 1; n <= Parts.Volumes.Count; n++)
                    {
                        int index = slot++;
                        Parts.VolumeChunk[index] = Parts.Volumes[n - 1];
                        Parts.TimeChunk[index] = Parts.Times[n - 1];
                        Parts.PriceChunk[index] = Parts.Closes[n - 1];

                        // For 9000 kept bars, sends happen at n = 4001 and 8002, then at n = 9000
                        // with 998 filled slots and last set to true.
                        if (n % 4001 == 0 || n == Parts.Volumes.Count)
                        {
                            bool last = n == Parts.Volumes.Count;
                            Parts.Owner.SendLevel1History(Parts.RoutingInfo, Parts.PriceChunk, Parts.VolumeChunk, Parts.TimeChunk, last);
                            slot = 0;
                            // New arrays are allocated after each send, so the arrays just passed
                            // are never overwritten by the next chunk.
                            Parts.VolumeChunk = new long[4001];
                            Parts.TimeChunk = new long[4001];
                            Parts.PriceChunk = new decimal[4001];
                        }
                    }

                    // With no bars kept, the loop sends nothing, so one call flagged as last still
                    // tells the receiver the history is complete.
                    if (Parts.Volumes.Count == 0)
                    {
                        Parts.Owner.SendLevel1History(Parts.RoutingInfo, Parts.PriceChunk, Parts.VolumeChunk, Parts.TimeChunk, true);
                    }

                    // The range summary reads the first and last bar times, so it is only logged
                    // when there is more than one bar.
                    if (myBars != null && myBars.Bars != null && myBars.Bars.Count > 1)
                    {
                        global::NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(new object[]
                        {
                            Parts.Owner.Instrument.FullName,
                            Text(75556),
                            myBars.Bars.GetTime(0),
                            Text(75590),
                            myBars.Bars.GetTime(myBars.Bars.Count - 1),
                            Text(75602),
                            myBars.Bars.Count,
                            Text(75628),
                            skipped
                        }), global::NinjaTrader.Cbi.LogLevel.Warning);
                    }
                    else
                    {
                        global::NinjaTrader.NinjaScript.NinjaScript.Log(Parts.Owner.Instrument.FullName + Text(75668), global::NinjaTrader.Cbi.LogLevel.Warning);
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::NinjaTrader.NinjaScript.NinjaScript.Log(ex.ToString(), global::NinjaTrader.Cbi.LogLevel.Alert);
                }
                finally
                {
                    // Disposing in finally releases the request even when processing throws.
                    myBars.Dispose();
                    myBars = null;
                }
            }
        }

        /// <summary>
        /// Running open, high, low, close and volume for a bar history, together with the owning
        /// indicator and the routing info passed along when sending.
        /// </summary>
        private sealed class BarHistoryTotals
        {
            public decimal High;
            public decimal Low;
            public decimal Open;
            public decimal Close;
            public long Volume;
            public ZendeRen Owner;
            public string RoutingInfo;
        }

        private sealed partial class BarHistorySender
        {
            public ZendeRen.BarHistoryTotals Totals;
            /// <summary>
            /// Start time of the bar history that these totals belong to.
            /// </summary>
            public global::System.DateTime FromTime;
        }
    }
}
