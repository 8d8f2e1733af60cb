/*
 * Draws a diamond marker by reusing Square's drawing. The render target is rotated 45° about the
 * anchor, and the square is sized so that its diagonal equals the wanted width.
 */
using NinjaTrader.Custom;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using System.ComponentModel;
using System.Windows.Media;
using DrawingTool = NinjaTrader.NinjaScript.DrawingTools.DrawingTool;

namespace NinjaTrader.NinjaScript.DrawingTools
{
  public class Diamond : Square
  {
    public override object Icon
    {
      get
      {
        return Icons.DrawDiamond;
      }
    }

    protected override void OnStateChange()
    {
      if (this.State == State.SetDefaults)
      {
        // A new anchor starts in editing mode, so OnRender draws nothing until the anchor has been
        // placed.
        this.Name = Resource.NinjaScriptDrawingToolsChartDiamondMarkerName;
        this.AreaBrush = Brushes.Crimson;
        this.OutlineBrush = Brushes.DarkGray;
        ChartAnchor chartAnchor = new ChartAnchor();
        chartAnchor.DisplayName = Resource.NinjaScriptDrawingToolAnchor;
        chartAnchor.IsEditing = true;
        this.Anchor = chartAnchor;
      }
      else if (this.State == State.Terminated)
        this.Dispose();
    }

    public override void OnRender(ChartControl chartControl, ChartScale chartScale)
    {
      if (this.Anchor.IsEditing)
        return;
      this.areaDeviceBrush.RenderTarget = this.RenderTarget;
      this.outlineDeviceBrush.RenderTarget = this.RenderTarget;
      ChartPanel chartPanel = chartControl.ChartPanels[chartScale.PanelIndex];
      System.Windows.Point point = this.Anchor.GetPoint(chartControl, chartPanel, chartScale, true);
      // The rotation is about the anchor's pixel point, so the square drawn next turns around that
      // point.
      this.RenderTarget.Transform = SharpDX.Matrix3x2.Rotation((float) DrawingTool.MathHelper.DegreesToRadians(45f), point.ToVector2());
      // The width is twice the bar width, with twice MinimumSize as the floor. The side is
      // sqrt(w²/2) = w/√2, so w = 10 gives a side of about 7.07 and a diagonal of 10.
      float w = (float) System.Math.Max(this.BarWidth * 2.0, ChartMarker.MinimumSize * 2.0);
      this.DrawSquare((float) System.Math.Sqrt(System.Math.Pow(w, 2.0) * 0.5), chartControl, chartScale);
      // Cleared so that later drawing on this target is not rotated.
      this.RenderTarget.Transform = SharpDX.Matrix3x2.Identity;
    }
  }
}
