namespace NinjaTrader.NinjaScript.Indicators
{
    /// <summary>
    /// Base of this project's indicators, as Strategy is of its strategies; the generated factory
    /// methods of the indicators are added to it in partial parts.
    /// </summary>
    public partial class Indicator : NinjaTrader.Gui.NinjaScript.IndicatorRenderBase
    {
    }
}
