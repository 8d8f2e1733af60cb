/*
 * Draws an ellipse, rectangle or triangle on a chart from chart anchors: ellipses and rectangles
 * use the start and end anchors as opposite corners of a box, and triangles also use a middle
 * anchor as a third vertex. Mouse handlers form a small state machine. In Building, successive
 * clicks place the anchors. In Normal, a press is hit-tested to choose Moving or Editing.
 * OnMouseMove applies the drag, and OnMouseUp clears the per-drag caches. GetCursor,
 * DetermineResizeMode and GetSelectionPoints share pixel geometry from DoGetBoundingBox,
 * GetControlPoints and GetTrianglePoints. OnRender draws with Direct2D using a fill brush cached
 * in areaBrushDevice, which the AreaBrush and AreaOpacity setters invalidate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.Core;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.DrawingTools;
using SharpDX;
using SharpDX.Direct2D1;
using Brush = System.Windows.Media.Brush;
using Point = System.Windows.Point;
using PathGeometry = SharpDX.Direct2D1.PathGeometry;

namespace NinjaTrader.NinjaScript.DrawingTools
{
    /// <summary>
    /// This is the base class for all shapes:
    /// - Ellipse
    /// - Rectangle
    /// - Triangle
    /// </summary>
    public abstract class ShapeBase : DrawingTool
    {
        /// <summary>
        /// Selects the geometry used by every hit-test, alert and render path; while it is Unset,
        /// OnMouseDown, OnMouseMove and OnRender return at once, and Anchors adds the middle anchor
        /// only for Triangle.
        /// </summary>
        protected enum ChartShapeType
        {
            Unset,
            Ellipse,
            Rectangle,
            Triangle
        }

        /// <summary>
        /// Names the handle being dragged. For rectangles the names are literal corners. For
        /// ellipses they are reused for the edge midpoints: TopLeft is the top midpoint, TopRight
        /// the right, BottomRight the bottom and BottomLeft the left.
        /// </summary>
        protected enum ResizeMode
        {
            None,
            TopLeft,
            TopRight,
            BottomLeft,
            BottomRight,
            MoveAll
        }

        private int areaOpacity;
        private Brush areaBrush;
        /// <summary>
        /// Direct2D wrapper around a copy of AreaBrush with the opacity applied; setting its Brush
        /// to null makes OnRender rebuild that copy on the next frame.
        /// </summary>
        private readonly DeviceBrush areaBrushDevice = new DeviceBrush();
        /// <summary>
        /// Triangle only: the vertex anchor grabbed in OnMouseDown, which OnMouseMove then drags
        /// directly; OnMouseUp clears it.
        /// </summary>
        private ChartAnchor editingAnchor;
        /// <summary>
        /// Filled in OnMouseDown for ellipses and rectangles by comparing pixel positions, so a
        /// resize edits the anchor currently on that side whichever of start or end it is; all four
        /// are cleared in OnMouseUp.
        /// </summary>
        private ChartAnchor cachedLeftAnchor;
        private ChartAnchor cachedTopAnchor;
        private ChartAnchor cachedBottomAnchor;
        private ChartAnchor cachedRightAnchor;
        /// <summary>
        /// Holds the pointer values from the previous mouse event during a resize; OnMouseDown
        /// seeds it with the press position and OnMouseUp drops it.
        /// </summary>
        private ChartAnchor cachedTempMovingAnchor;
        /// <summary>
        /// Stays None except during an ellipse or rectangle drag; while it is set, GetCursor uses
        /// it instead of hit-testing again, so the cursor does not change mid-drag.
        /// </summary>
        private ResizeMode currentResizeMode = ResizeMode.None;
        private Stroke outlineStroke;
        private ChartAnchor startAnchor;
        private ChartAnchor endAnchor;
        private ChartAnchor middleAnchor;
        private ChartShapeType shapeType;

        /// <summary>
        /// Excluded from XML because AreaBrushSerialize stores the brush as a string.
        /// </summary>
        [XmlIgnore]
        [Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolShapesAreaBrush", GroupName = "NinjaScriptGeneral", Order=1)]
        public Brush AreaBrush
        {
            get { return areaBrush; }
            set
            {
                areaBrush = value;
                if (areaBrush != null)
                {
                    // A frozen brush cannot be changed, so a frozen value is replaced by an
                    // unfrozen clone before freezing. An unfrozen value is frozen in place, so the
                    // caller's own brush becomes frozen.
                    if (areaBrush.IsFrozen)
                        areaBrush = areaBrush.Clone();
                    areaBrush.Freeze();
                }
                // Drops the cached device brush so the next render builds it again from the new
                // brush.
                areaBrushDevice.Brush = null;
            }
        }

        /// <summary>
        /// Hidden from the property grid; it converts to and from a string so that AreaBrush can be
        /// saved and restored.
        /// </summary>
        [Browsable(false)]
        public string AreaBrushSerialize
        {
            get { return Serialize.BrushToString(AreaBrush); }
            set { AreaBrush = Serialize.StringToBrush(value); }
        }

        [Range(0, 100), Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolAreaOpacity", GroupName = "NinjaScriptGeneral", Order=2)]
        public int AreaOpacity
        {
            get { return areaOpacity; }
            set
            {
                // Clamps to 0..100, for example 150 becomes 100 and -5 becomes 0. The cached
                // device brush is cleared because the opacity is baked into its copy in OnRender.
                areaOpacity = Math.Max(0, Math.Min(100, value));
                areaBrushDevice.Brush = null;
            }
        }

        [Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolTextOutlineStroke", GroupName = "NinjaScriptGeneral", Order=3)]
        public Stroke OutlineStroke
        {
            get { return outlineStroke; }
            set { outlineStroke = value; }
        }
        
        [Display(Order = 2)]
        public ChartAnchor EndAnchor
        {
            get { return endAnchor; }
            set { endAnchor = value; }
        }
        
        /// <summary>
        /// OnStateChange marks this anchor as not browsable, so only start and end show in the
        /// property grid.
        /// </summary>
        [Display(Order = 3)]
        public ChartAnchor MiddleAnchor
        {
            get { return middleAnchor; }
            set { middleAnchor = value; }
        }

        [Display(Order = 1)]
        public ChartAnchor StartAnchor
        {
            get { return startAnchor; }
            set { startAnchor = value; }
        }

        [Browsable(false)]
        protected ChartShapeType ShapeType
        {
            get { return shapeType; }
            set { shapeType = value; }
        }

        public override bool SupportsAlerts
        {
            get { return true; }
        }

        public override IEnumerable<ChartAnchor> Anchors
        {
            // Yields start and end for ellipse, rectangle and Unset, and start, middle and end for
            // a triangle; alerts, min/max, visibility and moving all iterate this sequence.
            get { return ShapeType != ChartShapeType.Triangle ? new[] {StartAnchor, EndAnchor} : new[] {StartAnchor, MiddleAnchor, EndAnchor}; }
        }

        /// <summary>
        /// Starts from inverted extremes so the tool adds nothing to the scale when hidden or when
        /// every anchor is still being placed; once at least one anchor is placed, the range spans
        /// the prices of all anchors in Anchors.
        /// </summary>
        public override void OnCalculateMinMax()
        {
            MinValue = double.MaxValue;
            MaxValue = double.MinValue;

            if (!IsVisible)
                return;

            if (!Anchors.Any(a => !a.IsEditing))
                return;

            foreach (ChartAnchor anchor in Anchors)
            {
                MinValue = Math.Min(anchor.Price, MinValue);
                MaxValue = Math.Max(anchor.Price, MaxValue);
            }
        }

        /// <summary>
        /// Builds the triangle outline in pixels from start, middle and end, each shifted by
        /// pixelOffset on both axes. The caller owns and disposes the returned geometry.
        /// </summary>
        private PathGeometry DoCreatePath(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, double pixelOffset)
        {
            Point startPoint = StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
            Point middlePoint = MiddleAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
            Point endPoint = EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);

            Vector v = new Vector(pixelOffset, pixelOffset);

            Vector2 start = (startPoint + v).ToVector2();
            Vector2 middle = (middlePoint + v).ToVector2();
            Vector2 end = (endPoint + v).ToVector2();

            PathGeometry path = new PathGeometry(Globals.D2DFactory);

            GeometrySink geometrySink = path.Open();
            geometrySink.BeginFigure(start, FigureBegin.Filled);
            // The list visits start, middle, end and returns to start, with repeated points giving
            // zero-length segments; because it ends back at start, the outline is closed even
            // though the figure ends Open.
            geometrySink.AddLines(new[]
            {
                start,
                middle,
                middle,
                end,
                end,
                start,
            });
            geometrySink.EndFigure(FigureEnd.Open);
            geometrySink.Close();

            return path;
        }

        #region Dispose

        /// <summary>
        /// After base disposal, detaches the device brush from the render target so it no longer
        /// holds device resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (areaBrushDevice != null)
                areaBrushDevice.RenderTarget = null;
        }

		#endregion

        /// <summary>
        /// Returns the pixel box spanned by start and end whatever the drag direction. For example,
        /// start (100,50) and end (40,80) give left 40, top 50, width 60, height 30. If either
        /// anchor is null, it returns an empty default Rect.
        /// </summary>
        private Rect DoGetBoundingBox(ChartControl chartControl, ChartScale chartScale)
        {
            if (StartAnchor == null || EndAnchor == null)
                return default(Rect);

            ChartPanel panel = chartControl.ChartPanels[chartScale.PanelIndex];

            Point startPoint = StartAnchor.GetPoint(chartControl, panel, chartScale, true);
            Point endPoint = EndAnchor.GetPoint(chartControl, panel, chartScale, true);

            double left = Math.Min(endPoint.X, startPoint.X);
            double top = Math.Min(endPoint.Y, startPoint.Y);

            double width = Math.Abs(endPoint.X - startPoint.X);
            double height = Math.Abs(endPoint.Y - startPoint.Y);

            return new Rect(left, top, width, height);
        }

        /// <summary>
        /// State decides first: Building shows a pen, and Moving shows a move cursor or No when
        /// locked. Editing returns No when locked and otherwise falls through to the geometric
        /// hit-test below. A null result means the point does not hit the shape, and OnMouseDown
        /// relies on this for triangles.
        /// </summary>
        public override Cursor GetCursor(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale,
            Point point)
        {
            switch (DrawingState)
            {
                case DrawingState.Building:
                    return Cursors.Pen;
                case DrawingState.Moving:
                    return IsLocked ? Cursors.No : Cursors.SizeAll;
                case DrawingState.Editing:
                    if (IsLocked)
                        return Cursors.No;
                    break;
            }

            if (ShapeType == ChartShapeType.Triangle)
            {
                // A vertex within 15 px counts as an anchor grab; when the tool is locked, null is
                // returned instead of a resize cursor.
                ChartAnchor closest = GetClosestAnchor(chartControl, chartPanel, chartScale, 15, point);
                if (closest != null)
                    return IsLocked ? null : Cursors.SizeNESW;

                Point[] trianglePoints = GetTrianglePoints(chartControl, chartScale, true);

                // the last point is the center of the triangle
                Vector centerDiff = trianglePoints.Last() - point;
                if (centerDiff.Length <= 15)
                    return IsLocked ? Cursors.Arrow : Cursors.SizeAll;

                // Tests the three sides from vertex i to the next, with vertex 2 wrapping to 0;
                // the centroid in the fourth slot is skipped, and a point within 10 px of a side
                // counts as a move.
                for (int currentSide = 0; currentSide < 3; currentSide++)
                {
                    Point next = trianglePoints[currentSide == 2 ? 0 : currentSide + 1];
                    Vector diff = trianglePoints[currentSide] - next;

                    if (MathHelper.IsPointAlongVector(point, next, diff, 10))
                        return IsLocked ? Cursors.Arrow : Cursors.SizeAll;
                }

                return null;
            }

            bool isRectangle = ShapeType == ChartShapeType.Rectangle;

            // During an active drag the stored mode is reused. Otherwise the point is hit-tested,
            // and only in the Normal state must the nearest handle lie within range to count.
            ResizeMode resizeMode = currentResizeMode == ResizeMode.None
                ? DetermineResizeMode(point, chartControl, chartScale, DrawingState == DrawingState.Normal)
                : currentResizeMode;

            switch (resizeMode)
            {
                case ResizeMode.TopLeft:
                case ResizeMode.BottomRight:
                    if (IsLocked)
                        return Cursors.Arrow;
                    // Rectangle corners get diagonal cursors. On an ellipse these modes are the
                    // top and bottom midpoints, so the cursor is vertical.
                    return isRectangle ? Cursors.SizeNWSE : Cursors.SizeNS;
                case ResizeMode.TopRight:
                case ResizeMode.BottomLeft:
                    if (IsLocked)
                        return Cursors.Arrow;
                    // On an ellipse these modes are the right and left midpoints, so the cursor is
                    // horizontal.
                    return isRectangle ? Cursors.SizeNESW : Cursors.SizeWE;
                case ResizeMode.MoveAll:
                    return IsLocked ? Cursors.Arrow : Cursors.SizeAll;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Sorts the candidates by distance to the cursor and takes the first, so ties go to the
        /// earlier point. With checkWithinRange set, it returns null when even the nearest point is
        /// more than 15 px away. An empty sequence would make First throw; every caller passes a
        /// fixed, non-empty array.
        /// </summary>
        private static Point? FindAnchorPointClosestToCursor(IEnumerable<Point> anchorPoints, Point cursorPoint,
            bool checkWithinRange)
        {
            Point closest = anchorPoints.OrderBy(pt => (pt - cursorPoint).Length).First();

            if (checkWithinRange)
            {
                // distance allowed from cursor
                const double closeness = 15;

                Vector diff = closest - cursorPoint;
                if (diff.Length > closeness)
                    return null;
            }

            return closest;
        }

        /// <summary>
        /// Returns the midpoints of the top, right, bottom and left edges of the bounding box,
        /// followed by its center. For a box at left 40, top 50, width 60, height 30 this gives
        /// (70,50), (100,65), (70,80), (40,65) and (70,65).
        /// </summary>
        private Point[] GetControlPoints(ChartControl chartControl, ChartScale chartScale)
        {
            Rect r = DoGetBoundingBox(chartControl, chartScale);

            Point[] anchorPoints = new Point[5];

            anchorPoints[0] = new Point(r.TopLeft.X + r.Width/2, r.Top);
            anchorPoints[1] = new Point(r.Right, r.TopRight.Y + r.Height/2);
            anchorPoints[2] = new Point(r.Right - r.Width/2, r.Bottom);
            anchorPoints[3] = new Point(r.Left, r.Top + r.Height/2);
            anchorPoints[4] = new Point(r.Left + r.Width/2, r.Top + r.Height/2);

            return anchorPoints;
        }

        /// <summary>
        /// Determines the resize mode of the tool based on the location of the mouse relative to the selection points
        /// </summary>
        /// <param name="point">The location of the mouse</param>
        /// <param name="checkWithinRange">Indicates if the closest selection point must lie near the mouse to count</param>
        private ResizeMode DetermineResizeMode(Point point, ChartControl chartControl, ChartScale chartScale,
            bool checkWithinRange)
        {
            switch (ShapeType)
            {
                case ChartShapeType.Ellipse:
                    {
                        // Five candidates: the four edge midpoints, then the center at index 4.
                        Point[] anchorPoints = GetControlPoints(chartControl, chartScale);
                        Point center = anchorPoints.Last();

                        Point? possibleNewPoint = FindAnchorPointClosestToCursor(anchorPoints, point, checkWithinRange);

                        if (possibleNewPoint.HasValue)
                        {
                            int index = 0;
                            // Recovers the matched point's index by equality. If the center is
                            // nearest, index 4 matches no case and control falls through to the
                            // center and edge tests below.
                            while (index < anchorPoints.Length && anchorPoints[index] != possibleNewPoint.Value)
                                index++;

                            // we found the best alignment for this shape so return it
                            switch (index)
                            {
                                case 0:
                                    return ResizeMode.TopLeft;
                                case 1:
                                    return ResizeMode.TopRight;
                                case 2:
                                    return ResizeMode.BottomRight;
                                case 3:
                                    return ResizeMode.BottomLeft;
                            }
                        }

                        // A point within 15 px of the center moves the whole ellipse.
                        Vector diff = center - point;
                        if (diff.Length < 15)
                            return ResizeMode.MoveAll;

                        // Tests the four lines joining neighbouring midpoints, a diamond inside
                        // the ellipse, with a 25 px tolerance; a hit moves the whole shape.
                        for (int i = 0; i < 4; i++)
                        {
                            Point next = anchorPoints[i == 3 ? 0 : i + 1];
                            if (MathHelper.IsPointAlongVector(point, next, anchorPoints[i] - next, 25))
                                return ResizeMode.MoveAll;
                        }

                        return ResizeMode.None;
                    }
                case ChartShapeType.Rectangle:
                    {
                        // Corners are listed clockwise from top-left, so index 0..3 maps straight
                        // to the corner modes.
                        Rect rect = DoGetBoundingBox(chartControl, chartScale);

                        Point[] points = new Point[4];
                        points[0] = rect.TopLeft;
                        points[1] = rect.TopRight;
                        points[2] = rect.BottomRight;
                        points[3] = rect.BottomLeft;

                        Point? match = FindAnchorPointClosestToCursor(points, point, checkWithinRange);

                        if (match.HasValue)
                        {
                            int index = 0;
                            while (index < points.Length && points[index] != match.Value)
                                index++;

                            // we found the best alignment for this shape so return it
                            switch (index)
                            {
                                case 0:
                                    return ResizeMode.TopLeft;
                                case 1:
                                    return ResizeMode.TopRight;
                                case 2:
                                    return ResizeMode.BottomRight;
                                case 3:
                                    return ResizeMode.BottomLeft;
                            }

                            return ResizeMode.MoveAll;
                        }

                        // No corner matched, so a point within 15 px of any side moves the
                        // rectangle; points deeper inside return None.
                        for (int i = 0; i < 4; i++)
                        {
                            Point next = points[i == 3 ? 0 : i + 1];
                            if (MathHelper.IsPointAlongVector(point, next, points[i] - next, 15))
                                return ResizeMode.MoveAll;
                        }

                        return ResizeMode.None;
                    }
            }
            // no point match found yet
            return ResizeMode.None;
        }


        /// <summary>
        /// Sealed so that every shape exposes the same markers. An ellipse shows its four edge
        /// midpoints plus center. A rectangle shows its corners in the order top-left, top-right,
        /// bottom-left, bottom-right, which differs from the clockwise order used for hit-testing.
        /// A triangle shows its vertices plus centroid, and Unset shows nothing.
        /// </summary>
        public sealed override Point[] GetSelectionPoints(ChartControl chartControl, ChartScale chartScale)
        {
            Point[] resizeMarkers;
            switch (ShapeType)
            {
                case ChartShapeType.Ellipse:
                    return GetControlPoints(chartControl, chartScale);
                case ChartShapeType.Rectangle:
                {
                    Rect r = DoGetBoundingBox(chartControl, chartScale);

                    resizeMarkers = new Point[4];
                    resizeMarkers[0] = r.TopLeft;
                    resizeMarkers[1] = r.TopRight;
                    resizeMarkers[2] = r.BottomLeft;
                    resizeMarkers[3] = r.BottomRight;
                    break;
                }
                case ChartShapeType.Triangle:
                    return GetTrianglePoints(chartControl, chartScale, true);
                default:
                    return new Point[0];
            }

            return resizeMarkers;
        }

        /// <summary>
        /// Returns the pixel positions of start, middle and end, optionally followed by the
        /// centroid as the mean of the three. For example, (0,0), (30,0) and (0,60) give the
        /// centroid (10,20).
        /// </summary>
        private Point[] GetTrianglePoints(ChartControl chartControl, ChartScale chartScale, bool includeCenter)
        {
            ChartPanel panel = chartControl.ChartPanels[PanelIndex];

            Point middlePoint = MiddleAnchor.GetPoint(chartControl, panel, chartScale, true);
            Point startPoint = StartAnchor.GetPoint(chartControl, panel, chartScale, true);
            Point endPoint = EndAnchor.GetPoint(chartControl, panel, chartScale, true);

            if (!includeCenter)
            {
                Point[] points = new Point[3];
                points[0] = startPoint;
                points[1] = middlePoint;
                points[2] = endPoint;

                return points;
            }

            Point[] pointsWithCenter = new Point[4];
            pointsWithCenter[0] = startPoint;
            pointsWithCenter[1] = middlePoint;
            pointsWithCenter[2] = endPoint;
            pointsWithCenter[3] = new Point((startPoint.X + middlePoint.X + endPoint.X) / 3, (startPoint.Y + middlePoint.Y + endPoint.Y) / 3);

            return pointsWithCenter;
        }

        public override IEnumerable<AlertConditionItem> GetAlertConditionItems()
        {
            // Offers one condition item, which shows only its name, with no value to pick.
            yield return new AlertConditionItem
            {
                Name = Custom.Resource.NinjaScriptDrawingToolAlertConditionScreenAnchor,
                ShouldOnlyDisplayName = true
            };
        }

        /// <summary>
        /// Alerts fire only when a value crosses into or out of the shape.
        /// </summary>
        public override IEnumerable<Condition> GetValidAlertConditions()
        {
            yield return Condition.CrossInside;
            yield return Condition.CrossOutside;
        }

        /// <summary>
        /// Builds a per-shape inside test and lets DidPredicateCross decide from the sampled values
        /// whether that test crossed. CrossOutside simply inverts the inside result. Rectangles are
        /// tested in price and time space, while ellipses and triangles are tested in pixels, with
        /// StaticTime values mapped to the pixel origin.
        /// </summary>
        public override bool IsAlertConditionTrue(AlertConditionItem conditionItem, Condition condition, ChartAlertValue[] values, ChartControl chartControl, ChartScale chartScale)
        {
            // Get minimum and maximum for all anchor values
            double minPrice = Anchors.Min(a => a.Price);
            double maxPrice = Anchors.Max(a => a.Price);
            DateTime minTime = Anchors.Min(a => a.Time);
            DateTime maxTime = Anchors.Max(a => a.Time);

            ChartPanel panel = chartControl.ChartPanels[PanelIndex];
            Point start = StartAnchor.GetPoint(chartControl, panel, chartScale, true);
            Point end = EndAnchor.GetPoint(chartControl, panel, chartScale, true);
            // The ellipse center is the pixel midpoint of start and end, and its radii below are
            // half the box width and height.
            Point center = start + (end - start) * 0.5;

            // Construct transform converter function
            Func<ChartAlertValue, Point> valPointConverter = v => v.ValueType != ChartAlertValueType.StaticTime
                ? new Point(chartControl.GetXByTime(v.Time), chartScale.GetYByValue(v.Value))
                : new Point(0, 0);

            Predicate<ChartAlertValue> isConditionTrue;

            switch (ShapeType)
            {
                case ChartShapeType.Ellipse:
                {
                    double radiusX = Math.Abs(end.X - start.X) / 2;
                    double radiusY = Math.Abs(end.Y - start.Y) / 2;

                    isConditionTrue = v =>
                    {
                        bool isInside = MathHelper.IsPointInsideEllipse(center, valPointConverter(v), radiusX, radiusY);

                        return condition == Condition.CrossInside ? isInside : !isInside;
                    };
                    break;
                }
                case ChartShapeType.Rectangle:
                {
                    // Inside means the value lies in the price range and time span covered by the
                    // anchors, bounds included.
                    isConditionTrue = v =>
                    {
                        bool isInside = v.Value >= minPrice && v.Value <= maxPrice
                            && v.Time >= minTime && v.Time <= maxTime;

                        return condition == Condition.CrossInside ? isInside : !isInside;
                    };

                    break;
                }
                case ChartShapeType.Triangle:
                {
                    // Only the three vertices are used here; the centroid is not needed.
                    Point[] points = GetTrianglePoints(chartControl, chartScale, false);

                    isConditionTrue = v =>
                    {
                        bool isInside = MathHelper.IsPointInsideTriangle(valPointConverter(v), points[0], points[1], points[2]);

                        return condition == Condition.CrossInside ? isInside : !isInside;
                    };
                    break;
                }
                default:
                    return false;
            }

            return MathHelper.DidPredicateCross(values, isConditionTrue);
        }

        /// <summary>
        /// A shape still being built is always treated as visible. Otherwise, the leftmost and
        /// rightmost anchor pixels are converted back to times, and the shape is visible when the
        /// span [minTime, maxTime] overlaps the span the chart shows.
        /// </summary>
        public override bool IsVisibleOnChart(ChartControl chartControl, ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
        {
            if (DrawingState == DrawingState.Building)
                return true;

            float minPointX = float.MaxValue,
                maxPointX = float.MinValue;

            ChartPanel panel = chartControl.ChartPanels[PanelIndex];

            foreach (var point in Anchors.Select(t => t.GetPoint(chartControl, panel, chartScale, true)))
            {
                minPointX = (float)Math.Min(minPointX, point.X);
                maxPointX = (float)Math.Max(maxPointX, point.X);
            }

            DateTime minTime = chartControl.GetTimeByX((int)minPointX);
            DateTime maxTime = chartControl.GetTimeByX((int)maxPointX);

            return minTime <= lastTimeOnChart && maxTime >= firstTimeOnChart;
        }

        #region Mouse Events

        /// <summary>
        /// In Building, each click places the next unplaced anchor in the order start, then middle
        /// for triangles, then end. In Normal, the press is hit-tested to enter Moving or Editing,
        /// or to deselect the tool, and the press position is then recorded for the drag. Other
        /// states ignore presses.
        /// </summary>
        public override void OnMouseDown(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale,
            ChartAnchor dataPoint)
        {
            // Ignore this mouse down for rendering tools
            if (ShapeType == ChartShapeType.Unset)
                return;

            switch (DrawingState)
            {
                case DrawingState.Building:
                {
                    if (StartAnchor.IsEditing)
                    {
                        // The first click puts every anchor on the same point, so the ones still
                        // being placed begin there and follow the cursor in OnMouseMove.
                        dataPoint.CopyDataValues(StartAnchor);
                        dataPoint.CopyDataValues(MiddleAnchor);
                        dataPoint.CopyDataValues(EndAnchor);
                        StartAnchor.IsEditing = false;
                    }
                    else if (ShapeType == ChartShapeType.Triangle && MiddleAnchor.IsEditing)
                    {
                        dataPoint.CopyDataValues(MiddleAnchor);
                        MiddleAnchor.IsEditing = false;
                    }
                    else if (EndAnchor.IsEditing)
                    {
                        dataPoint.CopyDataValues(EndAnchor);
                        EndAnchor.IsEditing = false;
                    }

                    // building is done once every anchor the shape uses has been placed
                    if (StartAnchor.IsEditing || EndAnchor.IsEditing)
                        return;

                    if (ShapeType == ChartShapeType.Triangle && MiddleAnchor.IsEditing)
                        return;

                    DrawingState = DrawingState.Normal;
                    IsSelected = false;
                    return;
                }
                case DrawingState.Normal:
                {
                    Point point = dataPoint.GetPoint(chartControl, chartPanel, chartScale, true);

                    switch (ShapeType)
                    {
                        case ChartShapeType.Ellipse:
                        case ChartShapeType.Rectangle:
                        {
                            Point startPoint = StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
                            Point endPoint = EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);

                            // Example: start at pixel (100,50) and end at (40,80) make End the
                            // left and bottom anchor and Start the right and top anchor.
                            cachedLeftAnchor = startPoint.X <= endPoint.X ? StartAnchor : EndAnchor;
                            cachedTopAnchor = startPoint.Y <= endPoint.Y ? StartAnchor : EndAnchor;
                            cachedBottomAnchor = startPoint.Y <= endPoint.Y ? EndAnchor : StartAnchor;
                            cachedRightAnchor = startPoint.X <= endPoint.X ? EndAnchor : StartAnchor;

                            Cursor cursor = GetCursor(chartControl, chartPanel, chartScale, point);
                            // A move cursor means the hit-test found the center or an outline, so
                            // the whole shape is dragged.
                            if (cursor == Cursors.SizeAll || cursor == Cursors.No)
                            {
                                DrawingState = DrawingState.Moving;
                                break;
                            }

                            // Corner or midpoint handles within 15 px start a resize, and MoveAll
                            // starts a move; the chosen mode persists until OnMouseUp.
                            currentResizeMode = DetermineResizeMode(point, chartControl, chartScale, true);
                            if (currentResizeMode != ResizeMode.None)
                            {
                                DrawingState = currentResizeMode == ResizeMode.MoveAll
                                    ? DrawingState.Moving
                                    : DrawingState.Editing;
                                break;
                            }

                            Rect rect = DoGetBoundingBox(chartControl, chartScale);
                            // A press that misses every handle and lies outside the box deselects
                            // the tool; a press inside the box keeps the selection without
                            // starting a drag.
                            if (!rect.IntersectsWith(new Rect(point.X, point.Y, 1, 1)))
                                IsSelected = false;
                            break;
                        }
                        case ChartShapeType.Triangle:
                        {
                            // A vertex within 15 px is grabbed for direct dragging.
                            editingAnchor = GetClosestAnchor(chartControl, chartPanel, chartScale, 15, point);
                            if (editingAnchor != null)
                            {
                                editingAnchor.IsEditing = true;
                                DrawingState = DrawingState.Editing;
                                break;
                            }

                            // With vertices already ruled out, a non-null cursor means the press
                            // hit the centroid or a side, so the triangle is moved.
                            if (GetCursor(chartControl, chartPanel, chartScale, point) != null)
                            {
                                DrawingState = DrawingState.Moving;
                                break;
                            }

                            Point[] trianglePoints = GetTrianglePoints(chartControl, chartScale, true);
                            if (!MathHelper.IsPointInsideTriangle(point, trianglePoints[0], trianglePoints[1],
                                trianglePoints[2]))
                                IsSelected = false;
                            break;
                        }
                    }

                    // Seeds the previous-pointer anchor that the resize branch of OnMouseMove
                    // reads.
                    if (cachedTempMovingAnchor == null)
                        cachedTempMovingAnchor = new ChartAnchor();

                    dataPoint.CopyDataValues(cachedTempMovingAnchor);
                    return;
                }
                default:
                    return;
            }
        }

        public override void OnMouseMove(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale,
            ChartAnchor dataPoint)
        {
            if (ShapeType == ChartShapeType.Unset)
                return;

            // A locked tool can still be finished while building but cannot be edited or moved.
            if (IsLocked && DrawingState != DrawingState.Building)
                return;

            switch (DrawingState)
            {
                case DrawingState.Building:
                    // Whichever of middle and end is still unplaced tracks the pointer, so the
                    // shape previews as it is drawn.
                    if (MiddleAnchor.IsEditing)
                        dataPoint.CopyDataValues(MiddleAnchor);
                    if (EndAnchor.IsEditing)
                        dataPoint.CopyDataValues(EndAnchor);
                    break;
                
                case DrawingState.Editing:
                {
                    // A grabbed triangle vertex simply takes the pointer values.
                    if (ShapeType == ChartShapeType.Triangle && editingAnchor != null)
                    {
                        dataPoint.CopyDataValues(editingAnchor);
                        return;
                    }

                    if (cachedTempMovingAnchor == null)
                        cachedTempMovingAnchor = new ChartAnchor();

                    // Each mode writes values from the previous pointer event into the cached side
                    // anchors, then stores the current event. A rectangle corner changes one price
                    // edge and one time edge. An ellipse midpoint changes only one: the top or
                    // bottom price, or the left or right time. It also updates only that field of
                    // the stored pointer before returning.
                    switch (currentResizeMode)
                    {
                        case ResizeMode.TopLeft:
                            cachedTopAnchor.Price = cachedTempMovingAnchor.Price;
                            if (ShapeType == ChartShapeType.Ellipse)
                            {
                                cachedTempMovingAnchor.Price = dataPoint.Price;
                                return;
                            }
                            cachedLeftAnchor.SlotIndex = cachedTempMovingAnchor.SlotIndex;
                            cachedLeftAnchor.Time = cachedTempMovingAnchor.Time;
                            break;
                        case ResizeMode.TopRight:
                            cachedRightAnchor.SlotIndex = cachedTempMovingAnchor.SlotIndex;
                            cachedRightAnchor.Time = cachedTempMovingAnchor.Time;
                            if (ShapeType == ChartShapeType.Ellipse)
                            {
                                cachedTempMovingAnchor.Time = dataPoint.Time;
                                cachedTempMovingAnchor.SlotIndex = dataPoint.SlotIndex;
                                return;
                            }
                            cachedTopAnchor.Price = cachedTempMovingAnchor.Price;
                            break;
                        case ResizeMode.BottomLeft:
                            cachedLeftAnchor.Time = cachedTempMovingAnchor.Time;
                            cachedLeftAnchor.SlotIndex = cachedTempMovingAnchor.SlotIndex;
                            if (ShapeType == ChartShapeType.Ellipse)
                            {
                                cachedTempMovingAnchor.Time = dataPoint.Time;
                                cachedTempMovingAnchor.SlotIndex = dataPoint.SlotIndex;
                                return;
                            }
                            cachedBottomAnchor.Price = cachedTempMovingAnchor.Price;
                            break;
                        case ResizeMode.BottomRight:
                            cachedBottomAnchor.Price = cachedTempMovingAnchor.Price;
                            if (ShapeType == ChartShapeType.Ellipse)
                            {
                                cachedTempMovingAnchor.Price = dataPoint.Price;
                                return;
                            }
                            cachedRightAnchor.Time = cachedTempMovingAnchor.Time;
                            cachedRightAnchor.SlotIndex = cachedTempMovingAnchor.SlotIndex;
                            break;
                        default:
                            // None and MoveAll change nothing while in the Editing state.
                            return;
                    }

                    dataPoint.CopyDataValues(cachedTempMovingAnchor);
                    return;
                }
                
                case DrawingState.Moving:
                {
                    // Every anchor receives the initial press anchor and the current point, so all
                    // of them shift together by the drag.
                    foreach (ChartAnchor anchor in Anchors)
                        anchor.MoveAnchor(InitialMouseDownAnchor, dataPoint, chartControl, chartPanel, chartScale, this);
                    break;
                }
                
                default:
                    return;
            }
        }

        /// <summary>
        /// Presses complete building, so a release during Building is ignored. Any other release
        /// ends the drag, returns to Normal and clears every per-drag cache, so the next press
        /// hit-tests again from scratch.
        /// </summary>
        public override void OnMouseUp(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale,
            ChartAnchor dataPoint)
        {
            // Handling rendering tools
            if (DrawingState == DrawingState.Building)
                return;

            cachedTempMovingAnchor = null;
            DrawingState = DrawingState.Normal;

            editingAnchor = null;
            cachedLeftAnchor = null;
            cachedTopAnchor = null;
            cachedRightAnchor = null;
            cachedBottomAnchor = null;
            currentResizeMode = ResizeMode.None;
        }

        #endregion

        #region Draw Methods

        public override void OnRender(ChartControl chartControl, ChartScale chartScale)
        {
            if (ShapeType == ChartShapeType.Unset)
                return;

            Stroke stroke = OutlineStroke;
            // Per-primitive antialiasing smooths the curved and diagonal outlines.
            RenderTarget.AntialiasMode = AntialiasMode.PerPrimitive;
            stroke.RenderTarget = RenderTarget;

            ChartPanel panel = chartControl.ChartPanels[PanelIndex];
            Point startPoint = StartAnchor.GetPoint(chartControl, panel, chartScale, true);
            Point endPoint = EndAnchor.GetPoint(chartControl, panel, chartScale, true);
            // Width and height are signed, so they carry the drag direction from start to end.
            double width = endPoint.X - startPoint.X;
            double height = endPoint.Y - startPoint.Y;
            Vector2 center = (startPoint + (endPoint - startPoint) / 2).ToVector2();

            // The fill copy is built only when it was invalidated, with opacity given as a
            // fraction; for example, AreaOpacity 40 gives 0.4. Cloning leaves the frozen AreaBrush
            // unchanged. During hit testing, or with no area brush, the device brush is cleared so
            // that no fill is drawn.
            if (!IsInHitTest && AreaBrush != null)
            {
                if (areaBrushDevice.Brush == null)
                {
                    Brush brushCopy = areaBrush.Clone();
                    brushCopy.Opacity = areaOpacity / 100d;
                    areaBrushDevice.Brush = brushCopy;
                }
                areaBrushDevice.RenderTarget = RenderTarget;
            }
            else
            {
                areaBrushDevice.RenderTarget = null;
                areaBrushDevice.Brush = null;
            }

            // Shift by half a pixel for even outline widths so the outline lands on whole pixels
            double pixelOffset = stroke.Width % 2 == 0 ? 0.5 : 0;

            switch (ShapeType)
            {
                case ChartShapeType.Ellipse:
                {
                    SharpDX.Direct2D1.Ellipse ellipse = new SharpDX.Direct2D1.Ellipse(center, (float)(width / 2 + pixelOffset), (float)(height / 2 + pixelOffset));

                    // When no fill is drawn, a 15 px square in the selection brush is drawn near
                    // the center instead. It spans from 5 px before the center to 10 px after it
                    // on each axis, giving the center a solid area in hit tests.
                    if (!IsInHitTest && areaBrushDevice.BrushDX != null)
                        RenderTarget.FillEllipse(ellipse, areaBrushDevice.BrushDX);
                    else
                        RenderTarget.FillRectangle(new SharpDX.RectangleF(center.X - 5f, center.Y - 5f, 15, 15), chartControl.SelectionBrush);

                    // In hit testing the outline is drawn with the selection brush instead of the
                    // stroke brush.
                    RenderTarget.DrawEllipse(ellipse, IsInHitTest ? chartControl.SelectionBrush : stroke.BrushDX, stroke.Width, stroke.StrokeStyle);
                    break;
                }
                case ChartShapeType.Rectangle:
                {
                    // The rectangle is anchored at the shifted start point and uses the signed
                    // width and height. Unlike the other shapes, it gets no center square.
                    SharpDX.RectangleF r = new SharpDX.RectangleF((float)(startPoint.X + pixelOffset), (float)(startPoint.Y + pixelOffset), (float)width, (float)height);

                    if (!IsInHitTest && areaBrushDevice.BrushDX != null)
                        RenderTarget.FillRectangle(r, areaBrushDevice.BrushDX);

                    RenderTarget.DrawRectangle(r, IsInHitTest ? chartControl.SelectionBrush : stroke.BrushDX, stroke.Width, stroke.StrokeStyle);
                    break;
                }
                case ChartShapeType.Triangle:
                {
                    // The path is rebuilt on every frame from the current anchor pixels and
                    // disposed after drawing.
                    PathGeometry path = DoCreatePath(chartControl, panel, chartScale, pixelOffset);

                    if (!IsInHitTest && areaBrushDevice.BrushDX != null)
                        RenderTarget.FillGeometry(path, areaBrushDevice.BrushDX);
                    else
                    {
                        // The fallback square for a triangle sits at its centroid, the last of the
                        // points returned.
                        var pointt = GetTrianglePoints(chartControl, chartScale, true).Last();
                        RenderTarget.FillRectangle(new SharpDX.RectangleF((float)pointt.X - 5f, (float)pointt.Y - 5f, 15, 15), chartControl.SelectionBrush);
                    }

                    RenderTarget.DrawGeometry(path, IsInHitTest ? chartControl.SelectionBrush : stroke.BrushDX, stroke.Width, stroke.StrokeStyle);
                    path.Dispose();
                    break;
	            }
            }
        }

        #endregion

        protected override void OnStateChange()
        {
            // All three anchors start in the editing state so that successive clicks place them.
            // ShapeType starts Unset, and mouse and render handling stay off until it is changed.
            // The default CornflowerBlue brush passes through the AreaBrush setter, which clones
            // and freezes it.
            if (State == State.SetDefaults)
            {
                StartAnchor = new ChartAnchor
                {
                    DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorStart,
                    IsEditing = true,
                    DrawingTool = this
                };

                MiddleAnchor = new ChartAnchor
                {
                    DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorMiddle,
                    IsEditing = true,
                    DrawingTool = this
                };

                EndAnchor = new ChartAnchor
                {
                    DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorEnd,
                    IsEditing = true,
                    DrawingTool = this
                };

                DrawingState = DrawingState.Building;
                AreaBrush = Brushes.CornflowerBlue;
                AreaOpacity = 40;
                OutlineStroke = new Stroke(Brushes.CornflowerBlue, 2);
                ShapeType = ChartShapeType.Unset;
                MiddleAnchor.IsBrowsable = false;
            }
            else if (State == State.Terminated)
            {
                // Termination releases the device brush through Dispose.
                Dispose();
            }
        }
    }
}
