/*
 * Handles the indicator's per-bar update callback, which returns early on the first bar and
 * otherwise does no work.
 */
#region Using declarations
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;
using NinjaTrader.Cbi;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript.AddOns;
using JigsawCommunication;
using System.Timers;
using SharedObjects;
using System.Collections.Generic;
#endregion

//This namespace holds Indicators in this folder and is required. Do not change it.
namespace NinjaTrader.NinjaScript.Indicators
{
    public partial class ZendeRen : Indicator
    {
        /// <summary>
        /// NinjaTrader calls this on each bar update, with CurrentBar holding the zero-based index
        /// of the bar being processed.
        /// </summary>
        protected override void OnBarUpdate()
        {
            // The first bar has index 0 and no prior bar, so it exits here; from index 1 on the
            // guard passes, but nothing follows it.
            if (CurrentBar < 1)
                return;
        }
    }
}
