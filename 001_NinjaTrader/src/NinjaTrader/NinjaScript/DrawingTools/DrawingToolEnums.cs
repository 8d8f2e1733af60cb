/*
 * Defines a time-or-price mode for region highlighting and five text anchor positions, the latter
 * displayed through a converter named by string.
 */
using System.ComponentModel;

namespace NinjaTrader.NinjaScript.DrawingTools
{
    internal enum RegionHighlightMode
    {
        Time = 0,
        Price = 1,
    }

    [TypeConverter("NinjaTrader.Custom.ResourceEnumConverter")]
    public enum TextPosition
    {
        BottomLeft = 0,
        BottomRight = 1,
        Center = 2,
        TopLeft = 3,
        TopRight = 4,
    }
}
