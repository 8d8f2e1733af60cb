/*
 * Draws a set of horizontal price levels derived from two anchors and lets each visible level
 * drive its own chart alert. GetLevelPrice maps a level's percent value onto the span from
 * EndAnchor to StartAnchor, and the min-max, alert, cursor, line and text code all price levels
 * through it. The drawing is built by two clicks, then edited by dragging one anchor (the one held
 * in editingAnchor) or moved as a whole, with DrawingState tracking which. OnRender draws the
 * anchor line, then each visible level in ascending value order with a faint band to the level
 * before it and a label.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using SharpDX.DirectWrite;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>
	/// Price levels between two anchors: a level of 0 lies at the end anchor's price and 100 at the
	/// start anchor's, so 61.8 is the 61.8 % retracement of the move from start to end. Each level
	/// is an alert item of its own.
	/// </summary>
	public class FibonacciRetracements : PriceLevelContainer
	{
		/// <summary>
		/// The anchor grabbed by the last mouse-down in Normal state; OnMouseMove copies the mouse
		/// into it while Editing, and OnMouseUp clears it.
		/// </summary>
		private ChartAnchor editingAnchor;

		public override object Icon { get { return Icons.DrawFbRetracement; } }

		[Display(Order = 1)]
		public ChartAnchor StartAnchor { get; set; }

		[Display(Order = 2)]
		public ChartAnchor EndAnchor { get; set; }

		public override IEnumerable<ChartAnchor> Anchors { get { return new[] { StartAnchor, EndAnchor }; } }

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolFibonacciLevelsBaseAnchorLineStroke", GroupName = "NinjaScriptLines", Order = 1)]
		public Stroke AnchorLineStroke { get; set; }

		[Range(0, 100)]
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolPriceLevelsOpacity", GroupName = "NinjaScriptGeneral", Order = 0)]
		public int PriceLevelOpacity { get; set; }

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolFibonacciRetracementsExtendLinesLeft", GroupName = "NinjaScriptLines", Order = 2)]
		public bool IsExtendedLinesLeft { get; set; }

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolFibonacciRetracementsExtendLinesRight", GroupName = "NinjaScriptLines", Order = 3)]
		public bool IsExtendedLinesRight { get; set; }

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolFibonacciRetracementsTextLocation", GroupName = "NinjaScriptGeneral", Order = 2)]
		public TextLocation TextLocation { get; set; }

		public override bool SupportsAlerts { get { return true; } }

		/// <summary>The price of a level; 0 gives the end anchor's price and 100 the start anchor's.</summary>
		protected double GetLevelPrice(PriceLevel level)
		{
			// Linear interpolation from the end price toward the start price: with start 100, end
			// 110 and level 61.8, the result is 110 - 10 * 61.8 / 100 = 103.82; values outside 0
			// to 100 land beyond the anchors.
			return EndAnchor.Price - (EndAnchor.Price - StartAnchor.Price) * level.Value / 100;
		}

		public override IEnumerable<AlertConditionItem> GetAlertConditionItems()
		{
			// Only visible levels become alert items, each named by its value as a percentage
			// (61.8 becomes "61.8%") and carrying the level itself in Tag, which
			// IsAlertConditionTrue reads back to price it.
			foreach (PriceLevel level in PriceLevels.Where(l => l.IsVisible))
				yield return new AlertConditionItem
				{
					Name					= (level.Value / 100).ToString("0.0%", Core.Globals.GeneralOptions.CurrentCulture),
					ShouldOnlyDisplayName	= true,
					Tag						= level
				};
		}

		public override bool IsAlertConditionTrue(AlertConditionItem conditionItem, Condition condition, ChartAlertValue[] values, ChartControl chartControl, ChartScale chartScale)
		{
			PriceLevel level = conditionItem.Tag as PriceLevel;
			// No condition is true while the tool is still being built, for an item that carries
			// no level, or when no values are given.
			if (level == null || values.Length < 1 || DrawingState == DrawingState.Building)
				return false;

			// The level is priced at the time of the check, so an alert follows the anchors after
			// they are moved.
			double price = GetLevelPrice(level);
			switch (condition)
			{
				// Equality uses a 1e-10 tolerance rather than an exact double compare; the
				// crossing cases hand MathHelper.DidPredicateCross a predicate on each value.
				case Condition.Equals:			return Math.Abs(values[0].Value - price) < 1e-10;
				case Condition.NotEqual:		return Math.Abs(values[0].Value - price) >= 1e-10;
				case Condition.Greater:			return values[0].Value > price;
				case Condition.GreaterEqual:	return values[0].Value >= price;
				case Condition.Less:			return values[0].Value < price;
				case Condition.LessEqual:		return values[0].Value <= price;
				case Condition.CrossAbove:		return MathHelper.DidPredicateCross(values, v => v.Value > price);
				case Condition.CrossBelow:		return MathHelper.DidPredicateCross(values, v => v.Value < price);
				default:						return false;
			}
		}

		public override void OnCalculateMinMax()
		{
			MinValue = double.MaxValue;
			MaxValue = double.MinValue;
			// The extremes stay inverted, contributing no range, only while every anchor is still
			// being placed; after the first click, the start anchor and the end that follows the
			// mouse already count.
			if (!IsVisible || Anchors.All(a => a.IsEditing))
				return;

			// Both anchor prices and every visible level's price feed the range, so levels lying
			// beyond the anchors stay on the scale.
			foreach (double price in Anchors.Select(a => a.Price).Concat(PriceLevels.Where(l => l.IsVisible).Select(GetLevelPrice)))
			{
				MinValue = Math.Min(MinValue, price);
				MaxValue = Math.Max(MaxValue, price);
			}
		}

		public override bool IsVisibleOnChart(ChartControl chartControl, ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
		{
			if (DrawingState == DrawingState.Building)
				return true;
			// The anchors may come in either time order, so the earlier and later of the two are
			// taken. Unextended, the drawing shows while its time span overlaps the visible one:
			// anchors at 10:00 and 11:00 show for a visible span of 10:30 to 12:00.
			DateTime minTime = StartAnchor.Time < EndAnchor.Time ? StartAnchor.Time : EndAnchor.Time;
			DateTime maxTime = StartAnchor.Time < EndAnchor.Time ? EndAnchor.Time : StartAnchor.Time;
			// Extended lines reach the panel's edge, so they are on screen from their anchor on.
			return (IsExtendedLinesRight || minTime <= lastTimeOnChart) && (IsExtendedLinesLeft || maxTime >= firstTimeOnChart);
		}

		public override Point[] GetSelectionPoints(ChartControl chartControl, ChartScale chartScale)
		{
			ChartPanel chartPanel	= chartControl.ChartPanels[chartScale.PanelIndex];
			Point startPoint		= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			Point endPoint			= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			// Handles sit at both anchors and at the midpoint of the anchor line.
			return new[] { startPoint, startPoint + (endPoint - startPoint) / 2, endPoint };
		}

		public override Cursor GetCursor(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, Point point)
		{
			switch (DrawingState)
			{
				case DrawingState.Building:
					return Cursors.Pen;
				case DrawingState.Moving:
					return IsLocked ? Cursors.No : Cursors.SizeAll;
				case DrawingState.Editing:
					return IsLocked ? Cursors.No : editingAnchor == StartAnchor ? Cursors.SizeNESW : Cursors.SizeNWSE;
			}

			// Hit tests run in order of precedence: an anchor within 15 pixels, then the anchor
			// line within 10, then any visible level line within 10. The diagonal resize cursor
			// differs for the start and the end anchor.
			ChartAnchor closest = GetClosestAnchor(chartControl, chartPanel, chartScale, 15, point);
			if (closest != null)
				return IsLocked ? Cursors.Arrow : closest == StartAnchor ? Cursors.SizeNESW : Cursors.SizeNWSE;

			Point startPoint	= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			Point endPoint		= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			if (MathHelper.IsPointAlongVector(point, startPoint, endPoint - startPoint, 10))
				return IsLocked ? Cursors.Arrow : Cursors.SizeAll;

			// The levels are grabbed anywhere along their width.
			foreach (PriceLevel level in PriceLevels.Where(l => l.IsVisible))
			{
				Point left;
				Point right;
				GetLevelLine(chartControl, chartPanel, chartScale, level, out left, out right);
				if (MathHelper.IsPointAlongVector(point, left, right - left, 10))
					return IsLocked ? Cursors.Arrow : Cursors.SizeAll;
			}
			return null;
		}

		public override void OnMouseDown(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			switch (DrawingState)
			{
				case DrawingState.Building:
					// The first click places the start and lets the end follow the mouse; the second
					// places the end.
					if (StartAnchor.IsEditing)
					{
						// The end is set to the same point as the start so it has a valid position
						// while it follows the mouse until the second click.
						dataPoint.CopyDataValues(StartAnchor);
						dataPoint.CopyDataValues(EndAnchor);
						StartAnchor.IsEditing = false;
					}
					else if (EndAnchor.IsEditing)
					{
						dataPoint.CopyDataValues(EndAnchor);
						EndAnchor.IsEditing = false;
					}
					// The tool leaves Building once both anchors are placed; since each click
					// places one anchor, this takes two clicks.
					if (!StartAnchor.IsEditing && !EndAnchor.IsEditing)
					{
						DrawingState	= DrawingState.Normal;
						IsSelected		= false;
					}
					break;
				case DrawingState.Normal:
					Point point		= dataPoint.GetPoint(chartControl, chartPanel, chartScale, true);
					// A click near an anchor edits just that anchor, while a click on the line or
					// on a level, where GetCursor is non-null, moves the whole drawing.
					editingAnchor	= GetClosestAnchor(chartControl, chartPanel, chartScale, 15, point);
					if (editingAnchor != null)
					{
						editingAnchor.IsEditing	= true;
						DrawingState			= DrawingState.Editing;
					}
					else if (GetCursor(chartControl, chartPanel, chartScale, point) != null)
						DrawingState = DrawingState.Moving;
					else
						IsSelected = false;
					break;
			}
		}

		public override void OnMouseMove(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			// A locked drawing ignores drags, but its end still follows the mouse while it is
			// being built.
			if (IsLocked && DrawingState != DrawingState.Building)
				return;

			switch (DrawingState)
			{
				case DrawingState.Building:
					if (EndAnchor.IsEditing)
						dataPoint.CopyDataValues(EndAnchor);
					break;
				case DrawingState.Editing:
					if (editingAnchor != null)
						dataPoint.CopyDataValues(editingAnchor);
					break;
				case DrawingState.Moving:
					foreach (ChartAnchor anchor in Anchors)
						anchor.MoveAnchor(InitialMouseDownAnchor, dataPoint, chartControl, chartPanel, chartScale, this);
					break;
			}
		}

		public override void OnMouseUp(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			// In Building, the mouse-up after the first click must not end the drawing, so it is
			// ignored here and OnMouseDown alone completes the build.
			if (DrawingState == DrawingState.Building)
				return;
			if (editingAnchor != null)
				editingAnchor.IsEditing = false;
			editingAnchor	= null;
			DrawingState	= DrawingState.Normal;
		}

		/// <summary>The ends of a level's line: between the anchors, or to the panel's edges where extended.</summary>
		private void GetLevelLine(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, PriceLevel level, out Point left, out Point right)
		{
			Point startPoint	= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			Point endPoint		= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			double y			= chartScale.GetYByValue(GetLevelPrice(level));
			// The line spans the anchors' x range whichever anchor is on the left, or reaches
			// chartPanel.X or chartPanel.X + W on an extended side; both ends share the level's y.
			left				= new Point(IsExtendedLinesLeft ? chartPanel.X : Math.Min(startPoint.X, endPoint.X), y);
			right				= new Point(IsExtendedLinesRight ? chartPanel.X + chartPanel.W : Math.Max(startPoint.X, endPoint.X), y);
		}

		public override void OnRender(ChartControl chartControl, ChartScale chartScale)
		{
			ChartPanel chartPanel	= chartControl.ChartPanels[PanelIndex];
			Point startPoint		= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			Point endPoint			= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);

			RenderTarget.AntialiasMode = SharpDX.Direct2D1.AntialiasMode.PerPrimitive;
			SetAllPriceLevelsRenderTarget();

			// The anchor line joins start and end.
			AnchorLineStroke.RenderTarget = RenderTarget;
			// In a hit-test pass the selection brush replaces the stroke brush.
			RenderTarget.DrawLine(startPoint.ToVector2(), endPoint.ToVector2(), IsInHitTest ? chartControl.SelectionBrush : AnchorLineStroke.BrushDX, AnchorLineStroke.Width, AnchorLineStroke.StrokeStyle);

			// While the end anchor follows the mouse only the anchor line is drawn.
			if (StartAnchor.IsEditing || EndAnchor.IsEditing)
				return;

			PriceLevel previous = null;
			// Sorting by value makes each fill band lie between neighbouring levels; levels
			// without a stroke are skipped entirely.
			foreach (PriceLevel level in PriceLevels.Where(l => l.IsVisible && l.Stroke != null).OrderBy(l => l.Value))
			{
				Point left;
				Point right;
				GetLevelLine(chartControl, chartPanel, chartScale, level, out left, out right);

				// The band up to the level before is filled with this level's colour at PriceLevelOpacity.
				if (previous != null && PriceLevelOpacity > 0 && !IsInHitTest)
				{
					// With the default levels, the band between 0 and 23.6 uses the 23.6 level's
					// colour; no band is drawn in hit tests, below the lowest level, or at opacity
					// 0.
					double previousY = chartScale.GetYByValue(GetLevelPrice(previous));
					// A copy of the level's stroke takes the opacity, so the level's own stroke is
					// left unchanged.
					Stroke fill = new Stroke();
					level.Stroke.CopyTo(fill);
					fill.Opacity = PriceLevelOpacity;
					fill.RenderTarget = RenderTarget;
					// The rectangle spans the level line's width and the vertical gap between the
					// two levels' y values, starting from whichever is higher on screen.
					RenderTarget.FillRectangle(new SharpDX.RectangleF((float)left.X, (float)Math.Min(previousY, left.Y), (float)(right.X - left.X), (float)Math.Abs(previousY - left.Y)), fill.BrushDX);
				}

				RenderTarget.DrawLine(left.ToVector2(), right.ToVector2(), IsInHitTest ? chartControl.SelectionBrush : level.Stroke.BrushDX, level.Stroke.Width, level.Stroke.StrokeStyle);
				if (!IsInHitTest)
					DrawLevelText(chartControl, chartPanel, level, left, right);
				previous = level;
			}
		}

		/// <summary>Writes a level's percentage and price at the place TextLocation names.</summary>
		private void DrawLevelText(ChartControl chartControl, ChartPanel chartPanel, PriceLevel level, Point left, Point right)
		{
			if (TextLocation == TextLocation.Off)
				return;

			double price	= GetLevelPrice(level);
			// The label reads like "61.8% (103.82)", with the price formatted by the attached
			// instrument when there is one and by the current culture otherwise.
			string text		= string.Format("{0} ({1})", (level.Value / 100).ToString("0.0%", Core.Globals.GeneralOptions.CurrentCulture),
				AttachedTo == null ? price.ToString(Core.Globals.GeneralOptions.CurrentCulture) : AttachedTo.Instrument.MasterInstrument.FormatPrice(price, true));

			// The chart's label font is used, or a default SimpleFont when the chart has none; the
			// format and the layout are disposed after the draw.
			SimpleFont simpleFont = chartControl.Properties.LabelFont ?? new SimpleFont();
			using (TextFormat textFormat = simpleFont.ToDirectWriteTextFormat())
			{
				textFormat.WordWrapping = WordWrapping.NoWrap;
				// The layout gets the panel width and no wrapping, so its measured width is the
				// text's own and can align the text to a right edge.
				using (TextLayout textLayout = new TextLayout(Core.Globals.DirectWriteFactory, text, textFormat, chartPanel.W, textFormat.FontSize))
				{
					double x;
					switch (TextLocation)
					{
						case TextLocation.InsideLeft:	x = left.X; break;
						case TextLocation.InsideRight:	x = right.X - textLayout.Metrics.Width; break;
						case TextLocation.ExtremeLeft:	x = chartPanel.X; break;
						// Any location not listed, ExtremeRight among them, right-aligns the text
						// at the panel's edge.
						default:						x = chartPanel.X + chartPanel.W - textLayout.Metrics.Width; break;
					}
					// The text sits just above its line.
					RenderTarget.DrawTextLayout(new SharpDX.Vector2((float)x, (float)(left.Y - textLayout.Metrics.Height)), textLayout, level.Stroke.BrushDX, SharpDX.Direct2D1.DrawTextOptions.NoSnap);
				}
			}
		}

		protected override void OnStateChange()
		{
			if (State == State.SetDefaults)
			{
				Name				= Custom.Resource.NinjaScriptDrawingToolFibonacciRetracements;
				// The defaults are a faint fill, a grey anchor line, labels inside left, and two
				// anchors in editing state so the first clicks place them.
				PriceLevelOpacity	= 5;
				AnchorLineStroke	= new Stroke(Brushes.DarkGray, DashStyleHelper.Solid, 1f, 50);
				TextLocation		= TextLocation.InsideLeft;
				StartAnchor			= new ChartAnchor { IsEditing = true, DrawingTool = this, DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorStart };
				EndAnchor			= new ChartAnchor { IsEditing = true, DrawingTool = this, DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorEnd };
				DrawingState		= DrawingState.Building;
			}
			else if (State == State.Configure)
			{
				// Levels are added only when none were restored.
				if (PriceLevels.Count == 0)
				{
					// There are seven default levels, where 0 falls on the end anchor's price and
					// 100 on the start anchor's.
					PriceLevels.Add(new PriceLevel(0, Brushes.DarkGray));
					PriceLevels.Add(new PriceLevel(23.6, Brushes.DodgerBlue));
					PriceLevels.Add(new PriceLevel(38.2, Brushes.CornflowerBlue));
					PriceLevels.Add(new PriceLevel(50, Brushes.SteelBlue));
					PriceLevels.Add(new PriceLevel(61.8, Brushes.DarkCyan));
					PriceLevels.Add(new PriceLevel(76.4, Brushes.SeaGreen));
					PriceLevels.Add(new PriceLevel(100, Brushes.DarkGray));
				}
			}
			else if (State == State.Terminated)
				Dispose();
		}
	}
}
