namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>Where a tool writes the labels of its lines.</summary>
	public enum TextLocation
	{
		Off,
		InsideLeft,
		InsideRight,
		ExtremeLeft,
		ExtremeRight
	}

	/// <summary>The unit a tool shows a distance from its entry price in; Price shows the price itself.</summary>
	public enum ValueUnit
	{
		Percent,
		Ticks,
		Pips,
		Currency,
		Price
	}
}
