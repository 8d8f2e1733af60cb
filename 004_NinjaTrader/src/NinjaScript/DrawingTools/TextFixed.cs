#region Using declarations
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using NinjaTrader.Gui.Chart;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>
	/// A text fixed at a corner, or the centre, of its panel instead of at a time and price; a
	/// script shows it with Draw.TextFixed.
	/// </summary>
	public class TextFixed : Text
	{
		private const double Margin = 10;

		public override object Icon { get { return Gui.Tools.Icons.DrawTextFixed; } }

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolTextFixedTextPosition", GroupName = "NinjaScriptGeneral", Order = 6)]
		public TextPosition TextPosition { get; set; }

		// The layout rect is already the box's top left corner, so the box only adds the padding.
		protected override Rect GetCurrentRect(Rect pLayoutRect, double pOutlinePadding)
		{
			return new Rect(pLayoutRect.X - pOutlinePadding, pLayoutRect.Y - pOutlinePadding, pLayoutRect.Width + pOutlinePadding * 2, pLayoutRect.Height + pOutlinePadding * 2);
		}

		protected override Point GetTextDrawingPosition(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale)
		{
			double width	= cachedTextLayout == null ? 0 : cachedTextLayout.MaxWidth;
			double height	= cachedTextLayout == null ? 0 : cachedTextLayout.MaxHeight;
			double left		= chartPanel.X + Margin;
			double right	= chartPanel.X + chartPanel.W - width - Margin;
			double top		= chartPanel.Y + Margin;
			double bottom	= chartPanel.Y + chartPanel.H - height - Margin;

			switch (TextPosition)
			{
				case TextPosition.TopLeft:		return new Point(left, top);
				case TextPosition.TopRight:		return new Point(right, top);
				case TextPosition.BottomRight:	return new Point(right, bottom);
				case TextPosition.Center:		return new Point(chartPanel.X + (chartPanel.W - width) / 2, chartPanel.Y + (chartPanel.H - height) / 2);
				default:						return new Point(left, bottom);
			}
		}

		// A fixed text is always on screen and takes no part in the price scale.
		public override bool IsVisibleOnChart(ChartControl chartControl, ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
		{
			return true;
		}

		public override void OnCalculateMinMax()
		{
			MinValue = double.MaxValue;
			MaxValue = double.MinValue;
		}

		// It has no anchor to drag: a click selects it and nothing moves.
		public override void OnMouseMove(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
		}

		protected override void OnStateChange()
		{
			base.OnStateChange();
			if (State == State.SetDefaults)
			{
				Name			= Custom.Resource.NinjaScriptDrawingToolTextFixed;
				TextPosition	= TextPosition.BottomLeft;
			}
		}
	}
}
