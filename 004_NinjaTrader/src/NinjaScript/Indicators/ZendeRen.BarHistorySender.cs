/*
 * Takes the result of a bars request, logs any error, then folds the bars newer than FromTime into
 * running open, close, low, high and volume values on Totals. It sends those values as one bar
 * history message through the owner's SendBarHistory. The first bar kept clears the owner's alert
 * array and sets a price base 3500 ticks below its close, so later closes map to integer levels.
 * The request is disposed in the finally block whether or not the work throws.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.NinjaScript;
using NinjaTrader.Gui.Chart;
using NinjaTrader.NinjaScript.DrawingTools;
using JigsawCommunication;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using SharedObjects;

namespace NinjaTrader.NinjaScript.Indicators
{  
	public partial class ZendeRen : Indicator
	{
		private sealed partial class BarHistorySender
		{
			public void OnHistoryBarsReceived(BarsRequest myBars, ErrorCode errorCode, string errorMessage)
			{
				try
				{
					try
					{
						// An error is only logged, and the bars the request holds are still
						// processed. The inner try keeps a failure while logging from aborting
						// that work.
						if (errorCode != ErrorCode.NoError)
						{
							try
							{
								NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(new string[] { Totals.Owner.Instrument.FullName, " Update History err ", errorCode.ToString(), " : ", errorMessage }), LogLevel.Information);
							}
							catch (Exception)
							{
							}
						}

						bool firstBar = true;
						int skipped = 0;
						Bars bars = myBars.Bars;
						NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(Totals.Owner.Instrument.FullName, " Update History ", bars.Count), LogLevel.Information);

						for (int p = 0; p < bars.Count; p++)
						{
							DateTime barTime = bars.GetTime(p);
							// Bars at or before FromTime are only counted as skipped. Only
							// strictly later bars can contribute.
							if (!(barTime > FromTime))
							{
								skipped++;
								continue;
							}

							if (firstBar)
							{
								Array.Clear(Totals.Owner.AlertArray, 0, 7001);
								firstBar = false;
								Totals.Owner.MasterTickSize = System.Convert.ToDecimal(Totals.Owner.Instrument.MasterInstrument.TickSize);
								Totals.Owner.historyLevelScale = 1m / Totals.Owner.MasterTickSize;
								// For example, a tick of 0.25 and a first close of 4000 give a
								// base of 3125 and a scale of 4, so that close maps to level 3500,
								// midway in the accepted range.
								Totals.Owner.historyLevelBase = System.Convert.ToDecimal(bars.GetClose(p)) - 3500m * Totals.Owner.MasterTickSize;
								NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(new object[] { Totals.Owner.Instrument.FullName, " base:", Totals.Owner.historyLevelBase, " scale:", Totals.Owner.historyLevelScale, " tick:", Totals.Owner.MasterTickSize }), LogLevel.Information);
							}

							// A close far from base gives a level out of range, which the filter
							// below skips.
							int level = System.Convert.ToInt32((System.Convert.ToDecimal(bars.GetClose(p)) - Totals.Owner.historyLevelBase) * Totals.Owner.historyLevelScale);
							// Levels 0 through 7001 pass this filter.
							if (level < 0 || level > 7001)
								continue;

							// Zero means "not yet set" for Open and Low, so the first kept bar
							// sets them. Nothing here resets Totals, so values carried in from
							// earlier are kept.
							if (Totals.Open == 0)
								Totals.Open = (decimal)bars.GetOpen(p);
							if ((decimal)bars.GetClose(p) != 0)
								Totals.Close = (decimal)bars.GetClose(p);
							if (Totals.Low == 0 || Totals.Low > (decimal)bars.GetLow(p))
								Totals.Low = (decimal)bars.GetLow(p);
							if (Totals.High < (decimal)bars.GetHigh(p))
								Totals.High = (decimal)bars.GetHigh(p);
							Totals.Volume += bars.GetVolume(p);
						}

						NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(new object[] { "History skipped:", skipped, " open:", Totals.Open, " close:", Totals.Close, " low:", Totals.Low, " high:", Totals.High, " vol:", Totals.Volume }), LogLevel.Information);

						if (bars.Count > 1)
						{
							NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(new object[] { Totals.Owner.Instrument.FullName, " from ", bars.GetTime(0), " T ", bars.GetTime(bars.Count - 1), " bars:", bars.Count, " skipped:", skipped }), LogLevel.Information);
						}

						HandleBarHistoryEventArgs args = new HandleBarHistoryEventArgs();
						args.Routinfo = Totals.RoutingInfo;
						args.PlatformID = "NT8";
						args.ChartID = "";
						args.ChartSymbol = Totals.Owner.Instrument.FullName;
						args.Sender = "NT8";
						args.High = Totals.High;
						args.Low = Totals.Low;
						args.Open = Totals.Open;
						args.Close = Totals.Close;
						// Volume is narrowed to int for the message.
						args.TotalVolume = (int)Totals.Volume;
						Totals.Owner.SendBarHistory(args);
					}
					catch (Exception ex)
					{
						NinjaTrader.NinjaScript.NinjaScript.Log(ex.ToString(), LogLevel.Error);
					}
				}
				finally
				{
					// Disposing in finally releases the request even when building or sending the
					// message throws.
					myBars.Dispose();
					myBars = null;
				}
			}
		}
	}
}
