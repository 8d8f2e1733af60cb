#region Using declarations
using NinjaTrader.Gui.Chart;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>
	/// A marker drawn as a square centred on its anchor, under whatever transform the render target
	/// holds; Diamond rotates it.
	/// </summary>
	public abstract class Square : ChartMarker
	{
		protected void DrawSquare(float size, ChartControl chartControl, ChartScale chartScale)
		{
			ChartPanel chartPanel = chartControl.ChartPanels[chartScale.PanelIndex];
			System.Windows.Point point = Anchor.GetPoint(chartControl, chartPanel, chartScale, true);
			SharpDX.RectangleF rect = new SharpDX.RectangleF((float)point.X - size / 2, (float)point.Y - size / 2, size, size);
			RenderTarget.AntialiasMode = SharpDX.Direct2D1.AntialiasMode.PerPrimitive;
			// During hit testing the selection brush fills and outlines the square.
			SharpDX.Direct2D1.Brush brush = IsInHitTest ? chartControl.SelectionBrush : areaDeviceBrush.BrushDX;
			if (brush != null)
				RenderTarget.FillRectangle(rect, brush);
			brush = IsInHitTest ? chartControl.SelectionBrush : outlineDeviceBrush.BrushDX;
			if (brush != null)
				RenderTarget.DrawRectangle(rect, brush);
		}
	}
}
