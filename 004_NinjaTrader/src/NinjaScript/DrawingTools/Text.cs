/*
 * Draws a text label pinned to one chart anchor, with an optional filled and outlined box behind
 * it. The font, text and alignment setters raise a flag, and OnRender rebuilds the DirectWrite
 * layout only while that flag is set. OnRender then finds the drawing position, stores the layout
 * rectangle and calls DrawText. GetCurrentRect turns that stored rectangle into the padded box
 * that cursor choice, selection points and click hit tests use, so these follow the last render.
 * While building, OnMouseDown copies the click into the anchor and opens a popup text box, and
 * closing the popup commits the text and returns the tool to the normal state.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript.DrawingTools;
using SharpDX.Direct2D1;
using SharpDX.DirectWrite;
using Brushes = System.Windows.Media.Brushes;
#endregion

//This namespace holds Drawing tools in this folder and is required. Do not change it. 
namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>
	/// Represents a text DrawingObject that displays a text string on the chart, anchored to a chart point
	/// </summary>
	public class Text : DrawingTool
	{
		private System.Windows.Media.Brush			areaBrush;
		/// <summary>
		/// Device copy of AreaBrush with AreaOpacity applied; DrawText rebuilds it only when the
		/// colour or opacity no longer matches.
		/// </summary>
		private DeviceBrush			areaBrushDevice;
		private int					areaOpacity;
		private System.Windows.TextAlignment		textAlignment;

		/// <summary>
		/// Built by CreateTextFormatAndLayout, which trims MaxWidth and MaxHeight to the measured
		/// text, so these give the text's real size for positioning and the box.
		/// </summary>
		[CLSCompliant(false)]
		protected SharpDX.DirectWrite.TextLayout	cachedTextLayout;
		private SimpleFont			font;
		/// <summary>
		/// Written by every OnRender and default(Rect) until the first one, which
		/// GetSelectionPoints treats as having no points.
		/// </summary>
		private Rect				layoutRect; // rect of the text layout without padding, in dip coords
		/// <summary>
		/// Set by the Font, DisplayText and Alignment setters; CreateTextFormatAndLayout clears it
		/// and rebuilds the layout.
		/// </summary>
		private	bool				needsTextFormatRecreated;
		/// <summary>
		/// Space between the text and the box edge on every side, read once in the constructor.
		/// </summary>
		private readonly float		outlinePadding;
		private System.Windows.Media.Brush			textBrush;
		private DeviceBrush			textBrushDevice;
		private string				text;
		private Popup				textEntryPopup;
		/// <summary>
		/// When true, GetCurrentRect puts the box below the layout's top; when false it centres the
		/// box vertically on the layout's y.
		/// </summary>
		private bool				ManuallyDrawnInternal;
		private bool				UseChartTextBrushInternal;
		/// <summary>
		/// Text brush OnRender applied last, used to tell whether TextBrush has since been changed
		/// away from the chart's text brush.
		/// </summary>
		private System.Windows.Media.Brush			lastBrush;
		private ChartAnchor			anchor;
		private Stroke				outlineStroke;
		/// <summary>
		/// Subtracted from the drawing y in OnRender, so a positive value moves the text up by that
		/// many pixels.
		/// </summary>
		private int					yPixelOffset;
		
		public override object Icon { get { return Gui.Tools.Icons.DrawText; } }

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolTextAlignment", GroupName = "NinjaScriptGeneral", Order = 7)]
		public System.Windows.TextAlignment Alignment
		{
			get { return textAlignment; }
			set
			{
				if (textAlignment == value)
					return;
				
				textAlignment = value;
				needsTextFormatRecreated = true;
			}
		}
		
		// allow chart text color changes to affect the text color of serialized draw objects
		[Browsable(false)]
		[XmlIgnore]
		public bool UseChartTextBrush
		{
			get { return UseChartTextBrushInternal; }
			set { UseChartTextBrushInternal = value; }
		}
		
		[Browsable(false)]
		public bool UseChartTextBrushSerialize
		{
			// Saves true only while the text still follows the chart brush: no brush recorded yet,
			// or the current and last brushes have the same string form, which compares colours
			// rather than instances.
			get
			{
				if (!UseChartTextBrush)
					return false;
				if (LastBrush == null || TextBrush == null)
					return true;
				return LastBrush.ToString() == TextBrush.ToString();
			}
			// Restoring the flag lets OnRender apply the chart's text brush again on the next
			// render.
			set { UseChartTextBrush = value; }
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public bool ManuallyDrawn
		{
			get { return ManuallyDrawnInternal; }
			set { ManuallyDrawnInternal = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public System.Windows.Media.Brush LastBrush
		{
			get { return lastBrush; }
			set { lastBrush = value; }
		}

		public ChartAnchor Anchor
		{
			get { return anchor; }
			set { anchor = value; }
		}
		
		public override IEnumerable<ChartAnchor> Anchors
		{
			// The one anchor as an array, so base-class code that walks anchors sees exactly one
			// point.
			get { return new ChartAnchor[] { Anchor }; }
		}

		[XmlIgnore]
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolShapesAreaBrush", GroupName = "NinjaScriptGeneral", Order = 1)]
		public System.Windows.Media.Brush AreaBrush
		{
			get { return areaBrush; }
			set
			{
				areaBrush = value;
				// A frozen WPF brush is read-only and can be read from threads other than the one
				// that created it.
				if (areaBrush != null && areaBrush.CanFreeze)
					areaBrush.Freeze();
			}
		}

		[Browsable(false)]
		public string AreaBrushSerialize
		{
			get { return Serialize.BrushToString(AreaBrush); }
			set { AreaBrush = Serialize.StringToBrush(value); }
		}

		[Range(0, 100)]
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolAreaOpacity", GroupName = "NinjaScriptGeneral", Order = 2)]
		public int AreaOpacity
		{
			get { return areaOpacity; }
			// Clamps into 0..100, for example 150 is stored as 100 and -5 as 0.
			set { areaOpacity = Math.Max(0, Math.Min(100, value)); }
		}

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolTextFont", GroupName = "NinjaScriptGeneral", Order = 4)]
		public SimpleFont Font
		{
			get { return font; }
			set
			{
				font = value;
				needsTextFormatRecreated = true;
			}
		}

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolTextOutlineStroke", GroupName = "NinjaScriptGeneral", Order = 3)]
		public Stroke OutlineStroke
		{
			get { return outlineStroke; }
			set
			{
				if (outlineStroke == value)
					return;
				outlineStroke = value;
			}
		}

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolText", GroupName = "NinjaScriptGeneral", Order = 5)]
		[PropertyEditor("NinjaTrader.Gui.Tools.MultilineEditor")]
		[ExcludeFromTemplate]
		public string DisplayText
		{
			get { return text; }
			set
			{
				// Unchanged text leaves the cached layout in place.
				if (text == value)
					return;
				text = value;
				needsTextFormatRecreated = true;
			}
		}
		
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolTextBrush", GroupName = "NinjaScriptGeneral", Order = 1)]
		[XmlIgnore]
		public System.Windows.Media.Brush TextBrush
		{
			get { return textBrush; }
			set
			{
				textBrush = value;
				if (textBrush != null && textBrush.CanFreeze)
					textBrush.Freeze();
			}
		}

		[Browsable(false)]
		public string TextBrushSerialize
		{
			get { return Serialize.BrushToString(TextBrush); }
			set { TextBrush = Serialize.StringToBrush(value); }
		}
		
		[Browsable(false)]
		public int YPixelOffset
		{
			get { return yPixelOffset; }
			set { yPixelOffset = value; }
		}

		public Text()
		{
			// Device brushes exist from construction, so DrawText can set their RenderTarget
			// without null checks.
			areaBrushDevice		= new DeviceBrush();
			outlinePadding		= GetOutlinePadding();
			textBrushDevice		= new DeviceBrush();
		}

		/// <summary>
		/// Disposes of graphical resources
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// After base disposal, detaches both device brushes from the render target and
			// disposes the layout; fields are nulled so a second call skips them.
			base.Dispose(disposing);
			
			if (areaBrushDevice != null) {
				areaBrushDevice.RenderTarget	= null;
				areaBrushDevice					= null;
			}

			if (textBrushDevice != null) {
				textBrushDevice.RenderTarget	= null;
				textBrushDevice					= null;
			}

			if (cachedTextLayout != null) {
				cachedTextLayout.Dispose();
				cachedTextLayout = null;
			}
		}

		// Draws the area, the outline and the text using the device brushes
		private void DrawText(ChartControl chartControl)
		{
			if (Font == null || string.IsNullOrEmpty(DisplayText))
				return;

			// The padded box from GetCurrentRect is both the fill area and the outline; the text
			// is inset by the padding inside it.
			Rect boundaries = GetCurrentRect(layoutRect, outlinePadding);
			SharpDX.RectangleF rect = new SharpDX.RectangleF((float)boundaries.X, (float)boundaries.Y, (float)boundaries.Width, (float)boundaries.Height);
			Stroke stroke = OutlineStroke;

			// Each brush holder gets the current render target before its DirectX brush is read.
			textBrushDevice.RenderTarget = RenderTarget;
			areaBrushDevice.RenderTarget = RenderTarget;
			stroke.RenderTarget = RenderTarget;

			if (AreaBrush != null)
			{
				System.Windows.Media.SolidColorBrush deviceAreaBrush = areaBrushDevice.Brush as System.Windows.Media.SolidColorBrush;
				System.Windows.Media.SolidColorBrush currentAreaBrush = AreaBrush as System.Windows.Media.SolidColorBrush;

				// Copies the brush to the device only when the colour differs or the device opacity
				// is not AreaOpacity's, so an unchanged fill is not rebuilt on every render. A
				// non-solid brush is copied every time.
				if (currentAreaBrush == null || deviceAreaBrush == null || deviceAreaBrush.Color != currentAreaBrush.Color
					|| deviceAreaBrush.Opacity != areaOpacity / 100d)
				{
					System.Windows.Media.Brush areaBrushCopy = AreaBrush.Clone();
					areaBrushCopy.Opacity = areaOpacity / 100d;
					areaBrushDevice.Brush = areaBrushCopy;
				}

				areaBrushDevice.RenderTarget = RenderTarget;
				// While IsInHitTest, the chart's selection brush replaces the fill brush, as it
				// does for the outline and text below.
				RenderTarget.FillRectangle(rect, IsInHitTest ? chartControl.SelectionBrush : areaBrushDevice.BrushDX);
			}
			else
				areaBrushDevice.RenderTarget = null;

			// The outline is drawn only with a style and a non-transparent brush; the default
			// stroke is transparent, so a new label has no outline.
			if (stroke.StrokeStyle != null && (stroke.Brush != null && !stroke.Brush.IsTransparent()))
			{
				SharpDX.Direct2D1.Brush strokeBrush = IsInHitTest ? chartControl.SelectionBrush : stroke.BrushDX;
				if (strokeBrush != null)
					RenderTarget.DrawRectangle(rect, strokeBrush, stroke.Width, stroke.StrokeStyle);
			}

			textBrushDevice.RenderTarget = RenderTarget;
			System.Windows.Media.SolidColorBrush deviceTextBrush = textBrushDevice.Brush as System.Windows.Media.SolidColorBrush;
			System.Windows.Media.SolidColorBrush currentTextBrush = TextBrush as System.Windows.Media.SolidColorBrush;

			// The text brush is swapped when it is not solid, its colour differs, or opacity
			// differs by more than 0.1; device 1.0 against 0.95 keeps the old brush.
			if (currentTextBrush == null || deviceTextBrush == null || deviceTextBrush.Color != currentTextBrush.Color
				|| Math.Abs(deviceTextBrush.Opacity - currentTextBrush.Opacity) > 0.1)
				textBrushDevice.Brush = TextBrush;

			// Starts at the box corner plus the padding, which puts it back at the layoutRect
			// corner inside the outline.
			RenderTarget.DrawTextLayout(new SharpDX.Vector2(rect.X + outlinePadding, rect.Y + outlinePadding), cachedTextLayout, IsInHitTest ? chartControl.SelectionBrush : textBrushDevice.BrushDX, DrawTextOptions.NoSnap);
		}
		
		public override System.Windows.Input.Cursor GetCursor(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, Point point)
		{
			// text entry in progress
			if (DrawingState == DrawingState.Building)
				return textEntryPopup != null && textEntryPopup.IsOpen ? null : Cursors.IBeam;

			// dragging
			if (DrawingState == DrawingState.Moving)
				return IsLocked ? Cursors.No : Cursors.SizeAll;
			
			Rect boundaries = GetCurrentRect(layoutRect, outlinePadding);
			// A 4x4 probe at the mouse is tested against the padded box, so a pointer just off the
			// edge still counts.
			if (!boundaries.IntersectsWith(new Rect(point.X, point.Y, 4, 4)))
				return null;

			return IsLocked ? Cursors.Arrow : Cursors.SizeAll;
		}
		
		// Bounding box of the text including the outline padding
		protected virtual Rect GetCurrentRect(Rect pLayoutRect, double pOutlinePadding)
		{
			// Example: layoutRect (100,200,50,20) with padding 3 gives (97,197,56,26) when
			// manually drawn and (97,187,56,26) otherwise, the latter shifted up by half the
			// 20-pixel height.
			if (ManuallyDrawn)
				return new Rect(
					pLayoutRect.X - pOutlinePadding, 
					pLayoutRect.Y - pOutlinePadding, 
					pLayoutRect.Width + pOutlinePadding * 2, 
					pLayoutRect.Height + pOutlinePadding * 2);
			
			return new Rect(
				pLayoutRect.X - pOutlinePadding, 
				pLayoutRect.Y - (pLayoutRect.Height / 2) - pOutlinePadding, 
				pLayoutRect.Width + pOutlinePadding * 2, 
				pLayoutRect.Height + pOutlinePadding * 2);
		}
		
		private static float GetOutlinePadding()
		{
			// Falls back to 3 when the resource found is not a float.
			float? padding = Application.Current.FindResource(476612) as float?;
			if (!padding.HasValue)
				return 3f;
			return padding.Value;
		}
		
		/// <summary>
		/// Get the position where the text will actually be drawn depending on text layout and text alignment
		/// </summary>
		protected virtual Point GetTextDrawingPosition(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale)
		{
			Point textPoint = Anchor.GetPoint(chartControl, chartPanel, chartScale, true);
						
			// With MaxWidth trimmed to the text width, anchor x 300 and width 80 give 260 for
			// Center, 220 for Right and 303 for Left; Justify leaves 300.
			if (cachedTextLayout != null)
				switch (Alignment)
				{
					case System.Windows.TextAlignment.Center:	textPoint = new Point(textPoint.X - cachedTextLayout.MaxWidth / 2, textPoint.Y); break;
					case System.Windows.TextAlignment.Right:	textPoint = new Point(textPoint.X - cachedTextLayout.MaxWidth, textPoint.Y); break;
					case System.Windows.TextAlignment.Left:	textPoint = new Point(textPoint.X + outlinePadding, textPoint.Y); break;
				}
				
			return textPoint;
		}

		// Gets the points the used for selection (in our case the bounding box of the text)
		public override Point[] GetSelectionPoints(ChartControl chartControl, ChartScale chartScale)
		{
			// No handles while building, before the first render has set layoutRect, or while the
			// entry popup is open.
			if (DrawingState == DrawingState.Building || layoutRect == default(Rect) || (textEntryPopup != null && textEntryPopup.IsOpen))
				return new Point[0];

			Rect boundaries = GetCurrentRect(layoutRect, outlinePadding);
			return new[]
			{
				boundaries.TopLeft,
				boundaries.TopRight,
				boundaries.BottomLeft,
				boundaries.BottomRight
			};
		}

		// Determines whether or not this drawing tool is visible on the chart for optimization
		/// <summary>
		/// Determines wheter or not drawing object can be seen on chart
		/// </summary>
		/// <param name="chartControl"></param>
		/// <param name="chartScale"></param>
		/// <param name="firstTimeOnChart"></param>
		/// <param name="lastTimeOnChart"></param>
		/// <returns></returns>
		public override bool IsVisibleOnChart(ChartControl chartControl, ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
		{
			if (DrawingState == DrawingState.Building)
				return true;
			
			// Anchor x plus text width gives the time of the text's right end; the label is hidden
			// when it starts after the last visible time or ends before the first.
			float x = chartControl.GetXByTime(Anchor.Time);
			float width = cachedTextLayout == null ? 0 : cachedTextLayout.Metrics.Width;
			float textEndPoint = x + width;
			DateTime textEndTime = chartControl.GetTimeByX((int)textEndPoint);

			if (Anchor.Time > lastTimeOnChart || textEndTime < firstTimeOnChart)
				return false;

			if (IsAutoScale)
				return true;

			// A pending or missing layout has no height to measure, so the label counts as visible
			// until the next render builds it.
			if (needsTextFormatRecreated || cachedTextLayout == null)
				return true;

			float y = chartScale.GetYByValue(Anchor.Price);
			// The value one text height below the anchor's pixel is compared against the scale's
			// maximum, and the anchor price against its minimum.
			double max = chartScale.GetValueByY(y + cachedTextLayout.Metrics.Height);
			if (max > chartScale.MaxValue || Anchor.Price < chartScale.MinValue)
				return false;

			return true;
		}

		/// <summary>
		/// Calculate minimum and maximum values if this drawing object impacts chart scale
		/// </summary>
		public override void OnCalculateMinMax()
		{
			// Inverted extremes mean a hidden or still-building label adds nothing to the scale
			// range.
			MinValue = double.MaxValue;
			MaxValue = double.MinValue;
			
			if (!IsVisible)
				return;
			
			if (DrawingState == DrawingState.Building)
				return;
			
			// Min and max both equal the anchor price, so auto scale keeps the anchor in view,
			// though not the text's height.
			MinValue = Anchor.Price;
			MaxValue = Anchor.Price;
		}

		/// <summary>
		/// Text object state change
		/// </summary>
		protected override void OnStateChange()
		{
			if (State == State.SetDefaults)
			{
				Name				= Custom.Resource.NinjaScriptDrawingToolText;
				Alignment			= System.Windows.TextAlignment.Left;
				Anchor				= new ChartAnchor { IsEditing = true, DrawingTool = this, DisplayName = Custom.Resource.NinjaScriptDrawingToolAnchor };
				Font				= new SimpleFont { Size = 14 };
				OutlineStroke		= new Stroke(Brushes.Transparent, 2);
				TextBrush			= textBrush;
				AreaBrush			= Brushes.Transparent;
				AreaOpacity			= 100;
				YPixelOffset 		= 0;
			}
			else if (State == State.Terminated)
			{
				// Clearing the text brush before Dispose leaves no brush held by a terminated
				// tool.
				TextBrush			= null;
				textBrush			= null;
				Dispose();
			}
		}

		/// <summary>
		/// Places the text while building and opens the text entry popup, otherwise starts moving the text when clicked on it
		/// </summary>
		/// <param name="chartControl"></param>
		/// <param name="chartPanel"></param>
		/// <param name="chartScale"></param>
		/// <param name="dataPoint"></param>
		public override void OnMouseDown(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			if (DrawingState == DrawingState.Building)
			{
				// Copies the click into the anchor and ends editing, so the anchor stays fixed
				// while text is typed.
				dataPoint.CopyDataValues(Anchor);
				Anchor.IsEditing = false;
				DisplayText = string.Empty;

				TextBox textBox = new TextBox
				{
					AcceptsReturn = true,
					Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(4, 0x00, 0x00, 0x00)),
					BorderBrush = chartControl.Properties.AxisPen.Brush,
					FontFamily = Font.Family,
					FontSize = Font.Size,
					FontStyle = Font.Italic ? FontStyles.Italic : FontStyles.Normal,
					FontWeight = Font.Bold ? FontWeights.Bold : FontWeights.Normal,
					Foreground = TextBrush ?? chartControl.Properties.ChartText,
					HorizontalAlignment = HorizontalAlignment.Stretch,
					Style = Application.Current.FindResource(476612) as Style
				};

				// With no TextBrush the box shows the chart text colour, and this flag makes
				// OnRender adopt that same brush.
				if (TextBrush == null)
					UseChartTextBrush = true;

				textEntryPopup = new Popup
				{
					AllowsTransparency = true,
					PlacementTarget = chartPanel,
					Placement = PlacementMode.MousePoint,
					MinWidth = 75,
					IsOpen = false,
					StaysOpen = false,
					Child = textBox
				};

				textBox.PreviewKeyDown += (sender, args) =>
				{
					// Alt+Enter arrives as Key.System; it inserts a newline at the caret, so
					// "abcdef" with the caret at 3 becomes "abc", newline, "def", with the caret
					// after the newline.
					if (args.Key == Key.System && args.SystemKey == Key.Return)
					{
						int position = textBox.CaretIndex;
						string left = textBox.Text.Substring(0, position);
						string right = textBox.Text.Substring(position);
						textBox.Text = string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}",
							left, Environment.NewLine, right);
						textBox.CaretIndex = position + Environment.NewLine.Length;
						args.Handled = true;
					}

					// Plain Enter closes the popup, which commits the text; Alt+Enter was reported
					// as Key.System, so it never reaches here.
					if (args.Key == Key.Return)
					{
						textEntryPopup.IsOpen = false;
						args.Handled = true;
					}
				};
				
				// Losing keyboard focus also closes, and so commits, the entry.
				textBox.PreviewLostKeyboardFocus += textBoxFocusHandler;

				textEntryPopup.IsOpen = true;
				ManuallyDrawn = true;
				textBox.Focus();

				// Clicks on the chart outside the popup close it; the Closed handler removes this
				// subscription.
				chartControl.OwnerChart.PreviewMouseDown += OwnerChartPreviewMouseDown;
				
				// Closing commits the typed text, which flags a layout rebuild, returns to Normal,
				// and restarts this tool when the chart stays in draw mode.
				textEntryPopup.Closed += delegate
				{
					chartControl.OwnerChart.PreviewMouseDown -= OwnerChartPreviewMouseDown;
					DisplayText = textBox.Text;
					DrawingState = DrawingState.Normal;
					IsSelected = false;
					chartControl.InvalidateVisual();
					
					if (chartControl.IsStayInDrawMode)
						chartControl.TryStartDrawing(this.GetType().FullName);
				};

				return;
			}

			Point spotToBeClicked = dataPoint.GetPoint(chartControl, chartPanel, chartScale, true);

			Rect boundaries = GetCurrentRect(layoutRect, outlinePadding);
			// A 2x2 probe at the click inside the padded box starts a move; a miss deselects the
			// label.
			if (boundaries.IntersectsWith(new Rect(spotToBeClicked.X, spotToBeClicked.Y, 2, 2)))
			{
				Anchor.IsEditing = true;
				DrawingState = DrawingState.Moving;
				return;
			}

			IsSelected = false;
		}
		
		void OwnerChartPreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			if (!textEntryPopup.IsMouseDirectlyOver)
				textEntryPopup.IsOpen = false;
		}

		public override void OnMouseMove(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			if (IsLocked)
				return;

			// The anchor follows the mouse relative to where the drag began; locked labels ignore
			// moves.
			if (DrawingState == DrawingState.Moving || DrawingState == DrawingState.Editing)
				Anchor.MoveAnchor(InitialMouseDownAnchor, dataPoint, chartControl, chartPanel, chartScale, this);
		}

		public override void OnMouseUp(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
		{
			// Any release ends a move or edit.
			DrawingState = DrawingState.Normal;
		}

		public override void OnRender(ChartControl chartControl, ChartScale chartScale)
		{
			if (DrawingState == DrawingState.Building)
				return;

			if (UseChartTextBrush)
			{
				// The chart brush is applied when nothing is recorded or the recorded brush is
				// still TextBrush or the chart brush; any other TextBrush means a user choice, and
				// tracking stops.
				if (ReferenceEquals(LastBrush, TextBrush) || ReferenceEquals(LastBrush, chartControl.Properties.ChartText) || LastBrush == null)
				{
					TextBrush = chartControl.Properties.ChartText;
					LastBrush = TextBrush;
				}
				else
				{
					LastBrush = TextBrush;
					UseChartTextBrush = false;
				}
			}

			ChartPanel chartPanel = chartControl.ChartPanels[PanelIndex];

			// The panel width caps line width; the layout is rebuilt only when flagged.
			CreateTextFormatAndLayout(chartPanel.W);
			
			Point dipRenderPoint = GetTextDrawingPosition(chartControl, chartPanel, chartScale);
			float x = (float)dipRenderPoint.X;
			float y = (float)dipRenderPoint.Y;
			
			y -= YPixelOffset;

			// Stored for hit tests, selection and the cursor, which all read it between renders.
			layoutRect = new Rect(x, y, cachedTextLayout.MaxWidth, cachedTextLayout.MaxHeight); // dip coords, top left

			DrawText(chartControl);
		}

		void textBoxFocusHandler(object sender, KeyboardFocusChangedEventArgs e)
		{
			textEntryPopup.IsOpen = false;
		}		
		
		private void CreateTextFormatAndLayout(float maxWidth)
		{
			TextFormat textFormat;		

			if (!needsTextFormatRecreated)
				return;

			needsTextFormatRecreated = false;
			// The old layout is released before the font check, so a null Font leaves no layout;
			// OnRender reads cachedTextLayout right after this call and would then throw.
			if (cachedTextLayout != null)
				cachedTextLayout.Dispose();
			cachedTextLayout = null;

			if (Font == null)
				return;
			
			textFormat = Font.ToDirectWriteTextFormat();
			// Built with the panel width as the wrap limit and the font size as the height limit,
			// then trimmed to the measured size so alignment and the box use the real text extent.
			cachedTextLayout = new TextLayout(Core.Globals.DirectWriteFactory, DisplayText ?? string.Empty, textFormat, maxWidth, textFormat.FontSize);
			cachedTextLayout.MaxWidth = cachedTextLayout.Metrics.Width;
			cachedTextLayout.MaxHeight = cachedTextLayout.Metrics.Height;
			// Center and Right map to DirectWrite Center and Trailing; Left and Justify both
			// become Leading.
			cachedTextLayout.TextAlignment = Alignment == System.Windows.TextAlignment.Center ? SharpDX.DirectWrite.TextAlignment.Center : Alignment == System.Windows.TextAlignment.Right ? SharpDX.DirectWrite.TextAlignment.Trailing : SharpDX.DirectWrite.TextAlignment.Leading;
			// The format is needed only to build the layout and is released once that is done.
			textFormat.Dispose();
		}
	}
}
