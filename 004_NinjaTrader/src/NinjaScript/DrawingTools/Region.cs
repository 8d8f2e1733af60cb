/*
 * Fills the area between a series and a fixed price level, or between two series, across the bar
 * range set by two anchors. OnRender turns the anchors into bar indices, shifts them by
 * Displacement and clips them to the visible bars. It then collects pixel points along the upper
 * series, followed by either the lower series in reverse or two points on the price level. From
 * these it builds one closed Direct2D path, which it fills with the area brush and outlines with
 * the stroke. The AreaBrush and AreaOpacity setters clear the cached device brush, so the next
 * render rebuilds it from a clone carrying the current opacity.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Xml.Serialization;

using NinjaTrader.Cbi;
using NinjaTrader.NinjaScript.DrawingTools;
using SharpDX;
using SharpDX.Direct2D1;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.NinjaScript;
#endregion

//this namespace holds Drawing tools in custom indicators
namespace NinjaTrader.NinjaScript.DrawingTools
{
    /// <summary>
    /// fills the area between a series and a price level, or between two series
    /// </summary>
    public class Region : DrawingTool
    {
        /// <summary>
        /// Opacity as a percentage from 0 to 100; it is applied to brush clones and never to the
        /// brush the caller passed in.
        /// </summary>
        private int areaOpacity;
        private System.Windows.Media.Brush areaBrush;
        /// <summary>
        /// Cached Direct2D brush; setting its Brush to null tells OnRender to rebuild it.
        /// </summary>
        private readonly DeviceBrush areaBrushDevice = new DeviceBrush();
        private ChartAnchor startAnchor;
        private ChartAnchor endAnchor;
        private ISeries<double> values;
        private ISeries<double> values2;
        /// <summary>
        /// Backs Price, the level filled against when Series2 is null.
        /// </summary>
        private double displacement;
        /// <summary>
        /// Backs Displacement, the number of bars the drawn range is shifted from the series index.
        /// </summary>
        private int displacement2;
        private Stroke outlineStroke;

        public ChartAnchor StartAnchor
        {
            get
            {
                return startAnchor;
            }
            set
            {
                startAnchor = value;
            }
        }

        public ChartAnchor EndAnchor
        {
            get
            {
                return endAnchor;
            }
            set
            {
                endAnchor = value;
            }
        }

        /// <summary>
        /// The series are not written to XML, so a restored tool has no data until a script assigns
        /// them again.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public ISeries<double> Series1
        {
            get { return values; }
            set { values = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public ISeries<double> Series2
        {
            get { return values2; }
            set { values2 = value; }
        }

        [Browsable(false)]
        public double Price
        {
            get { return displacement; }
            set
            {
                displacement = value;
            }
        }

        [Browsable(false)]
        public int Displacement
        {
            get { return displacement2; }
            set
            {
                displacement2 = value;
            }
        }

        [XmlIgnore()]
        [Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolShapesAreaBrush", GroupName = "NinjaScriptGeneral", Order = 4)]
        public System.Windows.Media.Brush AreaBrush
        {
            get { return areaBrush; }
            // A frozen brush cannot be changed, so it is cloned first, given the current opacity,
            // then frozen again.
            set
            {
                areaBrush = value;
                areaBrushDevice.Brush = null;
                if (areaBrush == null)
                    return;

                if (areaBrush.IsFrozen)
                    areaBrush = areaBrush.Clone();

                areaBrush.Opacity = areaOpacity / 100.0;
                areaBrush.Freeze();
            }
        }

        [Browsable(false)]
        public string AreaBrushSerialize
        {
            // String form of AreaBrush, used for XML because AreaBrush itself is excluded.
            get { return Serialize.BrushToString(AreaBrush); }
            set { AreaBrush = Serialize.StringToBrush(value); }
        }

        [Range(0, 100)]
        [Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolAreaOpacity", GroupName = "NinjaScriptGeneral", Order = 5)]
        public int AreaOpacity
        {
            get { return areaOpacity; }
            set
            {
                // Clamps the value, so 150 becomes 100 and -5 becomes 0; clearing the device brush
                // makes the next render apply the new value.
                areaOpacity = Math.Max(0, Math.Min(100, value));
                areaBrushDevice.Brush = null;
            }
        }

        [Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolTextOutlineStroke", GroupName = "NinjaScriptGeneral", Order = 6)]
        public Stroke OutlineStroke
        {
            get { return outlineStroke; }
            set
            {
                outlineStroke = value;
            }
        }

        public override IEnumerable<ChartAnchor> Anchors { get { return new[] { StartAnchor, EndAnchor }; } }

        /// <summary>
        /// Detaches the cached brush from its render target when the tool is released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (areaBrushDevice != null)
                areaBrushDevice.RenderTarget = null;
        }

        /// <summary>
        /// Reports visibility only when the tool is attached to bars and both anchors were placed
        /// by NinjaScript; otherwise it returns false.
        /// </summary>
        public override bool IsVisibleOnChart(ChartControl chartControl, ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
        {
            if (AttachedTo.ChartObject is IChartBars && ((IChartBars)AttachedTo.ChartObject).ChartBars != null
                && StartAnchor.IsNinjaScriptDrawn && EndAnchor.IsNinjaScriptDrawn)
            {
                DateTime startTime = StartAnchor.Time;
                DateTime endTime = EndAnchor.Time;

                // True when the range starts inside or after the visible window, or ends inside or
                // before it.
                if (startTime >= firstTimeOnChart || endTime <= lastTimeOnChart)
                    return true;

                // Also true when the range spans the whole visible window.
                if (startTime < firstTimeOnChart && endTime > lastTimeOnChart)
                    return true;

                return false;
            }

            return false;
        }

        public override void OnCalculateMinMax()
        {
            // Leaves the minimum above the maximum, an empty range, so the tool reports no price
            // extent of its own.
            MinValue = double.MaxValue;
            MaxValue = double.MinValue;
        }

        protected override void OnStateChange()
        {			
			if (State == State.SetDefaults)
			{
				Description = Custom.Resource.NinjaScriptDrawingToolRegion;
				Name = Custom.Resource.NinjaScriptDrawingToolRegion;
				DisplayOnChartsMenus = false;
				// The tool is hidden from chart menus and ignores the mouse, so it exists only
				// when created by a script.
				IgnoresUserInput = true;

				// Both anchors hide their X and Y properties from the property grid.
				StartAnchor = new ChartAnchor { IsYPropertyVisible = false, IsXPropertiesVisible = false };
				EndAnchor = new ChartAnchor { IsYPropertyVisible = false, IsXPropertiesVisible = false };
				StartAnchor.DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorStart;
				EndAnchor.DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorEnd;

				// The AreaBrush setter runs before AreaOpacity is set here; OnRender still uses 40
				// because it reapplies areaOpacity to its own clone.
				AreaBrush = System.Windows.Media.Brushes.DarkCyan;
				OutlineStroke = new Stroke(System.Windows.Media.Brushes.Goldenrod);
				AreaOpacity = 40;
				ZOrderType = DrawingToolZOrder.AlwaysDrawnFirst;
			}
            else if (State == State.Terminated)
            {
                Dispose();
            }
        }

        public override void OnRender(ChartControl chartControl, ChartScale chartScale)
        {
            // Nothing is drawn until a script assigns the series; the host must be a NinjaScript
            // attached to bars.
            if (Series1 == null)
                return;

            NinjaScriptBase ninjaScriptBase = AttachedTo.ChartObject as NinjaScriptBase;
            ChartBars chartBars = (AttachedTo.ChartObject as IChartBars).ChartBars;
            if (ninjaScriptBase == null || chartBars == null)
                return;

            // Skips drawing while the series count and the bar count differ by more than one, for
            // example during loading.
            if (Math.Abs(Series1.Count - chartBars.Count) > 1)
                return;

            int startIdx;
            int endIdx;
            // Time-based spacing looks indices up by anchor time; other spacings use DrawnOnBar
            // minus BarsAgo and fall back to times when both anchors land on the same bar.
            if (chartControl.BarSpacingType == BarSpacingType.TimeBased)
            {
                startIdx	= chartBars.GetBarIdxByTime(chartControl, StartAnchor.Time);
                endIdx		= chartBars.GetBarIdxByTime(chartControl, EndAnchor.Time);
            }
            else
            {
                startIdx	= StartAnchor.DrawnOnBar - StartAnchor.BarsAgo;
                endIdx		= EndAnchor.DrawnOnBar - EndAnchor.BarsAgo;
                if (startIdx == endIdx)
                {
                    startIdx	= chartBars.GetBarIdxByTime(chartControl, StartAnchor.Time);
                    endIdx		= chartBars.GetBarIdxByTime(chartControl, EndAnchor.Time);
                }
            }

            int fromIdx				= Math.Min(startIdx, endIdx);
            int toIdx				= Math.Max(startIdx, endIdx);
            // The first visible index is at least BarsRequiredToPlot plus Displacement, otherwise
            // the bar at the left edge minus one; the last is the rightmost painted bar plus one.
            int firstVisibleIdx		= Math.Max(ninjaScriptBase.BarsRequiredToPlot + Displacement, chartBars.GetBarIdxByTime(chartControl, chartControl.GetTimeByX(0)) - 1);
            int lastVisibleIdx		= Math.Max(chartBars.ToIndex, chartBars.GetBarIdxByTime(chartControl, chartControl.LastTimePainted)) + 1;

            // Example: anchors at 10 and 20, Displacement 2, visible bars 5 to 100 gives fromIdx =
            // max(0, max(5, 12)) = 12 and toIdx = max(0, min(22, 100)) = 22.
            fromIdx					= Math.Max(0, Math.Max(firstVisibleIdx, fromIdx + Displacement));
            toIdx					= Math.Max(0, Math.Min(toIdx + Displacement, lastVisibleIdx));

            if (fromIdx > lastVisibleIdx || toIdx < firstVisibleIdx)
                return;

            ISeries<double> upperSeries = Series1;
            ISeries<double> lowerSeries = Series2;

            // When a series is itself a NinjaScript, its Value series is read instead.
            NinjaScriptBase upperScript = Series1 as NinjaScriptBase;
            if (upperScript != null)
                upperSeries = upperScript.Value;
            if (upperSeries == null)
                return;

            NinjaScriptBase lowerScript = Series2 as NinjaScriptBase;
            if (lowerScript != null)
                lowerSeries = lowerScript.Value;

            // With OnBarClose the newest bar has no value yet, so the last usable index is Count -
            // 2; otherwise it is Count - 1.
            int lastBarOffset		= ninjaScriptBase.Calculate == Calculate.OnBarClose ? 2 : 1;
            int lastSeriesIdx		= chartBars.Count - lastBarOffset;
            int firstDrawnIdx		= Math.Max(0, Displacement);
            // Drawing may run past the last series value as far as the displaced range, and the
            // series index is clamped back later.
            int lastDrawnIdx		= Math.Max(lastSeriesIdx + Displacement, toIdx);

            Vector2[] upperPoints;
            Vector2[] lowerPoints	= new Vector2[0];
            int upperCount			= 0;
            int lowerCount			= 0;

            if (lowerSeries != null)
            {
                // Sized for every bar in the range; upperCount and lowerCount track how many slots
                // are filled.
                upperPoints = new Vector2[toIdx - fromIdx + 1];
                lowerPoints = new Vector2[toIdx - fromIdx + 1];

                for (int barIdx = fromIdx; barIdx <= toIdx; barIdx++)
                {
                    if (barIdx < firstDrawnIdx || barIdx > lastDrawnIdx)
                        continue;

                    // Example: barIdx 22 with Displacement 2 reads series index 20, capped at
                    // lastSeriesIdx.
                    int seriesIdx = Math.Min(lastSeriesIdx, Math.Max(0, barIdx - Displacement));
                    if (!upperSeries.IsValidDataPointAt(seriesIdx))
                        continue;

                    float locationX = GetBarX(chartControl, chartBars, barIdx);
                    upperPoints[upperCount++] = ToPixelPoint(locationX, chartScale.GetYByValue(upperSeries.GetValueAt(seriesIdx)));

                    // An invalid lower value skips only the lower point, so the two counts can
                    // differ.
                    if (!lowerSeries.IsValidDataPointAt(seriesIdx))
                        continue;

                    lowerPoints[lowerCount++] = ToPixelPoint(locationX, chartScale.GetYByValue(lowerSeries.GetValueAt(seriesIdx)));
                }
            }
            else
            {
                // The upper series values are read here without a validity check.
                upperPoints = new Vector2[toIdx - fromIdx + 1 + 2];    //  2 = the two points on the price level

                for (int barIdx = fromIdx; barIdx <= toIdx; barIdx++)
                {
                    if (barIdx < firstDrawnIdx || barIdx > lastDrawnIdx)
                        continue;

                    int seriesIdx = Math.Min(lastSeriesIdx, Math.Max(0, barIdx - Displacement));
                    upperPoints[upperCount++] = ToPixelPoint(GetBarX(chartControl, chartBars, barIdx), chartScale.GetYByValue(upperSeries.GetValueAt(seriesIdx)));
                }

                // The price is clamped to the visible scale, so a level far off screen is drawn at
                // the chart edge.
                float priceY = chartScale.GetYByValue(Math.Max(chartScale.MinValue, Math.Min(chartScale.MaxValue, Price)));

                // The two price points go right to left, from toIdx back to fromIdx, so the path
                // returns along the price line before it closes.
                upperPoints[upperCount].X	= GetBarX(chartControl, chartBars, toIdx);
                upperPoints[upperCount++].Y	= priceY;
                upperPoints[upperCount].X	= GetBarX(chartControl, chartBars, fromIdx);
                upperPoints[upperCount++].Y	= priceY;
            }

            // At least three points are needed to enclose an area.
            if (upperCount + lowerCount <= 2)
                return;

            RenderTarget.AntialiasMode = AntialiasMode.PerPrimitive;

            if (OutlineStroke != null)
                OutlineStroke.RenderTarget = RenderTarget;

            if (AreaBrush != null)
            {
                // Rebuilds the device brush from a clone carrying the current opacity after either
                // setter has cleared it.
                if (areaBrushDevice.Brush == null)
                {
                    System.Windows.Media.Brush areaBrushCopy	= areaBrush.Clone();
                    areaBrushCopy.Opacity						= areaOpacity / 100.0;
                    areaBrushDevice.Brush						= areaBrushCopy;
                }
                areaBrushDevice.RenderTarget = RenderTarget;
            }

            SharpDX.Direct2D1.PathGeometry geometry		= new SharpDX.Direct2D1.PathGeometry(NinjaTrader.Core.Globals.D2DFactory);
            using(GeometrySink geometrySink				= geometry.Open())
            {
                // The figure runs along the upper points left to right, then the lower points
                // right to left, and closes back to the start.
                geometrySink.BeginFigure( ToPixelPoint(upperPoints[0].X, upperPoints[0].Y), FigureBegin.Filled );
                geometrySink.SetFillMode( FillMode.Winding );

                for( int i = 1; i < upperCount; i++)
                    geometrySink.AddLine( upperPoints[i] );

                for( int i = lowerCount - 1; i >= 0; i--)
                    geometrySink.AddLine( lowerPoints[i] );

                geometrySink.EndFigure( FigureEnd.Closed );
                geometrySink.Close();
            }

            // During hit testing both layers are painted with the selection brush, so the whole
            // filled shape can be hit.
            SharpDX.Direct2D1.Brush brushDX		= IsInHitTest ? chartControl.SelectionBrush : (areaBrushDevice == null ? null : areaBrushDevice.BrushDX);
            if (brushDX != null)
                RenderTarget.FillGeometry( geometry, brushDX );		//	draws fill layer

            brushDX								= IsInHitTest ? chartControl.SelectionBrush : (OutlineStroke != null ? OutlineStroke.BrushDX : null);
            if (brushDX != null && OutlineStroke != null)
                RenderTarget.DrawGeometry( geometry, brushDX, OutlineStroke.Width );	//	draws stroke layer

            // The geometry is created and released on every render.
            geometry.Dispose();
        }

        private static int GetBarX(ChartControl chartControl, ChartBars chartBars, int barIdx)
        {
            // Time-based spacing, and equidistant multi-series indices past the last bar, are
            // placed by time; all other cases are placed by bar index.
            return chartControl.BarSpacingType == BarSpacingType.TimeBased
                || (chartControl.BarSpacingType == BarSpacingType.EquidistantMulti && barIdx >= chartBars.Count)
                ? chartControl.GetXByTime(chartBars.GetTimeByBarIdx(chartControl, barIdx))
                : chartControl.GetXByBarIndex(chartBars, barIdx);
        }

        private static Vector2 ToPixelPoint(float locationX, float locationY)
        {
            // A whole-number coordinate gets half a pixel added so that one-pixel lines sit on
            // pixel centers; for example 10 becomes 10.5, while 10.3 stays as it is.
            System.Windows.Vector pixelOffset	= new System.Windows.Vector(locationX % 1f == 0f ? 0.5 : 0d, locationY % 1f == 0f ? 0.5 : 0d);
            System.Windows.Point point			= new System.Windows.Point(locationX, locationY) + pixelOffset;
            return point.ToVector2();
        }
    }
}
