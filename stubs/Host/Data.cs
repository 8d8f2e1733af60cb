// Stand-in for the host platform's instruments and market data (the platform is not to be had
// here): instruments with their master data and a depth book kept from the depth events, and the
// event args the host hands to OnMarketData and OnMarketDepth.
using System;
using System.Collections.Generic;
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

    public enum Operation
    {
        Add,
        Update,
        Remove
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

    /// <summary>A series of bars of an instrument, oldest first.</summary>
    public class Bars
    {
        private readonly List<Bar> bars = new List<Bar>();

        public Bars(Instrument instrument)
        {
            Instrument = instrument;
        }

        public Instrument Instrument { get; private set; }

        public int Count
        {
            get { lock (bars) { return bars.Count; } }
        }

        public void Add(DateTime time, double open, double high, double low, double close, long volume)
        {
            lock (bars)
            {
                bars.Add(new Bar { Time = time, Open = open, High = high, Low = low, Close = close, Volume = volume });
            }
        }

        public DateTime GetTime(int index) { lock (bars) { return bars[index].Time; } }
        public double GetOpen(int index) { lock (bars) { return bars[index].Open; } }
        public double GetHigh(int index) { lock (bars) { return bars[index].High; } }
        public double GetLow(int index) { lock (bars) { return bars[index].Low; } }
        public double GetClose(int index) { lock (bars) { return bars[index].Close; } }
        public long GetVolume(int index) { lock (bars) { return bars[index].Volume; } }

        private struct Bar
        {
            public DateTime Time;
            public double Open;
            public double High;
            public double Low;
            public double Close;
            public long Volume;
        }
    }

    public class MasterInstrument
    {
        public string Name { get; set; }
        public string Description { get; set; }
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

        public static Instrument GetInstrument(string fullName)
        {
            lock (Registered)
            {
                Instrument instrument;
                return Registered.TryGetValue(fullName, out instrument) ? instrument : null;
            }
        }

        public void Update(MarketDataEventArgs e)
        {
            switch (e.MarketDataType)
            {
                case MarketDataType.Last: LastPrice = e.Price; break;
                case MarketDataType.Bid: BidPrice = e.Price; break;
                case MarketDataType.Ask: AskPrice = e.Price; break;
            }
        }

        public override string ToString()
        {
            return FullName;
        }
    }
}
