#region Using declarations
using System;
using System.Collections.Generic;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using SharedObjects;
#endregion

namespace NinjaTrader.NinjaScript.Indicators
{
	/// <summary>
	/// The state and handlers of ZendeRen that its other parts use and none declares.
	/// </summary>
	public partial class ZendeRen : Indicator
	{
		#region State without a declared twin

		private bool isFuture;				// the chart instrument is a future: depth is merged to whole ticks
		private bool t9nITS9GkL;
		private int failureCount;					// failures logged so far
		private int futureSnapshotLevels;					// depth rows sent for a future
		private int snapshotLevels;					// depth rows sent for other instruments
		private decimal historyLevelScale;				// ticks per price unit of the bar history levels
		private decimal historyLevelBase;				// price of level 0 of the bar history levels
		private bool isThirtyTwos;				// the instrument is priced in thirty-seconds
		private string priceFormat;				// the instrument's price format
		private JTAccountProcess accountProcess;
		private BarsRequest barHistory;
		private readonly object barHistoryLocker = new object();

		// The per-position and market-maker depth books of UpdateMarketDepth.
		private bool suspendDepthUpdates;
		private bool useMarketMakerLadder;
		private bool throttleRefresh;
		private List<JTLadderRow> BMT;
		private List<JTLadderRow> askLadder;
		private List<JTLadderRow> bidLadder;
		private List<JTDepthRow> BMTAsks;
		private List<JTDepthRow> BMTBids;
		private List<JTDepthRow> BMTDepth;
		private List<JTDepthRow> _dayAskDepth;
		private List<JTDepthRow> _dayBidDepth;
		private List<JTDepthRow> asksExport;
		private List<JTDepthRow> bidsExport;
		private object syncRoot;
		private int ladderDepth;
		private int bestPriceVolume;
		private int maxAskPosition;
		private int maxBidPosition;
		private double bestAskPrice;
		private double bestBidPrice;
		private bool askRebuildPending;
		private bool bidRebuildPending;
		private bool askRefreshPending;
		private bool bidRefreshPending;
		private bool askSnapshotPending;
		private bool bidSnapshotPending;
		private bool askBookReady;
		private bool bidBookReady;
		private bool askBookIncomplete;
		private bool bidBookIncomplete;
		private bool askChanged;
		private bool bidChanged;

		#endregion

		/// <summary>
		/// Places the order the tool sends for this chart's instrument on the named account; a
		/// request whose Jigsaw id was placed before places nothing.
		/// </summary>
		public void OrderCreate(HandleOrderDataEventArgs args)
		{
			if (this.Instrument.FullName != args.ChartSymbol)
				return;
			lock (JTAccountProcess.Instance.OrderCreateSyncLock)
			{
				if (JTAccountProcess.Instance.OrderCreateList.ContainsKey(args.JigsawID))
					return;

				SetConnectionStatus(args.AccountNumber);
				if (_currentAccount == null)
					return;

				var order = _currentAccount.CreateOrder(Instrument, args.Long ? OrderAction.Buy : OrderAction.Sell, ToCbiOrderType(args.OrderType),
					args.TIF == SharedObjects.TimeInForce.GTC ? NinjaTrader.Cbi.TimeInForce.Gtc : NinjaTrader.Cbi.TimeInForce.Day,
					(int)args.Qty, (double)args.LimitPrice, (double)args.StopPrice, "", "", null);
				// The Jigsaw id in UserData links the platform order back to its front-end order.
				order.UserData.Root.Add(args.JigsawID);
				_currentAccount.Submit(new[] { order });
				JTAccountProcess.Instance.OrderCreateList.TryAdd(args.JigsawID, new JTOrderCommandTrackInfo { Time = DateTime.Now });
			}
		}

		/// <summary>
		/// Cancels the order the tool names on this chart's instrument; an order cancelled on request
		/// before is not cancelled again.
		/// </summary>
		public void OrderCancel(HandleOrderDataEventArgs args)
		{
			if (this.Instrument.FullName != args.ChartSymbol)
				return;
			lock (JTAccountProcess.Instance.OrderCancelSyncLock)
			{
				if (JTAccountProcess.Instance.OrderCancelList.ContainsKey(args.OrderID))
					return;

				foreach (NinjaTrader.Cbi.Account account in NinjaTrader.Cbi.Account.All)
				{
					if (account.ConnectionStatus != ConnectionStatus.Connected || account.Name != args.AccountNumber)
						continue;
					foreach (NinjaTrader.Cbi.Order order in account.Orders.ToArray())
						if (order.Instrument.FullName == Instrument.FullName && order.OrderId == args.OrderID)
							account.Cancel(new[] { order });
				}
				JTAccountProcess.Instance.OrderCancelList.TryAdd(args.OrderID, new JTOrderCommandTrackInfo { Time = DateTime.Now });
			}
		}

		/// <summary>Marks a depth message as a full snapshot or an update, before it is sent.</summary>
		private void PublishData_L2MessageEventArgs(L2MessageEventArgs data, bool isSnapshot)
		{
			data.IsSnapshot = isSnapshot;
		}

		/// <summary>The name of the account the indicator watches, which the timer selects again.</summary>
		private string GetTimerActionArgument()
		{
			return JigSawStategyID;
		}

		private static double GetRowPrice(object row)
		{
			return ((JTDepthRow)row).Price;
		}

		/// <summary>The parts of a level-1 history that the bars callback collects and sends.</summary>
		private sealed class Level1HistoryParts
		{
			public string RoutingInfo;				// the request's routing info
			public ZendeRen Owner;
			public List<decimal> Closes = new List<decimal>();
			public List<long> Times = new List<long>();
			public List<long> Volumes = new List<long>();
			public decimal[] PriceChunk = new decimal[4001];
			public long[] VolumeChunk = new long[4001];
			public long[] TimeChunk = new long[4001];
		}

		private sealed partial class Level1HistorySender
		{
			public Level1HistoryParts Parts;
			public DateTime FromTime;				// bars at or before this time are skipped
		}
	}
}
