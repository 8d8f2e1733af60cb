/*
 * Gives the strategy indicator factory methods by forwarding each call to a single helper
 * Indicator that the constructor creates and registers. Every public method is a one-line
 * pass-through. The overload with no series argument supplies the strategy's Input, and the
 * overload with one passes the caller's series on unchanged. The helper field is assigned before
 * the constructor returns, so it is ready before any factory method can run. No method here keeps
 * state of its own: the result is whatever the helper's method of the same name returns.
 */
#region Using declarations
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.SuperDom;
using NinjaTrader.Gui.Tools;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;
using NinjaTrader.Core.FloatingPoint;
using NinjaTrader.NinjaScript.DrawingTools;
#endregion

namespace NinjaTrader.NinjaScript.Strategies
{
	/// <summary>
	/// Members such as Input and NinjaScripts come from StrategyRenderBase. This class only adds
	/// the constructor and the forwarding methods.
	/// </summary>
	public class Strategy : NinjaTrader.Gui.NinjaScript.StrategyRenderBase
	{
		#region NinjaScript generated code. Neither change nor remove.

		/// <summary>
		/// Assigned once in the constructor and never reassigned here. Every factory method
		/// dereferences it, so it stays non-null for the object's lifetime.
		/// </summary>
		private NinjaTrader.NinjaScript.Indicators.Indicator cacheIndicator;
		/// <summary>
		/// Builds the helper with Parent pointing back at this strategy and records it in the
		/// NinjaScripts collection, so the collection holds the helper alongside its owner.
		/// </summary>
		public Strategy()
		{
			// Serializes the Add with any other code that locks the same collection object, so
			// concurrent registrations cannot interleave inside it.
			lock (NinjaScripts)
			{
				// The assignment sits inside the Add argument, so the field and the collection
				// entry are the same instance.
				NinjaScripts.Add(cacheIndicator = new NinjaTrader.NinjaScript.Indicators.Indicator { Parent = this });
			}
		}

		/// <summary>
		/// Supplies the strategy's Input as the series and passes the nine integer settings in
		/// declared order. All nine share the int type, so a swapped argument compiles and silently
		/// reaches the helper as the wrong setting.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.WoodiesCCI WoodiesCCI(int chopIndicatorWidth, int neutralBars, int period, int periodEma, int periodLinReg, int periodTurbo, int sideWinderLimit0, int sideWinderLimit1, int sideWinderWidth)
		{
			return cacheIndicator.WoodiesCCI( Input,  chopIndicatorWidth,  neutralBars,  period,  periodEma,  periodLinReg,  periodTurbo,  sideWinderLimit0,  sideWinderLimit1,  sideWinderWidth);
		}

		/// <summary>
		/// Same forwarding as the overload above, but the caller picks the series, for example
		/// another indicator's output, instead of Input.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.WoodiesCCI WoodiesCCI(ISeries<double> input, int chopIndicatorWidth, int neutralBars, int period, int periodEma, int periodLinReg, int periodTurbo, int sideWinderLimit0, int sideWinderLimit1, int sideWinderWidth)
		{
			return cacheIndicator.WoodiesCCI( input,  chopIndicatorWidth,  neutralBars,  period,  periodEma,  periodLinReg,  periodTurbo,  sideWinderLimit0,  sideWinderLimit1,  sideWinderWidth);
		}

		/// <summary>
		/// For example, WoodiesPivots(mode, 5) becomes cacheIndicator.WoodiesPivots(Input, mode,
		/// 5), with the mode and width untouched.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.WoodiesPivots WoodiesPivots(NinjaTrader.NinjaScript.Indicators.HLCCalculationModeWoodie priorDayHlc, int width)
		{
			return cacheIndicator.WoodiesPivots( Input,  priorDayHlc,  width);
		}

		public NinjaTrader.NinjaScript.Indicators.WoodiesPivots WoodiesPivots(ISeries<double> input, NinjaTrader.NinjaScript.Indicators.HLCCalculationModeWoodie priorDayHlc, int width)
		{
			return cacheIndicator.WoodiesPivots( input,  priorDayHlc,  width);
		}

		/// <summary>
		/// The three periods and three offsets are forwarded positionally, so jawPeriod always
		/// lands first and lipsOffset last in the helper call.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.WisemanAlligator WisemanAlligator(int jawPeriod, int teethPeriod, int lipsPeriod, int jawOffset, int teethOffset, int lipsOffset)
		{
			return cacheIndicator.WisemanAlligator( Input,  jawPeriod,  teethPeriod,  lipsPeriod,  jawOffset,  teethOffset,  lipsOffset);
		}

		public NinjaTrader.NinjaScript.Indicators.WisemanAlligator WisemanAlligator(ISeries<double> input, int jawPeriod, int teethPeriod, int lipsPeriod, int jawOffset, int teethOffset, int lipsOffset)
		{
			return cacheIndicator.WisemanAlligator( input,  jawPeriod,  teethPeriod,  lipsPeriod,  jawOffset,  teethOffset,  lipsOffset);
		}

		/// <summary>
		/// Takes no settings, so the only thing this overload decides is that the series is Input.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.WisemanAwesomeOscillator WisemanAwesomeOscillator()
		{
			return cacheIndicator.WisemanAwesomeOscillator( Input);
		}

		public NinjaTrader.NinjaScript.Indicators.WisemanAwesomeOscillator WisemanAwesomeOscillator(ISeries<double> input)
		{
			return cacheIndicator.WisemanAwesomeOscillator( input);
		}

		/// <summary>
		/// strength and triangleOffset are passed through without any range check in this method.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.WisemanFractal WisemanFractal(int strength, int triangleOffset)
		{
			return cacheIndicator.WisemanFractal( Input,  strength,  triangleOffset);
		}

		public NinjaTrader.NinjaScript.Indicators.WisemanFractal WisemanFractal(ISeries<double> input, int strength, int triangleOffset)
		{
			return cacheIndicator.WisemanFractal( input,  strength,  triangleOffset);
		}

		/// <summary>
		/// The two enum settings and sizeFilter are forwarded as given; any validation is left to
		/// the helper.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.OrderFlowCumulativeDelta OrderFlowCumulativeDelta(NinjaTrader.NinjaScript.Indicators.CumulativeDeltaType deltaType, NinjaTrader.NinjaScript.Indicators.CumulativeDeltaPeriod period, int sizeFilter)
		{
			return cacheIndicator.OrderFlowCumulativeDelta( Input,  deltaType,  period,  sizeFilter);
		}

		public NinjaTrader.NinjaScript.Indicators.OrderFlowCumulativeDelta OrderFlowCumulativeDelta(ISeries<double> input, NinjaTrader.NinjaScript.Indicators.CumulativeDeltaType deltaType, NinjaTrader.NinjaScript.Indicators.CumulativeDeltaPeriod period, int sizeFilter)
		{
			return cacheIndicator.OrderFlowCumulativeDelta( input,  deltaType,  period,  sizeFilter);
		}

		/// <summary>
		/// Seven settings are forwarded in declared order; the two bools sit last, so swapping
		/// extendLastKnown and showBidAskLine would compile without complaint.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.OrderFlowMarketDepthMap OrderFlowMarketDepthMap(NinjaTrader.NinjaScript.Indicators.BaseVolumeRange baseRange, int maxRange, int minRange, NinjaTrader.NinjaScript.Indicators.OpacityDistribution opacityDistribution, int depthMargin, bool extendLastKnown, bool showBidAskLine)
		{
			return cacheIndicator.OrderFlowMarketDepthMap( Input,  baseRange,  maxRange,  minRange,  opacityDistribution,  depthMargin,  extendLastKnown,  showBidAskLine);
		}

		public NinjaTrader.NinjaScript.Indicators.OrderFlowMarketDepthMap OrderFlowMarketDepthMap(ISeries<double> input, NinjaTrader.NinjaScript.Indicators.BaseVolumeRange baseRange, int maxRange, int minRange, NinjaTrader.NinjaScript.Indicators.OpacityDistribution opacityDistribution, int depthMargin, bool extendLastKnown, bool showBidAskLine)
		{
			return cacheIndicator.OrderFlowMarketDepthMap( input,  baseRange,  maxRange,  minRange,  opacityDistribution,  depthMargin,  extendLastKnown,  showBidAskLine);
		}

		/// <summary>
		/// The tradingHoursInstance reference and the three multipliers go straight to the helper;
		/// nothing here inspects or checks them.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.OrderFlowVWAP OrderFlowVWAP(NinjaTrader.NinjaScript.Indicators.VWAPResolution resolution, NinjaTrader.Data.TradingHours tradingHoursInstance, NinjaTrader.NinjaScript.Indicators.VWAPStandardDeviations numStandardDeviations, double sD1Multiplier, double sD2Multiplier, double sD3Multiplier)
		{
			return cacheIndicator.OrderFlowVWAP( Input,  resolution,  tradingHoursInstance,  numStandardDeviations,  sD1Multiplier,  sD2Multiplier,  sD3Multiplier);
		}

		public NinjaTrader.NinjaScript.Indicators.OrderFlowVWAP OrderFlowVWAP(ISeries<double> input, NinjaTrader.NinjaScript.Indicators.VWAPResolution resolution, NinjaTrader.Data.TradingHours tradingHoursInstance, NinjaTrader.NinjaScript.Indicators.VWAPStandardDeviations numStandardDeviations, double sD1Multiplier, double sD2Multiplier, double sD3Multiplier)
		{
			return cacheIndicator.OrderFlowVWAP( input,  resolution,  tradingHoursInstance,  numStandardDeviations,  sD1Multiplier,  sD2Multiplier,  sD3Multiplier);
		}

		/// <summary>
		/// Forwards five settings; maximumMarkerSize and minimumVolumeForMarker are both ints and
		/// rely on argument order alone.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.OrderFlowTradeDetector OrderFlowTradeDetector(NinjaTrader.NinjaScript.Indicators.TradeDetectorBaseLargeVolumeOn baseLargeVolumeOn, int minimumVolumeForMarker, int maximumMarkerSize, NinjaTrader.NinjaScript.Indicators.TradeDetectorSizeBase baseMarkerSizeOn, bool hoverValues)
		{
			return cacheIndicator.OrderFlowTradeDetector( Input,  baseLargeVolumeOn,  minimumVolumeForMarker,  maximumMarkerSize,  baseMarkerSizeOn,  hoverValues);
		}

		public NinjaTrader.NinjaScript.Indicators.OrderFlowTradeDetector OrderFlowTradeDetector(ISeries<double> input, NinjaTrader.NinjaScript.Indicators.TradeDetectorBaseLargeVolumeOn baseLargeVolumeOn, int minimumVolumeForMarker, int maximumMarkerSize, NinjaTrader.NinjaScript.Indicators.TradeDetectorSizeBase baseMarkerSizeOn, bool hoverValues)
		{
			return cacheIndicator.OrderFlowTradeDetector( input,  baseLargeVolumeOn,  minimumVolumeForMarker,  maximumMarkerSize,  baseMarkerSizeOn,  hoverValues);
		}

		/// <summary>
		/// ZendeRen takes no settings beyond its input series. This overload runs it on the
		/// strategy's own Input.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.ZendeRen ZendeRen()
		{
			return cacheIndicator.ZendeRen( Input);
		}

		/// <summary>
		/// Lets the caller run ZendeRen on a series other than the strategy's Input, such as
		/// another indicator's output.
		/// </summary>
		public NinjaTrader.NinjaScript.Indicators.ZendeRen ZendeRen(ISeries<double> input)
		{
			return cacheIndicator.ZendeRen( input);
		}
		#endregion
	
	}
}
