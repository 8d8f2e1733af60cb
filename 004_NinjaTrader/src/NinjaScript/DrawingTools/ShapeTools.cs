namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>An ellipse inside the box of its two anchors.</summary>
	public class Ellipse : ShapeBase
	{
		public override object Icon { get { return Gui.Tools.Icons.DrawEllipse; } }

		protected override void OnStateChange()
		{
			base.OnStateChange();
			if (State == State.SetDefaults)
			{
				Name		= Custom.Resource.NinjaScriptDrawingToolEllipse;
				ShapeType	= ChartShapeType.Ellipse;
			}
		}
	}

	/// <summary>The box of its two anchors.</summary>
	public class Rectangle : ShapeBase
	{
		public override object Icon { get { return Gui.Tools.Icons.DrawRectangle; } }

		protected override void OnStateChange()
		{
			base.OnStateChange();
			if (State == State.SetDefaults)
			{
				Name		= Custom.Resource.NinjaScriptDrawingToolRectangle;
				ShapeType	= ChartShapeType.Rectangle;
			}
		}
	}

	/// <summary>A triangle through its start, middle and end anchors.</summary>
	public class Triangle : ShapeBase
	{
		public override object Icon { get { return Gui.Tools.Icons.DrawTriangle; } }

		protected override void OnStateChange()
		{
			base.OnStateChange();
			if (State == State.SetDefaults)
			{
				Name		= Custom.Resource.NinjaScriptDrawingToolTriangle;
				ShapeType	= ChartShapeType.Triangle;
				// The triangle is the shape that uses the middle anchor.
				MiddleAnchor.IsBrowsable = true;
			}
		}
	}
}
