/*
 * Draws a chart tool that places one ellipse per Fibonacci price level around the start anchor,
 * sized from the distance between the start and end anchors. Each level's Value is a percentage,
 * so Value/100 scales either the anchor diagonal (equal radii, a circle) or the anchor width and
 * height separately (an ellipse). OnRender, IsAlertConditionTrue and IsVisibleOnChart each rebuild
 * the same pixel geometry from the anchors, so the three stay consistent only while they share
 * that radius rule. OnStateChange sets defaults, seeds levels in Configure and disposes on
 * Terminated.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using System.Xml.Serialization;
using SharpDX;
using SharpDX.Direct2D1;
using SharpDX.DirectWrite;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.SuperDom;
using NinjaTrader.Gui.Tools;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.DrawingTools;
using Point = System.Windows.Point;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>
	/// Fibonacci level tool drawn as nested circles or ellipses, reusing the price levels, opacity
	/// and anchor-line stroke inherited from FibonacciRetracements.
	/// </summary>
	[TypeConverter(@"NinjaTrader.NinjaScript.DrawingTools.FibonacciCircleTimeTypeConverter")]
	public class FibonacciCircle : FibonacciRetracements
	{
		#region Properties

		public override object Icon { get { return Icons.DrawFbCircle; } }

		/// <summary>
		/// When false, DrawText returns at once and no level labels are drawn.
		/// </summary>
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolFibonacciTimeExtensionsShowText", GroupName = "NinjaScriptGeneral")]
        public bool IsTextDisplayed { get; set; }

		/// <summary>
		/// Chooses the radius rule shared by rendering, alerts and visibility: false gives circles
		/// of radius ratio times the anchor diagonal; true gives ellipses with ratio times the
		/// width and ratio times the height.
		/// </summary>
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolFibonacciTimeCircleDivideTimeSeparately", GroupName = "NinjaScriptGeneral", Order = 1)]
        public bool IsTimePriceDividedSeparately { get; set; }

        #endregion
        
		#region Method overrides
        
		/// <summary>
		/// Reports only the two anchor prices to the scale, not the circle's extent; a hidden tool
		/// leaves MinValue above MaxValue.
		/// </summary>
		public override void OnCalculateMinMax()
        {
            MinValue = double.MaxValue;
            MaxValue = double.MinValue;

            if (!IsVisible) return;

            foreach (ChartAnchor anchor in Anchors)
            {
                MaxValue = Math.Max(MaxValue, anchor.Price);
                MinValue = Math.Min(MinValue, anchor.Price);
            }
        }
         
        /// <summary>
        /// Writes one level label with its left edge at x and its top at y, in the level's stroke
        /// brush, using the chart's label font or a default font.
        /// </summary>
        private void DrawText(float x, float y, PriceLevel priceLevel, double ratio, ChartControl chartControl)
        {
            if (!IsTextDisplayed)
                return;

            string text;
            SimpleFont simpleFont = chartControl.Properties.LabelFont ?? new SimpleFont();

            using (TextFormat textFormat = simpleFont.ToDirectWriteTextFormat())
            {
                textFormat.TextAlignment = SharpDX.DirectWrite.TextAlignment.Leading;
                textFormat.WordWrapping	 = WordWrapping.NoWrap;
				
                text = GetText(ratio, priceLevel);
				
                // The layout allows 250 pixels of width and one font-size of height; with NoWrap a
                // longer label stays on one line.
                using (TextLayout textLayout = new TextLayout(Core.Globals.DirectWriteFactory, text, textFormat, 250, textFormat.FontSize))
                    RenderTarget.DrawTextLayout(new Vector2(x, y), textLayout, priceLevel.Stroke.BrushDX, DrawTextOptions.NoSnap);
            }
        }
 
        /// <summary>
        /// Builds "name:percent, price"; for Value 61.8 the percent is 61.8/100 = 0.618, which
        /// "#.#%" prints as 61.8%, and ratio is really a price formatted to the instrument's tick
        /// size.
        /// </summary>
        private string GetText(double ratio, PriceLevel level)
        {
            string text;

            string pricetext	= ratio.ToString(Core.Globals.GetTickFormatString(AttachedTo.Instrument.MasterInstrument.TickSize));

            string ratiotext	= (level.Value / 100).ToString("#.#%", Core.Globals.GeneralOptions.CurrentCulture);

            text = string.Format($"{Custom.Resource.NinjaScriptDrawingToolFibonacciCircle}:{ratiotext}, {pricetext}");
            
            return text;
        }

        /// <summary>
        /// Only crossing into or out of a level's ellipse can be alerted on.
        /// </summary>
        public override IEnumerable<Condition> GetValidAlertConditions()
        {
            yield return Condition.CrossInside;
            yield return Condition.CrossOutside;
        }

        /// <summary>
        /// The condition item's Tag carries the PriceLevel; with anchors 60 px apart in X and 80 px
        /// in Y the diagonal is 100, so a 61.8 level gets radii 61.8 and 61.8, or 37.08 and 49.44
        /// when time and price are divided separately.
        /// </summary>
        public override bool IsAlertConditionTrue(AlertConditionItem conditionItem, Condition condition, ChartAlertValue[] values, ChartControl chartControl, ChartScale chartScale)
        {
            PriceLevel			level			= conditionItem.Tag as PriceLevel;
            float				xRadius,yRadius;
            ChartPanel			chartPanel		= chartControl.ChartPanels[PanelIndex];
            Point				startPoint		= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
            Point				endPoint		= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
            double				widthBase		= Math.Abs(endPoint.X - startPoint.X);
            double				heightBase		= Math.Abs(endPoint.Y - startPoint.Y);
            double				diagonal		= Math.Sqrt(Math.Pow(widthBase, 2) + Math.Pow(heightBase, 2));
				
            // Without a level there is no ellipse to test, and while the tool is still being built
            // the anchors are not final, so both cases give false.
            if (level == null)
                return false;
            if (DrawingState == DrawingState.Building)
                return false;
				
            float ratio 		= (float)level.Value / 100f;
			float diagonalRatio	= (float)(ratio * diagonal);
			float xSizeRatio 	= (float)(ratio * widthBase);
            
            float ySizeRatio 	= (float)(ratio * heightBase);

            xRadius				= IsTimePriceDividedSeparately ? xSizeRatio : diagonalRatio;

			yRadius				= IsTimePriceDividedSeparately ? ySizeRatio : diagonalRatio;

            // Each alert value is turned from time and price into pixel coordinates, so the test
            // uses the same ellipse the user sees; CrossOutside simply inverts the inside test.
            Predicate<ChartAlertValue> predicate = v =>
            {
                Point p = new Point(chartControl.GetXByTime(v.Time), chartScale.GetYByValue(v.Value));

                bool isPointInEllipse = DrawingTool.MathHelper.IsPointInsideEllipse(startPoint, p, xRadius, yRadius);

                return condition == Condition.CrossInside ? isPointInEllipse : !isPointInEllipse;
            };

			return DrawingTool.MathHelper.DidPredicateCross(values, predicate);
		}

        /// <summary>
        /// A tool being built is always treated as visible so it keeps rendering while the user
        /// places anchors.
        /// </summary>
        public override bool IsVisibleOnChart(ChartControl chartControl, ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
        {
            if (DrawingState == DrawingState.Building)
                return true;

            double				max;
            ChartPanel			chartPanel		= chartControl.ChartPanels[PanelIndex];
            Point				startPoint		= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
            Point				endPoint		= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
            double				widthBase		= Math.Abs(endPoint.X - startPoint.X);
            double				heightBase		= Math.Abs(endPoint.Y - startPoint.Y);
            double				diagonal		= Math.Sqrt(Math.Pow(widthBase, 2) + Math.Pow(heightBase, 2));
            float				xSizeRatio;
            float				ySizeRatio;
            float				xRadius;
            float				yRadius;

            // Only the largest level matters, since its ellipse encloses all others; Max needs at
            // least one level, which Configure ensures by seeding five when the list is empty.
            max = PriceLevels.Max(l => l.Value);

            float ratio			= (float)max / 100f;
            float diagonalRatio	= (float)(ratio * diagonal);
            xSizeRatio			= (float)(ratio * widthBase);
            ySizeRatio			= (float)(ratio * heightBase);
            xRadius				= IsTimePriceDividedSeparately ? xSizeRatio : diagonalRatio;
            yRadius				= IsTimePriceDividedSeparately ? ySizeRatio : diagonalRatio;

            // The left and right edges of the outer ellipse are turned into times; if the right
            // edge is before the first visible time or the left edge after the last, the tool is
            // off screen horizontally.
            double pX			= startPoint.X - xRadius;
            double pX2			= startPoint.X + xRadius;

            DateTime time		= chartControl.GetTimeByX((int)pX);
            DateTime time2		= chartControl.GetTimeByX((int)pX2);

            if (time2 < firstTimeOnChart)
                return false;
            if (time > lastTimeOnChart)
                return false;
			
            // Screen Y grows downward, so startY plus the radius is the bottom edge (lower price)
            // and startY minus the radius is the top edge (higher price).
            var pY              = (float)startPoint.Y + yRadius;
            var pY2             = (float)startPoint.Y - yRadius;

            double value		= chartScale.GetValueByY(pY);
            double value2		= chartScale.GetValueByY(pY2);

            // Off screen when the top price is below the scale minimum or the bottom price is
            // above the scale maximum.
            if (value2 < chartScale.MinValue)
                return false;
            if (value >	chartScale.MaxValue)
                return false;

            return true;
        }

        /// <summary>
        /// Draws the dashed line between the anchors, then each visible level's ellipse; during hit
        /// testing everything uses the selection brush and fills and labels are skipped.
        /// </summary>
        public override void OnRender(ChartControl chartControl, ChartScale chartScale)
        {
            ChartPanel			chartPanel		= chartControl.ChartPanels[PanelIndex];
            Point				startPoint		= StartAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
            Point				endPoint		= EndAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
            double				widthBase		= Math.Abs(endPoint.X - startPoint.X);
            double				heightBase		= Math.Abs(endPoint.Y - startPoint.Y);
            double				diagonal		= Math.Sqrt(Math.Pow(widthBase, 2) + Math.Pow(heightBase, 2));

            RenderTarget.AntialiasMode = SharpDX.Direct2D1.AntialiasMode.PerPrimitive;
            SetAllPriceLevelsRenderTarget();
            AnchorLineStroke.RenderTarget = RenderTarget;
            RenderTarget.DrawLine(startPoint.ToVector2(), endPoint.ToVector2(), IsInHitTest ? chartControl.SelectionBrush : AnchorLineStroke.BrushDX, AnchorLineStroke.Width, AnchorLineStroke.StrokeStyle);

            // Each level is a circle around the start anchor, with the radii the alert check uses.
            foreach (PriceLevel level in PriceLevels.Where(l => l.IsVisible && l.Stroke != null))
            {
                float ratio		= (float)level.Value / 100f;
                float xRadius	= (float)(ratio * (IsTimePriceDividedSeparately ? widthBase : diagonal));
                float yRadius	= (float)(ratio * (IsTimePriceDividedSeparately ? heightBase : diagonal));
                SharpDX.Direct2D1.Ellipse ellipse = new SharpDX.Direct2D1.Ellipse(startPoint.ToVector2(), xRadius, yRadius);

                // The fill uses a copy of the level stroke so that setting PriceLevelOpacity on it
                // does not change the outline stroke of the level itself.
                if (!IsInHitTest && PriceLevelOpacity > 0)
                {
                    Stroke fill = new Stroke();
                    level.Stroke.CopyTo(fill);
                    fill.Opacity = PriceLevelOpacity;
                    fill.RenderTarget = RenderTarget;
                    RenderTarget.FillEllipse(ellipse, fill.BrushDX);
                }
                RenderTarget.DrawEllipse(ellipse, IsInHitTest ? chartControl.SelectionBrush : level.Stroke.BrushDX, level.Stroke.Width, level.Stroke.StrokeStyle);

                // The label sits at the top of the circle, with the price there.
                float top = (float)startPoint.Y - yRadius;
                if (!IsInHitTest)
                    DrawText((float)startPoint.X, top, level, chartScale.GetValueByY(top), chartControl);
            }
        }

        /// <summary>
        /// SetDefaults gives a 5 percent fill, labels on, circle radii and a dashed gray anchor
        /// line, and creates both anchors in editing state.
        /// </summary>
        protected override void OnStateChange()
        {
            if (State == State.SetDefaults)
            {
				Name								= Custom.Resource.NinjaScriptDrawingToolFibonacciCircle;
                PriceLevelOpacity					= 5;
				IsTextDisplayed						= true;
				IsTimePriceDividedSeparately		= false;
                AnchorLineStroke					= new Stroke(Brushes.DarkGray, DashStyleHelper.Dash, 1f, 50);

				EndAnchor							= new ChartAnchor
                {
					IsEditing	= true,
					DrawingTool	= this,
					DisplayName	= Custom.Resource.NinjaScriptDrawingToolAnchorEnd
                };
				
                StartAnchor							= new ChartAnchor
                {
					IsEditing	= true,
					DrawingTool	= this,
					DisplayName	= Custom.Resource.NinjaScriptDrawingToolAnchorStart
                };
			}
			else if (State == State.Configure)
			{
                // Levels are only added when none exist, so levels the user has already set or
                // saved are kept.
                if (PriceLevels.Count == 0)
                {
					PriceLevels.Add(new PriceLevel(38.2, Brushes.DodgerBlue));
					PriceLevels.Add(new PriceLevel(61.8, Brushes.CornflowerBlue));
					PriceLevels.Add(new PriceLevel(100,  Brushes.SteelBlue));
					PriceLevels.Add(new PriceLevel(138.2,Brushes.DarkCyan));
					PriceLevels.Add(new PriceLevel(161.8,Brushes.SeaGreen));
                }
			}
			else if (State == State.Terminated)
                Dispose();
        }

        #endregion
    }
}
