/*
 * Draws a risk/reward tool on a chart with three horizontal lines: an entry price, a risk price,
 * and a reward price set Ratio times the entry-to-risk distance away from entry, on the side
 * opposite risk. Two clicks build it: the first fixes entry and starts the risk anchor, and the
 * second fixes risk and derives reward, which puts the tool in Normal state. The mouse handlers
 * then move or edit anchors and keep risk and reward tied together through UpdateRewardPoint and
 * UpdateRiskPoint, which also refresh the cached tick-rounded prices. OnRender draws the lines and
 * calls DrawLine for each label, whose text comes from ProcessText in the chosen unit. Alerts
 * treat each anchor's price as a horizontal line spanning the tool's drawn width.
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
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Core.FloatingPoint;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.NinjaScript.DrawingTools;
using SharpDX.Direct2D1;
using SharpDX.DirectWrite;

#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
    public class RiskReward : DrawingTool
    {
        /// <summary>
        /// The anchor grabbed by a Normal-state mouse down. OnMouseMove drags it, GetCursor picks
        /// the resize cursor from it, and OnMouseUp clears it to null.
        /// </summary>
        private ChartAnchor editingAnchor;
        /// <summary>
        /// entryPrice, riskPrice and rewardPrice cache anchor prices rounded to the instrument's
        /// tick size. OnRender passes them to DrawLine as label values, so they must be refreshed
        /// whenever an anchor moves.
        /// </summary>
        private double entryPrice;
        /// <summary>
        /// When true, the next OnRender that finds the tool in exit mode recomputes the reward
        /// price from the current Ratio. The Ratio setter raises it, and both Update methods lower
        /// it again.
        /// </summary>
        private bool isAdjusting = true;
        private double ratio = 2;
        /// <summary>
        /// Signed distances from the last Update call. Risk delta is entry minus risk, and reward
        /// delta is reward minus entry.
        /// </summary>
        private double rewardDeltaPrice;
        private double rewardPrice;
        private double riskDeltaPrice;
        private double riskPrice;
        /// <summary>
        /// Screen X positions of the risk and entry anchors. DrawLine overwrites them on every call
        /// and uses them to place label text.
        /// </summary>
        private double riskX;
        private double entryX;
        private ChartAnchor entryAnchor;
        private ChartAnchor riskAnchor;
        private ChartAnchor rewardAnchor;

        private Stroke			anchorLineStroke;
		private Stroke			entryLineStroke;
		private Stroke			stopLineStroke;
		private Stroke			rewardLineStroke;
		private bool			shouldExtendLinesRight;
        private bool			shouldExtendLinesLeft;
		private TextLocation	textLocation;
		private ValueUnit		valueUnit;

        /// <summary>
        /// True once risk or reward has stopped editing, which during building means the second
        /// click has fixed the risk price. Only then is the reward anchor drawn, selectable,
        /// hit-tested and counted in the price range.
        /// </summary>
        [Browsable(false)]
        private bool IsInExitMode =>
            (RiskAnchor != null && !RiskAnchor.IsEditing) ||
            (RewardAnchor != null && !RewardAnchor.IsEditing);

        [Display(Order = 1)]
        public ChartAnchor EntryAnchor
        {
            get => entryAnchor;
            set => entryAnchor = value;
        }

        [Display(Order = 2)]
        public ChartAnchor RiskAnchor
        {
            get => riskAnchor;
            set => riskAnchor = value;
        }

        [Browsable(false)]
        public ChartAnchor RewardAnchor
        {
            get => rewardAnchor;
            set => rewardAnchor = value;
        }               

        public override object Icon => Gui.Tools.Icons.DrawRiskReward;

        [Range(0, double.MaxValue)]
        [Display(
            ResourceType = typeof(Custom.Resource),
            Name = "NinjaScriptDrawingToolRiskRewardRatio",
            GroupName = "NinjaScriptGeneral",
            Order = 1)]
        [NinjaScriptProperty]
        public double Ratio
        {
            get { return ratio; }
            // ApproxCompare skips the assignment when the new value is equal within floating-point
            // tolerance, so the reward is recomputed only for a real change.
            set
            {
                if (ratio.ApproxCompare(value) == 0)
                    return;

                ratio = value;
                // Tells the next OnRender to move the reward anchor to the new ratio.
                isAdjusting = true;
            }
        }

        [Display(
            ResourceType = typeof(Custom.Resource),
            Name = "NinjaScriptDrawingToolAnchor",
            GroupName = "NinjaScriptLines",
            Order = 3)]
        public Stroke AnchorLineStroke
        {
            get => anchorLineStroke;
            set => anchorLineStroke = value;
        }

        [Display(
            ResourceType = typeof(Custom.Resource),
            Name = "NinjaScriptDrawingToolRiskRewardLineStrokeEntry",
            GroupName = "NinjaScriptLines",
            Order = 6)]
        public Stroke EntryLineStroke
        {
            get => entryLineStroke;
            set => entryLineStroke = value;
        }

        [Display(
            ResourceType = typeof(Custom.Resource),
            Name = "NinjaScriptDrawingToolRiskRewardLineStrokeRisk",
            GroupName = "NinjaScriptLines",
            Order = 4)]
        public Stroke StopLineStroke
        {
            get => stopLineStroke;
            set => stopLineStroke = value;
        }

        [Display(
            ResourceType = typeof(Custom.Resource),
            Name = "NinjaScriptDrawingToolRiskRewardLineStrokeReward",
            GroupName = "NinjaScriptLines",
            Order = 5)]
        public Stroke TargetLineStroke
        {
            get => rewardLineStroke;
            set => rewardLineStroke = value;
        }

        /// <summary>
        /// Builds a new array on each access, always in the order entry, risk, reward. Alert items
        /// and min/max scans follow that order.
        /// </summary>
        public override IEnumerable<ChartAnchor> Anchors => new[] { EntryAnchor, RiskAnchor, RewardAnchor };

        [Display(
            ResourceType = typeof(Custom.Resource),
            Name = "NinjaScriptDrawingToolFibonacciRetracementsExtendLinesRight",
            GroupName = "NinjaScriptLines",
            Order = 2)]
        public bool IsExtendedLinesRight
        {
            get => shouldExtendLinesRight;
            set => shouldExtendLinesRight = value;
        }

        [Display(
            ResourceType = typeof(Custom.Resource),
            Name = "NinjaScriptDrawingToolFibonacciRetracementsExtendLinesLeft",
            GroupName = "NinjaScriptLines",
            Order = 1)]
        public bool IsExtendedLinesLeft
        {
            get => shouldExtendLinesLeft;
            set => shouldExtendLinesLeft = value;
        }

        [Display(
            ResourceType = typeof(Custom.Resource),
            Name = "NinjaScriptDrawingToolTextAlignment",
            GroupName = "NinjaScriptGeneral",
            Order = 2)]
        public TextLocation TextAlignment
        {
            get => textLocation;
            set => textLocation = value;
        }

        [Display(
            ResourceType = typeof(Custom.Resource),
            Name = "NinjaScriptDrawingToolRulerYValueDisplayUnit",
            GroupName = "NinjaScriptGeneral",
            Order = 3)]
        public ValueUnit DisplayUnit
        {
            get => valueUnit;
            set => valueUnit = value;
        }

        public override bool SupportsAlerts => true;

        /// <summary>
        /// Despite its name, this draws only the price label for one line and no line segment. p
        /// supplies the anchor's Y position and has its X replaced by the chosen text position. The
        /// label's top-left corner is placed at that point.
        /// </summary>
        private void DrawLine(ChartAnchor anchor, Point p, double price, ChartControl chartControl,
            ChartPanel chartPanel, ChartScale chartScale)
        {
            // With labels turned off nothing is measured or drawn.
            if (TextAlignment == TextLocation.Off)
                return;

            var chartBars = GetAttachedToChartBars();
            if (chartBars == null)
                return;

            // Label text depends on DisplayUnit. For entry it is given entry's own price, so every
            // distance-based unit shows zero there.
            var text = ProcessText(price, chartBars);

            riskX = RiskAnchor.GetPoint(chartControl, chartPanel, chartScale).X;
            entryX = EntryAnchor.GetPoint(chartControl, chartPanel, chartScale).X;

           	Stroke stroke;

            // The label takes the brush of its own line. The final branch to AnchorLineStroke is
            // reached only if an anchor other than these three is passed.
            if (anchor == RewardAnchor)
                stroke = TargetLineStroke;
            else if (anchor == RiskAnchor)
                stroke = StopLineStroke;
            else if (anchor == EntryAnchor)
                stroke = EntryLineStroke;
            else
                stroke = AnchorLineStroke;

            // Falls back to a default font when the chart has no label font, so the text layout
            // can always be measured.
            var simpleFont = chartControl.Properties.LabelFont ?? new SimpleFont();
            var	textFormat = simpleFont.ToDirectWriteTextFormat();

            textFormat.TextAlignment = SharpDX.DirectWrite.TextAlignment.Leading;
            textFormat.WordWrapping = WordWrapping.NoWrap;

            // The layout is measured before positioning, because right-aligned text is shifted
            // left by its measured width.
            var textLayout = new TextLayout(Core.Globals.DirectWriteFactory, text, textFormat, chartPanel.H, textFormat.FontSize);

            // Risk placed at or before entry in time makes risk the left edge and entry the right
            // edge of the tool. The else branch swaps them. Each inner block then chooses X by
            // which sides are extended: Inside alignments stay within the anchors, and Extreme
            // alignments move to the panel edge only on an extended side.
            if (RiskAnchor.Time <= EntryAnchor.Time)
            {
                if (!IsExtendedLinesLeft && !IsExtendedLinesRight)
                {
                    switch (TextAlignment)
                    {
                        case TextLocation.InsideLeft:
                        case TextLocation.ExtremeLeft:
                            p.X = riskX;
                            break;
                        case TextLocation.InsideRight:
                        case TextLocation.ExtremeRight:
                            // Right-aligned text ends at the right anchor. For example, entryX 400
                            // and text width 60 put the label at X 340.
                            p.X = entryX - textLayout.Metrics.Width;
                            break;
                    }
                }
                else if (IsExtendedLinesLeft && !IsExtendedLinesRight)
                {
                    switch (TextAlignment)
                    {
                        case TextLocation.InsideLeft:
                            p.X = riskX;
                            break;
                        case TextLocation.ExtremeLeft:
                            p.X = chartPanel.X;
                            break;
                        case TextLocation.InsideRight:
                        case TextLocation.ExtremeRight:
                            p.X = entryX - textLayout.Metrics.Width;
                            break;
                    }
                }
                else if (!IsExtendedLinesLeft && IsExtendedLinesRight)
                {
                    switch (TextAlignment)
                    {
                        case TextLocation.InsideLeft:
                        case TextLocation.ExtremeLeft:
                            p.X = riskX;
                            break;
                        case TextLocation.InsideRight:
                            p.X = entryX - textLayout.Metrics.Width;
                            break;
                        case TextLocation.ExtremeRight:
                            // Extreme-right text is placed so it ends at the panel width minus its
                            // own width.
                            p.X = chartPanel.W - textLayout.Metrics.Width;
                            break;
                    }
                }
                else
                {
                    switch (TextAlignment)
                    {
                        case TextLocation.InsideLeft:
                            p.X = riskX;
                            break;
                        case TextLocation.ExtremeLeft:
                            p.X = chartPanel.X;
                            break;
                        case TextLocation.InsideRight:
                            p.X = entryX - textLayout.Metrics.Width;
                            break;
                        case TextLocation.ExtremeRight:
                            p.X = chartPanel.W - textLayout.Metrics.Width;
                            break;
                    }
                }
            }
            else
            {
                if (!IsExtendedLinesLeft && !IsExtendedLinesRight)
                {
                    switch (TextAlignment)
                    {
                        case TextLocation.InsideLeft:
                        case TextLocation.ExtremeLeft:
                            p.X = entryX;
                            break;
                        case TextLocation.InsideRight:
                        case TextLocation.ExtremeRight:
                            p.X = riskX - textLayout.Metrics.Width;
                            break;
                    }
                }
                else if (IsExtendedLinesLeft && !IsExtendedLinesRight)
                {
                    switch (TextAlignment)
                    {
                        case TextLocation.InsideLeft:
                            p.X = entryX;
                            break;
                        case TextLocation.ExtremeLeft:
                            p.X = chartPanel.X;
                            break;
                        case TextLocation.InsideRight:
                        case TextLocation.ExtremeRight:
                            p.X = riskX - textLayout.Metrics.Width;
                            break;
                    }
                }
                else if (!IsExtendedLinesLeft && IsExtendedLinesRight)
                {
                    switch (TextAlignment)
                    {
                        case TextLocation.InsideLeft:
                        case TextLocation.ExtremeLeft:
                            p.X = entryX;
                            break;
                        case TextLocation.InsideRight:
                            p.X = riskX - textLayout.Metrics.Width;
                            break;
                        case TextLocation.ExtremeRight:
                            p.X = chartPanel.W - textLayout.Metrics.Width;
                            break;
                    }
                }
                else
                {
                    switch (TextAlignment)
                    {
                        case TextLocation.InsideLeft:
                            p.X = entryX;
                            break;
                        case TextLocation.ExtremeLeft:
                            p.X = chartPanel.X;
                            break;
                        case TextLocation.InsideRight:
                            p.X = riskX - textLayout.Metrics.Width;
                            break;
                        case TextLocation.ExtremeRight:
                            p.X = chartPanel.W - textLayout.Metrics.Width;
                            break;
                    }
                }
            }

            // NoSnap avoids pixel snapping of the text origin.
            RenderTarget.DrawTextLayout(new SharpDX.Vector2((float) p.X, (float) p.Y), textLayout,
                stroke.BrushDX, DrawTextOptions.NoSnap);

            // Both DirectWrite objects are created anew on every call, so they are disposed right
            // after drawing.
            textLayout.Dispose();
            textFormat.Dispose();
        }

        public override IEnumerable<AlertConditionItem> GetAlertConditionItems()
        {
            // One alert item per anchor. Tag carries the anchor itself so IsAlertConditionTrue can
            // read back its price.
            return Anchors.Select(x => new AlertConditionItem
            {
                Name = x.DisplayName, Tag = x, ShouldOnlyDisplayName = true
            });
        }

        public override Cursor GetCursor(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale,
            Point point)
        {
            // While building, a pen cursor shows. While editing, the entry anchor gets a NESW
            // resize cursor and the risk and reward anchors get NWSE. A locked tool shows No
            // during edit or move.
            switch (DrawingState)
            {
                case DrawingState.Building:
                    return Cursors.Pen;
                case DrawingState.Editing:
                    if (IsLocked)
                        return Cursors.No;
                    return editingAnchor == EntryAnchor ? Cursors.SizeNESW : Cursors.SizeNWSE;
                case DrawingState.Moving:
                    return IsLocked ? Cursors.No : Cursors.SizeAll;
                // Hover testing order: an anchor within 15 pixels, then the entry-to-risk
                // connector, then the entry-to-reward connector. Null means the point is not over
                // the tool, and OnMouseDown relies on that to deselect.
                default:
                    var entryPoint = EntryAnchor.GetPoint(chartControl, chartPanel, chartScale);

                    var anchor = GetClosestAnchor(chartControl, chartPanel, chartScale, 15, point) as ChartAnchor;
                    if (anchor != null)
                    {
                        if (IsLocked)
                            return Cursors.Arrow;

                        // A locked tool still reports an arrow rather than null, so hovering over
                        // it keeps counting as a hit.
                        return anchor == EntryAnchor ? Cursors.SizeNESW : Cursors.SizeNWSE;
                    }

                    var riskPoint = RiskAnchor.GetPoint(chartControl, chartPanel, chartScale);
                    var riskVector = riskPoint - entryPoint;

                    if (MathHelper.IsPointAlongVector(point, entryPoint, riskVector, 15))
                        return IsLocked ? Cursors.Arrow : Cursors.SizeAll;

                    // Before the reward exists, its connector cannot be hovered.
                    if (!IsInExitMode)
                        return null;

                    var rewardPoint = RewardAnchor.GetPoint(chartControl, chartPanel, chartScale);
                    var rewardVector = rewardPoint - entryPoint;

                    if (MathHelper.IsPointAlongVector(point, entryPoint, rewardVector, 15))
                        return IsLocked ? Cursors.Arrow : Cursors.SizeAll;

                    return null;
            }
        }

        /// <summary>
        /// Returns the label text for one line measured against the tick-rounded entry. Every unit
        /// except the default uses the absolute tick-rounded distance between the two prices. Each
        /// if/else pair below only orders the subtraction so the distance is never negative.
        /// </summary>
        private string ProcessText(double otherPrice, ChartBars chartBars)
        {
            string text;

            var masterInstrument = AttachedTo.Instrument.MasterInstrument;
            var entry = masterInstrument.RoundToTickSize(EntryAnchor.Price);
            var tickSize = masterInstrument.TickSize;
            var pointV = masterInstrument.PointValue;

            switch (DisplayUnit)
            {
                case ValueUnit.Percent:
                    // The distance is divided by entry. For example, entry 100 and other 98 give 2
                    // / 100 = 0.02, which P2 shows as two percent with two decimals in the user's
                    // culture.
                    if (otherPrice > entry)
                        text = (masterInstrument.RoundToTickSize(otherPrice - entry) / entry)
                            .ToString(@"P2", Core.Globals.GeneralOptions.CurrentCulture);
                    else
                        text = (masterInstrument.RoundToTickSize(entry - otherPrice) / entry)
                            .ToString(@"P2", Core.Globals.GeneralOptions.CurrentCulture);
                    break;
                case ValueUnit.Ticks:
                    // The distance is divided by tick size. For example, a distance of 2 with tick
                    // size 0.25 gives 8.0.
                    if (otherPrice > entry)
                        text = (masterInstrument.RoundToTickSize(otherPrice - entry) / tickSize).ToString(@"F1");
                    else
                        text = (masterInstrument.RoundToTickSize(entry - otherPrice) / tickSize).ToString(@"F1");
                    break;
                case ValueUnit.Currency:
                    // Ticks times (tick size times point value) equals the distance times point
                    // value. For example, a distance of 2 at point value 50 gives 100. Forex
                    // additionally multiplies by the ForexLotSize of the first account in
                    // Account.All.
                    if (masterInstrument.InstrumentType == InstrumentType.Forex)
                    {
                        if (otherPrice > entry)
                            text = Core.Globals.FormatCurrency(masterInstrument.RoundToTickSize(otherPrice - entry) / tickSize *
                                                               (tickSize * pointV * Account.All[0].ForexLotSize));
                        else
                            text = Core.Globals.FormatCurrency(masterInstrument.RoundToTickSize(entry - otherPrice) / tickSize *
                                                               (tickSize * pointV * Account.All[0].ForexLotSize));
                    }
                    else
                    {
                        if (otherPrice > entry)
                            text = Core.Globals.FormatCurrency(masterInstrument.RoundToTickSize(otherPrice - entry) / tickSize *
                                                               (tickSize * pointV));
                        else
                            text = Core.Globals.FormatCurrency(masterInstrument.RoundToTickSize(entry - otherPrice) / tickSize *
                                                               (tickSize * pointV));
                    }
                    break;
                case ValueUnit.Pips:
                    // Ticks divided by 10. For example, 25 ticks is shown as 2.5.
                    if (otherPrice > entry)
                        text = (masterInstrument.RoundToTickSize(otherPrice - entry) / tickSize / 10).ToString(@"F1");
                    else
                        text = (masterInstrument.RoundToTickSize(entry - otherPrice) / tickSize / 10).ToString(@"F1");
                    break;   
                default:
                    // Any other unit shows the line's own price, formatted by the instrument,
                    // rather than a distance.
                    text = chartBars.Bars.Instrument.MasterInstrument.FormatPrice(otherPrice, true);
                    break;
            }

            return text;
        }

        /// <summary>
        /// Returns two handles before the reward exists and three afterwards, in the same order as
        /// Anchors.
        /// </summary>
        public override Point[] GetSelectionPoints(ChartControl chartControl, ChartScale chartScale)
        {
            var chartPanel = chartControl.ChartPanels[chartScale.PanelIndex];
            var entryPoint = EntryAnchor.GetPoint(chartControl, chartPanel, chartScale);
            var riskPoint = RiskAnchor.GetPoint(chartControl, chartPanel, chartScale);

            if (!IsInExitMode)
                return new[] { entryPoint, riskPoint };

            var rewardPoint = RewardAnchor.GetPoint(chartControl, chartPanel, chartScale);

            return new[] { entryPoint, riskPoint, rewardPoint };
        }

        /// <summary>
        /// Treats the tagged anchor's price as a horizontal line across the tool's drawn width and
        /// tests the first alert value's bar against it. Cross conditions test the whole values
        /// array instead.
        /// </summary>
        public override bool IsAlertConditionTrue(AlertConditionItem conditionItem, Condition condition,
            ChartAlertValue[] values, ChartControl chartControl, ChartScale chartScale)
        {
            var anchor = conditionItem.Tag as ChartAnchor;
            if (anchor == null)
                return false;

            var chartPanel = chartControl.ChartPanels[PanelIndex];
            double anchorY = chartScale.GetYByValue(anchor.Price);
            var entryPoint = EntryAnchor.GetPoint(chartControl, chartPanel, chartScale);
            var riskPoint = RiskAnchor.GetPoint(chartControl, chartPanel, chartScale);
            var rewardPoint = RewardAnchor.GetPoint(chartControl, chartPanel, chartScale);

            // The horizontal span matches OnRender. It covers the anchors' X range, including
            // reward only in exit mode, and is widened to the panel edge on each extended side.
            var minX = IsInExitMode
                ? new[] {entryPoint.X, riskPoint.X, rewardPoint.X}.Min()
                : new[] {entryPoint.X, riskPoint.X}.Min();
            var maxX = IsInExitMode
                ? new[] {entryPoint.X, riskPoint.X, rewardPoint.X}.Max()
                : new[] {entryPoint.X, riskPoint.X}.Max();

            minX = IsExtendedLinesLeft ? chartPanel.X : minX;
            maxX = IsExtendedLinesRight ? chartPanel.X + chartPanel.W : maxX;

            double barX = chartControl.GetXByTime(values[0].Time);
            double barY = chartScale.GetYByValue(values[0].Value);

            // A bar to the right of the line's end or left of its start cannot trigger.
            if (maxX < barX || minX > barX)
                return false;

            var lineStart = new Point(minX, anchorY);

            var lineEnd = new Point(maxX, anchorY);

            var barPoint = new Point(barX, barY);

            var pointLineLocation = MathHelper.GetPointLineLocation(lineStart, lineEnd, barPoint);

            switch (condition)
            {
                case Condition.CrossAbove:
                case Condition.CrossBelow:
                    // A bar counts as above when it lies on the LeftOrAbove side of the line, and
                    // as below when it lies on the RightOrBelow side. DidPredicateCross then looks
                    // for the predicate's result changing across the values.
                    Predicate<ChartAlertValue> predicate = v =>
                    {
                        double x = chartControl.GetXByTime(v.Time);
                        double y = chartScale.GetYByValue(v.Value);
                        var location = MathHelper.GetPointLineLocation(lineStart, lineEnd, new Point(x, y));
                        if (condition == Condition.CrossAbove)
                            return location == MathHelper.PointLineLocation.LeftOrAbove;
                        return location == MathHelper.PointLineLocation.RightOrBelow;
                    };
                    return MathHelper.DidPredicateCross(values, predicate);
                case Condition.Equals:
                    // Equality means the bar point lies exactly on the line as MathHelper judges
                    // it, with no tick tolerance applied here.
                    return pointLineLocation == MathHelper.PointLineLocation.DirectlyOnLine;
                case Condition.Greater:
                    return pointLineLocation == MathHelper.PointLineLocation.LeftOrAbove;
                case Condition.GreaterEqual:
                    return pointLineLocation == MathHelper.PointLineLocation.LeftOrAbove
                        || pointLineLocation == MathHelper.PointLineLocation.DirectlyOnLine;
                case Condition.Less:
                    return pointLineLocation == MathHelper.PointLineLocation.RightOrBelow;
                case Condition.LessEqual:
                    return pointLineLocation == MathHelper.PointLineLocation.RightOrBelow
                        || pointLineLocation == MathHelper.PointLineLocation.DirectlyOnLine;
                case Condition.NotEqual:
                    return pointLineLocation != MathHelper.PointLineLocation.DirectlyOnLine;
                default:
                    return false;
            }
        }

        public override bool IsVisibleOnChart(ChartControl chartControl, ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
        {
            // While building, the tool must always report itself visible. Otherwise its anchors
            // may have no times in range yet and it would not render under the mouse. Built, it
            // is visible when its lines, extended as set, overlap the visible times.
            if (DrawingState != DrawingState.Building)
                return (IsExtendedLinesLeft || Anchors.Min(a => a.Time) <= lastTimeOnChart)
                    && (IsExtendedLinesRight || Anchors.Max(a => a.Time) >= firstTimeOnChart);

            return true;
        }

        /// <summary>
        /// Starts from inverted extremes so that an invisible tool, or one whose anchors are all
        /// still editing, leaves the range empty and does not stretch the price scale.
        /// </summary>
        public override void OnCalculateMinMax()
        {
            MinValue = double.MaxValue;
            MaxValue = double.MinValue;

            if (!IsVisible)
                return;

            if (Anchors.Any(anchor => !anchor.IsEditing))
            {
                foreach (var anchor in Anchors)
                {
                    // The reward anchor is matched by display name and skipped until it has a real
                    // price, so its placeholder value cannot widen the scale.
                    if (anchor.DisplayName == RewardAnchor.DisplayName && !IsInExitMode)
                        continue;

                    MinValue = Math.Min(anchor.Price, MinValue);
                    MaxValue = Math.Max(anchor.Price, MaxValue);
                }
            }
        }

        public override void OnMouseDown(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale,
            ChartAnchor dataPoint)
        {
            switch (DrawingState)
            {
                // The first click puts entry and risk on the same point and fixes entry, after
                // which mouse moves drag risk. The second click fixes risk, derives the reward
                // price from Ratio, and aligns reward's time and slot with entry so its connector
                // runs from entry.
                case DrawingState.Building:
                    if (EntryAnchor.IsEditing)
                    {
                        dataPoint.CopyDataValues(EntryAnchor);
                        dataPoint.CopyDataValues(RiskAnchor);
                        EntryAnchor.IsEditing = false;
                        // The tick-rounded entry is cached right away for the entry label.
                        entryPrice = AttachedTo.Instrument.MasterInstrument.RoundToTickSize(EntryAnchor.Price);
                    }
                    else if (RiskAnchor.IsEditing)
                    {
                        dataPoint.CopyDataValues(RiskAnchor);
                        RiskAnchor.IsEditing = false;
                        riskPrice = AttachedTo.Instrument.MasterInstrument.RoundToTickSize(RiskAnchor.Price);
                        UpdateRewardPoint();
                        RewardAnchor.Time = EntryAnchor.Time;
                        RewardAnchor.SlotIndex = EntryAnchor.SlotIndex;
                        RewardAnchor.IsEditing = false;
                    }

                    // After the second click all three anchors have stopped editing, so building
                    // ends and the tool is left unselected.
                    if (!EntryAnchor.IsEditing && !RiskAnchor.IsEditing && !RewardAnchor.IsEditing)
                    {
                        DrawingState = DrawingState.Normal;
                        IsSelected = false;
                    }
                    break;
                case DrawingState.Normal:
                    var point = dataPoint.GetPoint(chartControl, chartPanel, chartScale);

                    // Grabbing an anchor within 15 pixels starts an edit of that anchor.
                    // Otherwise, a hit on a connector starts a move of the whole tool, and a miss
                    // deselects it.
                    editingAnchor = GetClosestAnchor(chartControl, chartPanel, chartScale, 15, point) as ChartAnchor;

                    if (editingAnchor != null)
                    {
                        editingAnchor.IsEditing = true;
                        DrawingState = DrawingState.Editing;
                    }
                    else if (GetCursor(chartControl, chartPanel, chartScale, point) == null)
                        IsSelected = false;
                    else
                        DrawingState = DrawingState.Moving;
                    break;
            }
        }

        public override void OnMouseMove(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale,
            ChartAnchor dataPoint)
        {
            // A locked tool ignores drags but can still be built.
            if (IsLocked && DrawingState != DrawingState.Building)
                return;

            if (!IsVisible)
                return;

            // During building, the mouse point goes to the first anchor still editing, in the
            // order entry, risk, reward.
            if (DrawingState == DrawingState.Building)
            {
                if (EntryAnchor.IsEditing)
                    dataPoint.CopyDataValues(EntryAnchor);
                else if (RiskAnchor.IsEditing)
                    dataPoint.CopyDataValues(RiskAnchor);
                else if (RewardAnchor.IsEditing)
                    dataPoint.CopyDataValues(RewardAnchor);
            }
            else if (DrawingState == DrawingState.Editing && editingAnchor != null)
            {
                dataPoint.CopyDataValues(editingAnchor);

                // Dragging risk recomputes reward, and dragging reward recomputes risk, so their
                // ratio holds. Dragging entry changes nothing else until mouse up. A zero Ratio
                // skips both updates, and UpdateRiskPoint divides by Ratio.
                if (editingAnchor != EntryAnchor && Ratio.ApproxCompare(0) != 0)
                {
                    if (editingAnchor == RewardAnchor)
                        UpdateRiskPoint();
                    else
                        UpdateRewardPoint();
                }
            }
            else if (DrawingState == DrawingState.Moving)
            {
                // Each anchor is shifted by the offset from the initial mouse-down point, so the
                // tool moves without changing shape.
                foreach (var anchor in Anchors)
                    anchor.MoveAnchor(InitialMouseDownAnchor, dataPoint, chartControl, chartPanel, chartScale, this);
            }

            // Refreshes the cached label prices after any change above.
            entryPrice = AttachedTo.Instrument.MasterInstrument.RoundToTickSize(EntryAnchor.Price);
            riskPrice = AttachedTo.Instrument.MasterInstrument.RoundToTickSize(RiskAnchor.Price);
            rewardPrice = AttachedTo.Instrument.MasterInstrument.RoundToTickSize(RewardAnchor.Price);
        }

        public override void OnMouseUp(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale,
            ChartAnchor dataPoint)
        {
            // Building finishes inside OnMouseDown, so a mouse up during building has nothing to
            // finish.
            if (DrawingState == DrawingState.Building)
                return;

            if (DrawingState == DrawingState.Editing || DrawingState == DrawingState.Moving)
                DrawingState = DrawingState.Normal;

            if (editingAnchor != null)
            {
                // After entry moves, reward is placed from the kept risk distance, and risk is
                // then recomputed from that reward. This returns the same risk price except for
                // tick rounding. With Ratio zero the second step is skipped because it would
                // divide by zero.
                if (editingAnchor == EntryAnchor)
                {
                    UpdateRewardPoint();

                    if (Ratio.ApproxCompare(0) != 0)
                        UpdateRiskPoint();
                }

                // Clearing IsEditing matters because IsInExitMode, OnCalculateMinMax and OnRender
                // all read anchor editing flags.
                editingAnchor.IsEditing = false;
            }

            editingAnchor = null;
        }

        public override void OnRender(ChartControl chartControl, ChartScale chartScale)
        {
            if (!IsVisible)
                return;

            // With every anchor still editing, nothing has been placed yet, so there is nothing to
            // draw.
            if (Anchors.All(anchor => anchor.IsEditing))
                return;

            // Applies a pending Ratio change by moving the reward anchor before any points are
            // read.
            if (isAdjusting && IsInExitMode)
                UpdateRewardPoint();

            var chartPanel = chartControl.ChartPanels[PanelIndex];

            var p = EntryAnchor.GetPoint(chartControl, chartPanel, chartScale);
            var p2 = RiskAnchor.GetPoint(chartControl, chartPanel, chartScale);
            var p3 = RewardAnchor.GetPoint(chartControl, chartPanel, chartScale);

            // Each stroke needs the current render target before its BrushDX is used. The target
            // stroke gets it below, only when the reward line is drawn.
            AnchorLineStroke.RenderTarget = RenderTarget;
            EntryLineStroke.RenderTarget = RenderTarget;
            StopLineStroke.RenderTarget = RenderTarget;

            RenderTarget.AntialiasMode = AntialiasMode.PerPrimitive;

            // The connector from entry to risk always uses the anchor stroke's brush, even during
            // hit testing.
            RenderTarget.DrawLine(p.ToVector2(), p2.ToVector2(), AnchorLineStroke.BrushDX,
                AnchorLineStroke.Width, AnchorLineStroke.StrokeStyle);

            // Lines span from the leftmost to the rightmost anchor, or run to the panel edge on
            // each extended side. The reward anchor counts only in exit mode.
            var minX = IsInExitMode ? new[] {p.X, p2.X, p3.X}.Min() : new[] {p.X, p2.X}.Min();
            var maxX = IsInExitMode ? new[] {p.X, p2.X, p3.X}.Max() : new[] {p.X, p2.X}.Max();

            var trueStart = IsExtendedLinesLeft ? chartPanel.X : minX;
            var trueEnd = IsExtendedLinesRight ? chartPanel.X + chartPanel.W : maxX;

            var entryStart = new SharpDX.Vector2((float) trueStart, (float) p.Y);
            var entryEnd = new SharpDX.Vector2((float) trueEnd, (float) p.Y);
            var stopStart = new SharpDX.Vector2((float) trueStart, (float) p2.Y);
            var stopEnd = new SharpDX.Vector2((float) trueEnd, (float) p2.Y);

            // During hit testing, every line except the first connector is drawn with the
            // selection brush.
            SharpDX.Direct2D1.Brush brushDX = IsInHitTest ? chartControl.SelectionBrush : AnchorLineStroke.BrushDX;

            // The reward connector and line exist only once risk is fixed. Lines are drawn in the
            // order reward, entry, stop, so later ones cover earlier ones where they overlap.
            if (IsInExitMode)
            {
                AnchorLineStroke.RenderTarget = RenderTarget;
                RenderTarget.DrawLine(p.ToVector2(), p3.ToVector2(), brushDX, AnchorLineStroke.Width,
                    AnchorLineStroke.StrokeStyle);

                TargetLineStroke.RenderTarget = RenderTarget;

                var rewardStart = new SharpDX.Vector2((float) trueStart, (float) p3.Y);
                var rewardEnd = new SharpDX.Vector2((float) trueEnd, (float) p3.Y);

                brushDX = IsInHitTest ? chartControl.SelectionBrush : TargetLineStroke.BrushDX;
                RenderTarget.DrawLine(rewardStart, rewardEnd, brushDX, TargetLineStroke.Width,
                    TargetLineStroke.StrokeStyle);

                DrawLine(RewardAnchor, p3, rewardPrice, chartControl, chartPanel, chartScale);
            }

            brushDX = IsInHitTest ? chartControl.SelectionBrush : EntryLineStroke.BrushDX;
            RenderTarget.DrawLine(entryStart, entryEnd, brushDX, EntryLineStroke.Width, EntryLineStroke.StrokeStyle);
            DrawLine(EntryAnchor, p, entryPrice, chartControl, chartPanel, chartScale);

            brushDX = IsInHitTest ? chartControl.SelectionBrush : StopLineStroke.BrushDX;
            RenderTarget.DrawLine(stopStart, stopEnd, brushDX, StopLineStroke.Width, StopLineStroke.StrokeStyle);
            DrawLine(RiskAnchor, p2, riskPrice, chartControl, chartPanel, chartScale);
        }

        protected override void OnStateChange()
        {
            // Defaults: all three anchors start with IsEditing set, and the building clicks in
            // OnMouseDown clear the flags in order. Setting Ratio to 2 here matches the field's
            // initial value, so the setter returns early and isAdjusting keeps its initial true.
            if (State == State.SetDefaults)
            {
                Description = Custom.Resource.NinjaScriptDrawingToolRiskRewardDescription;
                Name = Custom.Resource.NinjaScriptDrawingToolRiskRewardName;

                StopLineStroke = new Stroke(Brushes.Crimson, DashStyleHelper.Solid, 2);
                AnchorLineStroke = new Stroke(Brushes.DarkGray, DashStyleHelper.Solid, 1, 50);

                TargetLineStroke = new Stroke(Brushes.SeaGreen, DashStyleHelper.Solid, 2);

                EntryLineStroke = new Stroke(Brushes.Goldenrod, DashStyleHelper.Solid, 2);

                entryAnchor = new ChartAnchor();
                entryAnchor.IsEditing = true;
                entryAnchor.DrawingTool = this;
                EntryAnchor = entryAnchor;
                entryAnchor.DisplayName = Custom.Resource.NinjaScriptDrawingToolRiskRewardAnchorEntry;

                riskAnchor = new ChartAnchor();
                riskAnchor.IsEditing = true;
                riskAnchor.DrawingTool = this;
                RiskAnchor = riskAnchor;
                riskAnchor.DisplayName = Custom.Resource.NinjaScriptDrawingToolRiskRewardAnchorRisk;

                rewardAnchor = new ChartAnchor();
                rewardAnchor.IsEditing = true;
                rewardAnchor.DrawingTool = this;
                RewardAnchor = rewardAnchor;
                rewardAnchor.DisplayName = Custom.Resource.NinjaScriptDrawingToolRiskRewardAnchorReward;
                Ratio = 2.0;
            }
            else if(State == State.Terminated)
			{
				Dispose();
			}
        } 

        /// <summary>
        /// Places reward on the far side of entry from risk at Ratio times the risk distance. For
        /// example, entry 100, risk 98 and Ratio 2 give a delta of 2 and a reward of 104. Entry 100
        /// and risk 102 give a delta of -2 and a reward of 96. Both prices are rounded to ticks
        /// first, and the result is rounded again.
        /// </summary>
        private void UpdateRewardPoint()
        {
            // Returns without change until the tool is attached to an instrument, since tick
            // rounding needs it.
            if (Anchors == null || AttachedTo == null)
                return;

            entryPrice = AttachedTo.Instrument.MasterInstrument.RoundToTickSize(EntryAnchor.Price);
            riskPrice = AttachedTo.Instrument.MasterInstrument.RoundToTickSize(RiskAnchor.Price);
            riskDeltaPrice = entryPrice - riskPrice;
            rewardDeltaPrice = riskDeltaPrice * Ratio;
            rewardPrice = AttachedTo.Instrument.MasterInstrument.RoundToTickSize(entryPrice + rewardDeltaPrice);

            RewardAnchor.Price = rewardPrice;
            // Clearing the flag marks reward as placed, which keeps the tool in exit mode.
            RewardAnchor.IsEditing = false;

            isAdjusting = false;
        }

        /// <summary>
        /// The inverse of UpdateRewardPoint: it places risk so that reward sits Ratio times the
        /// risk distance from entry. For example, entry 100, reward 106 and Ratio 2 give a delta of
        /// 3 and a risk of 97. Callers skip it when Ratio is zero because of the division.
        /// </summary>
        private void UpdateRiskPoint()
        {
            if (Anchors == null || AttachedTo == null)
                return;

            entryPrice = AttachedTo.Instrument.MasterInstrument.RoundToTickSize(EntryAnchor.Price);
            rewardPrice = AttachedTo.Instrument.MasterInstrument.RoundToTickSize(RewardAnchor.Price);
            rewardDeltaPrice = rewardPrice - entryPrice;
            riskDeltaPrice = rewardDeltaPrice / Ratio;
            riskPrice = AttachedTo.Instrument.MasterInstrument.RoundToTickSize(entryPrice - riskDeltaPrice);

            RiskAnchor.Price = riskPrice;
            RiskAnchor.IsEditing = false;

            isAdjusting = false;
        }
    }
}
