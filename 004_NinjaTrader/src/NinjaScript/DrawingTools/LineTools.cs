namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>A line with an arrow head at its end anchor.</summary>
	public class ArrowLine : Line
	{
		public override object Icon { get { return Gui.Tools.Icons.DrawArrowLine; } }

		protected override void OnStateChange()
		{
			base.OnStateChange();
			if (State == State.SetDefaults)
			{
				Name		= Custom.Resource.NinjaScriptDrawingToolArrowLine;
				LineType	= ChartLineType.ArrowLine;
			}
		}
	}

	/// <summary>A line through both anchors to the panel's edges.</summary>
	public class ExtendedLine : Line
	{
		public override object Icon { get { return Gui.Tools.Icons.DrawExtendedLineTo; } }

		protected override void OnStateChange()
		{
			base.OnStateChange();
			if (State == State.SetDefaults)
			{
				Name		= Custom.Resource.NinjaScriptDrawingToolExtendedLine;
				LineType	= ChartLineType.ExtendedLine;
			}
		}
	}

	/// <summary>A line across the panel at one price, placed with one click.</summary>
	public class HorizontalLine : Line
	{
		public override object Icon { get { return Gui.Tools.Icons.DrawHorizLineTool; } }

		protected override void OnStateChange()
		{
			base.OnStateChange();
			if (State == State.SetDefaults)
			{
				Name		= Custom.Resource.NinjaScriptDrawingToolHorizontalLine;
				LineType	= ChartLineType.HorizontalLine;
				// Only the price counts, and the end anchor follows the start.
				StartAnchor.IsXPropertiesVisible	= false;
				EndAnchor.IsBrowsable				= false;
			}
		}
	}

	/// <summary>A line from its start anchor through its end anchor to the panel's edge.</summary>
	public class Ray : Line
	{
		public override object Icon { get { return Gui.Tools.Icons.DrawRay; } }

		protected override void OnStateChange()
		{
			base.OnStateChange();
			if (State == State.SetDefaults)
			{
				Name		= Custom.Resource.NinjaScriptDrawingToolRay;
				LineType	= ChartLineType.Ray;
			}
		}
	}

	/// <summary>A line down the panel at one time, placed with one click.</summary>
	public class VerticalLine : Line
	{
		public override object Icon { get { return Gui.Tools.Icons.DrawVertLineTool; } }

		protected override void OnStateChange()
		{
			base.OnStateChange();
			if (State == State.SetDefaults)
			{
				Name		= Custom.Resource.NinjaScriptDrawingToolVerticalLine;
				LineType	= ChartLineType.VerticalLine;
				// Only the time counts, and the end anchor follows the start.
				StartAnchor.IsYPropertyVisible	= false;
				EndAnchor.IsBrowsable			= false;
			}
		}
	}
}
