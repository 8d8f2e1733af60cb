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
		private sealed partial class xaTjCqIsTBIjAZSD8cI
		{
			public void OnHistoryBarsReceived(BarsRequest myBars, ErrorCode errorCode, string errorMessage)
			{
				try
				{
					try
					{
						if (errorCode != ErrorCode.NoError)
						{
							try
							{
								NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(new string[] { dQuYh9HSjA.jGBpzAd8Bp.Instrument.FullName, " Update History err ", errorCode.ToString(), " : ", errorMessage }), LogLevel.Information);
							}
							catch (Exception)
							{
							}
						}

						bool firstBar = true;
						int skipped = 0;
						Bars bars = myBars.Bars;
						NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(dQuYh9HSjA.jGBpzAd8Bp.Instrument.FullName, " Update History ", bars.Count), LogLevel.Information);

						for (int p = 0; p < bars.Count; p++)
						{
							DateTime barTime = bars.GetTime(p);
							// Bars at or before the start time are counted as skipped and feed
							// neither the base nor the totals.
							if (!(barTime > Un0YLbyGDH))
							{
								skipped++;
								continue;
							}

							if (firstBar)
							{
								// Runs once, on the first bar after the start time, so the base
								// comes from that bar and not from any skipped one.
								Array.Clear(dQuYh9HSjA.jGBpzAd8Bp.AlertArray, 0, 7001);
								firstBar = false;
								dQuYh9HSjA.jGBpzAd8Bp.MasterTickSize = System.Convert.ToDecimal(dQuYh9HSjA.jGBpzAd8Bp.Instrument.MasterInstrument.TickSize);
								dQuYh9HSjA.jGBpzAd8Bp.eefwsnLVjN = 1m / dQuYh9HSjA.jGBpzAd8Bp.MasterTickSize;
								// Base sits 3500 ticks below the first counted close, so that
								// close maps to level 3500. With tick 0.25 and close 4000, scale
								// is 4 and base is 3125; a later close of 4010 gives (4010 - 3125)
								// * 4 = 3540.
								dQuYh9HSjA.jGBpzAd8Bp.MTHwRaq5oA = System.Convert.ToDecimal(bars.GetClose(p)) - 3500m * dQuYh9HSjA.jGBpzAd8Bp.MasterTickSize;
								NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(new object[] { dQuYh9HSjA.jGBpzAd8Bp.Instrument.FullName, " base:", dQuYh9HSjA.jGBpzAd8Bp.MTHwRaq5oA, " scale:", dQuYh9HSjA.jGBpzAd8Bp.eefwsnLVjN, " tick:", dQuYh9HSjA.jGBpzAd8Bp.MasterTickSize }), LogLevel.Information);
							}

							// A close far from base gives a level out of range, which the filter
							// below skips.
							int level = System.Convert.ToInt32((System.Convert.ToDecimal(bars.GetClose(p)) - dQuYh9HSjA.jGBpzAd8Bp.MTHwRaq5oA) * dQuYh9HSjA.jGBpzAd8Bp.eefwsnLVjN);
							if (level < 0 || level > 7001)
								continue;

							// Zero means unset, so open comes from the first bar that lies inside
							// the window.
							if (dQuYh9HSjA.u2Yp8PYIKi == 0)
								dQuYh9HSjA.u2Yp8PYIKi = (decimal)bars.GetOpen(p);
							if ((decimal)bars.GetClose(p) != 0)
								dQuYh9HSjA.Jj3pxF7WgD = (decimal)bars.GetClose(p);
							// Zero also means unset for low, so the first in-window low is always
							// taken.
							if (dQuYh9HSjA.mZCpyl6aEk == 0 || dQuYh9HSjA.mZCpyl6aEk > (decimal)bars.GetLow(p))
								dQuYh9HSjA.mZCpyl6aEk = (decimal)bars.GetLow(p);
							if (dQuYh9HSjA.fCUpOCvKPE < (decimal)bars.GetHigh(p))
								dQuYh9HSjA.fCUpOCvKPE = (decimal)bars.GetHigh(p);
							dQuYh9HSjA.ULRpV806v3 += bars.GetVolume(p);
						}

						NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(new object[] { "History skipped:", skipped, " open:", dQuYh9HSjA.u2Yp8PYIKi, " close:", dQuYh9HSjA.Jj3pxF7WgD, " low:", dQuYh9HSjA.mZCpyl6aEk, " high:", dQuYh9HSjA.fCUpOCvKPE, " vol:", dQuYh9HSjA.ULRpV806v3 }), LogLevel.Information);

						if (bars.Count > 1)
						{
							NinjaTrader.NinjaScript.NinjaScript.Log(string.Concat(new object[] { dQuYh9HSjA.jGBpzAd8Bp.Instrument.FullName, " from ", bars.GetTime(0), " T ", bars.GetTime(bars.Count - 1), " bars:", bars.Count, " skipped:", skipped }), LogLevel.Information);
						}

						HandleBarHistoryEventArgs args = new HandleBarHistoryEventArgs();
						args.Routinfo = dQuYh9HSjA.bvXYv2TP4E;
						args.PlatformID = "NT8";
						args.ChartID = "";
						args.ChartSymbol = dQuYh9HSjA.jGBpzAd8Bp.Instrument.FullName;
						args.Sender = "NT8";
						args.High = dQuYh9HSjA.fCUpOCvKPE;
						args.Low = dQuYh9HSjA.mZCpyl6aEk;
						args.Open = dQuYh9HSjA.u2Yp8PYIKi;
						args.Close = dQuYh9HSjA.Jj3pxF7WgD;
						args.TotalVolume = (int)dQuYh9HSjA.ULRpV806v3;
						dQuYh9HSjA.jGBpzAd8Bp.OnAccountProcess(args);
					}
					catch (Exception ex)
					{
						NinjaTrader.NinjaScript.NinjaScript.Log(ex.ToString(), LogLevel.Error);
					}
				}
				finally
				{
					// Runs on success, on error codes and on exceptions, so the request is always
					// disposed.
					myBars.Dispose();
					myBars = null;
				}
			}
		}
	}
}
