// Stand-in for the host platform's chart and drawing API (the platform is not to be had here):
// the members the drawing tools call, with plain behaviour. Charts render with WPF and Direct2D,
// which this machine's Mono does not have, so these classes are compiled and not run here; no
// class of the data and account jobs holds one of their WPF-typed values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.NinjaScript.DrawingTools;
using Brush = System.Windows.Media.Brush;

namespace NinjaTrader.Gui
{
    public enum DashStyleHelper { Dash, DashDot, DashDotDot, Dot, Solid }

    /// <summary>A line's brush, style and width, with the Direct2D resources made from them.</summary>
    public class Stroke : ICloneable
    {
        private SharpDX.Direct2D1.RenderTarget renderTarget;
        private SharpDX.Direct2D1.Brush brushDX;
        private SharpDX.Direct2D1.StrokeStyle strokeStyle;

        public Stroke()
            : this(System.Windows.Media.Brushes.Black, DashStyleHelper.Solid, 1f, 100)
        {
        }

        public Stroke(Brush brush)
            : this(brush, DashStyleHelper.Solid, 1f, 100)
        {
        }

        public Stroke(Brush brush, float width)
            : this(brush, DashStyleHelper.Solid, width, 100)
        {
        }

        public Stroke(Brush brush, DashStyleHelper dashStyleHelper, float width, int opacity = 100)
        {
            Brush = brush;
            DashStyleHelper = dashStyleHelper;
            Width = width;
            Opacity = opacity;
        }

        public Brush Brush { get; set; }
        public DashStyleHelper DashStyleHelper { get; set; }
        public float Width { get; set; }
        public int Opacity { get; set; }

        /// <summary>Setting a render target makes the Direct2D brush and style for it.</summary>
        public SharpDX.Direct2D1.RenderTarget RenderTarget
        {
            get { return renderTarget; }
            set
            {
                if (renderTarget == value)
                {
                    return;
                }
                renderTarget = value;
                // The brush is made once, when the render target changes; a later change to Brush,
                // Opacity or DashStyleHelper keeps the old brush and style until another render
                // target is set.
                brushDX = renderTarget == null || Brush == null ? null : Brush.ToDxBrush(renderTarget, Opacity / 100f);
                strokeStyle = renderTarget == null ? null : new SharpDX.Direct2D1.StrokeStyle(renderTarget.Factory,
                    new SharpDX.Direct2D1.StrokeStyleProperties { DashStyle = (SharpDX.Direct2D1.DashStyle)(DashStyleHelper == DashStyleHelper.Solid ? 0 : (int)DashStyleHelper + 1) });
            }
        }

        public SharpDX.Direct2D1.Brush BrushDX
        {
            get { return brushDX; }
        }

        public SharpDX.Direct2D1.StrokeStyle StrokeStyle
        {
            get { return strokeStyle; }
        }

        public void CopyTo(Stroke other)
        {
            other.Brush = Brush;
            other.DashStyleHelper = DashStyleHelper;
            other.Width = Width;
            other.Opacity = Opacity;
        }

        public object Clone()
        {
            Stroke copy = new Stroke();
            CopyTo(copy);
            return copy;
        }
    }

    /// <summary>A WPF brush with the Direct2D brush made from it for a render target.</summary>
    public class DeviceBrush
    {
        private Brush brush;
        private SharpDX.Direct2D1.RenderTarget renderTarget;

        public Brush Brush
        {
            get { return brush; }
            set { brush = value; BrushDX = null; Refresh(); }
        }

        public SharpDX.Direct2D1.RenderTarget RenderTarget
        {
            get { return renderTarget; }
            set { renderTarget = value; BrushDX = null; Refresh(); }
        }

        public SharpDX.Direct2D1.Brush BrushDX { get; private set; }

        private void Refresh()
        {
            if (brush != null && renderTarget != null)
            {
                BrushDX = brush.ToDxBrush(renderTarget, 1f);
            }
        }
    }

    public interface IStrokeProvider
    {
        Stroke Stroke { get; set; }
    }

    public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>Brushes kept as text in saved charts and templates.</summary>
    public static class Serialize
    {
        public static string BrushToString(Brush brush)
        {
            return brush == null ? string.Empty : brush.ToString(CultureInfo.InvariantCulture);
        }

        public static Brush StringToBrush(string text)
        {
            return string.IsNullOrEmpty(text) ? null : (Brush)new System.Windows.Media.BrushConverter().ConvertFromInvariantString(text);
        }
    }

    public static class BrushExtensions
    {
        public static bool IsTransparent(this Brush brush)
        {
            System.Windows.Media.SolidColorBrush solid = brush as System.Windows.Media.SolidColorBrush;
            return brush == null || brush.Opacity == 0 || (solid != null && solid.Color.A == 0);
        }

        public static SharpDX.Direct2D1.Brush ToDxBrush(this Brush brush, SharpDX.Direct2D1.RenderTarget renderTarget, float opacity)
        {
            // Any brush other than a solid colour brush becomes gray in this stub, so gradient and
            // image brushes do not keep their look as they would on the host; the alpha is the
            // colour's alpha times the brush opacity times the opacity argument.
            System.Windows.Media.Color color = brush is System.Windows.Media.SolidColorBrush solid ? solid.Color : System.Windows.Media.Colors.Gray;
            return new SharpDX.Direct2D1.SolidColorBrush(renderTarget, new SharpDX.Color4(color.R / 255f, color.G / 255f, color.B / 255f, color.A / 255f * (float)brush.Opacity * opacity));
        }

        public static void AddLines(this SharpDX.Direct2D1.GeometrySink sink, SharpDX.Vector2[] points)
        {
            sink.AddLines(points.Select(p => (SharpDX.Mathematics.Interop.RawVector2)p).ToArray());
        }

        public static SharpDX.Vector2 ToVector2(this Point point)
        {
            return new SharpDX.Vector2((float)point.X, (float)point.Y);
        }
    }
}

namespace NinjaTrader.Gui.Tools
{
    /// <summary>The toolbar icons of the drawing tools, by name.</summary>
    public static class Icons
    {
        public static object DrawArrowDown { get { return "DrawArrowDown"; } }
        public static object DrawArrowUp { get { return "DrawArrowUp"; } }
        public static object DrawDiamond { get { return "DrawDiamond"; } }
        public static object DrawFbCircle { get { return "DrawFbCircle"; } }
        public static object DrawFbFbTimeExtensions { get { return "DrawFbFbTimeExtensions"; } }
        public static object DrawFbRetracement { get { return "DrawFbRetracement"; } }
        public static object DrawLineTool { get { return "DrawLineTool"; } }
        public static object DrawArrowLine { get { return "DrawArrowLine"; } }
        public static object DrawExtendedLineTo { get { return "DrawExtendedLineTo"; } }
        public static object DrawHorizLineTool { get { return "DrawHorizLineTool"; } }
        public static object DrawRay { get { return "DrawRay"; } }
        public static object DrawVertLineTool { get { return "DrawVertLineTool"; } }
        public static object DrawEllipse { get { return "DrawEllipse"; } }
        public static object DrawRectangle { get { return "DrawRectangle"; } }
        public static object DrawTriangle { get { return "DrawTriangle"; } }
        public static object DrawTriangleUp { get { return "DrawTriangleUp"; } }
        public static object DrawTriangleDown { get { return "DrawTriangleDown"; } }
        public static object DrawPath { get { return "DrawPath"; } }
        public static object DrawRiskReward { get { return "DrawRiskReward"; } }
        public static object DrawText { get { return "DrawText"; } }
        public static object DrawTextFixed { get { return "DrawTextFixed"; } }
    }

    /// <summary>A font as the chart properties keep it.</summary>
    public class SimpleFont
    {
        public SimpleFont()
        {
            FamilySerialize = "Arial";
            Size = 12;
        }

        public string FamilySerialize { get; set; }
        public double Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }

        public System.Windows.Media.FontFamily Family
        {
            get { return new System.Windows.Media.FontFamily(FamilySerialize); }
        }

        public SharpDX.DirectWrite.TextFormat ToDirectWriteTextFormat()
        {
            return new SharpDX.DirectWrite.TextFormat(Core.Globals.DirectWriteFactory, FamilySerialize,
                Bold ? SharpDX.DirectWrite.FontWeight.Bold : SharpDX.DirectWrite.FontWeight.Normal,
                Italic ? SharpDX.DirectWrite.FontStyle.Italic : SharpDX.DirectWrite.FontStyle.Normal, (float)Size);
        }
    }
}

namespace NinjaTrader.Gui.DrawingTools
{
    /// <summary>Lists a drawing tool's properties for the property grid.</summary>
    public class DrawingToolPropertiesConverter : TypeConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            return TypeDescriptor.GetProperties(value, attributes);
        }
    }
}

namespace NinjaTrader.Gui.Chart
{
    public enum BarSpacingType { TimeBased, Equidistant, EquidistantMulti }

    public class ChartControlProperties
    {
        public SimpleFont LabelFont { get; set; }
        public System.Windows.Media.Pen AxisPen { get; set; }
        public Brush ChartText { get; set; }
    }

    public class ChartOwner
    {
        public string GuidId { get; set; }
    }

    /// <summary>
    /// A chart: its panels and the mapping between bar times and x. It derives from no WPF type,
    /// so a script that keeps a reference to one still loads where there is no WPF.
    /// </summary>
    public class ChartControl
    {
        public List<ChartPanel> ChartPanels { get; } = new List<ChartPanel>();
        public ChartControlProperties Properties { get; } = new ChartControlProperties();
        public ChartOwner Owner { get; } = new ChartOwner { GuidId = Guid.NewGuid().ToString() };
        public System.Windows.Window OwnerChart { get; set; }
        public SharpDX.Direct2D1.Brush SelectionBrush { get; set; }
        public BarSpacingType BarSpacingType { get; set; }
        public bool IsStayInDrawMode { get; set; }
        public DateTime FirstTimePainted { get; set; }
        public DateTime LastTimePainted { get; set; }
        public double BarDistance { get; set; } = 10;

        /// <summary>
        /// In this stub x is measured back from the right edge of the first panel at BarDistance
        /// pixels per minute before LastTimePainted, so it does not depend on which bars exist. For
        /// example, with a right edge of 500, a BarDistance of 10 and a time 3 minutes before
        /// LastTimePainted, x is 470. With no panel the right edge is 0.
        /// </summary>
        public int GetXByTime(DateTime time)
        {
            ChartPanel panel = ChartPanels.FirstOrDefault();
            double right = panel == null ? 0 : panel.X + panel.W;
            return (int)(right - (LastTimePainted - time).TotalMinutes * BarDistance);
        }

        /// <summary>
        /// This is the reverse of GetXByTime on the same minute scale. An x of 470 with a right
        /// edge of 500 and a BarDistance of 10 gives LastTimePainted minus 3 minutes.
        /// </summary>
        public DateTime GetTimeByX(int x)
        {
            ChartPanel panel = ChartPanels.FirstOrDefault();
            double right = panel == null ? 0 : panel.X + panel.W;
            return LastTimePainted.AddMinutes((x - right) / BarDistance);
        }

        public int GetXByBarIndex(ChartBars chartBars, int barIndex)
        {
            return GetXByTime(chartBars.GetTimeByBarIdx(this, barIndex));
        }

        /// <summary>
        /// This body is empty, so no redraw is ever asked for. On the host, a chart control is a
        /// WPF element, and this call queues a new render.
        /// </summary>
        public void InvalidateVisual()
        {
        }

        /// <summary>
        /// This always returns false, so a drawing tool named here is never started in this stub.
        /// </summary>
        public bool TryStartDrawing(string drawingToolTypeName)
        {
            return false;
        }
    }

    public class ChartPanel : System.Windows.FrameworkElement
    {
        public ChartControl ChartControl { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int W { get; set; }
        public int H { get; set; }
    }

    /// <summary>The price axis of a panel: price to y and back.</summary>
    public class ChartScale
    {
        public int PanelIndex { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public int Height { get; set; }

        public float GetYByValue(double value)
        {
            // When MaxValue equals MinValue this gives 0 rather than dividing by zero. y grows
            // downward from MaxValue at 0 to MinValue at Height, and there is no panel offset.
            return MaxValue == MinValue ? 0 : (float)((MaxValue - value) / (MaxValue - MinValue) * Height);
        }

        public double GetValueByY(float y)
        {
            // Math.Max keeps a Height of 0 from dividing by zero, so y is then scaled as if Height
            // were 1.
            return MaxValue - y / (double)Math.Max(Height, 1) * (MaxValue - MinValue);
        }
    }

    /// <summary>The bars a chart shows of one data series.</summary>
    public class ChartBars
    {
        public NinjaTrader.Data.Bars Bars { get; set; }
        public double BarWidth { get; set; } = 5;
        public int FromIndex { get; set; }
        public int ToIndex { get; set; }

        public int Count
        {
            get { return Bars == null ? 0 : Bars.Count; }
        }

        public int GetBarIdxByTime(ChartControl chartControl, DateTime time)
        {
            int index = 0;
            // This is a linear search for the last bar whose time is not after the given time. A
            // time before the first bar gives 0, and a time past the last bar gives Count - 1.
            while (index < Count - 1 && Bars.GetTime(index + 1) <= time)
            {
                index++;
            }
            return index;
        }

        public DateTime GetTimeByBarIdx(ChartControl chartControl, int barIndex)
        {
            // The index is clamped to the bars that exist, and with no bars the result is
            // DateTime.MinValue.
            return Count == 0 ? DateTime.MinValue : Bars.GetTime(Math.Max(0, Math.Min(barIndex, Count - 1)));
        }
    }
}

namespace NinjaTrader.Gui.NinjaScript
{
    /// <summary>A chart object that shows bars.</summary>
    public interface IChartBars
    {
        ChartBars ChartBars { get; }
    }
}

namespace NinjaTrader.Core
{
    public class GeneralOptions
    {
        public CultureInfo CurrentCulture { get; set; } = CultureInfo.CurrentCulture;
    }

    public class TradingOptions
    {
        public bool IsGlobalSimulationMode { get; set; }
    }

    /// <summary>Finds the current build of a script type by name.</summary>
    public class AssemblyRegistry
    {
        public Type GetType(string fullName)
        {
            // When more than one loaded assembly has the type, the last one in the AppDomain's
            // list wins.
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).LastOrDefault(t => t != null);
        }
    }

    public static partial class Globals
    {
        private static object d2dFactory;
        private static object directWriteFactory;

        public static readonly DateTime MinDate = new DateTime(1800, 1, 1);
        public static GeneralOptions GeneralOptions { get; } = new GeneralOptions();
        public static TradingOptions TradingOptions { get; } = new TradingOptions();
        public static AssemblyRegistry AssemblyRegistry { get; } = new AssemblyRegistry();

        public static SharpDX.Direct2D1.Factory D2DFactory
        {
            get { return (SharpDX.Direct2D1.Factory)(d2dFactory ?? (d2dFactory = new SharpDX.Direct2D1.Factory())); }
        }

        public static SharpDX.DirectWrite.Factory DirectWriteFactory
        {
            get { return (SharpDX.DirectWrite.Factory)(directWriteFactory ?? (directWriteFactory = new SharpDX.DirectWrite.Factory())); }
        }

        /// <summary>The number format with as many decimals as the tick size has.</summary>
        public static string GetTickFormatString(double tickSize)
        {
            // The tick size is written with up to ten decimals and the format gets one zero for
            // each decimal. For example, 0.25 gives "0.00", and 1 gives "0".
            string text = tickSize.ToString("0.##########", CultureInfo.InvariantCulture);
            int dot = text.IndexOf('.');
            return dot < 0 ? "0" : "0." + new string('0', text.Length - dot - 1);
        }

        public static string FormatCurrency(double value)
        {
            return value.ToString("C", GeneralOptions.CurrentCulture);
        }

        public static bool GetExecutionUseSimulated()
        {
            return TradingOptions.IsGlobalSimulationMode;
        }
    }
}

namespace NinjaTrader.Core.FloatingPoint
{
    public static class MathExtentions
    {
        /// <summary>0 when the values are equal within 1e-10, else the sign of a - b.</summary>
        public static int ApproxCompare(this double a, double b)
        {
            return Math.Abs(a - b) < 1e-10 ? 0 : a < b ? -1 : 1;
        }
    }
}

namespace NinjaTrader.Cbi
{
    public enum LicenseType { Free, Lease, Lifetime }

    /// <summary>The host's licence as an unlicensed copy sees it.</summary>
    public static class License
    {
        public static bool IsDirect
        {
            // This is fixed at false in this stub, whatever the licence is.
            get { return false; }
        }

        public static void Log(string module, string product, LicenseType licenseType)
        {
            NinjaTrader.NinjaScript.NinjaScript.Log("Licence use: " + module, LogLevel.Information);
        }
    }
}

namespace NinjaTrader.NinjaScript
{
    public enum Condition { CrossAbove, CrossBelow, CrossInside, CrossOutside, Equals, Greater, GreaterEqual, Less, LessEqual, NotEqual }

    public enum ChartAlertValueType { StaticTime, StaticValue, SeriesValue }

    public class ChartAlertValue
    {
        public DateTime Time { get; set; }
        public double Value { get; set; }
        public ChartAlertValueType ValueType { get; set; }
    }

    /// <summary>An offset of an alert's price, in ticks.</summary>
    public class AlertOffset
    {
        public double Ticks { get; set; }

        public double Calculate(double price, Instrument instrument)
        {
            return price + Ticks * instrument.MasterInstrument.TickSize;
        }
    }

    public class AlertConditionItem
    {
        public string Name { get; set; }
        public bool ShouldOnlyDisplayName { get; set; }
        public object Tag { get; set; }
        public AlertOffset Offset { get; set; } = new AlertOffset();
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NinjaScriptPropertyAttribute : Attribute
    {
    }

    /// <summary>Keeps a property out of CopyTo when true.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class SkipOnCopyToAttribute : Attribute
    {
        public SkipOnCopyToAttribute(bool skip)
        {
            Skip = skip;
        }

        public bool Skip { get; private set; }
    }
}

namespace NinjaTrader.Gui
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ExcludeFromTemplateAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PropertyEditorAttribute : Attribute
    {
        public PropertyEditorAttribute(string editorTypeName)
        {
            EditorTypeName = editorTypeName;
        }

        public string EditorTypeName { get; private set; }
    }
}

namespace NinjaTrader.NinjaScript.DrawingTools
{
    public enum DrawingState { Building, Editing, Moving, Normal }

    public enum DrawingToolZOrder { Normal, AlwaysDrawnFirst, AlwaysDrawnLast }

    /// <summary>A point of a drawing: a time (slot) and a price, and where that is on a chart.</summary>
    public class ChartPoint
    {
        public DateTime Time { get; set; }
        public double Price { get; set; }
        public double SlotIndex { get; set; }
        public bool IsEditing { get; set; }

        public Point GetPoint(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale)
        {
            return GetPoint(chartControl, chartPanel, chartScale, true);
        }

        /// <summary>
        /// rightAligned and chartPanel are ignored here, so every anchor is placed by time and
        /// price alone, with no alignment within its slot.
        /// </summary>
        public Point GetPoint(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, bool rightAligned)
        {
            return new Point(chartControl.GetXByTime(Time), chartScale.GetYByValue(Price));
        }

        public void UpdateFromPoint(Point point, ChartControl chartControl, ChartScale chartScale)
        {
            Time = chartControl.GetTimeByX((int)point.X);
            Price = chartScale.GetValueByY((float)point.Y);
        }
    }

    public class ChartAnchor : ChartPoint, ICloneable
    {
        public DrawingTool DrawingTool { get; set; }
        public string DisplayName { get; set; }
        public bool IsBrowsable { get; set; } = true;
        public bool IsXPropertiesVisible { get; set; } = true;
        public bool IsYPropertyVisible { get; set; } = true;
        public bool IsNinjaScriptDrawn { get; set; }
        public int DrawnOnBar { get; set; }
        public int BarsAgo { get; set; }

        public void CopyDataValues(ChartAnchor other)
        {
            other.Time = Time;
            other.Price = Price;
            other.SlotIndex = SlotIndex;
            other.DrawnOnBar = DrawnOnBar;
            other.BarsAgo = BarsAgo;
        }

        /// <summary>Moves by the time and price between the mouse-down point and the current one.</summary>
        public void MoveAnchor(ChartAnchor mouseDown, ChartAnchor current, ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, DrawingTool tool)
        {
            MoveAnchorTime(mouseDown, current, chartControl, chartPanel, chartScale, tool);
            MoveAnchorPrice(mouseDown, current, chartControl, chartPanel, chartScale, tool);
        }

        public void MoveAnchorPrice(ChartAnchor mouseDown, ChartAnchor current, ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, DrawingTool tool)
        {
            Price += current.Price - mouseDown.Price;
        }

        public void MoveAnchorTime(ChartAnchor mouseDown, ChartAnchor current, ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, DrawingTool tool)
        {
            Time += current.Time - mouseDown.Time;
            SlotIndex += current.SlotIndex - mouseDown.SlotIndex;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>What a drawing is attached to: the script or chart bars, and their instrument.</summary>
    public class AttachedToInfo
    {
        public Instrument Instrument { get; set; }
        public object ChartObject { get; set; }
    }

    /// <summary>
    /// The host's drawing tool base: state, anchors, hit testing, alerts and rendering hooks.
    /// </summary>
    public abstract class DrawingTool : NinjaScriptBase, IDisposable
    {
        public abstract IEnumerable<ChartAnchor> Anchors { get; }
        public virtual object Icon { get { return null; } }
        public virtual bool SupportsAlerts { get { return false; } }
        public DrawingState DrawingState { get; set; }
        public DrawingToolZOrder ZOrderType { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool IsAutoScale { get; set; }
        public bool IsLocked { get; set; }
        public bool IsSelected { get; set; }
        public bool IsInHitTest { get; set; }
        public bool DisplayOnChartsMenus { get; set; } = true;
        public bool IgnoresUserInput { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public int PanelIndex { get; set; }
        public string Tag { get; set; }
        public AttachedToInfo AttachedTo { get; set; }
        public SharpDX.Direct2D1.RenderTarget RenderTarget { get; set; }
        public ChartAnchor InitialMouseDownAnchor { get; set; }

        public virtual void OnCalculateMinMax()
        {
        }

        public virtual Cursor GetCursor(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, Point point)
        {
            return null;
        }

        public virtual Point[] GetSelectionPoints(ChartControl chartControl, ChartScale chartScale)
        {
            return new Point[0];
        }

        public virtual IEnumerable<AlertConditionItem> GetAlertConditionItems()
        {
            return new AlertConditionItem[0];
        }

        public virtual IEnumerable<Condition> GetValidAlertConditions()
        {
            return new[] { Condition.Greater, Condition.GreaterEqual, Condition.Less, Condition.LessEqual, Condition.Equals, Condition.NotEqual, Condition.CrossAbove, Condition.CrossBelow };
        }

        public virtual bool IsAlertConditionTrue(AlertConditionItem conditionItem, Condition condition, ChartAlertValue[] values, ChartControl chartControl, ChartScale chartScale)
        {
            return false;
        }

        public virtual bool IsVisibleOnChart(ChartControl chartControl, ChartScale chartScale, DateTime firstTimeOnChart, DateTime lastTimeOnChart)
        {
            return true;
        }

        public virtual void OnMouseDown(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
        {
        }

        public virtual void OnMouseMove(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
        {
        }

        public virtual void OnMouseUp(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor dataPoint)
        {
        }

        public virtual void OnRender(ChartControl chartControl, ChartScale chartScale)
        {
        }

        /// <summary>The anchor nearest the point, if it is within the distance.</summary>
        protected ChartAnchor GetClosestAnchor(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, double maxDistance, Point point)
        {
            // Anchors farther away than maxDistance are dropped, and of those left the nearest
            // wins. Null is returned when none is in range.
            return Anchors.Where(a => a != null)
                .Select(a => new { Anchor = a, Distance = (a.GetPoint(chartControl, chartPanel, chartScale, true) - point).Length })
                .Where(a => a.Distance <= maxDistance).OrderBy(a => a.Distance).Select(a => a.Anchor).FirstOrDefault();
        }

        /// <summary>Where the line from start through end leaves the panel.</summary>
        protected Point GetExtendedPoint(ChartControl chartControl, ChartPanel chartPanel, ChartScale chartScale, ChartAnchor startAnchor, ChartAnchor endAnchor)
        {
            Point start = startAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
            Point end = endAnchor.GetPoint(chartControl, chartPanel, chartScale, true);
            Vector direction = end - start;
            if (direction.Length == 0)
            {
                return end;
            }
            // tx and ty are how many more direction lengths the line can run past end before it
            // reaches the panel's vertical or horizontal edge. An axis with no movement gives
            // double.MaxValue, so it never sets the limit.
            double tx = direction.X > 0 ? (chartPanel.X + chartPanel.W - end.X) / direction.X : direction.X < 0 ? (chartPanel.X - end.X) / direction.X : double.MaxValue;
            double ty = direction.Y > 0 ? (chartPanel.Y + chartPanel.H - end.Y) / direction.Y : direction.Y < 0 ? (chartPanel.Y - end.Y) / direction.Y : double.MaxValue;
            return end + direction * Math.Min(tx, ty);
        }

        protected ChartBars GetAttachedToChartBars()
        {
            NinjaTrader.Gui.NinjaScript.IChartBars owner = AttachedTo == null ? null : AttachedTo.ChartObject as NinjaTrader.Gui.NinjaScript.IChartBars;
            return owner == null ? null : owner.ChartBars;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>Geometry the drawing tools hit-test and alert with.</summary>
        public static class MathHelper
        {
            public enum PointLineLocation { LeftOrAbove, RightOrBelow, DirectlyOnLine }

            public static float DegreesToRadians(double degrees)
            {
                return (float)(degrees * Math.PI / 180);
            }

            public static bool IsPointAlongVector(Point point, Point anchor, Vector vector, double tolerance)
            {
                Vector toPoint = point - anchor;
                double length = vector.Length;
                if (length == 0)
                {
                    return toPoint.Length <= tolerance;
                }
                // along is the signed distance of the point's projection on the vector, and across
                // is its distance from the line. The point passes if it lies within tolerance of
                // the segment from anchor to anchor plus vector.
                double along = (toPoint.X * vector.X + toPoint.Y * vector.Y) / length;
                double across = Math.Abs(toPoint.X * vector.Y - toPoint.Y * vector.X) / length;
                return along >= -tolerance && along <= length + tolerance && across <= tolerance;
            }

            /// <summary>Whether the latest value meets the predicate and the one before did not.</summary>
            public static bool DidPredicateCross(ChartAlertValue[] values, Predicate<ChartAlertValue> predicate)
            {
                // values[0] is taken as the newest value and values[1] as the one before; with
                // fewer than two values there is no cross.
                return values.Length > 1 && predicate(values[0]) && !predicate(values[1]);
            }

            public static PointLineLocation GetPointLineLocation(Point left, Point right, Point point)
            {
                double cross = (right.X - left.X) * (point.Y - left.Y) - (right.Y - left.Y) * (point.X - left.X);
                // Within 1e-9 of zero, the cross product counts as on the line.
                return Math.Abs(cross) < 1e-9 ? PointLineLocation.DirectlyOnLine : cross < 0 ? PointLineLocation.LeftOrAbove : PointLineLocation.RightOrBelow;
            }

            public static bool IsPointInsideEllipse(Point center, Point point, double radiusX, double radiusY)
            {
                if (radiusX <= 0 || radiusY <= 0)
                {
                    return false;
                }
                double dx = (point.X - center.X) / radiusX;
                double dy = (point.Y - center.Y) / radiusY;
                return dx * dx + dy * dy <= 1;
            }

            public static bool IsPointInsideTriangle(Point point, Point a, Point b, Point c)
            {
                Func<Point, Point, Point, double> side = (p, q, r) => (p.X - r.X) * (q.Y - r.Y) - (q.X - r.X) * (p.Y - r.Y);
                double d1 = side(point, a, b), d2 = side(point, b, c), d3 = side(point, c, a);
                // The point is inside, or on an edge, when the three side tests do not differ in
                // sign. This holds for either winding order of a, b and c.
                bool negative = d1 < 0 || d2 < 0 || d3 < 0;
                bool positive = d1 > 0 || d2 > 0 || d3 > 0;
                return !(negative && positive);
            }
        }
    }
}
