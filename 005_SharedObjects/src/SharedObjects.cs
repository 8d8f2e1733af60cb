/*
 * Declares the message types that pass between platforms and the communication service: position
 * imports with their instruments and accounts, level-1 ticks, connection status, bar history and
 * order lists. Every type carries [Serializable], [DataContract] and [ProtoContract], and every
 * data member carries [DataMember] and [ProtoMember]. The same object can therefore go through the
 * remoting binary formatter, WCF's DataContractSerializer or protobuf-net. ProtoMember numbers are
 * the wire identity in protobuf-net, so they must stay unique within a type and unchanged once
 * data has been exchanged. Renaming a member leaves those numbers alone but changes its
 * DataContract name.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace SharedObjects
{
    /// <summary>
    /// Groups one platform chart's account with its instrument and position lists and an account
    /// status action.
    /// </summary>
    [Serializable]
    [DataContract]
    [ProtoContract]
    public class HandlePositionsImportEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        public string PlatformID;

        [DataMember]
        [ProtoMember(2)]
        public string ChartID;

        [DataMember]
        [ProtoMember(3)]
        public string ChartSymbol;

        [DataMember]
        [ProtoMember(4)]
        public Account Account;

        [DataMember]
        [ProtoMember(5)]
        public List<JTInstrumentImport> Instrument;

        [DataMember]
        [ProtoMember(6)]
        public List<PositionImport> Positions;

        [DataMember]
        [ProtoMember(7)]
        public AccountStatusAction Action;
        /// <summary>
        /// Leaves every field at its default, so the lists and Account are null until set.
        /// </summary>
        public HandlePositionsImportEventArgs()
        {
            
        }

        /// <summary>
        /// Stores the caller's list references rather than copies, so later changes to those lists
        /// show through this object.
        /// </summary>
        public HandlePositionsImportEventArgs(string platformID, string chartID, string chartSymbol, PositionImport position, Account account, List<JTInstrumentImport> instrument, List<PositionImport> positions)
        {
            PlatformID = platformID;
            ChartID = chartID;
            ChartSymbol = chartSymbol;
            Positions = positions;
            Instrument = instrument;
            Account = account;
        }
    }


    [Serializable]
    [DataContract]
    [ProtoContract]
    public class PositionImport
    {
        [DataMember]
        [ProtoMember(1)]
        public string Sender;

        [DataMember]
        [ProtoMember(2)]
        public string RequestID;

        [DataMember]
        [ProtoMember(3)]
        public string PlatformID;

        [DataMember]     
        [ProtoMember(4)]
        public string ChartSymbol;

        [DataMember]
        [ProtoMember(5)]
        public string AccountNumber;

        [DataMember]
        [ProtoMember(6)]
        public double AveragePrice;

        [DataMember]
        [ProtoMember(7)]
        public string Currency;

        [DataMember]
        [ProtoMember(8)]
        public decimal TickSize;

        [DataMember]
        [ProtoMember(9)]
        public decimal TickValue;

        [DataMember]
        [ProtoMember(10)]
        public string OrderID;

        [DataMember]
        [ProtoMember(11)]
        public string PositionID;

        [DataMember]
        [ProtoMember(12)]
        public bool Long;

        [DataMember]
        [ProtoMember(13)]
        public decimal Qty;

        /// <summary>
        /// Declared among the early fields but tagged 27, after MFE's 26. protobuf-net matches by
        /// tag, not by declaration order, so moving this property changes nothing on the wire,
        /// while changing its number would.
        /// </summary>
        [DataMember]
        [ProtoMember(27)]
        public decimal OpenPnl
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(14)]
        public DateTime Placed;

        [DataMember]
        [ProtoMember(15)]
        public OrderType OrderType;

        [DataMember]
        [ProtoMember(16)]
        public DateTime Closed;

        [DataMember]
        [ProtoMember(17)]
        public decimal OpenOrderPrice;

        [DataMember]
        [ProtoMember(18)]
        public decimal CloseOrderPrice;

        /// <summary>
        /// orderStatus, filledQty, accCurrency, profit and fillList keep lower-case names, and
        /// DataContract uses those names when serializing. Renaming them changes that contract but
        /// not the protobuf tags.
        /// </summary>
        [DataMember]
        [ProtoMember(19)]
        public OrderStatus orderStatus;

        [DataMember]
        [ProtoMember(20)]
        public decimal filledQty;

        [DataMember]
        [ProtoMember(21)]
        public bool IsClosed;

        [DataMember]
        [ProtoMember(22)]
        public string accCurrency;

        [DataMember]
        [ProtoMember(23)]
        public decimal profit;

        [DataMember]
        [ProtoMember(24)]
        public List<Fill> fillList;

        [DataMember]
         [ProtoMember(25)]
        public decimal MAE;

        [DataMember]
         [ProtoMember(26)]
        public decimal MFE;

    }


    [Serializable]
    [DataContract]
    [ProtoContract]
    public class JTInstrumentImport 
    {

        [DataMember]
        [ProtoMember(1)]
        public string ID
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(2)]
        public string Accounts
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(3)]
        public string ChartID
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(4)]
        public string ExchangeID
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(5)]
        public string InstrumentType
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(6)]
        public string ExchangeSymbol
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(7)]
        public decimal StrikePrice
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(8)]
        public decimal TickSize
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(9)]
        public decimal TickValue
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(10)]
        public string Currency
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(11)]
        public string MMY
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(12)]
        public string BaseSymbol
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(13)]
        public string ProviderSymbol
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(14)]
        public string ProviderAddl1
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(15)]
        public string ProviderAddl2
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(16)]
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// To Compare the instrument
        /// </summary>
        /// <param name="compare"></param>
        /// <returns></returns>
        public Boolean Equals(JTInstrumentImport compare)
        {
            // Compares eleven descriptive fields in order and stops at the first difference. ID,
            // Accounts, ChartID, ExchangeID, InstrumentType, PriceFormat and IsThirtyTwos are
            // ignored, so two instances differing only in ChartID compare equal. A null compare
            // throws NullReferenceException here.
            if (ExchangeSymbol != compare.ExchangeSymbol)
                return false;

            // decimal compares by value, so 0.25m and 0.250m are equal.
            if (StrikePrice != compare.StrikePrice)
                return false;

            if (TickSize != compare.TickSize)
                return false;

            if (TickValue != compare.TickValue)
                return false;

            // String != is ordinal and case-sensitive, so "ab" and "AB" differ, while two null
            // strings are equal.
            if (Currency != compare.Currency)
                return false;

            if (MMY != compare.MMY)
                return false;

            if (BaseSymbol != compare.BaseSymbol)
                return false;

            if (ProviderSymbol != compare.ProviderSymbol)
                return false;

            if (ProviderAddl1 != compare.ProviderAddl1)
                return false;

            if (ProviderAddl2 != compare.ProviderAddl2)
                return false;

            // This method is an overload, not an override of Equals(object), and the class has no
            // GetHashCode override. Dictionary, HashSet and List.Contains therefore still compare
            // instances by reference.
            if (Description != compare.Description)
                return false;

            return true;
        }

        /// <summary>
        /// Declared after Equals but tagged 17 and 18; neither of these two properties takes part
        /// in the comparison above.
        /// </summary>
        [DataMember]
        [ProtoMember(17)]
        public string PriceFormat
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(18)]
        public bool IsThirtyTwos
        {
            get;
            set;
        }

     

    }

    [Serializable]
    [DataContract]
    [ProtoContract]
    public class L1MessageEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        public string PlatformID
        {
            get;
            set;
        }
        [DataMember]
        [ProtoMember(2)]
        public string Symbol
        {
            get;
            set;
        }
        [DataMember]
        [ProtoMember(3)]
        public ushort Type
        {
            get;
            set;
        }
        [DataMember]
        [ProtoMember(4)]
        public Int64 TimeMilliseconds
        {
            get;
            set;
        }
        [DataMember]
        [ProtoMember(5)]
        public decimal Price
        {
            get;
            set;
        }
        [DataMember]
        [ProtoMember(6)]
        public ushort Volume
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Carried by the wrapper's CommunicationManager_CommunicationStatusChange relay, which hands
    /// it to CommunicationStatusChangeLocally unchanged; the EventArgs base adds no data members.
    /// </summary>
    [Serializable]
    [DataContract]
    [ProtoContract]
    public class CommunicationStatusChangeArgs : EventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        public bool IsConnected
        {
            get;
            set;
        }
        [DataMember]
        [ProtoMember(2)]
        public string PlatformID
        {
            get;
            set;
        }
    }

    [Serializable]
    [DataContract]
    [ProtoContract]
    public class HandleBarHistoryEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        public string Sender;

        [DataMember]
        [ProtoMember(2)]
        public string Routinfo;

        [DataMember]
        [ProtoMember(3)]
        public string PlatformID;

        [DataMember]
        [ProtoMember(4)]
        public string ChartID;

        [DataMember]
        [ProtoMember(5)]
        public string ChartSymbol;

        [DataMember]
        [ProtoMember(6)]
        public long StartTime;

        [DataMember]
        [ProtoMember(7)]
        public long EndTime;

        /// <summary>
        /// Open and Low are nullable and stay null when no prices are given, while High and Close
        /// are plain decimals that read 0 in that case. Test Open or Low for null rather than High
        /// for zero.
        /// </summary>
        [DataMember]
        [ProtoMember(8)]
        public decimal? Open
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(9)]
        public decimal High
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(10)]
        public decimal? Low
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(11)]
        public decimal Close
        {
            get;
            set;
        }

        [DataMember]
        [ProtoMember(12)]
        public int TotalVolume
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as an empty bar: no open or low, and zero high, close and volume.
        /// </summary>
        public HandleBarHistoryEventArgs()
        {
            Open = null;
            High = 0.00M;
            Low = null;
            Close = 0.00M;
            TotalVolume = 0;
        }
      
        /// <summary>
        /// Fills the chart and time range, leaves Sender and Routinfo null, and then derives the
        /// bar from the arrays.
        /// </summary>
        public HandleBarHistoryEventArgs(string platformID, string chartID, string chartSymbol, long startTime, long endTime, double[] prices, long[] volumes)
        {
            PlatformID = platformID;
            ChartID = chartID;
            ChartSymbol = chartSymbol;
            StartTime = startTime;
            EndTime = endTime;
            Open = null;
            High = 0.00M;
            Low = null;
            Close = 0.00M;
            TotalVolume = 0;
            // One bar over the prices and volumes given: the first and last price open and close
            // it, the highest and lowest bound it, and the volumes add up.
            if (prices != null && prices.Length > 0)
            {
                // Example: prices {10.5, 12, 9.75, 11} give Open 10.5, High 12, Low 9.75 and Close
                // 11, and a single price sets all four to that value. A NaN or infinite price
                // makes the conversion to decimal throw OverflowException.
                Open = (decimal)prices[0];
                High = (decimal)prices.Max();
                Low = (decimal)prices.Min();
                Close = (decimal)prices[prices.Length - 1];
            }
            // Volumes {100, 250} give 350, and an empty array gives 0. The long total is cast to
            // int unchecked by default, so a sum above int.MaxValue wraps around instead of
            // throwing.
            if (volumes != null)
                TotalVolume = (int)volumes.Sum();
        }
    }

    [Serializable]
    [DataContract]
    [ProtoContract]
    public class HandleOrdersEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        public string PlatformID;

        [DataMember]
        [ProtoMember(2)]
        public string ChartID;

        [DataMember]
        [ProtoMember(3)]
        public string ChartSymbol;

        [DataMember]
        [ProtoMember(4)]
        public List<Order> Orders;
        public HandleOrdersEventArgs()
        {

        }

        /// <summary>
        /// Keeps the caller's list itself, not a copy.
        /// </summary>
        public HandleOrdersEventArgs(string platformID, string chartID, string chartSymbol, List<Order> orders)
        {
            PlatformID = platformID;
            ChartID = chartID;
            ChartSymbol = chartSymbol;
            Orders = orders;
        }

    }

    /// <summary>
    /// Object to hold the account history details
    /// </summary>
    [Serializable]
    [DataContract]
    [ProtoContract]
    public class Account
    {
        /// <summary>
        /// Account number
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public string AccountNumber;

        /// <summary>
        /// Account name
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        public string AccountName;

        /// <summary>
        /// Order cancel on fill flag.
        /// </summary>
        [DataMember]
        [ProtoMember(3)]
        public OCOType OCOPolicy;

        /// <summary>
        /// Balance
        /// </summary>
        [DataMember]
        [ProtoMember(4)]
        public List<JBalance> Balances;

        /// <summary>
        /// Currency
        /// </summary>
        [DataMember]
        [ProtoMember(5)]
        public string Currency;

        /// <summary>
        /// True if this is a demo account.
        /// </summary>
        [DataMember]
        [ProtoMember(6)]
        public bool IsDemo;

        /// <summary>
        /// FCM name
        /// </summary>
        [DataMember]
        [ProtoMember(7)]
        public string FCM;

        /// <summary>
        /// IB name                           
        /// </summary>
        [DataMember]
        [ProtoMember(8)]
        public string IBID;

        /// <summary>
        /// Holds orders in the same HandleOrderDataEventArgs form that the wrapper's OnOrderCreate,
        /// OnOrderUpdate and OnOrderCancel relays pass on.
        /// </summary>
        [DataMember]
        [ProtoMember(9)]
        public List<HandleOrderDataEventArgs> Orders;

        /// <summary>
        /// Positions of the account
        /// </summary>
        [DataMember]
        [ProtoMember(10)]      
        public List<HandlePositionDataEventArgs> Positions;

    }
}
