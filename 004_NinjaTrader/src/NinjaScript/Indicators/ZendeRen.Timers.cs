#region Using declarations
using System.Timers;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using NinjaTrader.Cbi;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript.DrawingTools;
using NinjaTrader.Gui;
using System.Windows.Forms;
using System.Windows;

#endregion

//This namespace holds Indicators in this folder and is required. Do not change it.
namespace NinjaTrader.NinjaScript.Indicators
{
	public partial class ZendeRen : Indicator
	{
		private void ProcessTimeAndSales(object e)
		{
			// Types other than these two are ignored without error.
			if (e is MarketDataEventArgs)
				OnRealTimeData((MarketDataEventArgs)e);
			else if (e is MarketDepthEventArgs)
				PublishMarketDepth();
		}

		private void PingTimer_Elapsed(object p_o, ElapsedEventArgs p_e)
		{
			// A timer callback that throws can have the exception swallowed.
			SetConnectionStatus(GetTimerActionArgument());
		}//end method PingTimer_Elapsed


		private void AlertTimer_Elapsed(object p_o, ElapsedEventArgs p_e)
		{
			// Runs on a thread-pool thread, so the queue is shared with the feed handlers; the
			// empty MarketDepthEventArgs only marks that a depth refresh is due and carries no
			// data.
			if(IsOnDepthChanged == true)
				dayTradrMessageFQ.Enqueue(new MarketDepthEventArgs());
		}//end method AlertTimer_Elapsed
	}

}
