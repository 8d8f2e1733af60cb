/*
 * Define two chart arrow markers that differ only in icon, display name, default fill color and
 * the IsUpArrow flag passed to ArrowMarkerBase. Each sets its defaults when its state reaches
 * SetDefaults, including a single new anchor, and calls Dispose when its state reaches Terminated.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Media;
using NinjaTrader.Gui;
using NinjaTrader.Core;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;
using SharpDX;
using SharpDX.Direct2D1;
using Brush = System.Windows.Media.Brush;
using Brushes = System.Windows.Media.Brushes;

namespace NinjaTrader.NinjaScript.DrawingTools
{
public class ArrowDown : ArrowMarkerBase
{
public override object Icon { [MethodImpl(MethodImplOptions.NoInlining)] get { return Gui.Tools.Icons.DrawArrowDown; } }
[MethodImpl(MethodImplOptions.NoInlining)]
protected override void OnStateChange()
{
if (base.State == State.SetDefaults)
{
// The new anchor starts with IsEditing set, and its display name comes from the resource string
// rather than a literal.
var anchor = new ChartAnchor {
DisplayName	= Custom.Resource.NinjaScriptDrawingToolAnchor,
IsEditing = true
};
Anchor	= anchor;
Name = Custom.Resource.NinjaScriptDrawingToolsChartArrowDownMarkerName;
AreaBrush = Brushes.Crimson;
OutlineBrush = Brushes.DarkGray;
// This flag and the two brushes above are the only settings that set the down arrow apart from
// ArrowUp.
IsUpArrow = false;
}
else if (base.State == State.Terminated)
{
// Terminated is the final state, so resources held by the marker are released at this point.
Dispose();
}
}
[MethodImpl(MethodImplOptions.NoInlining)]
public ArrowDown() {}
}
public class ArrowUp : ArrowMarkerBase
{
public override object Icon { [MethodImpl(MethodImplOptions.NoInlining)] get { return Gui.Tools.Icons.DrawArrowUp; } }
[MethodImpl(MethodImplOptions.NoInlining)]
protected override void OnStateChange()
{
if (base.State == State.SetDefaults)
{
var anchor = new ChartAnchor {
DisplayName	= Custom.Resource.NinjaScriptDrawingToolAnchor,
IsEditing = true
};
Anchor	= anchor;
Name = Custom.Resource.NinjaScriptDrawingToolsChartArrowUpMarkerName;
AreaBrush = Brushes.SeaGreen;
OutlineBrush = Brushes.DarkGray;
IsUpArrow = true;
}
else if (base.State == State.Terminated)
{
Dispose();
}
}
[MethodImpl(MethodImplOptions.NoInlining)]
public ArrowUp() {}
}

}
