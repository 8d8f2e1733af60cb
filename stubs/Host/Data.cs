// Stand-in for the host platform's instruments and market data (the platform is not to be had
// here): instruments with their master data and a depth book kept from the depth events, bars,
// and the event args the host hands to OnMarketData and OnMarketDepth.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NinjaTrader.Cbi;

namespace NinjaTrader.Data
{
    public enum MarketDataType
    {
        Ask,
        Bid,
        DailyHigh,
        DailyLow,
        DailyVolume,
        Last,
        LastClose,
        Opening,
        OpenInterest,
        Settlement,
        Unknown
    }

    public class MarketDataEventArgs : EventArgs
    {
        public Instrument Instrument { get; set; }
        public MarketDataType MarketDataType { get; set; }
        public double Price { get; set; }
        public long Volume { get; set; }
        public DateTime Time { get; set; }
        public double Bid { get; set; }
        public double Ask { get; set; }

        public override string ToString()
        {
            return MarketDataType + " " + Price + " " + Volume + " " + Time.ToString("HH:mm:ss.fff");
        }
    }

    public class MarketDepthEventArgs : EventArgs
    {
        public Instrument Instrument { get; set; }
        public MarketDataType MarketDataType { get; set; }
        public Operation Operation { get; set; }
        public int Position { get; set; }
        public double Price { get; set; }
        public long Volume { get; set; }
        public DateTime Time { get; set; }
        public string MarketMaker { get; set; }
    }

    public class MarketDepthRow
    {
        public double Price { get; set; }
        public long Volume { get; set; }
        public DateTime Time { get; set; }
        public string MarketMaker { get; set; }
    }

    /// <summary>The depth book of an instrument, one row per level, kept from the depth events.</summary>
    public class MarketDepth<T> where T : MarketDepthRow, new()
    {
        public List<T> Asks { get; } = new List<T>();
        public List<T> Bids { get; } = new List<T>();

        public void Update(MarketDepthEventArgs e)
        {
            if (e.MarketDataType != MarketDataType.Ask && e.MarketDataType != MarketDataType.Bid)
            {
                return;
            }
            List<T> side = e.MarketDataType == MarketDataType.Ask ? Asks : Bids;
            lock (side)
            {
                T row = new T { Price = e.Price, Volume = e.Volume, Time = e.Time, MarketMaker = e.MarketMaker };
                int position = Math.Min(Math.Max(e.Position, 0), side.Count);
                if (e.Operation == Operation.Add)
                {
                    side.Insert(position, row);
                }
                else if (position < side.Count)
                {
                    if (e.Operation == Operation.Update)
                    {
                        side[position] = row;
                    }
                    else
                    {
                        side.RemoveAt(position);
                    }
                }
            }
        }
    }

    public interface IBar
    {
        DateTime Time { get; }
        double Open { get; }
        double High { get; }
        double Low { get; }
        double Close { get; }
        long Volume { get; }
    }

    /// <summary>
    /// The host has more period types than these four, such as week, month, volume and range, so a
    /// request for any of them cannot be written against this stub.
    /// </summary>
    public enum BarsPeriodType { Tick, Second, Minute, Day }

    public class BarsPeriod
    {
        public BarsPeriodType BarsPeriodType { get; set; }
        public int Value { get; set; }
    }

    public class TradingHours
    {
        public string Name { get; set; }

        public static TradingHours Get(string name)
        {
            return new TradingHours { Name = name };
        }
    }

    /// <summary>A series of bars of an instrument, oldest first.</summary>
    public class Bars : System.Collections.ObjectModel.Collection<IBar>
    {
        public Bars(Instrument instrument)
        {
            Instrument = instrument;
        }

        public Instrument Instrument { get; private set; }

        public DateTime GetTime(int index) { return this[index].Time; }
        public double GetOpen(int index) { return this[index].Open; }
        public double GetHigh(int index) { return this[index].High; }
        public double GetLow(int index) { return this[index].Low; }
        public double GetClose(int index) { return this[index].Close; }
        public long GetVolume(int index) { return this[index].Volume; }

        internal class Bar : IBar
        {
            public DateTime Time { get; set; }
            public double Open { get; set; }
            public double High { get; set; }
            public double Low { get; set; }
            public double Close { get; set; }
            public long Volume { get; set; }
        }
    }

    /// <summary>
    /// A request for the bars of an instrument between two times; the host builds them from the
    /// trades it has seen of the instrument and hands them to the callback.
    /// </summary>
    public class BarsRequest : IDisposable
    {
        public BarsRequest(Instrument instrument, DateTime from, DateTime to)
        {
            Instrument = instrument;
            From = from;
            To = to;
            Bars = new Bars(instrument);
        }

        public Instrument Instrument { get; private set; }
        public DateTime From { get; private set; }
        public DateTime To { get; private set; }
        public BarsPeriod BarsPeriod { get; set; } = new BarsPeriod { BarsPeriodType = BarsPeriodType.Minute, Value = 1 };
        /// <summary>
        /// Request never reads TradingHours, so bars here are cut only by the period and not by the
        /// trading sessions the host applies when it builds bars.
        /// </summary>
        public TradingHours TradingHours { get; set; }
        public Bars Bars { get; private set; }

        /// <summary>
        /// Unlike the host, which calls back later from another thread once the data has come in,
        /// this stub runs the callback on the caller's thread before Request returns, for the error
        /// as well as for the bars.
        /// </summary>
        public void Request(Action<BarsRequest, ErrorCode, string> callback)
        {
            if (Instrument == null)
            {
                callback(this, ErrorCode.InvalidRequest, "no such instrument");
                return;
            }
            Bars.Clear();
            int value = Math.Max(1, BarsPeriod.Value);
            Bars.Bar bar = null;
            int trades = 0;
            foreach (MarketDataEventArgs trade in Instrument.GetTrades(From, To))
            {
                // A bar closes after Value trades, or at the end of its Value seconds, minutes or days.
                DateTime start = BarStart(trade.Time, value);
                if (bar == null || (BarsPeriod.BarsPeriodType == BarsPeriodType.Tick ? trades == value : BarStart(bar.Time, value) != start))
                {
                    bar = new Bars.Bar { Time = trade.Time, Open = trade.Price, High = trade.Price, Low = trade.Price };
                    trades = 0;
                    Bars.Add(bar);
                }
                bar.Time = trade.Time;
                bar.High = Math.Max(bar.High, trade.Price);
                bar.Low = Math.Min(bar.Low, trade.Price);
                bar.Close = trade.Price;
                bar.Volume += trade.Volume;
                trades++;
            }
            callback(this, ErrorCode.NoError, string.Empty);
        }

        private DateTime BarStart(DateTime time, int value)
        {
            switch (BarsPeriod.BarsPeriodType)
            {
                case BarsPeriodType.Second: return new DateTime(time.Ticks - time.Ticks % (TimeSpan.TicksPerSecond * value));
                case BarsPeriodType.Minute: return new DateTime(time.Ticks - time.Ticks % (TimeSpan.TicksPerMinute * value));
                case BarsPeriodType.Day: return time.Date;
                default: return time;
            }
        }

        /// <summary>The stand-in has no request limits, so there is nothing to narrow.</summary>
        public bool AdjustToRequestLimits(ErrorCode error)
        {
            return false;
        }

        /// <summary>
        /// Does nothing in this stub, while the host releases the request's resources on Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

namespace NinjaTrader.Cbi
{
    using NinjaTrader.Data;

    public class MasterInstrument
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ExchangeName { get; set; }
        public InstrumentType InstrumentType { get; set; }
        public double TickSize { get; set; }
        public double PointValue { get; set; }
        public Currency Currency { get; set; }

        public double RoundToTickSize(double price)
        {
            return Math.Round(price / TickSize) * TickSize;
        }

        public string FormatPrice(double price, bool useTickFormat)
        {
            return RoundToTickSize(price).ToString(useTickFormat ? Core.Globals.GetTickFormatString(TickSize) : "G", System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// An instrument, registered by its full name when it is made; it keeps its last, bid and ask
    /// prices from the market data the host hands through.
    /// </summary>
    public class Instrument
    {
        private static readonly Dictionary<string, Instrument> Registered = new Dictionary<string, Instrument>();

        public Instrument(string fullName, MasterInstrument masterInstrument, Exchange exchange, DateTime expiry)
        {
            FullName = fullName;
            MasterInstrument = masterInstrument;
            Exchange = exchange;
            Expiry = expiry;
            lock (Registered)
            {
                Registered[fullName] = this;
            }
        }

        public string FullName { get; private set; }
        public MasterInstrument MasterInstrument { get; private set; }
        public Exchange Exchange { get; private set; }
        public DateTime Expiry { get; private set; }
        public MarketDepth<MarketDepthRow> MarketDepth { get; } = new MarketDepth<MarketDepthRow>();
        public double LastPrice { get; private set; }
        public double BidPrice { get; private set; }
        public double AskPrice { get; private set; }
        public double StrikePrice { get; set; }
        private readonly List<MarketDataEventArgs> trades = new List<MarketDataEventArgs>();

        public double Round2TickSize(double price)
        {
            return MasterInstrument.RoundToTickSize(price);
        }

        /// <summary>The trades seen between two times, oldest first.</summary>
        public List<MarketDataEventArgs> GetTrades(DateTime from, DateTime to)
        {
            lock (trades)
            {
                return trades.Where(t => t.Time >= from && t.Time <= to).ToList();
            }
        }

        public static Instrument GetInstrument(string fullName, bool isLive)
        {
            return GetInstrument(fullName);
        }

        public static Instrument GetInstrument(string fullName)
        {
            lock (Registered)
            {
                Instrument instrument;
                return Registered.TryGetValue(fullName, out instrument) ? instrument : null;
            }
        }

        /// <summary>Keeps the last, bid and ask prices and the trades, and gives the event the best bid and ask.</summary>
        public void Update(MarketDataEventArgs e)
        {
            switch (e.MarketDataType)
            {
                case MarketDataType.Last:
                    LastPrice = e.Price;
                    lock (trades)
                    {
                        trades.Add(e);
                    }
                    break;
                case MarketDataType.Bid: BidPrice = e.Price; break;
                case MarketDataType.Ask: AskPrice = e.Price; break;
            }
            e.Bid = BidPrice;
            e.Ask = AskPrice;
        }

        public override string ToString()
        {
            return FullName;
        }
    }
}
