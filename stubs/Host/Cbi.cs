// Stand-in for the host platform's accounts and orders (the platform is not to be had here). A
// simulated account does the plain work: orders step through their states and raise events,
// market orders fill at the instrument's last price and move the position, and cancel and change
// act on working orders. Events are raised on the caller's thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NinjaTrader.Data;

namespace NinjaTrader.Cbi
{
    public enum LogLevel { Information, Warning, Error, Alert }

    public enum Operation { Add, Update, Remove }

    public enum Exchange { Default, Cbot, Cme, Comex, Eurex, Globex, Nasdaq, Nybot, Nyse, Nymex, Sgx, Tse }

    public enum InstrumentType { Cfd, CryptoCurrency, Forex, Future, Index, Option, Spread, Stock }

    public enum Currency { AustralianDollar, BritishPound, CanadianDollar, Euro, JapaneseYen, SwissFranc, UsDollar, Unknown }

    public enum OrderAction { Buy, BuyToCover, Sell, SellShort }

    public enum OrderType { Limit, Market, MIT, StopLimit, StopMarket, Unknown }

    public enum OrderEntry { Automated, Manual }

    public enum TimeInForce { Day, Gtc, Gtd, Ioc, Opg }

    public enum OrderState { Accepted, CancelPending, CancelSubmitted, Cancelled, ChangePending, ChangeSubmitted, Filled, Initialized, PartFilled, Rejected, Submitted, TriggerPending, Unknown, Working }

    public enum MarketPosition { Flat, Long, Short }

    public enum PerformanceUnit { Currency, Percent, Pips, Points, Ticks }

    public enum AccountItem { BuyingPower, CashValue, RealizedProfitLoss, UnrealizedProfitLoss }

    public enum ErrorCode { NoError, InvalidRequest, OrderRejected, UnableToCancelOrder, UnableToChangeOrder }

    public enum ConnectionStatus { Connected, Connecting, ConnectionLost, Disconnected }

    /// <summary>The provider behind an account, shown by its name.</summary>
    public sealed class Provider
    {
        public static readonly Provider Simulator = new Provider("NinjaTrader Simulator");

        private readonly string name;

        public Provider(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class ConnectionStatusEventArgs : EventArgs
    {
        public Connection Connection { get; set; }
        public ConnectionStatus Status { get; set; }
        public ConnectionStatus PriceStatus { get; set; }

        public override string ToString()
        {
            return "Status=" + Status + " PriceStatus=" + PriceStatus;
        }
    }

    /// <summary>A connection to a provider; the host raises ConnectionStatusUpdate when one changes.</summary>
    public class Connection
    {
        public static event EventHandler<ConnectionStatusEventArgs> ConnectionStatusUpdate;

        public ConnectionStatus Status { get; set; }
        public ConnectionStatus PriceStatus { get; set; }

        public void Change(ConnectionStatus status, ConnectionStatus priceStatus)
        {
            Status = status;
            PriceStatus = priceStatus;
            ConnectionStatusUpdate?.Invoke(this, new ConnectionStatusEventArgs { Connection = this, Status = status, PriceStatus = priceStatus });
        }
    }

    public class AccountStatusEventArgs : EventArgs
    {
        public Account Account { get; set; }
        public ConnectionStatus Status { get; set; }
    }

    public class AccountItemEventArgs : EventArgs
    {
        public AccountItem AccountItem { get; set; }
        public Currency Currency { get; set; }
        public double Value { get; set; }
    }

    public class OrderEventArgs : EventArgs
    {
        public Order Order { get; set; }
        public string OrderId { get; set; }
        public OrderState OrderState { get; set; }
        public ErrorCode Error { get; set; }
        public string Comment { get; set; }
        public DateTime Time { get; set; }
        public int Quantity { get; set; }
        public int Filled { get; set; }
        public double LimitPrice { get; set; }
        public double StopPrice { get; set; }
        public double AverageFillPrice { get; set; }
    }

    public class ExecutionEventArgs : EventArgs
    {
        public Execution Execution { get; set; }
        public string ExecutionId { get; set; }
        public string OrderId { get; set; }
        public DateTime Time { get; set; }
        public double Price { get; set; }
        public int Quantity { get; set; }
        public MarketPosition MarketPosition { get; set; }
    }

    public class PositionEventArgs : EventArgs
    {
        public Operation Operation { get; set; }
        public Position Position { get; set; }
        public MarketPosition MarketPosition { get; set; }
        public int Quantity { get; set; }
        public double AveragePrice { get; set; }
    }

    public class Order
    {
        public long Id { get; internal set; }
        public string OrderId { get; internal set; }
        public string Name { get; internal set; }
        public Account Account { get; internal set; }
        public Instrument Instrument { get; internal set; }
        public OrderAction OrderAction { get; internal set; }
        public OrderType OrderType { get; internal set; }
        public OrderState OrderState { get; internal set; }
        public TimeInForce TimeInForce { get; internal set; }
        public int Quantity { get; internal set; }
        public int Filled { get; internal set; }
        public double LimitPrice { get; internal set; }
        public double StopPrice { get; internal set; }
        public double AverageFillPrice { get; internal set; }
        public string Oco { get; set; }
        public DateTime Time { get; internal set; }
        public XDocument UserData { get; } = new XDocument(new XElement("NinjaTrader"));
        public List<OrderEventArgs> OrderUpdates { get; } = new List<OrderEventArgs>();

        /// <summary>The new values an account's Change applies.</summary>
        public double LimitPriceChanged { get; set; }
        public double StopPriceChanged { get; set; }
        public int QuantityChanged { get; set; }

        public bool IsLong
        {
            get { return OrderAction == OrderAction.Buy || OrderAction == OrderAction.BuyToCover; }
        }

        /// <summary>The order with this id from any account, as the host's order store returns it.</summary>
        public static Order DbGet(string orderId)
        {
            return Account.All.SelectMany(a => a.Orders.ToArray()).FirstOrDefault(o => o.OrderId == orderId);
        }

        public bool IsWorking
        {
            get { return OrderState == OrderState.Working || OrderState == OrderState.Accepted || OrderState == OrderState.Submitted || OrderState == OrderState.PartFilled; }
        }

        public override string ToString()
        {
            return Name + " " + OrderAction + " " + Quantity + " " + OrderType + " " + OrderState;
        }
    }

    public class Execution
    {
        public string ExecutionId { get; set; }
        public string OrderId { get; set; }
        public Account Account { get; set; }
        public Instrument Instrument { get; set; }
        public Order Order { get; set; }
        public int Quantity { get; set; }
        public double Price { get; set; }
        public DateTime Time { get; set; }
        public MarketPosition MarketPosition { get; set; }
    }

    public class Position
    {
        public Execution FirstEntry { get; internal set; }
        public Account Account { get; internal set; }
        public Instrument Instrument { get; internal set; }
        public MarketPosition MarketPosition { get; internal set; }
        public int Quantity { get; internal set; }
        public double AveragePrice { get; internal set; }

        /// <summary>P&L at the given price, or at the instrument's last price for double.MinValue.</summary>
        public double GetUnrealizedProfitLoss(PerformanceUnit unit, double price)
        {
            if (price == double.MinValue)
            {
                price = Instrument.LastPrice;
            }
            double points = (price - AveragePrice) * Quantity * (MarketPosition == MarketPosition.Short ? -1 : 1);
            return unit == PerformanceUnit.Currency ? points * Instrument.MasterInstrument.PointValue : points;
        }

        /// <summary>Flattens the position with a market order.</summary>
        public void Close(string signalName)
        {
            if (MarketPosition == MarketPosition.Flat)
            {
                return;
            }
            Order order = Account.CreateOrder(Instrument, MarketPosition == MarketPosition.Long ? OrderAction.Sell : OrderAction.BuyToCover,
                OrderType.Market, OrderEntry.Manual, TimeInForce.Day, Quantity, 0, 0, string.Empty, signalName ?? "Close", Core.Globals.MaxDate, null);
            Account.Submit(new[] { order });
        }

        public override string ToString()
        {
            return Instrument.FullName + " " + MarketPosition + " " + Quantity + " @ " + AveragePrice;
        }
    }

    /// <summary>A simulated account.</summary>
    public class Account
    {
        private static readonly object Lock = new object();
        private static long nextId;
        private readonly double startingCash;
        private double realized;

        public Account(string name, double cashValue)
        {
            Name = name;
            DisplayName = name;
            startingCash = cashValue;
            lock (Lock)
            {
                Id = (int)++nextId;
            }
        }

        /// <summary>The accounts the host knows; it adds each it makes.</summary>
        public static List<Account> All { get; } = new List<Account>();

        public int Id { get; private set; }
        public string Name { get; private set; }
        public string DisplayName { get; private set; }
        public Provider Provider { get; set; } = Provider.Simulator;
        public string Fcm { get; set; } = "Simulator";
        public int ForexLotSize { get; set; } = 100000;
        public ConnectionStatus ConnectionStatus { get; set; } = ConnectionStatus.Connected;
        public ConnectionStatus AccountStatus { get; set; } = ConnectionStatus.Connected;

        public static event EventHandler<AccountStatusEventArgs> AccountStatusUpdate;
        public Connection Connection { get; } = new Connection { Status = ConnectionStatus.Connected, PriceStatus = ConnectionStatus.Connected };
        public List<Order> Orders { get; } = new List<Order>();
        public List<Execution> Executions { get; } = new List<Execution>();
        public List<Position> Positions { get; } = new List<Position>();

        public event EventHandler<OrderEventArgs> OrderUpdate;
        public event EventHandler<ExecutionEventArgs> ExecutionUpdate;
        public event EventHandler<PositionEventArgs> PositionUpdate;

        public AccountItemEventArgs GetAccountItem(AccountItem item, Currency currency)
        {
            double unrealized;
            lock (Lock)
            {
                unrealized = Positions.Sum(p => p.GetUnrealizedProfitLoss(PerformanceUnit.Currency, double.MinValue));
            }
            double value;
            switch (item)
            {
                case AccountItem.RealizedProfitLoss: value = realized; break;
                case AccountItem.UnrealizedProfitLoss: value = unrealized; break;
                case AccountItem.BuyingPower: value = startingCash + realized + unrealized; break;
                default: value = startingCash + realized; break;
            }
            return new AccountItemEventArgs { AccountItem = item, Currency = currency, Value = value };
        }

        public Order CreateOrder(Instrument instrument, OrderAction action, OrderType orderType, OrderEntry orderEntry, TimeInForce timeInForce,
            int quantity, double limitPrice, double stopPrice, string oco, string name, DateTime gtd, object customOrder)
        {
            Order order = new Order
            {
                Account = this,
                Instrument = instrument,
                OrderAction = action,
                OrderType = orderType,
                TimeInForce = timeInForce,
                Quantity = quantity,
                LimitPrice = limitPrice,
                StopPrice = stopPrice,
                Oco = oco,
                Name = name,
                OrderState = OrderState.Initialized,
                Time = DateTime.Now,
            };
            lock (Lock)
            {
                order.Id = ++nextId;
            }
            order.OrderId = order.Id.ToString("x8");
            return order;
        }

        public Order CreateOrder(Instrument instrument, OrderAction action, OrderType orderType, TimeInForce timeInForce,
            int quantity, double limitPrice, double stopPrice, string oco, string name, object customOrder)
        {
            return CreateOrder(instrument, action, orderType, OrderEntry.Automated, timeInForce, quantity, limitPrice, stopPrice, oco, name, Core.Globals.MaxDate, customOrder);
        }

        public void Submit(IEnumerable<Order> orders)
        {
            foreach (Order order in orders.ToList())
            {
                lock (Lock)
                {
                    Orders.Add(order);
                }
                // Every order passes straight through to Accepted here, whatever its quantity or
                // prices; no path in this stub raises Rejected, whereas the host rejects orders it
                // finds invalid.
                Raise(order, OrderState.Initialized);
                Raise(order, OrderState.Submitted);
                Raise(order, OrderState.Accepted);
                if (order.OrderType == OrderType.Market)
                {
                    Fill(order, order.Instrument.LastPrice);
                }
                else
                {
                    // Orders that are not market orders stop at Working, and nothing in this stub
                    // ever fills them, unlike the host's simulated account, which fills limit and
                    // stop orders once the market reaches their prices.
                    Raise(order, OrderState.Working);
                }
            }
        }

        public void Change(IEnumerable<Order> orders)
        {
            foreach (Order order in orders.Where(o => o.IsWorking).ToList())
            {
                Raise(order, OrderState.ChangePending);
                order.LimitPrice = order.LimitPriceChanged == 0 ? order.LimitPrice : order.LimitPriceChanged;
                order.StopPrice = order.StopPriceChanged == 0 ? order.StopPrice : order.StopPriceChanged;
                order.Quantity = order.QuantityChanged == 0 ? order.Quantity : order.QuantityChanged;
                order.LimitPriceChanged = order.StopPriceChanged = order.QuantityChanged = 0;
                Raise(order, OrderState.ChangeSubmitted);
                Raise(order, OrderState.Accepted);
                Raise(order, OrderState.Working);
            }
        }

        public void Cancel(IEnumerable<Order> orders)
        {
            foreach (Order order in orders.Where(o => o.IsWorking).ToList())
            {
                Raise(order, OrderState.CancelPending);
                Raise(order, OrderState.CancelSubmitted);
                Raise(order, OrderState.Cancelled);
            }
        }

        public void CancelAllOrders(Instrument instrument)
        {
            List<Order> working;
            lock (Lock)
            {
                working = Orders.Where(o => o.Instrument == instrument).ToList();
            }
            Cancel(working);
        }

        private void Raise(Order order, OrderState state, string comment = null)
        {
            order.OrderState = state;
            OrderEventArgs e = new OrderEventArgs
            {
                Order = order, OrderId = order.OrderId, OrderState = state, Comment = comment, Time = DateTime.Now,
                Quantity = order.Quantity, Filled = order.Filled, LimitPrice = order.LimitPrice, StopPrice = order.StopPrice,
                AverageFillPrice = order.AverageFillPrice,
            };
            lock (Lock)
            {
                order.OrderUpdates.Add(e);
            }
            OrderUpdate?.Invoke(this, e);
        }

        /// <summary>Fills the rest of an order at a price: the execution, the order, the position.</summary>
        private void Fill(Order order, double price)
        {
            int quantity = order.Quantity - order.Filled;
            int signed = order.IsLong ? quantity : -quantity;
            Position position;
            Operation operation;
            lock (Lock)
            {
                position = Positions.FirstOrDefault(p => p.Instrument == order.Instrument);
                if (position == null)
                {
                    position = new Position { Account = this, Instrument = order.Instrument, MarketPosition = MarketPosition.Flat };
                    Positions.Add(position);
                }
                int held = position.MarketPosition == MarketPosition.Short ? -position.Quantity : position.Quantity;
                int after = held + signed;
                operation = held == 0 ? Operation.Add : after == 0 ? Operation.Remove : Operation.Update;
                if (held != 0 && Math.Sign(signed) != Math.Sign(held))
                {
                    int closed = Math.Min(Math.Abs(signed), Math.Abs(held));
                    realized += (price - position.AveragePrice) * closed * Math.Sign(held) * order.Instrument.MasterInstrument.PointValue;
                }
                if (after == 0)
                {
                    position.AveragePrice = 0;
                }
                else if (held == 0 || Math.Sign(after) != Math.Sign(held))
                {
                    position.AveragePrice = price;
                }
                else if (Math.Sign(signed) == Math.Sign(held))
                {
                    position.AveragePrice = (position.AveragePrice * Math.Abs(held) + price * quantity) / Math.Abs(after);
                }
                position.Quantity = Math.Abs(after);
                position.MarketPosition = after > 0 ? MarketPosition.Long : after < 0 ? MarketPosition.Short : MarketPosition.Flat;
                if (after == 0)
                {
                    Positions.Remove(position);
                }
            }

            order.Filled = order.Quantity;
            order.AverageFillPrice = price;
            Execution execution = new Execution
            {
                ExecutionId = Guid.NewGuid().ToString("N"), OrderId = order.OrderId, Account = this, Instrument = order.Instrument, Order = order,
                Quantity = quantity, Price = price, Time = DateTime.Now, MarketPosition = order.IsLong ? MarketPosition.Long : MarketPosition.Short,
            };
            lock (Lock)
            {
                Executions.Add(execution);
                if (operation == Operation.Add)
                {
                    position.FirstEntry = execution;
                }
            }
            Raise(order, OrderState.Filled);
            ExecutionUpdate?.Invoke(this, new ExecutionEventArgs
            {
                Execution = execution, ExecutionId = execution.ExecutionId, OrderId = order.OrderId, Time = execution.Time,
                Price = price, Quantity = quantity, MarketPosition = execution.MarketPosition,
            });
            PositionUpdate?.Invoke(this, new PositionEventArgs
            {
                Operation = operation, Position = position, MarketPosition = position.MarketPosition, Quantity = position.Quantity, AveragePrice = position.AveragePrice,
            });

            if (!string.IsNullOrEmpty(order.Oco))
            {
                List<Order> others;
                lock (Lock)
                {
                    others = Orders.Where(o => o != order && o.Oco == order.Oco).ToList();
                }
                Cancel(others);
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
