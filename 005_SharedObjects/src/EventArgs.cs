using ProtoBuf;
using System;
using System.Collections.Concurrent;

namespace SharedObjects
{
    #region EventArgs

    #region Event Args for Interface Implementation

    /// <summary>
    /// Event arguments for persisting handle position.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class HandlePositionsEventArgs
    {
        /// <summary>
        /// A platform trading system supplies a unique ID (or ticket number) for a placed order.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public string PlatformID;

        /// <summary>
        /// Chart ID of the request
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public string ChartID;

        /// <summary>
        /// Chart symbol of the request - used for debugging
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(3)]
        public string ChartSymbol;

        /// <summary>
        /// The protobuf tag numbers in this file are the wire identity of each field. Renumbering
        /// or reusing a tag breaks messages exchanged with peers built against the current numbers,
        /// so new fields should take the next unused number.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(4)]
        public Position Position;

        /// <summary>
        /// The parameterless constructor lets both protobuf-net and the data contract serializer
        /// create an instance before filling its fields.
        /// </summary>
        public HandlePositionsEventArgs()
        {

        }

        /// <summary>
        /// The position is stored by reference, not copied, so later changes by the caller show up
        /// in this message until it is serialized.
        /// </summary>
        public HandlePositionsEventArgs(string platformID, string chartID, string chartSymbol, Position position)
        {
            this.PlatformID = platformID;
            this.ChartID = chartID;
            this.ChartSymbol = chartSymbol;
            this.Position = position;
        }
    }

    /// <summary>
    /// Event arguments for balance data.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class JBalance
    {
        /// <summary>
        /// Currency of the balance.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public string Currency;
        /// <summary>
        /// Balance of the currency.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public double Balance;
    }
    /// <summary>
    /// Event arguments for a fill
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class Fill:IComparable
    {

        /// <summary>
        /// Used by the serializers. A fill built this way has a default(DateTime) fill time, which
        /// sorts before every real fill.
        /// </summary>
        public Fill()
        {

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:SharedObjects.Fill"/> class.
        /// </summary>
        /// <param name="dt">Dt.</param>
        /// <param name="price">Price.</param>
        /// <param name="qty">Qty.</param>
        public Fill(DateTime dt, decimal price, decimal qty, bool myLong)
        {
            // The constructor sets only time, price, quantity and side. The order id, fill id,
            // InternalId, RemainQty, IsDummy, UnMatch, PositionOpenDate and ChartSymbol keep their
            // defaults.
            this.fillDateTime = dt;
            this.fillPrice = price;
            this.fillQty = qty;
            this.Long = myLong;
        }
        /// <summary>
        /// Fills are ordered by fill time alone. Two fills with the same time compare as 0, so a
        /// sort may put them in either order.
        /// </summary>
        public int CompareTo(object compared)
        {
            // The argument must be a Fill. Any other type throws InvalidCastException, and null
            // throws NullReferenceException on the next line.
            Fill c1 = (Fill)compared;
            return this.fillDateTime.CompareTo(c1.fillDateTime);
        }


        /// <summary>
        /// Date and time of the fill.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public DateTime fillDateTime;
        /// <summary>
        /// Price of the fill.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public decimal fillPrice;
        /// <summary>
        /// Quantity of the fill.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(3)]
        public decimal fillQty;

        /// <summary>
        /// The order identifer matching the fill.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(4)]
		public string orderId;
        /// <summary>
        /// The broker specified fill identifier.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(5)]
        internal string fillId;

        /// <summary>
        /// True if buy.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(6)]
        public bool Long;

        /// <summary>
        /// IsDummy and UnMatch have internal setters, yet both serializers still write and read
        /// them, so their values survive the wire even though outside code cannot set them.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(7)]
        public string InternalId { get; set; }

        [System.Runtime.Serialization.DataMember, ProtoMember(8)]
        public decimal RemainQty { get; set; }

        [System.Runtime.Serialization.DataMember, ProtoMember(9)]
        public bool IsDummy { get; internal set; }

        [System.Runtime.Serialization.DataMember, ProtoMember(10)]
        public bool UnMatch { get; internal set; }

        /// <summary>
        /// Gets open date of a closed position
        /// </summary>
        /// <value>The position open date</value>
        [System.Runtime.Serialization.DataMember, ProtoMember(11)]
        public DateTime PositionOpenDate;

        [System.Runtime.Serialization.DataMember, ProtoMember(12)]
        public string ChartSymbol;


        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every field here is a value type or an immutable
        /// string, so the copy shares no mutable state with the source.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
    /// <summary>
    /// Event arguments for updating Account status.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class HandleAccountsUpdateEventArgs
    {
        /// <summary>
        /// The platform that is updating.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public string PlatformID;
        /// <summary>
        /// The platform that is updating.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public string PlatformName;
        /// <summary>
        /// This flag allows active client to receive one symbol only from each platform.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(3)]
        public bool oneSymbol;
        /// <summary>
        /// This is the Installed Symbol in platform. used when 'oneSymbol' is true.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(4)]
        public string providerSymbol;
        /// <summary>
        /// The Readable Symbol Name.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(5)]
        public string SymbolName;
        /// <summary>
        /// Who has sent the request. normally it should be JigsawProvider Dll.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(6)]
        public string Sender;
        /// <summary>
        /// The Symbol that is subscribing
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(7)]
        public string ChartSymbol;
        /// <summary>
        /// The required action.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(8)]
        public AccountStatusAction Action;
        /// <summary>
        /// The accounts list.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(9)]
        public System.Collections.Generic.List<Account> AccountsList;
    }    
    
    /// <summary>
    /// Event arguments for initializer data.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class HandleInitializeEventArgs
    {
        /// <summary>
        /// The platform id.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public string PlatformID;
        /// <summary>
        /// Who has sent the request. normally it should be ProxyProvider Dll.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public string Sender;
        /// <summary>
        /// Account Number as a comma separated list.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(3)]
        public string Accounts;
        /// <summary>
        /// Chart ID of the request
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(4)]
        public string ChartID;
        /// <summary>
        /// Chart symbol of the request - used for debugging
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(5)]
        public string ChartSymbol;
        /// <summary>
        /// The desciption.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(6)]
        public string Description;
        /// <summary>
        /// The Exchange symbol.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(7)]
        public string ExchangeSymbol;
        /// <summary>
        /// The Exchange ID.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(8)]
        public string ExchangeID;
        /// <summary>
        /// The tick size for symbol.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(9)]
        public double TickSize;
        /// <summary>
        /// The tick value for symbol.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(10)]
        public double TickValue;
        /// <summary>
        /// Month and Year of instrument.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(11)]
        public string MMYY;
        /// <summary>
        /// Flag whether or not the symbol is thirtytwos.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(12)]
        public bool IsThirtyTwos;
        /// <summary>
        /// Price format such as N2.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(13)]
        public string PriceFormat;
        /// <summary>
        /// Instrument type such as stock, future, index, forex, option.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(14)]
        public string InstrumentType;
        /// <summary>
        /// The currency
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(15)]
        public string Currency;
        /// <summary>
        /// The Strike Price For options
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(16)]
        public decimal StrickPrice;
        /// <summary>
        /// The Base Symbol
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(17)]
        public string BaseSymbol;

        /// <summary>
        /// Used by the serializers. Sender and BaseSymbol are not among the main constructor's
        /// parameters, so they stay null unless assigned afterwards.
        /// </summary>
        public HandleInitializeEventArgs()
        {

        }
        /// <summary>
        /// The type parameter fills InstrumentType, and strickprice fills StrickPrice. Sender and
        /// BaseSymbol are left null.
        /// </summary>
        public HandleInitializeEventArgs(string platformID, string accounts, string chartID, string chartSymbol, string description, string exchangeSymbol, string exchangeID, double tickSize, double tickValue, string mmyy, bool isThirtytwos, string priceFormat, string type, string currency, decimal strickprice)
        {
            this.PlatformID = platformID;
            this.Accounts = accounts;
            this.ChartID = chartID;
            this.ChartSymbol = chartSymbol;
            this.Description = description;
            this.ExchangeSymbol = exchangeSymbol;
            this.ExchangeID = exchangeID;
            this.TickSize = tickSize;
            this.TickValue = tickValue;
            this.MMYY = mmyy;
            this.IsThirtyTwos = isThirtytwos;
            this.PriceFormat = priceFormat;
            this.InstrumentType = type;
            this.Currency = currency;
            this.StrickPrice = strickprice;

        }
    }

    /// <summary>
    /// Event arguments for L1 market data.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class HandleL1EventDataEventArgs
    {
        /// <summary>
        /// The routing information as provided during the subscribe call.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public string Routinfo;
        /// <summary>
        /// Who has sent the request. normally it should be ProxyProvider Dll.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public string Sender;
        /// <summary>
        /// The platform id.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(3)]
        public string PlatformID;
        /// <summary>
        /// Chart ID of the request
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(4)]
        public string ChartID;
        /// <summary>
        /// Chart symbol of the request - used for debugging
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(5)]
        public string ChartSymbol;
        /// <summary>
        /// Indicates whether the price is a Last, Bid, or Ask price.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(6)]
        public L1Type Type;
        /// <summary>
        /// The time of the tick.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(7)]
        public DateTime Time;
        /// <summary>
        /// The tick price.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(8)]
        public double Price;
        /// <summary>
        /// The volume.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(9)]
        public long Volume;

        /// <summary>
        /// Used by the serializers.
        /// </summary>
        public HandleL1EventDataEventArgs()
        {

        }
        /// <summary>
        /// The constructor takes no time value, so Time stays at default(DateTime) unless the
        /// caller sets it afterwards.
        /// </summary>
        public HandleL1EventDataEventArgs(string routinfo, string sender, string platformID, string chartID, string chartSymbol, L1Type type,  double price, long volume)
        {
            this.Routinfo = routinfo;
            this.Sender = sender;
            this.PlatformID = platformID;
            this.ChartID = chartID;
            this.ChartSymbol = chartSymbol;
            this.Type = type;
            this.Price = price;
            this.Volume = volume;
        }
    }
    /// <summary>
    /// Event arguments for L2 market data.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class HandleL2EventDataEventArgs
    {
        /// <summary>
        /// The routing information as provided during the subscribe call.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public string Routinfo;
        /// <summary>
        /// Who has sent the request. normally it should be ProxyProvider Dll.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public string Sender;
        /// <summary>
        /// The platform id.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(3)]
        public string PlatformID;
        /// <summary>
        /// Chart ID of the request
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(4)]
        public string ChartID;
        /// <summary>
        /// Chart symbol of the request - used for debugging
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(5)]
        public string ChartSymbol;
        /// <summary>
        /// L2 ask.
        /// </summary>
		[System.Runtime.Serialization.DataMember, ProtoMember(6)]
		public System.Collections.Generic.List<L2Row> Asks;
        /// <summary>
        /// L2 bids.
        /// </summary>
		[System.Runtime.Serialization.DataMember, ProtoMember(7)]
		public System.Collections.Generic.List<L2Row> Bids;

        /// <summary>
        /// Used by the serializers. With protobuf-net, an empty Asks or Bids list is
        /// indistinguishable on the wire from a missing one, so receivers may get null instead of
        /// an empty list.
        /// </summary>
        public HandleL2EventDataEventArgs()
        {

        }

        /// <summary>
        /// The ask and bid lists are kept by reference. Mutating them before serialization changes
        /// what gets sent.
        /// </summary>
        public HandleL2EventDataEventArgs(string routinfo, string sender, string platformID, string chartID, string chartSymbol, System.Collections.Generic.List<L2Row> asks,  System.Collections.Generic.List<L2Row> bids)
        {
            this.Routinfo = routinfo;
            this.Sender = sender;
            this.PlatformID = platformID;
            this.ChartID = chartID;
            this.ChartSymbol = chartSymbol;
            this.Asks = asks;
            this.Bids = bids;

        }
    }
    /// <summary>
    /// Event arguments for message status.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class HandleMessageEventArgs
    {
        /// <summary>
        /// Message originator.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public string Originator;
        /// <summary>
        /// Message.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public string Msg;
    }

    /// <summary>
    /// Event arguments for order data.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class HandleOrderDataEventArgs
    {
        /// <summary>
        /// Action applied on the status.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public OrderStatusAction Action;
        /// <summary>
        /// Who has sent the request. normally it should be ProxyProvider Dll.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public string Sender;
        /// <summary>
        /// The platform id.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(3)]
        public string PlatformID;
        /// <summary>
        /// Chart ID of the request
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(4)]
        public string ChartID;
        /// <summary>
        /// Chart symbol of the request - used for debugging
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(5)]
        public string ChartSymbol;
        /// <summary>
        /// Request ID given to order request.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(6)]
        public string RequestID;
        /// <summary>
        /// Time in force.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(7)]
        public TimeInForce TIF;
        /// <summary>
        /// Account Number that holds the trade.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(8)]
        public string AccountNumber;
        /// <summary>
        /// A platform trading system supplies a unique ID (or ticket number) for a placed order.
        /// </summary>
		[System.Runtime.Serialization.DataMember, ProtoMember(9)]
		public string OrderID;
        /// <summary>
        /// The order type can be specified as Market, Limit, Stop, or StopLimit.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(10)]
        public OrderType OrderType;
		/// <summary>
		/// True on long order otherwise false.
		/// </summary>
		[System.Runtime.Serialization.DataMember, ProtoMember(11)]
		public bool Long;
        /// <summary>
        /// If using a Limit or a StopLimit order to exit a trade for limit the price to assume.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(12)]
        public decimal LimitPrice;
        /// <summary>
        /// If a StopLimit or Stop order type is being used then this is the (trigger) price to start the order entry process.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(13)]
        public decimal StopPrice;
        /// <summary>
        /// Order Stop Quantity.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(14)]
        public decimal StopQty;

        /// <summary>
        /// Status of the order.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(15)]
        public OrderStatus OrderStatus;

		/// <summary>
		/// Fills list.
        /// </summary>
		[System.Runtime.Serialization.DataMember, ProtoMember(16)]
		public System.Collections.Generic.List<Fill> Filles;
        /// <summary>
        /// Filled Quantity.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(17)]
        public decimal FilledQty;

        /// <summary>
        /// Order Quantity.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(18)]
        public decimal Qty;
        /// <summary>
        /// Date-Time placed on the server.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(19)]
        public DateTime PlacedDateTime;

        /// <summary>
        /// Strategy number of the order.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(20)]
        public string StrategyID;

        /// <summary>
        /// Order Identifier coming from Jigsaw if applicable
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(21)]
        public string JigsawID;
        /// <summary>
        /// Order symbol currency.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(22)]
        public string Currency;
        /// <summary>
        /// Tick size for symbol.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(23)]
        public decimal TickSize;
        /// <summary>
        /// Tick value for symbol.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(24)]
        public decimal TickValue;

        /// <summary>
        /// The instrument details travel as a nested message. A null Instrument is simply omitted
        /// on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(25)]
        public SymbolInfo Instrument;
        /// <summary>
        /// A platform trading system supplies a unique ID (or ticket number) for a placed order.
        /// </summary>
		[System.Runtime.Serialization.DataMember, ProtoMember(26)]
		public string OldOrderId;

		[System.Runtime.Serialization.DataMember, ProtoMember(27)]
		public string ReasonText;

        /// <summary>
        /// Used by the serializers.
        /// </summary>
        public HandleOrderDataEventArgs()
        {

        }
        /// <summary>
        /// stopQty and filledQty are int here but stored in decimal fields, so whole quantities
        /// only can be passed through this constructor. Sender, RequestID, TIF, Long, Qty, Filles
        /// and the remaining fields keep their defaults.
        /// </summary>
        public HandleOrderDataEventArgs(
            string platformID, 
            string chartID, 
            string chartSymbol, 
            string accountNumber, 
            string orderID, 
            OrderType orderType, 
            decimal limitPrice, 
            decimal stopPrice, 
            int stopQty, 
            OrderStatus orderStatus,
            int filledQty)
        {
            this.PlatformID = platformID;
            this.ChartID = chartID;
            this.ChartSymbol = chartSymbol;
            this.AccountNumber = accountNumber;
            this.OrderID = orderID;
            this.OrderType = orderType;
            this.LimitPrice = limitPrice;
            this.StopPrice = stopPrice;
            this.StopQty = stopQty;
            this.OrderStatus = orderStatus;
            this.FilledQty = filledQty;
        }
    }

    /// <summary>
    /// Event arguments for position data.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class HandlePositionDataEventArgs
    {
        /// <summary>
        /// Who has sent the request. normally it should be ProxyProvider Dll.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public string Sender;
        /// <summary>
        /// Request ID given to position request.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public string RequestID;
        /// <summary>
        /// The platform id.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(3)]
        public string PlatformID;
        /// <summary>
        /// Symbol.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(4)]
        public string ChartSymbol;
        /// <summary>
        /// Account Number that holds the position.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(5)]
        public string AccountNumber;
        /// <summary>
        /// Average entry price of the position open date
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(6)]
        public double AveragePrice;
        /// <summary>
        /// Order symbol currency.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(7)]
        public string Currency;
        /// <summary>
        /// Tick size for symbol.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(8)]
        public decimal TickSize;
        /// <summary>
        /// Tick value for symbol.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(9)]
        public decimal TickValue;
        /// <summary>
        /// Order identifier.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(10)]
        public string OrderID;
        /// <summary>
        /// Position identifier.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(11)]
        public string PositionID;

        /// <summary>
        /// True on long order otherwise false.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(12)]
        public bool Long;
        /// <summary>
        /// Position Quantity.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(13)]
        public decimal Qty;

        [System.Runtime.Serialization.DataMember, ProtoMember(14)]
        public DateTime Placed;

        [System.Runtime.Serialization.DataMember, ProtoMember(15)]
        public DateTime Closed;

        [System.Runtime.Serialization.DataMember, ProtoMember(16)]
        public SymbolInfo Instrument;

        /// <summary>
        /// MAE data.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(17)]
        public decimal MAE;
        /// <summary>
        /// MFE data.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(18)]
        public decimal MFE;

        /// <summary>
        /// Used by the serializers.
        /// </summary>
        public HandlePositionDataEventArgs()
        {

        }
        /// <summary>
        /// qty is an int widened to the decimal Qty, so fractional quantities must be set on the
        /// field directly. AveragePrice, currency, tick data, Instrument, MAE and MFE stay at their
        /// defaults.
        /// </summary>
        public HandlePositionDataEventArgs(string platformID, string chartSymbol, string accountNumber, string orderID, string positionID, bool Long1, int qty, DateTime placed, DateTime closed)
        {
            this.PlatformID = platformID;
            this.ChartSymbol = chartSymbol;
            this.AccountNumber = accountNumber;
            this.OrderID = orderID;
            this.PositionID = positionID;
            this.Long = Long1;
            this.Qty = qty;
            this.Placed = placed;
            this.Closed = closed;
        }
    }

    /// <summary>
    /// Event arguments for alert status.
    /// </summary>
    [Serializable,ProtoContract]
    public class HandleSendAlertEventArgs
    {
        /// <summary>
        /// This type is marked only for protobuf and the [Serializable] runtime formatter. Without
        /// DataContract, the data contract serializer does not use these ProtoMember tags.
        /// </summary>
        [ProtoMember(1)]
        public string PlatformID;
        [ProtoMember(2)]
        public string ChartID;
        [ProtoMember(3)]
        public string ChartSymbol;
        [ProtoMember(4)]
        public string AlertText;
        [ProtoMember(5)]
        public DateTime AlertTime;
        [ProtoMember(6)]
        public System.Drawing.Color ForeColor;
        [ProtoMember(7)]
        public System.Drawing.Color BackColor;
        [ProtoMember(8)]
        public string AlertType;
        [ProtoMember(9)]
        public bool LargeQty;
        [ProtoMember(10)]
        public bool AlertMarker;
        [ProtoMember(11)]
        public AlertDrawType AlertDrawType;
        /// <summary>
        /// Used by the serializer.
        /// </summary>
        public HandleSendAlertEventArgs()
        {

        }

        public HandleSendAlertEventArgs(string platformID, string chartID, string chartSymbol, string alertText, DateTime alertTime, System.Drawing.Color foreColor, System.Drawing.Color backColor, string alertType, bool largeQty, bool alertMarker, AlertDrawType alertDrawType)
        {
            this.PlatformID = platformID;
            this.ChartID = chartID;
            this.ChartSymbol = chartSymbol;
            this.AlertText = alertText;
            this.AlertTime = alertTime;
            this.ForeColor = foreColor;
            this.BackColor = backColor;
            this.AlertType = alertType;
            this.LargeQty = largeQty;
            this.AlertMarker = alertMarker;
            this.AlertDrawType = alertDrawType;

        }
    }

    /// <summary>
    /// Event arguments for terminate.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class HandleTerminateEventArgs
    {
        /// <summary>
        /// The platform id.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public string PlatformID;
        /// <summary>
        /// Chart ID of the request
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public string ChartID;
        /// <summary>
        /// Chart symbol of the request - used for debugging
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(3)]
        public string ChartSymbol;
        /// <summary>
        /// The Exchange symbol.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(4)]
        public string ExchangeSymbol;
        /// <summary>
        /// The Exchange ID.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(5)]
        public string ExchangeID;
        /// <summary>
        /// The tick size for symbol.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(6)]
        public double TickSize;
        /// <summary>
        /// The tick value for symbol.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(7)]
        public double TickValue;

        /// <summary>
        /// Used by the serializers.
        /// </summary>
        public HandleTerminateEventArgs()
        {

        }

        public HandleTerminateEventArgs(string platformID, string chartID, string chartSymbol, string exchangeSymbol, string exchangeID, double tickSize, double tickValue)
        {
            this.PlatformID = platformID;
            this.ChartID = chartID;
            this.ChartSymbol = chartSymbol;
            this.ExchangeSymbol = exchangeSymbol;
            this.ExchangeID = exchangeID;
            this.TickSize = tickSize;
            this.TickValue = tickValue;
        }
    }

    /// <summary>
    /// Tick history message. Prices, Volumes and Times are separate arrays carried side by side,
    /// and the constructor stores them by reference without copying or checking their lengths.
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class HandleLevel1HistoryEventArgs
    {
        /// <summary>
        /// Who has sent the request. normally it should be ProxyProvider Dll.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public string Sender;

        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public string Routinfo;

        /// <summary>
        /// The platform id.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(3)]
        public string PlatformID;

        /// <summary>
        /// Chart ID of the request
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(4)]
        public string ChartID;

        /// <summary>
        /// Chart symbol of the request - used for debugging
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(5)]
        public string ChartSymbol;

        /// <summary>
        /// StartTime and EndTime are raw long values, not DateTime, so sender and receiver must
        /// agree on their unit and epoch.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(6)]
        public long StartTime;

        [System.Runtime.Serialization.DataMember, ProtoMember(7)]
        public long EndTime;

        /// <summary>
        /// With protobuf-net, an empty array and a null array look the same on the wire, so a
        /// receiver may see null where an empty array was sent.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(8)]
        public decimal[] Prices;

        [System.Runtime.Serialization.DataMember, ProtoMember(9)]
        public long[] Volumes;

        [System.Runtime.Serialization.DataMember, ProtoMember(10)]
        public long[] Times;

        [System.Runtime.Serialization.DataMember, ProtoMember(11)]
        public bool EndOfMessage;
        /// <summary>
        /// flag to send volume data with a different command
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(12)]
        public bool IsVolumeProfile;

        /// <summary>
        /// Used by the serializers.
        /// </summary>
        public HandleLevel1HistoryEventArgs()
        {

        }

        /// <summary>
        /// Sender, Routinfo and IsVolumeProfile are not set here and keep their defaults.
        /// </summary>
        public HandleLevel1HistoryEventArgs(string platformID, string chartID, string chartSymbol, long startTime, long endTime, decimal[] prices, long[] volumes, long[] times, bool endOfMessage)
        {
            this.PlatformID = platformID;
            this.ChartID = chartID;
            this.ChartSymbol = chartSymbol;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Prices = prices;
            this.Volumes = volumes;
            this.Times = times;
            this.EndOfMessage = endOfMessage;
        }

    }


    #endregion
    #endregion

    #region Objects

	/// <summary>
	/// Order.
	/// </summary>
	[Serializable
		, System.Runtime.Serialization.DataContract
		, ProtoContract
		]
	public class Order
	{
        /// <summary>
        /// Order has no serialized members, so it goes over the wire as an empty message.
        /// </summary>
        public Order()
        {
        }

	}

	/// <summary>
	/// Position.
	/// </summary>
	[Serializable
		, ProtoContract
		]
	public class Position
	{
        /// <summary>
        /// Position has no members and no DataContract attribute. Under protobuf it serializes as
        /// an empty message.
        /// </summary>
        public Position()
        {
        }
    }

    
    /// <summary>
    /// Detailed symbol information
    /// </summary>
    [Serializable, System.Runtime.Serialization.DataContract, ProtoContract]
    public class SymbolInfo
    {
        [System.Runtime.Serialization.DataMember, ProtoMember(1)]
        public string PlatformID;
        [System.Runtime.Serialization.DataMember, ProtoMember(2)]
        public string ExchangeId;
        [System.Runtime.Serialization.DataMember, ProtoMember(3)]
        public string ExchangeSymbol;
        [System.Runtime.Serialization.DataMember, ProtoMember(4)]
        public string MMYY;
        [System.Runtime.Serialization.DataMember, ProtoMember(5)]
        public string InstrumentType;
        [System.Runtime.Serialization.DataMember, ProtoMember(6)]
        public string Description;
        [System.Runtime.Serialization.DataMember, ProtoMember(7)]
        public string Currency;
        [System.Runtime.Serialization.DataMember, ProtoMember(8)]
        public decimal TickSize;
        [System.Runtime.Serialization.DataMember, ProtoMember(9)]
        public decimal TickValue;
        [System.Runtime.Serialization.DataMember, ProtoMember(10)]
        public string BaseSymbol;
        [System.Runtime.Serialization.DataMember, ProtoMember(11)]
        public bool IsThirtyTwos;
        [System.Runtime.Serialization.DataMember, ProtoMember(12)]
        public string PriceFormat;
        [System.Runtime.Serialization.DataMember, ProtoMember(13)]
        public decimal StrikePrice;
        /// <summary>
        /// StrikePrice here is spelled differently from StrickPrice in HandleInitializeEventArgs.
        /// Code copying between the two types must map the fields by hand.
        /// </summary>
        [System.Runtime.Serialization.DataMember, ProtoMember(14)]
        public string MMY;
    }

	[Serializable
		, System.Runtime.Serialization.DataContract
		, ProtoContract
		]
	public class L2Row
	{
        /// <summary>
        /// Used by the serializers.
        /// </summary>
        public L2Row()
        {

        }
		/// <summary>
		/// Volume is a ushort, so a level above 65535 must be clamped or split by the caller. A
		/// cast from a larger type wraps silently in unchecked code.
		/// </summary>
		public L2Row(decimal price, ushort volume, ushort type)
		{
			Price = price;
			Volume = volume;
			Type = type;
        }

		[System.Runtime.Serialization.DataMember
			, ProtoMember(1)
			]
		public decimal Price;
		[System.Runtime.Serialization.DataMember
			, ProtoMember(2)
			]
		public ushort Volume;
		[System.Runtime.Serialization.DataMember
			, ProtoMember(3)
			]
		public ushort Type;
	}

    /// <summary>
    /// L2 message
    /// </summary>
    [Serializable,
     System.Runtime.Serialization.DataContract,
     ProtoContract
     ]
	public class L2MessageEventArgs
	{
        /// <summary>
        /// The platform id.
        /// </summary>
        [System.Runtime.Serialization.DataMember,
         ProtoMember(1)]
        public string PlatformID { get; set; }
        /// <summary>
        /// IsSnapshot tells the receiver whether Data replaces the whole book or updates it. Data
        /// may arrive as null when empty under protobuf-net.
        /// </summary>
        [System.Runtime.Serialization.DataMember,
         ProtoMember(2)]
		public bool IsSnapshot { get; set; }
        [System.Runtime.Serialization.DataMember,
         ProtoMember(3)]
		public string Symbol { get; set; }
        [System.Runtime.Serialization.DataMember,
         ProtoMember(4)]
		public System.Collections.Generic.List<L2Row> Data { get; set; }
	}

    #endregion
}
