/*
 * Declares a drawing tool that derives from PriceLevel and adds nothing of its own; its
 * constructor is empty, so every behavior comes from the base class.
 */
#region Using declarations
using System.ComponentModel.DataAnnotations;
using System.Net.Sockets;
using System.Windows.Media.Effects;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.Core.FloatingPoint;
using NinjaTrader.NinjaScript.DrawingTools;
using System.Windows;
using System.Windows.Forms;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
    public class TrendLevel : PriceLevel
    {
        public TrendLevel()
        {

        }

    }
}
