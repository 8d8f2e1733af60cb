// Stand-in for the host platform's own indicators that the strategy base can create, and the
// host's strategy base (the platform is not to be had here). Each indicator only keeps its input
// and the parameters it was created with.
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.Indicators;

namespace NinjaTrader.NinjaScript.Indicators
{
    public enum HLCCalculationModeWoodie { CalcFromIntradayData, DailyBars, UserDefinedValues }
    public enum CumulativeDeltaType { BidAsk, UpDownTick, UpDownTickFilter }
    public enum CumulativeDeltaPeriod { Bar, Session }
    public enum BaseVolumeRange { Auto, Fixed }
    public enum OpacityDistribution { Linear, Logarithmic }
    public enum VWAPResolution { Standard, Tick }
    public enum VWAPStandardDeviations { None, One, Two, Three }
    public enum TradeDetectorBaseLargeVolumeOn { Average, Fixed }
    public enum TradeDetectorSizeBase { Volume, Ticks }

    /// <summary>
    /// Unlike the host's indicator of this name, this one computes nothing, so its Value series
    /// stays empty whatever input it is given; the same holds for every indicator in this file.
    /// </summary>
    public class WoodiesCCI : NinjaTrader.Gui.NinjaScript.IndicatorRenderBase
    {
        public int ChopIndicatorWidth, NeutralBars, Period, PeriodEma, PeriodLinReg, PeriodTurbo, SideWinderLimit0, SideWinderLimit1, SideWinderWidth;
    }

    public class WoodiesPivots : NinjaTrader.Gui.NinjaScript.IndicatorRenderBase
    {
        public HLCCalculationModeWoodie PriorDayHlc;
        public int Width;
    }

    public class WisemanAlligator : NinjaTrader.Gui.NinjaScript.IndicatorRenderBase
    {
        public int JawPeriod, TeethPeriod, LipsPeriod, JawOffset, TeethOffset, LipsOffset;
    }

    public class WisemanAwesomeOscillator : NinjaTrader.Gui.NinjaScript.IndicatorRenderBase
    {
    }

    public class WisemanFractal : NinjaTrader.Gui.NinjaScript.IndicatorRenderBase
    {
        public int Strength, TriangleOffset;
    }

    public class OrderFlowCumulativeDelta : NinjaTrader.Gui.NinjaScript.IndicatorRenderBase
    {
        public CumulativeDeltaType DeltaType;
        public CumulativeDeltaPeriod Period;
        public int SizeFilter;
    }

    public class OrderFlowMarketDepthMap : NinjaTrader.Gui.NinjaScript.IndicatorRenderBase
    {
        public BaseVolumeRange BaseRange;
        public int MaxRange, MinRange, DepthMargin;
        public OpacityDistribution OpacityDistribution;
        public bool ExtendLastKnown, ShowBidAskLine;
    }

    public class OrderFlowVWAP : NinjaTrader.Gui.NinjaScript.IndicatorRenderBase
    {
        public VWAPResolution Resolution;
        public TradingHours TradingHoursInstance;
        public VWAPStandardDeviations NumStandardDeviations;
        public double SD1Multiplier, SD2Multiplier, SD3Multiplier;
    }

    public class OrderFlowTradeDetector : NinjaTrader.Gui.NinjaScript.IndicatorRenderBase
    {
        public TradeDetectorBaseLargeVolumeOn BaseLargeVolumeOn;
        public int MinimumVolumeForMarker, MaximumMarkerSize;
        public TradeDetectorSizeBase BaseMarkerSizeOn;
        public bool HoverValues;
    }
}

namespace NinjaTrader.Gui.NinjaScript
{
    /// <summary>The host's strategy base.</summary>
    public abstract class StrategyRenderBase : NinjaTrader.NinjaScript.NinjaScriptBase
    {
    }

    /// <summary>The host's indicator base makes the host's own indicators for a script.</summary>
    public abstract partial class IndicatorRenderBase
    {
        /// <summary>Gives a new indicator its input and this script as its parent, and keeps it.</summary>
        protected T CreateIndicator<T>(T indicator, ISeries<double> input) where T : NinjaScriptBase
        {
            indicator.Input = input;
            indicator.Parent = this;
            // Each call here makes and keeps a new instance, while the host's indicator methods
            // return a cached indicator when one with the same input and parameters exists, so
            // repeated calls in this stub pile up in NinjaScripts.
            lock (NinjaScripts)
            {
                NinjaScripts.Add(indicator);
            }
            // Only SetDefaults is run here; the host moves a created indicator on through the
            // later states along with its parent, which this stub never does.
            indicator.SetState(State.SetDefaults);
            return indicator;
        }

        public WoodiesCCI WoodiesCCI(ISeries<double> input, int chopIndicatorWidth, int neutralBars, int period, int periodEma, int periodLinReg, int periodTurbo, int sideWinderLimit0, int sideWinderLimit1, int sideWinderWidth)
        {
            return CreateIndicator(new WoodiesCCI { ChopIndicatorWidth = chopIndicatorWidth, NeutralBars = neutralBars, Period = period, PeriodEma = periodEma, PeriodLinReg = periodLinReg, PeriodTurbo = periodTurbo, SideWinderLimit0 = sideWinderLimit0, SideWinderLimit1 = sideWinderLimit1, SideWinderWidth = sideWinderWidth }, input);
        }

        public WoodiesPivots WoodiesPivots(ISeries<double> input, HLCCalculationModeWoodie priorDayHlc, int width)
        {
            return CreateIndicator(new WoodiesPivots { PriorDayHlc = priorDayHlc, Width = width }, input);
        }

        public WisemanAlligator WisemanAlligator(ISeries<double> input, int jawPeriod, int teethPeriod, int lipsPeriod, int jawOffset, int teethOffset, int lipsOffset)
        {
            return CreateIndicator(new WisemanAlligator { JawPeriod = jawPeriod, TeethPeriod = teethPeriod, LipsPeriod = lipsPeriod, JawOffset = jawOffset, TeethOffset = teethOffset, LipsOffset = lipsOffset }, input);
        }

        public WisemanAwesomeOscillator WisemanAwesomeOscillator(ISeries<double> input)
        {
            return CreateIndicator(new WisemanAwesomeOscillator(), input);
        }

        public WisemanFractal WisemanFractal(ISeries<double> input, int strength, int triangleOffset)
        {
            return CreateIndicator(new WisemanFractal { Strength = strength, TriangleOffset = triangleOffset }, input);
        }

        public OrderFlowCumulativeDelta OrderFlowCumulativeDelta(ISeries<double> input, CumulativeDeltaType deltaType, CumulativeDeltaPeriod period, int sizeFilter)
        {
            return CreateIndicator(new OrderFlowCumulativeDelta { DeltaType = deltaType, Period = period, SizeFilter = sizeFilter }, input);
        }

        public OrderFlowMarketDepthMap OrderFlowMarketDepthMap(ISeries<double> input, BaseVolumeRange baseRange, int maxRange, int minRange, OpacityDistribution opacityDistribution, int depthMargin, bool extendLastKnown, bool showBidAskLine)
        {
            return CreateIndicator(new OrderFlowMarketDepthMap { BaseRange = baseRange, MaxRange = maxRange, MinRange = minRange, OpacityDistribution = opacityDistribution, DepthMargin = depthMargin, ExtendLastKnown = extendLastKnown, ShowBidAskLine = showBidAskLine }, input);
        }

        public OrderFlowVWAP OrderFlowVWAP(ISeries<double> input, VWAPResolution resolution, TradingHours tradingHoursInstance, VWAPStandardDeviations numStandardDeviations, double sD1Multiplier, double sD2Multiplier, double sD3Multiplier)
        {
            return CreateIndicator(new OrderFlowVWAP { Resolution = resolution, TradingHoursInstance = tradingHoursInstance, NumStandardDeviations = numStandardDeviations, SD1Multiplier = sD1Multiplier, SD2Multiplier = sD2Multiplier, SD3Multiplier = sD3Multiplier }, input);
        }

        public OrderFlowTradeDetector OrderFlowTradeDetector(ISeries<double> input, TradeDetectorBaseLargeVolumeOn baseLargeVolumeOn, int minimumVolumeForMarker, int maximumMarkerSize, TradeDetectorSizeBase baseMarkerSizeOn, bool hoverValues)
        {
            return CreateIndicator(new OrderFlowTradeDetector { BaseLargeVolumeOn = baseLargeVolumeOn, MinimumVolumeForMarker = minimumVolumeForMarker, MaximumMarkerSize = maximumMarkerSize, BaseMarkerSizeOn = baseMarkerSizeOn, HoverValues = hoverValues }, input);
        }
    }
}
