/*
 * Draw a filled, outlined triangle marker at one chart anchor using Direct2D. Subclasses choose
 * its direction through IsUpTriangle, which OnRender reads on each pass to decide whether to
 * rotate the shape 180 degrees about its tip before moving it to the anchor's screen point. The
 * size follows the bar width, with a lower limit, and hit tests paint the same path in the
 * selection brush.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Media;
using NinjaTrader.Gui;
using NinjaTrader.Core;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;
using SharpDX;
using SharpDX.Direct2D1;
using Brush = System.Windows.Media.Brush;
using Brushes = System.Windows.Media.Brushes;

namespace NinjaTrader.NinjaScript.DrawingTools
{
public abstract class TriangleBase : ChartMarker
{
        private bool isUpTriangle;

		/// <summary>
		/// The property is hidden from the property grid and skipped by XML serialization, and only
		/// subclasses can set it, so the concrete tool fixes the direction.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public bool IsUpTriangle
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return isUpTriangle; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			protected set { isUpTriangle = value; }
		}

		/// <summary>
		/// The triangle path is rebuilt on every call with its tip at the origin, and the render
		/// target transform places it rather than offsetting each vertex.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void OnRender(ChartControl chartControl, ChartScale chartScale)
		{
                // Nothing is drawn while the anchor is still being placed.
                if (Anchor.IsEditing)
                    return;
                // The device brushes are pointed at the current render target before their BrushDX
                // values are read below.
                areaDeviceBrush.RenderTarget = RenderTarget;
                outlineDeviceBrush.RenderTarget = RenderTarget;
                ChartPanel chartPanel = chartControl.ChartPanels[chartScale.PanelIndex];
                System.Windows.Point anchorPoint = Anchor.GetPoint(chartControl, chartPanel, chartScale, true);
                Vector2 vector2 = anchorPoint.ToVector2();
                Matrix3x2 matrix3x2;
                if (!IsUpTriangle)
                {
                    // SharpDX applies the left matrix first, so the shape turns about its tip and
                    // then moves. In the reverse order it would turn about the panel origin.
                    matrix3x2 = Matrix3x2.Rotation(DrawingTool.MathHelper.DegreesToRadians(180f), Vector2.Zero) * Matrix3x2.Translation(vector2);
                }
                else
                {
                    matrix3x2 = Matrix3x2.Translation(vector2);
                }
                RenderTarget.AntialiasMode = SharpDX.Direct2D1.AntialiasMode.PerPrimitive;
                RenderTarget.Transform = matrix3x2;
                SharpDX.Direct2D1.PathGeometry pathGeometry = new SharpDX.Direct2D1.PathGeometry(Globals.D2DFactory);
                GeometrySink geometrySink = pathGeometry.Open();
                // the triangle must be at least as large as the marker smallsie so that if BarWidth is 0 the triangle will be drawn
                float num = Math.Max((float)BarWidth, ChartMarker.MinimumSize);
                geometrySink.BeginFigure(Vector2.Zero, FigureBegin.Filled);
                // If BarWidth is 8 and above the minimum, the vertices are (0,0), (8,8) and
                // (-8,8). That gives a 16-pixel base 8 pixels below the tip, because screen y
                // grows downward.
                geometrySink.AddLine(new Vector2(num, num));
                geometrySink.AddLine(new Vector2(-num, num));
                geometrySink.AddLine(Vector2.Zero);
                geometrySink.EndFigure(FigureEnd.Closed);
                geometrySink.Close();
                // During hit tests both outline and fill use the selection brush, so the whole
                // shape counts as the marker. The fill goes first, so that it leaves the whole
                // outline on top.
                SharpDX.Direct2D1.Brush fillBrush = IsInHitTest ? chartControl.SelectionBrush : areaDeviceBrush.BrushDX;
                if (fillBrush != null)
                    RenderTarget.FillGeometry(pathGeometry, fillBrush);
                SharpDX.Direct2D1.Brush outlineBrush = IsInHitTest ? chartControl.SelectionBrush : outlineDeviceBrush.BrushDX;
                if (outlineBrush != null)
                    RenderTarget.DrawGeometry(pathGeometry, outlineBrush);
                pathGeometry.Dispose();
                // The transform is reset so that later drawing on this render target is not
                // shifted to the anchor.
                RenderTarget.Transform = Matrix3x2.Identity;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected TriangleBase() {}
    }

}
