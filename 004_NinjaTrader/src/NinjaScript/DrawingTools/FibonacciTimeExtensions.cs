/*
 * Draws a Fibonacci time-extension tool: vertical lines across a chart panel at percentage shares
 * of the horizontal distance between a start and an end anchor, each optionally labelled with its
 * percentage. The same placement, start X plus value/100 times the signed anchor span, is
 * recomputed in the alert check, the visibility check and rendering, so all three agree on where a
 * level sits. OnStateChange supplies default strokes and anchors, and at Configure adds seven
 * default levels when none exist. The price range reported for scaling comes only from the anchor
 * prices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Media;
using NinjaTrader.Core.FloatingPoint;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Tools;
using SharpDX;
using SharpDX.DirectWrite;

namespace NinjaTrader.NinjaScript.DrawingTools
{
	[TypeConverter("NinjaTrader.NinjaScript.DrawingTools.FibonacciCircleTimeTypeConverter")]
	public class FibonacciTimeExtensions : FibonacciRetracements
	{
		/// <summary>
		/// Backing field for IsTextDisplayed; DrawText reads it on every call and draws nothing
		/// while it is false.
		/// </summary>
		private bool isTextDisplayed;
		
		public override object Icon { get { return Icons.DrawFbFbTimeExtensions; } }
		
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolFibonacciTimeExtensionsShowText", GroupName = "NinjaScriptGeneral")]
		public bool IsTextDisplayed
		{
			get { return isTextDisplayed; }
			set { isTextDisplayed = value; }
		}

		/// <summary>
		/// Offers only the five comparisons that IsAlertConditionTrue handles.
		/// </summary>
		public override IEnumerable<Condition> GetValidAlertConditions()
		{
			return new List<Condition>
			{
				Condition.Less,
				Condition.LessEqual,
				Condition.Equals,
				Condition.Greater,
				Condition.GreaterEqual
			};
		}
		
		private void DrawText(double x, PriceLevel priceLevel, NinjaTrader.Gui.Chart.ChartPanel chartPanel)
		{
			// OnRender calls this for every visible level, so the label switch is enforced here.
			if (!IsTextDisplayed)
				return;

			// Falls back to a default font when the chart has no label font set.
			SimpleFont simpleFont = chartPanel.ChartControl.Properties.LabelFont ?? new SimpleFont();

			TextFormat textFormat	= simpleFont.ToDirectWriteTextFormat();
			textFormat.TextAlignment= TextAlignment.Leading;
			textFormat.WordWrapping	= WordWrapping.NoWrap;

			// Level values are percentages, and the "P2" format multiplies by 100 again, so 61.8
			// becomes 0.618 and shows as 61.80% in the current culture.
			double zone		= priceLevel.Value / 100;
			string text		= zone.ToString("P2", NinjaTrader.Core.Globals.GeneralOptions.CurrentCulture);
			// The bottom edge of the panel, where the rotated text begins.
			float centerY	= chartPanel.Y + chartPanel.H;

			TextLayout textLayout	= new SharpDX.DirectWrite.TextLayout(NinjaTrader.Core.Globals.DirectWriteFactory,
																		 text,
																		 textFormat,
																		 chartPanel.W,
																		 textFormat.FontSize);

			// After the -90 degree rotation the text reads bottom to top and extends to the right
			// by its height, so shifting left by that height ends the label at the line's X.
			Vector2 startVector	= new Vector2((float)x - textLayout.Metrics.Height, centerY);
			Matrix3x2 transform	= Matrix3x2.Rotation(MathHelper.DegreesToRadians(-90), Vector2.Zero) * Matrix3x2.Translation(startVector);

			RenderTarget.Transform	= transform;
			
			Stroke stroke		= new NinjaTrader.Gui.Stroke();
			priceLevel.Stroke.CopyTo(stroke);
			stroke.Opacity		= 70;

			RenderTarget.DrawTextLayout(new Vector2(0, 0),
										textLayout,
										priceLevel.Stroke.BrushDX,
										SharpDX.Direct2D1.DrawTextOptions.NoSnap);
			// Restores the identity transform so the next level's line is not drawn rotated.
			RenderTarget.Transform = Matrix3x2.Identity;

			// Both DirectWrite objects are created on each call and released here.
			textFormat.Dispose();
			textLayout.Dispose();
		}

		public override bool IsAlertConditionTrue(AlertConditionItem conditionItem, Condition condition, ChartAlertValue[] values, NinjaTrader.Gui.Chart.ChartControl chartControl, NinjaTrader.Gui.Chart.ChartScale chartScale)
		{
			// Only tags that are price levels can be evaluated; anything else never triggers.
			PriceLevel item = conditionItem.Tag as PriceLevel;
			if (item == null)
				return false;

			NinjaTrader.Gui.Chart.ChartPanel chartPanel = chartControl.ChartPanels[PanelIndex];
			System.Windows.Point endPoint				= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			System.Windows.Point startPoint				= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			// The signed span puts a level on the end anchor's side of the start anchor, where
			// OnRender draws it.
			double span									= endPoint.X - startPoint.X;
			double zone									= item.Value / 100;
			double x									= startPoint.X + zone * span;
			// The comparison is in pixels: the alert time's X against the level's X. With start X
			// 100, end X 300 and level 38.2, x = 100 + 0.382 * 200 = 176.4.
			double level								= chartControl.GetXByTime(values[0].Time);

			switch (condition)
			{
				case Condition.Less:					return x < level;
				case Condition.LessEqual:				return x <= level;
				// A tolerant comparison, because the level's X is fractional while the alert X
				// comes from a time lookup.
				case Condition.Equals:					return x.ApproxCompare(level) == 0;
				case Condition.Greater:					return x > level;
				case Condition.GreaterEqual:			return x >= level;
			}

			return false;
		}

		public override bool IsVisibleOnChart(NinjaTrader.Gui.Chart.ChartControl chartControl, NinjaTrader.Gui.Chart.ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
		{
			// Keeps the tool visible while it is being placed, before both anchors are final.
			if (DrawingState == DrawingState.Building)
				return true;

			NinjaTrader.Gui.Chart.ChartPanel chartPanel	= chartControl.ChartPanels[PanelIndex];
			System.Windows.Point startPoint				= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			System.Windows.Point endPoint				= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			DateTime oldestTime							= NinjaTrader.Core.Globals.MaxDate;
			DateTime newestTime							= NinjaTrader.Core.Globals.MinDate;
			double span									= endPoint.X - startPoint.X;

			foreach (PriceLevel item in PriceLevels.Where(a => a.IsVisible))
			{
				double zone		= item.Value / 100;
				double x		= startPoint.X + zone * span;
				// The level's X is truncated to a whole pixel before it is turned back into a
				// time.
				DateTime time	= chartControl.GetTimeByX((int)x);
				
				if (time >= firstTimeOnChart && time <= lastTimeOnChart)
					return true;
				
				if (time < oldestTime)
					oldestTime	= time;
				if (time > newestTime)
					newestTime	= time;
			}
			
			// No level falls inside the visible range, but the tool still counts as visible when
			// its levels span the whole range. With no visible levels the extremes keep their
			// start values and this returns false.
			return oldestTime <= firstTimeOnChart && newestTime >= lastTimeOnChart;
		}

		public override void OnCalculateMinMax()
		{
			// Starting at the opposite extremes lets the first anchor price replace both; a hidden
			// tool keeps these values.
			MinValue	= double.MaxValue;
			MaxValue	= double.MinValue;
			
			if (!IsVisible)
				return;

			foreach (ChartAnchor anchor in Anchors)
			{
				MinValue = Math.Min(MinValue, anchor.Price);
				MaxValue = Math.Max(MaxValue, anchor.Price);
			}
		}
		
		public override void OnRender(NinjaTrader.Gui.Chart.ChartControl chartControl, NinjaTrader.Gui.Chart.ChartScale chartScale)
		{
			NinjaTrader.Gui.Chart.ChartPanel chartPanel	= chartControl.ChartPanels[PanelIndex];
			System.Windows.Point startPoint				= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			System.Windows.Point endPoint				= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
			double span									= endPoint.X - startPoint.X;

			RenderTarget.AntialiasMode = SharpDX.Direct2D1.AntialiasMode.PerPrimitive;
			SetAllPriceLevelsRenderTarget();
			AnchorLineStroke.RenderTarget = RenderTarget;
			// In a hit-test pass everything is drawn with the selection brush so it can be picked.
			RenderTarget.DrawLine(startPoint.ToVector2(), endPoint.ToVector2(), IsInHitTest ? chartControl.SelectionBrush : AnchorLineStroke.BrushDX, AnchorLineStroke.Width, AnchorLineStroke.StrokeStyle);

			// Each level is a time line down the panel at its share of the anchors' span, as the
			// visibility check places it.
			foreach (PriceLevel level in PriceLevels.Where(l => l.IsVisible && l.Stroke != null))
			{
				// A negative span, when the end anchor is left of the start, places levels to the
				// left.
				float x = (float)(startPoint.X + level.Value / 100 * span);
				RenderTarget.DrawLine(new Vector2(x, chartPanel.Y), new Vector2(x, chartPanel.Y + chartPanel.H), IsInHitTest ? chartControl.SelectionBrush : level.Stroke.BrushDX, level.Stroke.Width, level.Stroke.StrokeStyle);
				// Labels are skipped in hit-test passes, so only lines are pickable.
				if (!IsInHitTest)
					DrawText(x, level, chartPanel);
			}
		}

		protected override void OnStateChange()
		{
			if (State == State.SetDefaults)
			{
				AnchorLineStroke	= new NinjaTrader.Gui.Stroke(Brushes.DarkGray, DashStyleHelper.Solid, 1, 50);
				Name				= Custom.Resource.NinjaScriptDrawingToolFibonacciTimeExtensions;
				PriceLevelOpacity	= 5;
				StartAnchor			= new ChartAnchor { IsEditing = true, DrawingTool = this, DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorStart };
				EndAnchor			= new ChartAnchor { IsEditing = true, DrawingTool = this, DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchorEnd };
				IsTextDisplayed		= true;
			}
			else if (State == State.Configure)
			{
				// Defaults are added only to an empty list, so levels already loaded or edited are
				// kept.
				if (PriceLevels.Count == 0)
				{
					PriceLevels.Add(new PriceLevel(0, Brushes.DarkGray));
					PriceLevels.Add(new PriceLevel(38.2, Brushes.DodgerBlue));
					PriceLevels.Add(new PriceLevel(61.8, Brushes.CornflowerBlue));
					PriceLevels.Add(new PriceLevel(100, Brushes.SteelBlue));

					PriceLevels.Add(new PriceLevel(138.2, Brushes.DarkCyan));
					PriceLevels.Add(new PriceLevel(161.8, Brushes.SeaGreen));
					PriceLevels.Add(new PriceLevel(200, Brushes.DarkGray));
				}
			}
			else if (State == State.Terminated)
			{
				// Releases the tool's resources when the script ends.
				Dispose();
			}
		}
	}
}
