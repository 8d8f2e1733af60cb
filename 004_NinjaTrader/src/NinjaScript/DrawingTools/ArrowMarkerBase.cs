/*
 * Draws a filled, outlined arrow marker at one chart anchor, pointing up or down according to
 * IsUpArrow, which derived types set. The arrow is built with its tip at the origin and then
 * placed by a render transform. Selection and dragging both work through the same anchor, and the
 * marker can be neither selected nor drawn while that anchor is still being placed.
 */
using NinjaTrader.Core;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.NinjaScript.DrawingTools;
using SharpDX;
using SharpDX.Direct2D1;
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;
using AntialiasMode = SharpDX.Direct2D1.AntialiasMode;
using FigureBegin = SharpDX.Direct2D1.FigureBegin;
using FigureEnd = SharpDX.Direct2D1.FigureEnd;
using Geometry = SharpDX.Direct2D1.Geometry;
using Matrix3x2 = SharpDX.Matrix3x2;
using Vector2 = SharpDX.Vector2;

namespace NinjaTrader.NinjaScript.DrawingTools
{
  public abstract class ArrowMarkerBase : ChartMarker
  {
    private bool isUpArrow;

    /// <summary>
    /// Hidden from the property grid and left out of XML serialization, so the direction is set
    /// only through the derived type's setter and is not saved with the settings.
    /// </summary>
    [Browsable(false)]
    [XmlIgnore]
    public bool IsUpArrow
    {
      get
      {
        return this.isUpArrow;
      }
      protected set
      {
        this.isUpArrow = value;
      }
    }

    public override System.Windows.Point[] GetSelectionPoints(ChartControl chartControl, ChartScale chartScale)
    {
      ChartPanel chartPanel = chartControl.ChartPanels[chartScale.PanelIndex];
      // An anchor that is still being placed has no fixed position yet, so the marker offers no
      // selection handle.
      if (this.Anchor.IsEditing)
        return new System.Windows.Point[0];
      System.Windows.Point point = this.Anchor.GetPoint(chartControl, chartPanel, chartScale, true);
      return new System.Windows.Point[1]{ new System.Windows.Point(point.X, point.Y) };
    }

    public override void OnMouseMove(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
    {
      // Dragging moves the marker only when it is in the Moving state and unlocked; the mouse's
      // data point is turned into pixels and written back into the anchor.
      if (this.DrawingState != DrawingState.Moving || this.IsLocked)
        return;
      System.Windows.Point point = dataPoint.GetPoint(chartControl, chartPanel, chartScale, true);
      this.Anchor.UpdateFromPoint(new System.Windows.Point(point.X, point.Y), chartControl, chartScale);
    }

    public override void OnRender(ChartControl chartControl, ChartScale chartScale)
    {
      if (this.Anchor.IsEditing)
        return;
      // The device brushes must point at the current render target before their BrushDX is read
      // below.
      this.areaDeviceBrush.RenderTarget = this.RenderTarget;
      this.outlineDeviceBrush.RenderTarget = this.RenderTarget;
      ChartPanel chartPanel = chartControl.ChartPanels[chartScale.PanelIndex];
      System.Windows.Point point = this.Anchor.GetPoint(chartControl, chartPanel, chartScale, true);
      Vector2 vector2 = point.ToVector2();
      // The figure's tip sits at the origin and its body extends toward +y, which is downward on
      // screen, so untransformed it points up. A down arrow is first turned 180° about the origin.
      // In both cases the figure is then moved so the tip sits on the anchor.
      Matrix3x2 transform = this.IsUpArrow ? Matrix3x2.Translation(vector2) : Matrix3x2.Multiply(Matrix3x2.Rotation(DrawingTool.MathHelper.DegreesToRadians(180f), Vector2.Zero), Matrix3x2.Translation(vector2));
      this.RenderTarget.AntialiasMode = AntialiasMode.PerPrimitive;
      this.RenderTarget.Transform = transform;
      // Size follows bar width with a floor. For example, x = 9 gives a head 18 wide and 9 deep
      // and a shaft 6 wide that ends 27 below the tip.
      float x = System.Math.Max((float) this.BarWidth, ChartMarker.MinimumSize);
      float shaftDepth = x * 3f;
      float headDepth = x;
      float shaftHalfWidth = x / 3f;
      PathGeometry pathGeometry = new PathGeometry(Globals.D2DFactory);
      GeometrySink geometrySink = pathGeometry.Open();
      geometrySink.BeginFigure(Vector2.Zero, FigureBegin.Filled);
      geometrySink.AddLine(new Vector2(x, headDepth));
      geometrySink.AddLine(new Vector2(shaftHalfWidth, headDepth));
      geometrySink.AddLine(new Vector2(shaftHalfWidth, shaftDepth));
      geometrySink.AddLine(new Vector2(-shaftHalfWidth, shaftDepth));
      geometrySink.AddLine(new Vector2(-shaftHalfWidth, headDepth));
      geometrySink.AddLine(new Vector2(-x, headDepth));
      geometrySink.EndFigure(FigureEnd.Closed);
      geometrySink.Close();
      // During hit testing both the fill and the outline use the selection brush; a null brush
      // skips that pass.
      SharpDX.Direct2D1.Brush brush = this.IsInHitTest ? chartControl.SelectionBrush : this.areaDeviceBrush.BrushDX;
      if (brush != null)
        this.RenderTarget.FillGeometry(pathGeometry, brush);
      brush = this.IsInHitTest ? chartControl.SelectionBrush : this.outlineDeviceBrush.BrushDX;
      if (brush != null)
        this.RenderTarget.DrawGeometry(pathGeometry, brush);
      pathGeometry.Dispose();
      // Reset so that later drawing on this target is not shifted or rotated.
      this.RenderTarget.Transform = Matrix3x2.Identity;
    }
  }
}
