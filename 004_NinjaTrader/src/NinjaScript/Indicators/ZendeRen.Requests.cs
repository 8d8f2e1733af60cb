/*
 * Bridges this chart's instrument to an external communication channel. Incoming order-change,
 * level 1 history and bar history requests are acted on only when their chart symbol equals this
 * instrument's full name. FillInitialData sends one instrument description, and OnRealTimeData
 * streams bid, ask and trade ticks once level 1 data has been requested. Order changes are tracked
 * in the shared JTAccountProcess.Instance.OrderUpdateList so that repeats can be recognised.
 * OnRealTimeData keeps LastTickTime current, and OnAddLevel1History reads it for one provider
 * case.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using NinjaTrader.Cbi;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Data;
using NinjaTrader.Core;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.ChartStyleTypes;
using NinjaTrader.NinjaScript.Indicators;
using NinjaTrader.NinjaScript.StrategyTypes;
using NinjaTrader.NinjaScript.Services.Remote;
using NinjaTrader.NinjaScript.DrawingTools;
using System.Windows.Forms;
using NinjaTrader.Communication;

using JigsawCommunication;
using SharedObjects;
using Account = NinjaTrader.Cbi.Account;
using Order = NinjaTrader.Cbi.Order;

using Command;
namespace NinjaTrader.NinjaScript.Indicators
{
	public partial class ZendeRen : Indicator
	{
        public void OrderUpdate(HandleOrderDataEventArgs args)
        {
            if (this.Instrument.FullName != args.ChartSymbol)
                return;
            // Locking the shared list makes the lookup, order change and list write one step for
            // every caller that locks the same object.
            lock (JTAccountProcess.Instance.OrderUpdateList)
            {
                bool exists = false;
                JTOrderUpdateCommandTrackInfo command = null;
                if (JTAccountProcess.Instance.OrderUpdateList.ContainsKey(args.OrderID))
                {
                    exists = true;
                    command = JTAccountProcess.Instance.OrderUpdateList[args.OrderID];
                    // An identical repeat is dropped: a tracked entry with limit 4500.25, stop 0
                    // and quantity 2 makes a request with those same three values return before
                    // any order is touched.
                    if (command != null && command.LimitPriceChanged == args.LimitPrice && command.StopPriceChanged == args.StopPrice && (decimal)command.QuantityChanged == args.Qty)
                        return;
                }

                OnFastSnapShot = false;
				for (int i = 0; i < Account.All.Count; i++)
				{
					if (Account.All[i].ConnectionStatus != ConnectionStatus.Connected) 
						continue;
                    if (Account.All[i].Name != args.AccountNumber)
                        continue;
					for (int j=0;j<Account.All[i].Orders.Count;j++)
					{
                        // Only orders on InstrumentName whose id text equals the requested id are
                        // changed, and only in connected accounts whose name matches the request.
                        if (Account.All[i].Orders[j].Instrument.FullName != InstrumentName)
                            continue;
                        if (Account.All[i].Orders[j].OrderId.ToString() != args.OrderID)
                            continue;
                        Order o = Account.All[i].Orders[j];
                        // Qty is cast from decimal to int, which drops any fraction, so 2.7
                        // becomes 2.
                        o.QuantityChanged = (int)args.Qty;
                        o.LimitPriceChanged = (double)args.LimitPrice;
                        o.StopPriceChanged = (double)args.StopPrice;
                        // Change submits the modified values, and the break ends the search in
                        // this account after the first match.
                        Account.All[i].Change(new Order[] { o });
                        break;
					}
				}
                OnFastSnapShot = true;

                // The tracking record is written whether or not an order matched above, so a later
                // identical request is skipped either way.
                JTOrderUpdateCommandTrackInfo info = new JTOrderUpdateCommandTrackInfo();
                info.QuantityChanged = (int)args.Qty;
                info.LimitPriceChanged = args.LimitPrice;
                info.StopPriceChanged = args.StopPrice;
                info.Time = DateTime.Now;
                if (exists)
                {
                    // TryUpdate replaces the entry only while its value still equals the command
                    // read earlier. The lock keeps other callers that lock the list from changing
                    // it in between.
                    JTAccountProcess.Instance.OrderUpdateList.TryUpdate(args.OrderID, info, command);
                }
                else
				{
                    JTAccountProcess.Instance.OrderUpdateList.TryAdd(args.OrderID, info);
                }
            }
        }
        /// <summary>
        /// Answers a level 1 history request for this chart's instrument only; the times are Unix
        /// seconds.
        /// </summary>
        private void OnAddLevel1History(HandleLevel1HistoryEventArgs a)
        {
            if (this.Instrument.FullName != a.ChartSymbol)
                return;
            // Every account is scanned without a break, and the flag is set if any connected
            // account reports the provider name compared here.
            bool isRithmic = false;
            for (int i = 0; i < Account.All.Count; i++)
            {
                if (Account.All[i].ConnectionStatus == ConnectionStatus.Connected && Account.All[i].Provider.ToString() == "Rithmic")
                    isRithmic = true;
            }
            var name = a.Routinfo;
            DateTime startTime, endTime;
            if(isRithmic)
            {
                // For that provider the requested times are ignored and a fixed 20-minute window
                // ending at the last tick is used, so a last tick at 14:30:00 gives 14:10:00 to
                // 14:30:00.
                startTime = LastTickTime.AddMinutes(-20);
                endTime = LastTickTime;
            }
            else
            {
                startTime = UnixTimeStampToDateTime(a.StartTime);
                endTime = UnixTimeStampToDateTime(a.EndTime);
            }
            GetLevel1History(name, startTime, endTime);
        }
        /// <summary>
        /// Answers a bar history request for this chart's instrument only; the times are Unix
        /// seconds.
        /// </summary>
        private void OnAddHistoryData(HandleBarHistoryEventArgs a)
        {
            if (this.Instrument.FullName != a.ChartSymbol)
                return;
            var name = a.Routinfo;
            DateTime startTime = UnixTimeStampToDateTime(a.StartTime);
            DateTime endTime = UnixTimeStampToDateTime(a.EndTime);

            // The request's Unix seconds are converted before the bar history is fetched and sent
            // under the request's routing name.
            GetBarHistory(name, startTime, endTime);
        }


        private void FillInitialData()
        {
            try
			{
				string expiry = "";
				string[] tempCode = new string[5];
				// The code is the master name, month and year joined by hyphens. The month is not
				// padded, so month 3 gives "-3-" and not "-03-".
				tempCode[0] = this.Instrument.MasterInstrument.Name;tempCode[1] = "-";tempCode[2] = this.Instrument.Expiry.Month.ToString();tempCode[3] = "-";tempCode[4] = this.Instrument.Expiry.Year.ToString();
				expiry = string.Concat(tempCode);
				string provider = JTAccountProcess.Instance.GetProvider(this.Instrument);
				string symbol = this.Instrument.FullName;

				DateTime date = this.Instrument.Expiry;
				// The expiry's time of day is followed directly by its yyyyMMdd date, with no
				// separator.
				string exchangeTime = date.ToString("HH:mm:ss") +  (Instrument.Expiry.ToString("yyyyMMdd"));
				string sessionID = JTAccountProcess.Instance.GetSessionID(this.Instrument);
				string currency = JTAccountProcess.Instance.GetCurrency(Instrument.MasterInstrument.Currency);
				decimal instrumentTickSize = (decimal)Instrument.MasterInstrument.TickSize;
				// Tick value is tick size times point value, so a 0.25 tick with a point value of
				// 50 gives 12.5.
				decimal tickValue = (decimal)(TickSize * Instrument.MasterInstrument.PointValue);
				// SetInstrumentInfo fills the isThirtyTwos and priceFormat fields that the send
				// below passes on.
				JTAccountProcess.Instance.SetInstrumentInfo(tickValue, (decimal)TickSize, out isThirtyTwos, out priceFormat);
				CommunicationManager.SendSnapHistoryBarDataEx2(JTAccountProcess.PlatformID, provider, symbol, Instrument.MasterInstrument.Description, this.Instrument.FullName, expiry, TickSize, TickSize * Instrument.MasterInstrument.PointValue, exchangeTime, isThirtyTwos, priceFormat, sessionID, currency, instrumentTickSize, Instrument.MasterInstrument.Description);
				MasterTickSize = (decimal)TickSize;
			}
			catch (Exception ex)
			{
				// The exception is only logged. MasterTickSize is then not set for a failure that
				// happens before it.
				Log(string.Format("Indicator ZendeRen Inst {0} {1} Exception {2}", this.Instrument.FullName, "-", ex.ToString()), LogLevel.Error);
			}
        }

        private void OnRealTimeData(MarketDataEventArgs marketDataArgs)
        {
            // No tick is forwarded until level 1 data has been requested.
            if (!IsL1Requested)
                return;
            L1MessageEventArgs a = new L1MessageEventArgs();
            a.PlatformID = JTAccountProcess.PlatformID;
            a.Symbol = Instrument.FullName;
            // LastTickTime is updated before the type check, so events that are never sent still
            // move it.
            LastTickTime = marketDataArgs.Time;
			double up = 0.0d;
            if (NinjaTrader.Data.MarketDataType.Bid == marketDataArgs.MarketDataType)
            {
				up = marketDataArgs.Price;
                // Type marks the side: 0 is a trade, 1 a bid, 2 an ask.
                a.Type = 1;
                a.TimeMilliseconds = ToUnixMilliseconds(marketDataArgs.Time);
                a.Price = (decimal)up;
                // The volume is cast to ushort, which, in the default unchecked context, wraps any
                // volume above 65535.
                a.Volume = (ushort)marketDataArgs.Volume;
            }
            else if (NinjaTrader.Data.MarketDataType.Ask == marketDataArgs.MarketDataType)
            {
				// Ask events take their price from the Ask property, while bid and trade events
				// use Price.
				up = marketDataArgs.Ask;
                a.Type = 2;
                a.TimeMilliseconds = ToUnixMilliseconds(marketDataArgs.Time);
                a.Price = (decimal)up;
                a.Volume = (ushort)marketDataArgs.Volume;
            }
            else if (NinjaTrader.Data.MarketDataType.Last == marketDataArgs.MarketDataType)
            {
				up = marketDataArgs.Price;
                a.Type = 0;
                a.TimeMilliseconds = ToUnixMilliseconds(marketDataArgs.Time);
                a.Price = (decimal)up;
                a.Volume = (ushort)marketDataArgs.Volume;
            }
            else
            {
                // Any other market data type returns here without a message being sent.
                return;
            }
            CommunicationManager.SendL1Message(a);
        }
    }
}
