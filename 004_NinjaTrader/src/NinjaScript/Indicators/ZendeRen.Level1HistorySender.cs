namespace NinjaTrader.NinjaScript.Indicators
{
    public partial class ZendeRen : Indicator
    {
        private sealed partial class digOmtI3jxqp3HnqFwv
        {
            private static string Text(int id)
            {
                return (string)StringTable.Default.Get(id);
            }

            /// <summary>
            /// Callback for a completed bars request. Receives the bars, filters them into the
            /// shared lists, then flushes them to UpdateMarketData in chunks of at most 4001, flagging
            /// the final chunk.
            /// </summary>
            public void uCtpe2vAVt(global::NinjaTrader.Data.BarsRequest myBars, global::NinjaTrader.Cbi.ErrorCode errorCode, string errorMessage)
            {
                try
                {
                    // Logging the request status is best effort. A failure here must not stop the
                    // bars from being processed.
                    try
                    {
                        global::NinjaTrader.NinjaScript.NinjaScript.Log(whMpSD8Cv2.WvMpiUFWaK.Instrument.FullName + Text(75202) + errorCode.ToString() + Text(74074) + errorMessage, global::NinjaTrader.Cbi.LogLevel.Warning);
                    }
                    catch (global::System.Exception)
                    {
                    }

                    int skipped = 0;
                    global::NinjaTrader.NinjaScript.NinjaScript.Log(Text(75254) + myBars.Bars.Count, global::NinjaTrader.Cbi.LogLevel.Warning);

                    for (int i = 0; i < myBars.Bars.Count; i++)
                    {
                        global::System.DateTime time = myBars.Bars.GetTime(i);
                        // Bars at or before the cutoff are counted as skipped. Newer bars with
                        // zero volume are dropped without being counted.
                        if (time > O2dpK4D7eD)
                        {
                            if (myBars.Bars.GetVolume(i) != 0L)
                            {
                                // The three lists are appended together, so equal indexes describe
                                // the same bar. The flush loop depends on this alignment.
                                whMpSD8Cv2.CrfpH0kQF4.Add(global::System.Convert.ToDecimal(myBars.Bars.GetClose(i)));
                                whMpSD8Cv2.nL0pmeHe6m.Add(whMpSD8Cv2.WvMpiUFWaK.ToUnixMilliseconds(time));
                                whMpSD8Cv2.MaCp6TE3tk.Add(myBars.Bars.GetVolume(i));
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
                        whMpSD8Cv2.CrfpH0kQF4.Count,
                        Text(75482),
                        whMpSD8Cv2.MaCp6TE3tk.Count,
                        Text(75520),
                        whMpSD8Cv2.nL0pmeHe6m.Count
                    }), global::NinjaTrader.Cbi.LogLevel.Warning);

                    int slot = 0;
                    for (int n = 1; n <= whMpSD8Cv2.MaCp6TE3tk.Count; n++)
                    {
                        int index = slot++;
                        whMpSD8Cv2.L9CpqiFyQs[index] = whMpSD8Cv2.MaCp6TE3tk[n - 1];
                        whMpSD8Cv2.usmpPotkcJ[index] = whMpSD8Cv2.nL0pmeHe6m[n - 1];
                        whMpSD8Cv2.AFCp3JqBMj[index] = whMpSD8Cv2.CrfpH0kQF4[n - 1];

                        // Flush when a chunk fills (every 4001st item) or at the last item, so the
                        // final call carries the remainder. With 9000 items, flushes happen at n =
                        // 4001, 8002 and 9000, sending 4001, 4001 and 998 entries.
                        if (n % 4001 == 0 || n == whMpSD8Cv2.MaCp6TE3tk.Count)
                        {
                            bool last = n == whMpSD8Cv2.MaCp6TE3tk.Count;
                            whMpSD8Cv2.WvMpiUFWaK.UpdateMarketData(whMpSD8Cv2.FLipDuJDDG, whMpSD8Cv2.AFCp3JqBMj, whMpSD8Cv2.L9CpqiFyQs, whMpSD8Cv2.usmpPotkcJ, last);
                            // Fresh arrays follow each flush instead of cleared ones, so the
                            // arrays just handed over are not overwritten. A short final chunk
                            // still arrives in full-length arrays whose unused tail is zero.
                            slot = 0;
                            whMpSD8Cv2.L9CpqiFyQs = new long[4001];
                            whMpSD8Cv2.usmpPotkcJ = new long[4001];
                            whMpSD8Cv2.AFCp3JqBMj = new decimal[4001];
                        }
                    }

                    // With no kept bars the loop never flushes, so one call with last = true is
                    // still made to end the sequence.
                    if (whMpSD8Cv2.MaCp6TE3tk.Count == 0)
                    {
                        whMpSD8Cv2.WvMpiUFWaK.UpdateMarketData(whMpSD8Cv2.FLipDuJDDG, whMpSD8Cv2.AFCp3JqBMj, whMpSD8Cv2.L9CpqiFyQs, whMpSD8Cv2.usmpPotkcJ, true);
                    }

                    // The range summary needs a first and last time, so it is written only when
                    // more than one bar arrived.
                    if (myBars != null && myBars.Bars != null && myBars.Bars.Count > 1)
                    {
                        global::NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(new object[]
                        {
                            whMpSD8Cv2.WvMpiUFWaK.Instrument.FullName,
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
                        global::NinjaTrader.NinjaScript.NinjaScript.Log(whMpSD8Cv2.WvMpiUFWaK.Instrument.FullName + Text(75668), global::NinjaTrader.Cbi.LogLevel.Warning);
                    }
                }
                catch (global::System.Exception ex)
                {
                    global::NinjaTrader.NinjaScript.NinjaScript.Log(ex.ToString(), global::NinjaTrader.Cbi.LogLevel.Alert);
                }
                finally
                {
                    // Disposal runs even after an exception, so the request is always released.
                    myBars.Dispose();
                    myBars = null;
                }
            }
        }

        private sealed class JEOMd0IdhRHFVnE8Y3G
        {
            public decimal fCUpOCvKPE;
            public decimal mZCpyl6aEk;
            public decimal u2Yp8PYIKi;
            public decimal Jj3pxF7WgD;
            public long ULRpV806v3;
            public ZendeRen jGBpzAd8Bp;
            public string bvXYv2TP4E;
        }

        private sealed partial class xaTjCqIsTBIjAZSD8cI
        {
            public ZendeRen.JEOMd0IdhRHFVnE8Y3G dQuYh9HSjA;
            public global::System.DateTime Un0YLbyGDH;
        }
    }
}
