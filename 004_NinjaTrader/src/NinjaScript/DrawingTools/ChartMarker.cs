/*
 * Holds the shared behaviour of a drawing tool with a single anchor: two brushes, each mirrored
 * into a device brush for rendering, plus the anchor's hit test, placement and drag. A drawing
 * starts in Building, and a click in OnMouseDown places the anchor and returns it to Normal. A
 * later click on the marker switches to Moving so OnMouseMove drags the anchor, and OnMouseUp
 * returns to Normal. The grab radius follows BarWidth, which falls back to MinimumSize when the
 * marker is attached to no chart bars.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Input;
using System.Xml.Serialization;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using Brush = System.Windows.Media.Brush;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>
	/// Base of the one-anchor markers (arrows, triangles, squares): a fill and an outline brush, one
	/// anchor placed by a single click and moved by dragging, and a size that follows the bar width.
	/// </summary>
	public abstract class ChartMarker : DrawingTool
	{
		/// <summary>
		/// Lower bound in pixels for the grab radius, and the bar width assumed when the marker is
		/// attached to no chart bars.
		/// </summary>
		public const float MinimumSize = 5f;

		private Brush areaBrush;
		private Brush outlineBrush;

		[CLSCompliant(false)]
		protected DeviceBrush areaDeviceBrush = new DeviceBrush();
		[CLSCompliant(false)]
		protected DeviceBrush outlineDeviceBrush = new DeviceBrush();

		[Display(Order = 0)]
		public ChartPoint Anchor { get; set; }

		public override IEnumerable<ChartAnchor> Anchors { get { return new[] { Anchor as ChartAnchor }; } }

		[XmlIgnore]
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolShapesAreaBrush", GroupName = "NinjaScriptGeneral", Order = 1)]
		public Brush AreaBrush
		{
			get { return areaBrush; }
			// Each setter also hands the brush to its device brush, so the brush used for drawing
			// follows the property.
			set
			{
				areaBrush = value;
				areaDeviceBrush.Brush = value;
			}
		}

		/// <summary>
		/// The brush property is XmlIgnore, so this string form is what gets saved and read back;
		/// reading goes through the setter, which updates the device brush too.
		/// </summary>
		[Browsable(false)]
		public string AreaBrushSerialize
		{
			get { return Serialize.BrushToString(AreaBrush); }
			set { AreaBrush = Serialize.StringToBrush(value); }
		}

		[XmlIgnore]
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolShapesOutlineBrush", GroupName = "NinjaScriptGeneral", Order = 2)]
		public Brush OutlineBrush
		{
			get { return outlineBrush; }
			set
			{
				outlineBrush = value;
				outlineDeviceBrush.Brush = value;
			}
		}

		[Browsable(false)]
		public string OutlineBrushSerialize
		{
			get { return Serialize.BrushToString(OutlineBrush); }
			set { OutlineBrush = Serialize.StringToBrush(value); }
		}

		/// <summary>The bar width of the chart the marker is on, which sizes the marker.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public double BarWidth
		{
			get
			{
				ChartBars chartBars = GetAttachedToChartBars();
				return chartBars == null ? MinimumSize : chartBars.BarWidth;
			}
		}

		public override Cursor GetCursor(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, Point point)
		{
			if (DrawingState == DrawingState.Building)
				return Cursors.Pen;
			if (DrawingState == DrawingState.Moving)
				return IsLocked ? Cursors.No : Cursors.SizeAll;
			// The marker is grabbed within its size around the anchor.
			Point anchorPoint = Anchor.GetPoint(chartControl, chartPanel, chartScale, true);
			// The grab radius is twice the bar width but never below ten pixels: a bar width of 3
			// gives max(6, 10) = 10, and a bar width of 8 gives 16.
			if ((anchorPoint - point).Length <= Math.Max(BarWidth * 2, MinimumSize * 2))
				return IsLocked ? Cursors.Arrow : Cursors.SizeAll;
			return null;
		}

		public override void OnCalculateMinMax()
		{
			// The inverted extremes stand for no range, which is what the marker contributes while
			// it is hidden or still being placed.
			MinValue = double.MaxValue;
			MaxValue = double.MinValue;
			if (!IsVisible || Anchor.IsEditing)
				return;
			MinValue = MaxValue = Anchor.Price;
		}

		public override bool IsVisibleOnChart(ChartControl chartControl, ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
		{
			if (DrawingState == DrawingState.Building)
				return true;
			return Anchor.Time >= firstTimeOnChart && Anchor.Time <= lastTimeOnChart;
		}

		public override void OnMouseDown(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			if (DrawingState == DrawingState.Building)
			{
				// One click places the marker.
				dataPoint.CopyDataValues(Anchor as ChartAnchor);
				Anchor.IsEditing = false;
				DrawingState = DrawingState.Normal;
				IsSelected = false;
				return;
			}
			// A later click within the grab radius, where GetCursor is non-null, starts a drag; a
			// click elsewhere deselects the marker.
			if (GetCursor(chartControl, chartPanel, chartScale, dataPoint.GetPoint(chartControl, chartPanel, chartScale, true)) != null)
				DrawingState = DrawingState.Moving;
			else
				IsSelected = false;
		}

		public override void OnMouseMove(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			// Dragging moves the anchor, unless the marker is locked.
			if (DrawingState != DrawingState.Moving || IsLocked)
				return;
			Anchor.UpdateFromPoint(dataPoint.GetPoint(chartControl, chartPanel, chartScale, true), chartControl, chartScale);
		}

		public override Point[] GetSelectionPoints(ChartControl chartControl, ChartScale chartScale)
		{
			if (Anchor.IsEditing)
				return new Point[0];
			return new[] { Anchor.GetPoint(chartControl, chartControl.ChartPanels[chartScale.PanelIndex], chartScale, true) };
		}

		public override void OnMouseUp(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			if (DrawingState == DrawingState.Moving || DrawingState == DrawingState.Editing)
				DrawingState = DrawingState.Normal;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			// After base disposal the device brushes are unbound from their render target.
			if (areaDeviceBrush != null)
				areaDeviceBrush.RenderTarget = null;
			if (outlineDeviceBrush != null)
				outlineDeviceBrush.RenderTarget = null;
		}
	}
}
