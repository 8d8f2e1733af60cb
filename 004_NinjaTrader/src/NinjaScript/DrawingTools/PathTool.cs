/*
 * Draws an open multi-point path on a chart. While building, each click fixes the anchor that
 * follows the mouse and adds a new trailing anchor, and from the second anchor on a named segment
 * joins each new anchor to the one before it. A click that comes while a dispatcher timer still
 * runs, within the system double-click time, and lands near an earlier anchor drops the trailing
 * anchor and ends building. Once built, dragging near an anchor moves that anchor alone, and
 * dragging elsewhere on the path moves them all. Each segment is offered as its own alert
 * condition.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.DrawingTools;
using NinjaTrader.Gui.Tools;
using SharpDX.Direct2D1;
using System.Windows.Threading;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	public class PathTool : PathToolSegmentContainer
	{
		/// <summary>
		/// Filled triangle used for both arrow caps. It is built on first need, reused on every
		/// render and released only on termination, so its tip keeps the stroke width of the moment
		/// it was built.
		/// </summary>
		private SharpDX.Direct2D1.PathGeometry arrowPathGeometry;
		/// <summary>
		/// Runs for the system double-click time after a segment is added and stops itself on tick;
		/// while it is enabled, a click near an earlier anchor finishes building.
		/// </summary>
		private DispatcherTimer dispatcherTimer;
		/// <summary>
		/// Anchor grabbed by a mouse down in the Normal state; OnMouseMove drags it and OnMouseUp
		/// clears it.
		/// </summary>
		private ChartAnchor editingAnchor;
		/// <summary>
		/// Cleared on the first render in the Normal state, so the log call in OnRender runs at
		/// most once per instance.
		/// </summary>
		private bool needsLicenseLog = true;
		private PathToolCapMode pathEnd;
		private bool showCount;

		/// <summary>
		/// Ordered path vertices: the anchor at index i and the one at i + 1 bound one drawn
		/// segment, and the path is never closed.
		/// </summary>
		[SkipOnCopyTo(true)]
		[Browsable(false)]
		[ExcludeFromTemplate]
		public List<ChartAnchor> ChartAnchors { get; set; }

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolTextOutlineStroke", GroupName = "NinjaScriptGeneral", Order = 0)]
		public Stroke OutlineStroke { get; set; }

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolPathBegin", GroupName = "NinjaScriptGeneral", Order = 1)]
		public PathToolCapMode PathBegin { get; set; }

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolPathEnd", GroupName = "NinjaScriptGeneral", Order = 2)]
		public PathToolCapMode PathEnd
		{
			get { return pathEnd; }
			set { pathEnd = value; }
		}

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolPathShowCount", GroupName = "NinjaScriptGeneral", Order = 3)]
		public bool ShowCount
		{
			get { return showCount; }
			set { showCount = value; }
		}

		/// <summary>
		/// Getter never returns null: with no anchors it hands out a fresh editing anchor that is
		/// not stored. Setter ignores a null list, appends to an empty one and otherwise replaces
		/// index 0.
		/// </summary>
		[Display(Order = 0)]
		[SkipOnCopyTo(true)]
		[ExcludeFromTemplate]
		public ChartAnchor StartAnchor
		{
			get
			{
				if (ChartAnchors == null || ChartAnchors.Count == 0)
				{
					var ret = new ChartAnchor();
					ret.DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorStart;
					ret.IsEditing = true;
					ret.DrawingTool = this;
					return ret;
				}
				return ChartAnchors[0];
			}
			set
			{
				if (ChartAnchors == null)
					return;

				if (ChartAnchors.Count == 0)
				{
					ChartAnchors.Add(value);
					return;
				}
				ChartAnchors[0] = value;
			}
		}

		/// <summary>
		/// Returns a copy of the list, or the single placeholder from StartAnchor, so callers
		/// always get at least one anchor.
		/// </summary>
		public override IEnumerable<ChartAnchor> Anchors
		{ 
			get 
			{ 
				if (ChartAnchors != null && ChartAnchors.Count > 0)
					return ChartAnchors.ToArray();

				return new ChartAnchor[1]{StartAnchor};
			}
		}

		/// <summary>
		/// Replaces the target's anchors with clones, so the two tools never share anchor objects;
		/// the target's ChartAnchors must already be non-null.
		/// </summary>
		public override void CopyTo(NinjaScript ninjascript)
		{	
			base.CopyTo(ninjascript);
			PathTool myIndicator = ninjascript as PathTool;
			
			if (myIndicator != null && ChartAnchors != null)
			{
				myIndicator.ChartAnchors.Clear();

				foreach (ChartAnchor t in ChartAnchors)
					myIndicator.ChartAnchors.Add(t.Clone() as ChartAnchor);
			}
		}

		/// <summary>
		/// Returns an open polyline through every anchor, shifted by r on both axes. Each interior
		/// anchor is added twice: for anchors A, B, C the list is A, B, B, C, C, and the repeats
		/// add only zero-length lines, so the stroke is A-B-C. The caller must dispose the returned
		/// geometry.
		/// </summary>
		private SharpDX.Direct2D1.PathGeometry CreateChartPath(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, double r)
		{
			var points = new List<SharpDX.Vector2>();
			var offset = new Vector(r, r);

			for (int i = 0; i < ChartAnchors.Count; i++)
			{
				Point p = ChartAnchors[i].GetPoint(chartControl, chartPanel, chartScale, true);
				points.Add((p + offset).ToVector2());

				if (i + 1 < ChartAnchors.Count)
				{
					Point x = ChartAnchors[i + 1].GetPoint(chartControl, chartPanel, chartScale, true);
					points.Add((x + offset).ToVector2());
				}
			}

			var path = new SharpDX.Direct2D1.PathGeometry(Globals.D2DFactory);
			GeometrySink sink = path.Open();
			// The figure starts at the first point and AddLines repeats it, which adds one
			// zero-length line.
			sink.BeginFigure(points[0], FigureBegin.Filled);
			sink.AddLines(points.ToArray());
			sink.EndFigure(FigureEnd.Open);
			sink.Close();

			return path;
		}

		/// <summary>
		/// The timer only marks a window of time, so its tick just ends that window.
		/// </summary>
		private void DispatcherTimer_Tick(object sender, EventArgs e)
		{
			dispatcherTimer.Stop();
		}

		protected override void OnStateChange()
		{
			if (State == State.SetDefaults)
			{
				// A new tool starts in Building so that the first mouse downs place anchors, not
				// select or move.
				DrawingState = DrawingState.Building;
				Name = Custom.Resource.NinjaScriptDrawingToolPath;
				OutlineStroke 	= new Stroke(Brushes.CornflowerBlue, DashStyleHelper.Solid, 2, 100);			
				ChartAnchors = new List<ChartAnchor>();
				PathBegin = PathToolCapMode.Line;
				PathEnd = PathToolCapMode.Line;
				ShowCount			= false;
			}
			else if (State == State.Active)
			{
				// Created once, on the current dispatcher, with an interval equal to the system
				// double-click time.
				if (dispatcherTimer == null)
					dispatcherTimer = new DispatcherTimer(TimeSpan.FromMilliseconds(System.Windows.Forms.SystemInformation.DoubleClickTime), DispatcherPriority.Background, new EventHandler(DispatcherTimer_Tick), Dispatcher.CurrentDispatcher);
			}
			else if (State == State.Terminated)
			{
				// The removed tool releases its timer and the cached arrow cap geometry.
				if (dispatcherTimer != null)
					dispatcherTimer.Stop();
				dispatcherTimer = null;
				if (arrowPathGeometry != null)
					arrowPathGeometry.Dispose();
				arrowPathGeometry = null;
			}
		}

		public override bool SupportsAlerts 
		{ 
			get { return true; }
		}

		/// <summary>
		/// Yields nothing until there are anchors; otherwise one item per segment, tagged with the
		/// segment so IsAlertConditionTrue can find its two anchors.
		/// </summary>
		public override IEnumerable<AlertConditionItem> GetAlertConditionItems()
		{
			if (ChartAnchors == null || ChartAnchors.Count == 0)
				yield break;

			foreach (PathToolSegment pathToolSegment in PathToolSegments)
			{
				AlertConditionItem alertConditionItem 	= new AlertConditionItem();
				alertConditionItem.Name 					= pathToolSegment.Name;
				alertConditionItem.ShouldOnlyDisplayName 	= true;
				alertConditionItem.Tag 						= pathToolSegment;
				yield return alertConditionItem;
			}
		}

		/// <summary>
		/// Checks run in order: drawing-state cursors, then anchors, then the last vertex, then
		/// each segment, all within 15 px. A null result means the point is not on the tool, which
		/// OnMouseDown uses to decide whether to start a move.
		/// </summary>
		public override Cursor GetCursor(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, Point point)
		{
			if (DrawingState == DrawingState.Building)
				return Cursors.Pen;

			if (DrawingState == DrawingState.Moving)
				return IsLocked ? Cursors.No : Cursors.SizeAll;

			if (DrawingState == DrawingState.Editing && IsLocked)
				return Cursors.No;

			ChartAnchor anchor = GetClosestAnchor(chartControl, chartPanel, chartScale, 15, point);

			// Near an anchor a locked tool returns null, so it offers no resize cursor.
			if (anchor != null)
				return IsLocked ? null : Cursors.SizeNESW;

			Point[] points = GetPath(chartControl, chartScale);

			if (points.Length > 0)
			{
				Vector v = points.Last() - point;

				if (v.Length <= 15)
					return IsLocked ? Cursors.Arrow : Cursors.SizeAll;
			}

			// Segment hit test: each anchor is tested along the segment from it to the next
			// anchor.
			for (int i = 0; i < ChartAnchors.Count; i++)
			{
				Point p = ChartAnchors[i].GetPoint(chartControl, chartPanel, chartScale, true);

				if (i + 1 < ChartAnchors.Count)
				{
					Point x = ChartAnchors[i + 1].GetPoint(chartControl, chartPanel, chartScale, true);

					if (MathHelper.IsPointAlongVector(point, p, x - p, 15))
						return IsLocked ? Cursors.Arrow : Cursors.SizeAll;
				}
				else
				{
					// The path is open, so the last anchor is tested along the segment that ends at
					// it, not along a line back to the first anchor, which is never drawn.
					Point t = ChartAnchors[Math.Max(0, i - 1)].GetPoint(chartControl, chartPanel, chartScale, true);

					if (MathHelper.IsPointAlongVector(point, t, p - t, 15))
						return IsLocked ? Cursors.Arrow : Cursors.SizeAll;
				}
			}

			return null;
		}

		/// <summary>
		/// Pixel positions of all anchors in list order, in the panel given by PanelIndex.
		/// </summary>
		private Point[] GetPath(ChartControl chartControl, ChartScale chartScale)
		{
			ChartPanel chartPanel = chartControl.ChartPanels[PanelIndex];
			Point[] points = new Point[ChartAnchors.Count];

			for (int i = 0; i < points.Count(); i++)
				points[i] = ChartAnchors[i].GetPoint(chartControl, chartPanel, chartScale, true);

			return points;
		}

		public override Point[] GetSelectionPoints(ChartControl chartControl, ChartScale chartScale)
		{
			return GetPath(chartControl, chartScale);
		}

		public override IEnumerable<Condition> GetValidAlertConditions()
		{
			return new Condition[] { Condition.Less, Condition.LessEqual, Condition.Equals, Condition.Greater, Condition.GreaterEqual, Condition.NotEqual, Condition.CrossAbove, Condition.CrossBelow }; 
		}
		public override object Icon { get { return Gui.Tools.Icons.DrawPath; } }

		/// <summary>
		/// Tests one segment against the first alert value in pixel space. Example: with segment
		/// ends at x 100 and 200, a bar at x 250 is out of range and fails every condition, while a
		/// bar at x 150 is compared with the line through the two ends.
		/// </summary>
		public override bool IsAlertConditionTrue(AlertConditionItem conditionItem, Condition condition, ChartAlertValue[] values, ChartControl chartControl, ChartScale chartScale)
		{	
			var self = conditionItem.Tag as PathToolSegment;
			if (self == null)
				return false;

			ChartPanel chartPanel = chartControl.ChartPanels[PanelIndex];
			Point a = self.StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			Point b = self.EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			double minX = double.MaxValue;
			double maxX = double.MinValue;

			var line = new Point[2];
			line[0] = a;
			line[1] = b;

			Point[] pointArray = line;
			for (int i = 0; i < pointArray.Length; i++)
			{
				Point linePoint = pointArray[i];

				minX = Math.Min(minX, linePoint.X);
				maxX = Math.Max(maxX, linePoint.X);
			}

			// A static-time value is placed at the segment's left end; other values are placed at
			// the x of their time.
			double barX = values[0].ValueType == ChartAlertValueType.StaticTime ? minX : chartControl.GetXByTime(values[0].Time);
			double barY = chartScale.GetYByValue(values[0].Value);

			if (maxX < barX || minX > barX)
				return false;

			// Orders the ends left to right; when both ends share an x, b is taken as left and a
			// as right.
			var leftPoint = a.X < b.X ? a : b;
			var rightPoint = b.X > a.X ? b : a;

			var barPoint = new Point(barX, barY);
			MathHelper.PointLineLocation pointLocation = MathHelper.GetPointLineLocation(leftPoint, rightPoint, barPoint);

			switch (condition)
			{
				case Condition.CrossAbove:
				case Condition.CrossBelow:
					// For a cross, each value in the array is mapped to pixels and tested on the
					// wanted side of the same line, and DidPredicateCross decides from those
					// results.
					Predicate<ChartAlertValue> test = v =>
					{
						double x = chartControl.GetXByTime(v.Time);
						double y = chartScale.GetYByValue(v.Value);
						MathHelper.PointLineLocation cross = MathHelper.GetPointLineLocation(leftPoint, rightPoint, new Point(x, y));

						if (condition == Condition.CrossAbove)
							return cross == MathHelper.PointLineLocation.LeftOrAbove;
						return cross == MathHelper.PointLineLocation.RightOrBelow;
					};
					return MathHelper.DidPredicateCross(values, test);
				case Condition.Equals:
					return pointLocation == MathHelper.PointLineLocation.DirectlyOnLine;
				case Condition.NotEqual:
					return pointLocation != MathHelper.PointLineLocation.DirectlyOnLine;
				case Condition.Greater:
					return pointLocation == MathHelper.PointLineLocation.LeftOrAbove;
				case Condition.GreaterEqual:
					if (pointLocation == MathHelper.PointLineLocation.LeftOrAbove)
						return true;
					return pointLocation == MathHelper.PointLineLocation.DirectlyOnLine;
				case Condition.Less:
					return pointLocation == MathHelper.PointLineLocation.RightOrBelow;
				case Condition.LessEqual:
					if (pointLocation == MathHelper.PointLineLocation.RightOrBelow)
						return true;
					return pointLocation == MathHelper.PointLineLocation.DirectlyOnLine;
			}

			return false;
		}

		/// <summary>
		/// While building the tool always counts as visible; otherwise the anchors' x span is
		/// turned back into times and checked for overlap with the visible time range.
		/// </summary>
		public override bool IsVisibleOnChart(ChartControl chartControl, ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
		{
			if (DrawingState == DrawingState.Building)
				return true;

			float minChartPathX = float.MaxValue;
			float maxChartPathX = float.MinValue;
			ChartPanel chartPanel = chartControl.ChartPanels[PanelIndex];

			foreach (Point point in ChartAnchors.Select(u => u.GetPoint(chartControl, chartPanel, chartScale, true)))
			{
				minChartPathX = (float) Math.Min(minChartPathX, point.X);
				maxChartPathX = (float) Math.Max(maxChartPathX, point.X);
			}

			DateTime minTimeOnChart = chartControl.GetTimeByX((int) minChartPathX);
			DateTime maxTimeOnChart = chartControl.GetTimeByX((int) maxChartPathX);

			if (minTimeOnChart <= lastTimeOnChart && maxTimeOnChart >= firstTimeOnChart)
				return true;
			
			return false;
		}

		/// <summary>
		/// Starts from inverted extremes so the first anchor price sets both bounds; a hidden tool,
		/// or one whose anchors are all still editing, keeps the inverted values.
		/// </summary>
		public override void OnCalculateMinMax()
		{
			this.MinValue = double.MaxValue;
			this.MaxValue = double.MinValue;
			if (!IsVisible)
				return;

			// Once any anchor is fixed, every anchor's price counts, including the one still
			// following the mouse.
			if (ChartAnchors.Any(c => !c.IsEditing))
				foreach (ChartAnchor anchor in ChartAnchors)
				{
					this.MinValue = Math.Min(this.MinValue, anchor.Price);
					this.MaxValue = Math.Max(this.MaxValue, anchor.Price);
				}
		}

		public override void OnMouseDown(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			Point point = dataPoint.GetPoint(chartControl, chartPanel, chartScale, true);

			switch (DrawingState)
			{
				case DrawingState.Building:
					// First click of a new path: creates the anchor that the loop below fixes at
					// the click point.
					if (ChartAnchors.Count == 0)
					{
						var v = new ChartAnchor();
						v.DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchor;
						v.IsEditing = true;
						v.DrawingTool = this;
						ChartAnchors.Add(v);
					}

					// Fixes the anchor that was following the mouse at the click point.
					foreach (ChartAnchor a in ChartAnchors)
					{
						if (a.IsEditing)
						{
							dataPoint.CopyDataValues(a);
							a.IsEditing = false;
						}
					}

					ChartAnchor anchor = GetClosestAnchor(chartControl, chartPanel, chartScale, 15, point);

					// A click inside the double-click window near an anchor other than the last
					// removes the last anchor and its segment and ends building, deselecting the
					// tool.
					if (ChartAnchors.Count > 1 && dispatcherTimer.IsEnabled && anchor != null && anchor != ChartAnchors[ChartAnchors.Count - 1])
					{
						ChartAnchors.Remove(ChartAnchors[ChartAnchors.Count - 1]);
						PathToolSegments.Remove(PathToolSegments[PathToolSegments.Count - 1]);
						dispatcherTimer.Stop();
						DrawingState = DrawingState.Normal;
						IsSelected = false;
						return;
					}

					// New trailing anchor that follows the mouse until the next click fixes it.
					var newAnchor = new ChartAnchor();
					newAnchor.DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchor;
					newAnchor.IsEditing = true;
					newAnchor.DrawingTool = this;
					dataPoint.CopyDataValues(newAnchor);
					ChartAnchors.Add(newAnchor);

					// Only one anchor exists after the first click, so there is no segment yet.
					if (ChartAnchors.Count <= 1)
						return;

					// Segment joins the last two anchors and is named with its one-based position,
					// for example the third segment added gets the number 3.
					PathToolSegments.Add(new PathToolSegment(ChartAnchors[ChartAnchors.Count - 2], ChartAnchors[ChartAnchors.Count - 1], string.Format("{0} {1}", Custom.Resource.NinjaScriptDrawingToolPathSegment, PathToolSegments.Count + 1)));

					if (!dispatcherTimer.IsEnabled)
						dispatcherTimer.Start();

					break;
				case DrawingState.Normal:
					// Grabbing an anchor edits it alone; otherwise a non-null cursor means the
					// click hit a segment or the last vertex, which starts a move of the whole
					// path.
					editingAnchor = GetClosestAnchor(chartControl, chartPanel, chartScale, 15, point);

					if (editingAnchor != null)
					{
						editingAnchor.IsEditing = true;
						DrawingState = DrawingState.Editing;
					}
					else if (GetCursor(chartControl, chartPanel, chartScale, point) != null)
					{
						DrawingState = DrawingState.Moving;
					}

					break;
			}
		}

		public override void OnMouseMove(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			// A locked tool ignores dragging, but building must still let the trailing anchor
			// follow the mouse.
			if (IsLocked && DrawingState != DrawingState.Building)
				return;

			switch (DrawingState)
			{
				case DrawingState.Building:
					foreach (ChartAnchor a in ChartAnchors)
						if (a.IsEditing)
							dataPoint.CopyDataValues(a);
					break;

				case DrawingState.Editing:
					if (editingAnchor != null)
						dataPoint.CopyDataValues(editingAnchor);
					break;

				case DrawingState.Moving:
					// Every anchor is shifted relative to the mouse-down anchor, so the path moves
					// without changing shape.
					foreach (ChartAnchor a in ChartAnchors)
						a.MoveAnchor(InitialMouseDownAnchor, dataPoint, chartControl, chartPanel, chartScale, this);
					break;
			}
		}

		public override void OnMouseUp(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			// In Building a mouse up changes nothing, so each click adds a vertex until building
			// is finished in OnMouseDown.
			if (DrawingState == DrawingState.Building)
				return;

			if (editingAnchor != null)
			{
				editingAnchor.IsEditing = false;
				editingAnchor = null;
			}

			DrawingState = DrawingState.Normal;
		}

		public override void OnRender(ChartControl chartControl, ChartScale chartScale)
		{				
			if (needsLicenseLog && DrawingState == DrawingState.Normal)
			{
				needsLicenseLog = false;
				NinjaTrader.Cbi.License.Log("PathTool", null, (NinjaTrader.Cbi.LicenseType)(-1));
			}

			RenderTarget.AntialiasMode = SharpDX.Direct2D1.AntialiasMode.PerPrimitive;
			OutlineStroke.RenderTarget = RenderTarget;
			ChartPanel chartPanel = chartControl.ChartPanels[PanelIndex];

			// Even stroke widths, such as the default 2, shift the path by half a pixel on both
			// axes; odd widths are not shifted.
			double pixelAdjust = OutlineStroke.Width % 2 == 0 ? 0.5 : 0;
			var pixelAdjustVec = new Vector(pixelAdjust, pixelAdjust);

			SharpDX.Direct2D1.PathGeometry path = CreateChartPath(chartControl, chartPanel, chartScale, pixelAdjust);
			// While hit testing the tool is drawn with the chart's selection brush, and the same
			// brush fills the caps.
			SharpDX.Direct2D1.Brush background = IsInHitTest ? chartControl.SelectionBrush : OutlineStroke.BrushDX;
			RenderTarget.DrawGeometry(path, background, OutlineStroke.Width, OutlineStroke.StrokeStyle);
			path.Dispose();

			#region Draw path caps

			// Caps need at least two vertices to get a direction.
			if (PathBegin == PathToolCapMode.Arrow || PathEnd == PathToolCapMode.Arrow)
			{
				var g = GetPath(chartControl, chartScale);

				if (g.Length > 1)
				{
					if (arrowPathGeometry == null)
					{
						const float pathCapSize = 6f;
						arrowPathGeometry = new SharpDX.Direct2D1.PathGeometry(Globals.D2DFactory);
						GeometrySink sink = arrowPathGeometry.Open();
						// Triangle in local space: tip at (0, half the stroke width), base corners
						// at (6, -6) and (-6, -6), before scaling.
						var capTip = new SharpDX.Vector2(0, OutlineStroke.Width * 0.5f);
						sink.BeginFigure(capTip, FigureBegin.Filled);
						sink.AddLine(new SharpDX.Vector2(pathCapSize, -pathCapSize));
						sink.AddLine(new SharpDX.Vector2(-pathCapSize, -pathCapSize));
						sink.AddLine(capTip);
						sink.EndFigure(FigureEnd.Closed);
						sink.Close();
					}

					if (PathBegin == PathToolCapMode.Arrow)
					{
						// Unit direction pointing out of the path at its first vertex, from the
						// second vertex toward the first.
						var g1 = g[0] - g[1];
						g1.Normalize();

						SharpDX.Vector2 _p 		= (g[0] + pixelAdjustVec).ToVector2();
						var _e 					= -(float) Math.Atan2(g1.X, g1.Y);
						var _offset 			= g1 * 5;
						var _center 			= new SharpDX.Vector2((float) (_p.X + _offset.X), (float) (_p.Y + _offset.Y));
						// Rotates the cap by an angle taken from that direction, scales it by
						// max(1, width * 0.45) + 0.25 (1.25 for width 2), and moves it 5 px beyond
						// the vertex.
						var _pathShapeMatrix 	= SharpDX.Matrix3x2.Rotation(_e, SharpDX.Vector2.Zero) * SharpDX.Matrix3x2.Scaling((float) Math.Max(1, OutlineStroke.Width * 0.45) + 0.25f) * SharpDX.Matrix3x2.Translation(_center);
						RenderTarget.Transform = _pathShapeMatrix;

						RenderTarget.FillGeometry(arrowPathGeometry, background);
						// Resets the transform so the drawing that follows is not rotated or
						// moved.
						RenderTarget.Transform = SharpDX.Matrix3x2.Identity;
					}

					if (PathEnd == PathToolCapMode.Arrow)
					{
						// Unit direction pointing out of the path at its last vertex, from the
						// second-last vertex toward the last.
						var g1 = g[g.Length - 1] - g[g.Length - 2];
						g1.Normalize();

						SharpDX.Vector2 _p 		= (g[g.Length - 1] + pixelAdjustVec).ToVector2();
						var _e 					= -(float) Math.Atan2(g1.X, g1.Y);
						var _offset 			= g1 * 5;
						var _center 			= new SharpDX.Vector2((float) (_p.X + _offset.X), (float) (_p.Y + _offset.Y));
						var _pathShapeMatrix 	= SharpDX.Matrix3x2.Rotation(_e, SharpDX.Vector2.Zero) * SharpDX.Matrix3x2.Scaling((float) Math.Max(1, OutlineStroke.Width * 0.45) + 0.25f) * SharpDX.Matrix3x2.Translation(_center);
						RenderTarget.Transform = _pathShapeMatrix;

						RenderTarget.FillGeometry(arrowPathGeometry, background);
						RenderTarget.Transform = SharpDX.Matrix3x2.Identity;
					}
				}
			}
			#endregion

			#region Draw count text

			if (!ShowCount)
				return;

			// Falls back to a default SimpleFont when the chart has no label font.
			SimpleFont pathFormat = chartControl.Properties.LabelFont;
			if (pathFormat == null)
				pathFormat = new SimpleFont();
		
			SharpDX.DirectWrite.TextFormat textFormat = pathFormat.ToDirectWriteTextFormat();
			textFormat.TextAlignment = SharpDX.DirectWrite.TextAlignment.Leading;
			textFormat.WordWrapping = SharpDX.DirectWrite.WordWrapping.NoWrap;

			// Label i marks the end of the segment between anchors i - 1 and i, so the first
			// anchor gets no number.
			for (int i = 1; i < ChartAnchors.Count; i++)
			{
				Point j = ChartAnchors[i - 1].GetPoint(chartControl, chartPanel, chartScale, true);
				Point g = ChartAnchors[i].GetPoint(chartControl, chartPanel, chartScale, true);
				Vector v;

				// At an interior anchor, v bisects the two adjoining segments; for example,
				// previous to the left (-1, 0) and next above (0, -1) give v near (-0.707,
				// -0.707), so the label sits one font size down and to the right, outside the
				// corner.
				if (i + 1 < ChartAnchors.Count)
				{
					Point k = ChartAnchors[i + 1].GetPoint(chartControl, chartPanel, chartScale, true);
					Vector toPrevious = j - g;
					toPrevious.Normalize();
					Vector toNext = k - g;
					toNext.Normalize();
					v = toPrevious + toNext;
					v.Normalize();
				}
				else
				{
					// The last anchor has only one neighbour, so the label is placed one font size
					// away from the previous anchor, continuing past the end of the path.
					v = j - g;
					v.Normalize();
				}

				// Layout at most 250 px wide and one font size high; the label is then centred on
				// textPoint using its measured size.
				var textLayout = new SharpDX.DirectWrite.TextLayout(Globals.DirectWriteFactory, i.ToString(), textFormat, 250, textFormat.FontSize);
				Point textPoint = g - v * textFormat.FontSize;
				textPoint.X -= textLayout.Metrics.Width / 2f;
				textPoint.Y -= textLayout.Metrics.Height / 2f;

				RenderTarget.DrawTextLayout((textPoint + pixelAdjustVec).ToVector2(), textLayout, OutlineStroke.BrushDX, SharpDX.Direct2D1.DrawTextOptions.NoSnap);
				textLayout.Dispose();
			}

			textFormat.Dispose();
			#endregion
		}

		#region Enum
		/// <summary>
		/// Arrow draws a filled triangle at that end of the path; Line draws no cap.
		/// </summary>
		[TypeConverter("NinjaTrader.Custom.ResourceEnumConverter")]
		public enum PathToolCapMode
		{
			Arrow,
			Line,
		}
		#endregion
	}
}
