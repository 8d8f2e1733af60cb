/*
 * Implements a two-anchor chart drawing tool that draws a segment, an arrow, a ray, an extended
 * line, or a full-panel horizontal or vertical line, depending on a protected line type that
 * defaults to a plain segment. The mouse handlers drive a state machine. Building fills the start
 * anchor and then the end anchor. In the Normal state, a click is hit-tested through GetCursor and
 * GetClosestAnchor to choose editing or moving, and mouse up returns the tool to Normal. The
 * editingAnchor field is shared by mouse down, move, up and cursor selection. Rendering, hover,
 * visibility and alert checks all project the anchors to pixels the same way, extending ray and
 * extended ends through GetExtendedPoint.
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
using NinjaTrader.Core.FloatingPoint;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.NinjaScript;
using SharpDX.Direct2D1;

namespace NinjaTrader.NinjaScript.DrawingTools
{
	public class Line : DrawingTool
	{
		/// <summary>
		/// Selects which geometry every method below branches on; the members carry explicit
		/// numeric values.
		/// </summary>
		protected enum ChartLineType
		{
			ArrowLine = 0,
			ExtendedLine = 1,
			HorizontalLine = 2,
			Line = 3,
			Ray = 4,
			VerticalLine = 5
		}

		/// <summary>
		/// Arrowhead shape built on the first arrow render, with its tip near the origin, then
		/// reused and placed on each frame by a render transform.
		/// </summary>
		[CLSCompliant(false)]
		protected SharpDX.Direct2D1.PathGeometry ArrowPathGeometry;
		/// <summary>
		/// Anchor grabbed by the mouse-down hit test in the Normal state; it stays null when
		/// nothing is being dragged and is cleared again on mouse up.
		/// </summary>
		private ChartAnchor				editingAnchor;
		private ChartAnchor				startAnchor;
		private ChartAnchor				endAnchor;
		private Stroke					stroke					= null;

		#region Properties

		/// <summary>
		/// Each call returns a new two-element array with the start anchor first; the horizontal
		/// min/max case relies on that order by reading First().
		/// </summary>
		public override IEnumerable<ChartAnchor> Anchors { get { return new [] { StartAnchor, EndAnchor }; } }
		
		[Display(Order = 2)]
		public ChartAnchor EndAnchor
		{
			get { return endAnchor; }
			set { endAnchor = value; }
		}
		
		[Display(Order = 1)]
		public ChartAnchor StartAnchor
		{
			get { return startAnchor; }
			set { startAnchor = value; }
		}
		
		public override object Icon { get { return Gui.Tools.Icons.DrawLineTool; } }
		
		/// <summary>
		/// Not serialized and hidden from the property grid, so its value comes from the defaults
		/// assigned in OnStateChange, not from saved state.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected ChartLineType LineType { get; set; }
		
		[Display(ResourceType = typeof(Custom.Resource), GroupName = "NinjaScriptGeneral", Name = "NinjaScriptDrawingToolLine", Order = 99)]
		public Stroke Stroke
		{
			get { return stroke; }
			set { stroke = value; }
		}

		public override bool SupportsAlerts
		{
			get { return true; }
		}

		#endregion

		/// <summary>
		/// Both bounds start inverted (MinValue at double.MaxValue, MaxValue at double.MinValue),
		/// so a hidden tool or a vertical line leaves an empty price range.
		/// </summary>
		public override void OnCalculateMinMax()
		{
			MinValue	= double.MaxValue;
			MaxValue	= double.MinValue;

			if (!IsVisible)
				return;

			// a horizontal line only has a single price
			if (LineType == ChartLineType.HorizontalLine)
			{
				MinValue = MaxValue = Anchors.First().Price;
				return;
			}

			// a vertical line has no price range
			if (LineType == ChartLineType.VerticalLine)
				return;

			// use the anchor prices once an anchor is no longer being edited
			if (Anchors.Any(x => !x.IsEditing))
			{
				// As soon as one anchor is no longer editing, both prices count, including the one
				// still following the mouse; anchors at 1.20 and 1.25 give Min 1.20 and Max 1.25.
				foreach (ChartAnchor anchor in Anchors)
				{
					MinValue = Math.Min(anchor.Price, MinValue);
					MaxValue = Math.Max(anchor.Price, MaxValue);
				}
			}
		}

		/// <summary>
		/// Returns null when the point is not on the tool; OnMouseDown treats a non-null result as
		/// a hit. Every hover test here uses a 15 pixel tolerance.
		/// </summary>
		public override Cursor GetCursor(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, Point point)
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
					if (LineType == ChartLineType.HorizontalLine || LineType == ChartLineType.VerticalLine)
						return Cursors.SizeAll;
					// While editing, the start anchor shows the NESW resize cursor and the end
					// anchor shows the NWSE cursor.
					return editingAnchor == StartAnchor ? Cursors.SizeNESW : Cursors.SizeNWSE;
				default:
					// In the Normal state and any other state, the cursor comes from hit-testing.
					// Horizontal and vertical lines span the whole panel, so only one coordinate
					// is compared.
					Point anchorPoint = startAnchor.GetPoint(chartControl, chartPanel, chartScale, true);

					if (LineType == ChartLineType.HorizontalLine)
					{
						if (Math.Abs(point.Y - anchorPoint.Y) <= 15)
							return IsLocked ? Cursors.Arrow : Cursors.SizeAll;
						return null;
					}

					if (LineType == ChartLineType.VerticalLine)
					{
						if (Math.Abs(point.X - anchorPoint.X) <= 15)
							return IsLocked ? Cursors.Arrow : Cursors.SizeAll;
						return null;
					}

					// is the cursor hovering over an anchor point?
					ChartAnchor closest = GetClosestAnchor(chartControl, chartPanel, chartScale, 15, point);
					if (closest != null)
					{
						if (IsLocked)
							return Cursors.Arrow;
						return closest == StartAnchor ? Cursors.SizeNESW : Cursors.SizeNWSE;
					}

					// is the cursor hovering over the line itself?
					Point minPoint = anchorPoint;
					Point maxPoint = endAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
					// The hover segment is stretched to the rendered length: an extended line is
					// pushed past both anchors, and a ray only past the end anchor.
					if (LineType == ChartLineType.ExtendedLine)
					{
						minPoint = GetExtendedPoint(chartControl, chartPanel, chartScale, endAnchor, startAnchor);
						maxPoint = GetExtendedPoint(chartControl, chartPanel, chartScale, startAnchor, endAnchor);
					}
					else if (LineType == ChartLineType.Ray)
						maxPoint = GetExtendedPoint(chartControl, chartPanel, chartScale, startAnchor, endAnchor);

					Vector vector = maxPoint - minPoint;
					// True when the point lies within 15 pixels of the segment running from
					// minPoint along vector.
					if (MathHelper.IsPointAlongVector(point, minPoint, vector, 15))
						return IsLocked ? Cursors.Arrow : Cursors.SizeAll;
					return null;
			}
		}

		/// <summary>
		/// Offers one alert condition, which shows only its name.
		/// </summary>
		public override IEnumerable<AlertConditionItem> GetAlertConditionItems()
		{
			yield return new AlertConditionItem
			{
				Name						= Custom.Resource.NinjaScriptDrawingToolLine,
				ShouldOnlyDisplayName		= true
			};
		}

		/// <summary>
		/// Gives three selection handles: the two ends and the middle. For a vertical line these
		/// are the panel's top, its vertical middle and its bottom; with Y = 100 and H = 200,
		/// totalHeight is 300 and the handles sit at 100, 200 and 300.
		/// </summary>
		public sealed override Point[] GetSelectionPoints(ChartControl chartControl, ChartScale chartScale)
		{
			ChartPanel chartPanel = chartControl.ChartPanels[chartScale.PanelIndex];
			
			Point startPoint	= startAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			Point endPoint		= endAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			int totalWidth		= chartPanel.X + chartPanel.W;
			int totalHeight		= chartPanel.Y + chartPanel.H;

			//Vertical Line
			if (LineType == ChartLineType.VerticalLine)
			{
				return new [] 
					{ 
						new Point(startPoint.X, chartPanel.Y), 
						new Point(startPoint.X, chartPanel.Y + (totalHeight - chartPanel.Y) / 2d), 
						new Point(startPoint.X, totalHeight) 
					};
			}

			//Horizontal Line 
			if (LineType == ChartLineType.HorizontalLine)
			{
				return new [] 
					{ 
						new Point(chartPanel.X, startPoint.Y), 
						new Point(totalWidth / 2d, startPoint.Y),  
						new Point(totalWidth, startPoint.Y) 
					};
			}

			// all other lines use their anchors and the middle between them
			Vector vector 			= endPoint - startPoint;
			// With a start of (10,20) and an end of (30,60), the vector is (20,40) and the middle
			// handle is (20,40).
			Point midControlPoint	= startPoint + vector / 2d;
			return new [] { startPoint, midControlPoint, endPoint };
		}

		/// <summary>
		/// Compares values[0] against the line; the whole values array is used only for the cross
		/// conditions. Returns false for an empty array and for any condition that the line type
		/// does not handle.
		/// </summary>
		public override bool IsAlertConditionTrue(AlertConditionItem conditionItem, Condition condition, ChartAlertValue[] values, ChartControl chartControl, ChartScale chartScale)
		{
			if (values.Length < 1)
				return false;

			ChartPanel chartPanel = chartControl.ChartPanels[PanelIndex];

			if (LineType == ChartLineType.HorizontalLine)
			{
				double barValue		= values[0].Value;
				// The alert price is the start anchor's price shifted by the condition item's
				// offset for the attached instrument; equality uses ApproxCompare to tolerate
				// floating-point error.
				double alertValue	= conditionItem.Offset.Calculate(StartAnchor.Price, AttachedTo.Instrument);

				switch(condition)
				{
					case Condition.Equals:				return barValue.ApproxCompare(alertValue) == 0;
					case Condition.NotEqual:			return barValue.ApproxCompare(alertValue) != 0;
					case Condition.Greater: 			return barValue > alertValue;
					case Condition.GreaterEqual:		return barValue >= alertValue;
					case Condition.Less:				return barValue < alertValue;
					case Condition.LessEqual:			return barValue <= alertValue;
					case Condition.CrossAbove:
					case Condition.CrossBelow:
						// Marks each value as being above (CrossAbove) or below (CrossBelow) the
						// alert price; DidPredicateCross then judges the crossing across the whole
						// array.
						Predicate<ChartAlertValue> crossPredicate = v => condition == Condition.CrossAbove ? v.Value > alertValue : v.Value < alertValue;
						return MathHelper.DidPredicateCross(values, crossPredicate);
					default:			
						return false;
				}
			}

			if (LineType == ChartLineType.VerticalLine)
			{
				// a value without a time can not be compared to a vertical line
				if (values[0].ValueType == ChartAlertValueType.StaticValue)
					return false;

				DateTime lastTime 	= values[0].Time;
				// The global minimum and maximum dates are treated as a missing time, so no alert
				// fires.
				if (lastTime == NinjaTrader.Core.Globals.MinDate || lastTime == NinjaTrader.Core.Globals.MaxDate)
					return false;

				// A vertical line is judged by time alone: Greater means the value's time falls
				// after the anchor's time.
				DateTime anchorTime	= startAnchor.Time;
		
				switch(condition)
				{
					case Condition.Greater: 			return lastTime > anchorTime;
					case Condition.GreaterEqual:		return lastTime >= anchorTime;
					case Condition.Less:				return lastTime < anchorTime;
					case Condition.LessEqual:			return lastTime <= anchorTime;
					case Condition.Equals:				return lastTime == anchorTime;
					case Condition.NotEqual:			return lastTime != anchorTime;
					default:			
						return false;
				}
			}

			// get the points of the line as it is rendered
			Point lineStartPoint	= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			Point lineEndPoint		= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			// The same extension as in rendering is applied, so alerts follow the drawn line; a
			// ray extends only the end.
			if (LineType == ChartLineType.ExtendedLine || LineType == ChartLineType.Ray)
			{
				Point extendPoint = GetExtendedPoint(chartControl, chartPanel, chartScale, StartAnchor, EndAnchor);
				if (LineType == ChartLineType.ExtendedLine)
					lineStartPoint = GetExtendedPoint(chartControl, chartPanel, chartScale, EndAnchor, StartAnchor);
				lineEndPoint = extendPoint;
			}

			// Determine the left and right bounds of our draw object
			double minLineX = double.MaxValue;
			double maxLineX = double.MinValue;
			foreach (Point p in new [] { lineStartPoint, lineEndPoint })
			{
				minLineX = Math.Min(minLineX, p.X);
				maxLineX = Math.Max(maxLineX, p.X);
			}

			// A static value has no time, so it is placed at the line's left bound and always
			// passes the span test below. Its Y comes from its price.
			double barX = values[0].ValueType == ChartAlertValueType.StaticValue ? minLineX : chartControl.GetXByTime(values[0].Time);
			double barY = chartScale.GetYByValue(values[0].Value);

			// the value has to be within the horizontal span of the line
			if (maxLineX < barX || minLineX > barX)
				return false;

			// Orders the endpoints by X so that GetPointLineLocation always sees the line left to
			// right; Greater maps to LeftOrAbove and Less maps to RightOrBelow.
			Point leftPoint		= lineStartPoint.X < lineEndPoint.X ? lineStartPoint : lineEndPoint;
			Point rightPoint	= lineEndPoint.X > lineStartPoint.X ? lineEndPoint : lineStartPoint;

			Point barPoint = new Point(barX, barY);
			MathHelper.PointLineLocation pointLocation = MathHelper.GetPointLineLocation(leftPoint, rightPoint, barPoint);

			switch(condition)
			{
				case Condition.Greater:			return pointLocation == MathHelper.PointLineLocation.LeftOrAbove;
				case Condition.GreaterEqual:	return pointLocation == MathHelper.PointLineLocation.LeftOrAbove || pointLocation == MathHelper.PointLineLocation.DirectlyOnLine;
				case Condition.Less:			return pointLocation == MathHelper.PointLineLocation.RightOrBelow;
				case Condition.LessEqual:		return pointLocation == MathHelper.PointLineLocation.RightOrBelow || pointLocation == MathHelper.PointLineLocation.DirectlyOnLine;
				case Condition.Equals:			return pointLocation == MathHelper.PointLineLocation.DirectlyOnLine;
				case Condition.NotEqual:		return pointLocation != MathHelper.PointLineLocation.DirectlyOnLine;
				case Condition.CrossAbove:
				case Condition.CrossBelow:
					// Each value is projected by its own time and price and tested against the
					// same left-to-right line; CrossAbove looks for LeftOrAbove and CrossBelow
					// looks for RightOrBelow.
					Predicate<ChartAlertValue> lineCrossPredicate = v =>
					{
						Point valuePoint = new Point(chartControl.GetXByTime(v.Time), chartScale.GetYByValue(v.Value));
						MathHelper.PointLineLocation valueLocation = MathHelper.GetPointLineLocation(leftPoint, rightPoint, valuePoint);
						if (condition == Condition.CrossAbove)
							return valueLocation == MathHelper.PointLineLocation.LeftOrAbove;
						return valueLocation == MathHelper.PointLineLocation.RightOrBelow;
					};
					return MathHelper.DidPredicateCross(values, lineCrossPredicate);
				default:
					return false;
			}
		}

		/// <summary>
		/// Extended lines and rays take their time span from the extended pixel ends, so a ray
		/// reaching into view stays visible even when both of its anchors are off screen.
		/// </summary>
		public override bool IsVisibleOnChart(ChartControl chartControl, ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
		{
			// a line that is being built is always visible
			if (DrawingState == DrawingState.Building)
				return true;

			DateTime minTime = NinjaTrader.Core.Globals.MaxDate;
			DateTime maxTime = NinjaTrader.Core.Globals.MinDate;

			if (LineType == ChartLineType.ExtendedLine || LineType == ChartLineType.Ray)
			{
				// use the times at the rendered end points
				ChartPanel chartPanel	= chartControl.ChartPanels[PanelIndex];
				Point startPoint		= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
				Point endPoint			= GetExtendedPoint(chartControl, chartPanel, chartScale, StartAnchor, EndAnchor);
				if (LineType == ChartLineType.ExtendedLine)
					startPoint = GetExtendedPoint(chartControl, chartPanel, chartScale, EndAnchor, StartAnchor);

				foreach (Point point in new [] { startPoint, endPoint })
				{
					// The X coordinate is truncated to a whole pixel before it is converted back
					// to a time.
					DateTime pointTime = chartControl.GetTimeByX((int)point.X);
					if (pointTime > maxTime)
						maxTime = pointTime;
					if (pointTime < minTime)
						minTime = pointTime;
				}
			}
			else if (LineType == ChartLineType.VerticalLine)
				return StartAnchor.Time >= firstTimeOnChart && StartAnchor.Time <= lastTimeOnChart;
			else
			{
				// get the maximum and minimum times
				foreach (ChartAnchor anchor in Anchors)
				{
					if (anchor.Time < minTime)
						minTime = anchor.Time;

					if (anchor.Time > maxTime)
						maxTime = anchor.Time;
				}
			}

			// horizontal line only
			if (LineType == ChartLineType.HorizontalLine)
			{
				// a price outside of the visible range is only shown when auto scaling
				if (StartAnchor.Price < chartScale.MinValue || StartAnchor.Price > chartScale.MaxValue)
					return IsAutoScale;
				
				return true;
			}

			// is the min time to the right of the bars to paint?
			if (minTime > lastTimeOnChart)
				return false;

			// is the max time to the left of the bars to paint?
			if (maxTime < firstTimeOnChart)
				return false;
			
			return true;
		}

		/// <summary>
		/// While building, the first click fixes the start anchor and copies the same values into
		/// the end anchor, which then follows the mouse in OnMouseMove; the second click fixes the
		/// end. Once neither anchor is editing, the tool becomes Normal and is deselected.
		/// </summary>
		public override void OnMouseDown(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			switch (DrawingState)
			{
				case DrawingState.Building:
					if (startAnchor.IsEditing)
					{
						dataPoint.CopyDataValues(startAnchor);
						startAnchor.IsEditing = false;

						// horizontal and vertical lines are done after the first click
						if (LineType == ChartLineType.HorizontalLine || LineType == ChartLineType.VerticalLine)
							endAnchor.IsEditing = false;

						dataPoint.CopyDataValues(endAnchor);
					}
					else if (endAnchor.IsEditing)
					{
						dataPoint.CopyDataValues(endAnchor);
						endAnchor.IsEditing = false;
					}

					if (!startAnchor.IsEditing && !endAnchor.IsEditing)
					{
						DrawingState 	= DrawingState.Normal;
						IsSelected 		= false;
					}
					break;
				case DrawingState.Normal:
					// Horizontal and vertical lines have no separate end handle, so any hit on the
					// line makes the start anchor the editing anchor; any other line type edits
					// only when an anchor lies within 15 pixels.
					Point point = dataPoint.GetPoint(chartControl, chartPanel, chartScale, true);

					if (LineType == ChartLineType.HorizontalLine || LineType == ChartLineType.VerticalLine)
					{
						if (GetCursor(chartControl, chartPanel, chartScale, point) != null)
							editingAnchor = StartAnchor;
						else
							IsSelected = false;
					}
					else
						editingAnchor = GetClosestAnchor(chartControl, chartPanel, chartScale, 15, point);

					if (editingAnchor != null)
					{
						editingAnchor.IsEditing = true;
						DrawingState 			= DrawingState.Editing;
					}
					else if (GetCursor(chartControl, chartPanel, chartScale, point) != null)
						DrawingState = DrawingState.Moving;
					else
						IsSelected = false;
					break;
			}
		}
		
		/// <summary>
		/// A locked tool can still be built, but it ignores edit and move drags.
		/// </summary>
		public override void OnMouseMove(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			if (IsLocked && DrawingState != DrawingState.Building)
				return;
			
			switch (DrawingState)
			{
				case DrawingState.Building:
					if (endAnchor.IsEditing)
						dataPoint.CopyDataValues(endAnchor);
					break;
				case DrawingState.Editing:
					if (editingAnchor == null)
						break;

					// A vertical line changes only the start anchor's time and slot, since its
					// rendering and hit tests read only the start. A horizontal line sets the same
					// price on both anchors so that they stay level.
					if (LineType == ChartLineType.VerticalLine)
					{
						editingAnchor.Time 		= dataPoint.Time;
						editingAnchor.SlotIndex = dataPoint.SlotIndex;
					}
					else if (LineType == ChartLineType.HorizontalLine)
					{
						editingAnchor.Price	= dataPoint.Price;
						endAnchor.Price		= dataPoint.Price;
					}
					else
						dataPoint.CopyDataValues(editingAnchor);
					break;
				case DrawingState.Moving:
					// Each anchor is shifted relative to the mouse-down position; a horizontal
					// line moves only in price and a vertical line only in time.
					foreach (ChartAnchor anchor in Anchors)
					{
						if (LineType == ChartLineType.HorizontalLine)
							anchor.MoveAnchorPrice(InitialMouseDownAnchor, dataPoint, chartControl, chartPanel, chartScale, this);
						else if (LineType == ChartLineType.VerticalLine)
							anchor.MoveAnchorTime(InitialMouseDownAnchor, dataPoint, chartControl, chartPanel, chartScale, this);
						else
							anchor.MoveAnchor(InitialMouseDownAnchor, dataPoint, chartControl, chartPanel, chartScale, this);
					}
					break;
			}
		}

		/// <summary>
		/// Building is left unchanged so construction can continue over further clicks. Clearing
		/// IsEditing lets OnCalculateMinMax use the anchor price again.
		/// </summary>
		public override void OnMouseUp(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			if (DrawingState == DrawingState.Moving || DrawingState == DrawingState.Editing)
				DrawingState = DrawingState.Normal;
			
			if (editingAnchor != null)
				editingAnchor.IsEditing = false;
			
			editingAnchor = null;
		}

		/// <summary>
		/// Nothing is drawn without a stroke. The render target's antialias mode is saved here and
		/// restored on every return path below.
		/// </summary>
		public override void OnRender(ChartControl chartControl, ChartScale chartScale)
		{
			if (Stroke == null)
				return;

			// prepare the stroke brushes
			Stroke.RenderTarget = RenderTarget;

			AntialiasMode oldAntiAliasMode = RenderTarget.AntialiasMode;
			RenderTarget.AntialiasMode = SharpDX.Direct2D1.AntialiasMode.PerPrimitive;

			// Gets the graphical point values
			ChartPanel chartPanel		= chartControl.ChartPanels[chartScale.PanelIndex];
			Point startPoint			= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);

			// even stroke widths are shifted by half a pixel
			double pixelAdjust			= MathExtentions.ApproxCompare(Stroke.Width % 2, 0) == 0 ? 0.5 : 0;
			// A width of 2 gives 2 % 2 = 0 and an offset of 0.5, while a width of 3 gives 0; the
			// same offset is added to both X and Y.
			Vector pixelAdjustVec		= new Vector(pixelAdjust, pixelAdjust);

			if (LineType == ChartLineType.HorizontalLine || LineType == ChartLineType.VerticalLine)
			{
				Point lineStartPoint;
				Point lineEndPoint;

				// Handle Horizontal Line
				if (LineType == ChartLineType.HorizontalLine)
				{
					lineStartPoint	= new Point(chartPanel.X, startPoint.Y);
					lineEndPoint	= new Point(chartPanel.X + chartPanel.W, startPoint.Y);
				}
				else	// Handle Vertical Line
				{
					lineStartPoint	= new Point(startPoint.X, chartPanel.Y);
					lineEndPoint	= new Point(startPoint.X, chartPanel.Y + chartPanel.H);
				}

				RenderTarget.DrawLine((lineStartPoint + pixelAdjustVec).ToVector2(), (lineEndPoint + pixelAdjustVec).ToVector2(), Stroke.BrushDX, Stroke.Width, Stroke.StrokeStyle);
				RenderTarget.AntialiasMode = oldAntiAliasMode;
				return;
			}

			Point endPoint						= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			SharpDX.Vector2 startVec			= (startPoint + pixelAdjustVec).ToVector2();
			SharpDX.Vector2 endVec				= (endPoint + pixelAdjustVec).ToVector2();
			// During a hit-test pass, diagonal, arrow, ray and extended lines are drawn with the
			// chart's selection brush.
			SharpDX.Direct2D1.Brush lineBrush	= IsInHitTest ? chartControl.SelectionBrush : Stroke.BrushDX;

			// draw a diagonal line
			if (LineType == ChartLineType.Line)
			{
				RenderTarget.DrawLine(startVec, endVec, lineBrush, Stroke.Width, Stroke.StrokeStyle);
				RenderTarget.AntialiasMode = oldAntiAliasMode;
				return;
			}

			// Calculate angle between points
			Vector delta	= endPoint - startPoint;
			delta.Normalize();

			// Handle render line for arrow
			if (LineType == ChartLineType.ArrowLine)
			{
				RenderTarget.DrawLine(startVec, endVec, lineBrush, Stroke.Width, Stroke.StrokeStyle);

				// NOTE: Since this is arrow render with end point at 0,0 and rotating to target line
				var rotation = (float)-Math.Atan2(delta.X, delta.Y);
				Vector arrowOffset = delta * 5;
				// Rotation by -atan2(x, y) turns the shape's +Y tip toward the line; for a
				// direction of (1,0) the angle is -π/2, which maps (0,1) to (1,0). The scale is
				// max(1, width × 0.45) + 0.25, so a width of 2 gives 1.25 and a width of 4 gives
				// 2.05.
				var trans = SharpDX.Matrix3x2.Rotation(rotation, SharpDX.Vector2.Zero) * SharpDX.Matrix3x2.Scaling((float)Math.Max(1f, Stroke.Width * .45) + 0.25f) * SharpDX.Matrix3x2.Translation(new SharpDX.Vector2((float)(endVec.X + arrowOffset.X), (float)(endVec.Y + arrowOffset.Y)));
				// Created once from the shared Direct2D factory, then reused on later frames.
				if (ArrowPathGeometry == null)
				{
					ArrowPathGeometry = new SharpDX.Direct2D1.PathGeometry(NinjaTrader.Core.Globals.D2DFactory);
					var sink = ArrowPathGeometry.Open();
					var arrowTip = new SharpDX.Vector2(0, Stroke.Width * .5f);
					sink.BeginFigure(arrowTip, FigureBegin.Filled);
					sink.AddLine(new SharpDX.Vector2(6, -6));
					sink.AddLine(new SharpDX.Vector2(-6, -6));
					sink.AddLine(arrowTip);
					sink.EndFigure(FigureEnd.Closed);
					sink.Close();
				}
				RenderTarget.Transform = trans;
				RenderTarget.FillGeometry(ArrowPathGeometry, lineBrush);
				// The transform is reset so that later drawing on the shared render target uses
				// untransformed coordinates.
				RenderTarget.Transform = SharpDX.Matrix3x2.Identity;
			}
			else
			{
				// Handle Extended Line or Ray
				Point lineStartPoint	= startPoint + pixelAdjustVec;
				// The end is pushed past the end anchor; an extended line also pushes its start
				// back past the start anchor.
				Point lineEndPoint		= GetExtendedPoint(chartControl, chartPanel, chartScale, StartAnchor, EndAnchor);
				if (LineType == ChartLineType.ExtendedLine)
					lineStartPoint = GetExtendedPoint(chartControl, chartPanel, chartScale, EndAnchor, StartAnchor);

				// render extended line
				RenderTarget.DrawLine(lineStartPoint.ToVector2(), lineEndPoint.ToVector2(), lineBrush, Stroke.Width, Stroke.StrokeStyle);
			}
			RenderTarget.AntialiasMode = oldAntiAliasMode;
		}

		/// <summary>
		/// The defaults create both anchors in the editing state, which is what makes the Building
		/// clicks in OnMouseDown fill them in order; on termination the tool disposes itself.
		/// </summary>
		protected override void OnStateChange()
		{
			if (State == State.SetDefaults)
			{
				Name						= Custom.Resource.NinjaScriptDrawingToolLine;
				StartAnchor					= new ChartAnchor { IsEditing = true, DrawingTool = this, DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorStart, IsBrowsable = true };
				EndAnchor					= new ChartAnchor { IsEditing = true, DrawingTool = this, DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorEnd, IsBrowsable = true };
				Stroke						= new Stroke(Brushes.CornflowerBlue, 2);
				DrawingState				= DrawingState.Building;
				LineType					= ChartLineType.Line;
			}
			else if (State == State.Terminated)
				Dispose();
		}
	}
}
