/*
 * Streams a chart instrument's live quotes, trades and depth, plus every account's orders,
 * executions and cash balances, to a server on the local machine. The NinjaTrader callbacks
 * OnMarketData and OnMarketDepth start one background thread on the first event. After that they
 * encode each event as a small binary record and queue it on the shared ClientConnection. While
 * disconnected, that thread retries the connection about every five seconds and replays the cached
 * depth book once connected. While connected, it polls the accounts about every 100 ms and sends
 * only new or changed items. The depth books and the order and trade caches are shared between the
 * callbacks and that thread, so each is locked on the collection itself.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.Gui.Chart;
using NinjaTrader.NinjaScript.DrawingTools;
using System.Linq;
using System.Net.Sockets;
using System.Diagnostics;




namespace NinjaTrader.NinjaScript.Indicators
{
    public class ADataFeeder8 : Indicator
    {
        /// <summary>
        /// Guards the one-time clock-offset measurement in OnMarketData.
        /// </summary>
        bool firstTick = true;

        /// <summary>
        /// Newest depth event per price level on each side, keyed by price. The depth callback
        /// fills these even while disconnected, and the connection thread replays them after each
        /// reconnect, so both sides lock them.
        /// </summary>
        Dictionary<double, MarketDepthEventArgs> _bids = new Dictionary<double, MarketDepthEventArgs>();
        Dictionary<double, MarketDepthEventArgs> _asks = new Dictionary<double, MarketDepthEventArgs>();

        /// <summary>
        /// Shared by all instances; each instance takes the next value once to build its log prefix
        /// _uid.
        /// </summary>
        static int uid;
        string _uid;
        bool _initialized;

        /// <summary>
        /// One connection per instance. Only the connection thread opens it; the callbacks only
        /// queue bytes through it, and OnTermination closes it.
        /// </summary>
        OBVENO.ClientSide.ClientConnection connection = new OBVENO.ClientSide.ClientConnection();

        /// <summary>
        /// Starts at 50, so the connection thread's first pass tries to connect at once instead of
        /// waiting a full cycle.
        /// </summary>
        int reconnectCounter = 50;


        /// <summary>
        /// Last serialized text sent per order id; an order is sent again only when its text
        /// differs. Cleared before each connection attempt.
        /// </summary>
        Dictionary<string, string> ordersbyID = new Dictionary<string, string>();
        /// <summary>
        /// Execution ids already sent on the current connection.
        /// </summary>
        List<string> serializedtrades = new List<string>();

        /// <summary>
        /// Pairs a Last trade event with its side value: 1 at or above the ask, 2 at or below the
        /// bid, 0 otherwise or when quotes are missing.
        /// </summary>
        private class TradePrint
        {
            public MarketDataEventArgs data;
            public byte type = 0;
        }

        byte tradeSide = 0;



        /// <summary>
        /// Clock offset in whole minutes, subtracted by ConvertTime. It is static, so the last
        /// instance to measure it sets it for all.
        /// </summary>
        static int TimeDiff = 0;
        bool isWrongTime = false;
        /// <summary>
        /// Returns whole seconds since the Unix epoch, floored, minus the offset. Example: 1000.7 s
        /// past the epoch with TimeDiff 2 gives 1000 - 120 = 880.
        /// </summary>
        public static int ConvertTime(DateTime date)
        {
            DateTime unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return Convert.ToInt32(Math.Floor((date - unixEpoch).TotalSeconds)) - TimeDiff * 60;
        }


        /// <summary>
        /// Latest best bid and ask events, updated only while connected and used to classify trade
        /// side.
        /// </summary>
        MarketDataEventArgs ask = null;
        MarketDataEventArgs bid = null;

        DateTime LastConnectionTime = new DateTime();

        /// <summary>
        /// True until the first market data or depth callback starts the connection thread; it also
        /// selects the initial status text.
        /// </summary>
        bool first = true;

        /// <summary>
        /// _locker guards the one-time thread start; _initializationLocker makes state transitions
        /// run one at a time.
        /// </summary>
        object _locker = new object();
        object _initializationLocker = new object();


        Thread connectionThread;
        /// <summary>
        /// Instrument identity sent in the handshake, taken from GetInt64HashCode of the full name.
        /// </summary>
        long id;

        /// <summary>
        /// Last cash balance sent per account name; read and written only on the connection thread.
        /// </summary>
        Dictionary<string, double> _balances = new Dictionary<string, double>();

        /// <summary>
        /// Runs on every NinjaTrader state transition while holding _initializationLocker.
        /// Exceptions inside the try block are logged, not rethrown.
        /// </summary>
        protected override void OnStateChange()
        {
            lock (_initializationLocker)
            {

                // First call only: takes the next shared counter value for this instance's log
                // prefix.
                if (!_initialized)
                {
                    _initialized = true;
                    uid++;
                    _uid = "ADataFeeder8. Id=" + uid + ".";
                }


                try
                {
                    // Recomputed on each transition once an instrument is known; the same full
                    // name yields the same id.
                    if (Instrument != null && !string.IsNullOrWhiteSpace(Instrument.FullName))
                    {
                        id = GetInt64HashCode(Instrument.FullName);
                        NinjaScript.Log(_uid + "ADatafeeder initialized at " + Instrument.FullName, NinjaTrader.Cbi.LogLevel.Information);
                    }


                    NinjaScript.Log(_uid + "StateChange " + State, NinjaTrader.Cbi.LogLevel.Information);

                    // Defaults: a tick-by-tick overlay that is not suspended while the chart is
                    // inactive, so events keep arriving.
                    if (State == State.SetDefaults)
                    {

                        Description = @"";
                        Name = "ADataFeeder8";
                        Calculate = Calculate.OnEachTick;
                        IsOverlay = true;
                        DisplayInDataBox = true;
                        DrawOnPricePanel = true;
                        DrawHorizontalGridLines = true;
                        DrawVerticalGridLines = true;
                        PaintPriceMarkers = true;
                        ScaleJustification = NinjaTrader.Gui.Chart.ScaleJustification.Right;
                        IsSuspendedWhileInactive = false;
                    }
                    else if (State == State.Configure)
                    {

                    }
                    else if (State == State.DataLoaded)
                    {

                    }
                    else if (State == State.Terminated)
                    {
                        // Stops the connection thread and closes the socket.
                        OnTermination();
                    }


                    base.OnStateChange();

                    // Refreshes the on-chart status after every transition.
                    DrawState();
                }
                catch (Exception e)
                {
                    NinjaTrader.NinjaScript.NinjaScript.Log(_uid + "OnStateChange errort " + e.Message + " " + e.StackTrace, NinjaTrader.Cbi.LogLevel.Error);
                }
            }
        }

        /// <summary>
        /// The two steps have separate try blocks, so an error while stopping the thread still lets
        /// the connection close.
        /// </summary>
        void OnTermination()
        {
            try
            {

                NinjaTrader.NinjaScript.NinjaScript.Log(_uid + "termination", NinjaTrader.Cbi.LogLevel.Information);

                if (connectionThread != null)
                {
                    connectionThread.Abort();
                }

            }
            catch (Exception e)
            {
                NinjaTrader.NinjaScript.NinjaScript.Log(_uid + "OnTermination error: " + e.Message + " " + e.StackTrace, NinjaTrader.Cbi.LogLevel.Error);
            }
            try
            {
                if (connection != null)
                {
                    connection.CloseConnection();
                }
            }
            catch (Exception e)
            {
                NinjaTrader.NinjaScript.NinjaScript.Log(_uid + "Closing connection error: " + e.Message + " " + e.StackTrace, NinjaTrader.Cbi.LogLevel.Error);
            }
        }


        /// <summary>
        /// Hashes the UTF-16 bytes of the text with SHA-256 and folds the result to 64 bits by XOR
        /// of the 8-byte words at offsets 0, 8 and 24. Null or empty text returns 0; if hashing
        /// throws, string.GetHashCode is returned instead.
        /// </summary>
        private static long GetInt64HashCode(string strText)
        {
            try
            {
                Int64 hashCode = 0;
                if (!string.IsNullOrEmpty(strText))
                {
                    //Unicode Encode Covering all characterset
                    byte[] byteContents = System.Text.Encoding.Unicode.GetBytes(strText);
                    byte[] hashText;
                    using (System.Security.Cryptography.SHA256 hash = new System.Security.Cryptography.SHA256CryptoServiceProvider())
                        hashText = hash.ComputeHash(byteContents);

                    Int64 hashCodeStart = BitConverter.ToInt64(hashText, 0);
                    Int64 hashCodeMedium = BitConverter.ToInt64(hashText, 8);
                    Int64 hashCodeEnd = BitConverter.ToInt64(hashText, 24);
                    hashCode = hashCodeStart ^ hashCodeMedium ^ hashCodeEnd;
                }
                return (hashCode);
            }
            catch (Exception)
            {
                return strText.GetHashCode(); //Fallback to normal HashCode method
            }
        }


        /// <summary>
        /// Sends executions whose ids are not in serializedtrades, as ';'-terminated records, and
        /// adds their ids, so each execution is sent once per connection.
        /// </summary>
        void CheckTrades()
        {
            // Records from all accounts are joined into one string and sent in one message.
            string trades = "";
            for (int i = 0; i <= Account.All.Count - 1; i += 1)
            {
                Account account = Account.All[i];
                for (int j = 0; j < account.Executions.Count; j += 1)
                {
                    Execution execution = account.Executions[j];

                    lock (serializedtrades)
                        if (!serializedtrades.Contains(execution.ExecutionId))
                        {
                            trades += Serialize(execution) + ";";
                            serializedtrades.Add(execution.ExecutionId);
                        }
                        else
                            continue;

                }
            }

            // No message is sent when there are no new executions.
            if (trades != "")
                connection.SendTrades(trades);
        }

        /// <summary>
        /// Sends each account's US dollar cash value when it differs from the last value sent under
        /// that account name.
        /// </summary>
        void CheckAccountBalances()
        {
            for (int i = 0; i <= Account.All.Count - 1; i += 1)
            {
                Account account = Account.All[i];

                var item = account.GetAccountItem(AccountItem.CashValue, Currency.UsDollar);

                var accountName = account.Name;

                var balance = item.Value;

                if (!_balances.ContainsKey(accountName))
                {
                    _balances.Add(accountName, double.NaN);
                }

                // A new account starts at NaN in the cache, which differs from every balance, so
                // its first balance is always sent, zero included.
                if (_balances[accountName] != balance)
                {
                    _balances[accountName] = balance;

                    connection.SendBalance(accountName, balance);
                }


            }
        }

        /// <summary>
        /// Serializes every order on each pass and compares the full text with the cached text, so
        /// a change to any listed field resends the order. Example: an order filled 1 of 3 and
        /// later 2 of 3 is sent again each time its text changes.
        /// </summary>
        void CheckOrders()
        {
            string orders = "";
            for (int i = 0; i <= Account.All.Count - 1; i += 1)
            {
                Account account = Account.All[i];
                for (int j = 0; j < account.Orders.Count; j += 1)
                {
                    Order order = account.Orders[j];

                    var serialized = Serialize(order);
                    bool changed = false;
                    lock (ordersbyID)
                    {
                        if (!ordersbyID.ContainsKey(order.OrderId))
                        {
                            changed = true;
                            ordersbyID.Add(order.OrderId, serialized);
                        }
                        else if (serialized != ordersbyID[order.OrderId])
                        {
                            changed = true;
                            ordersbyID[order.OrderId] = serialized;
                        }
                    }
                    if (changed)
                    {
                        orders += serialized + ";";
                    }
                }
            }
            if (!string.IsNullOrEmpty(orders))
                connection.SendOrders(orders);
        }

        public static int GetHashCode(string value)
        {
            return value.GetHashCode();
        }

        /// <summary>
        /// One execution as eight '|'-separated fields: id, account, instrument, quantity, price,
        /// order action, order id, and UTC time in epoch seconds. Numbers are formatted with the
        /// current culture.
        /// </summary>
        string Serialize(Execution execution)
        {
            return string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}",
               execution.ExecutionId,
               execution.Account.Name,
               execution.Instrument.FullName,
               execution.Quantity,
               execution.Price,
               execution.Order.OrderAction,
               execution.Order.OrderId,
               ConvertTime(execution.Time.ToUniversalTime())
               );
        }

        /// <summary>
        /// One order as fourteen '|'-separated fields in the listed order, with numbers formatted
        /// in the current culture.
        /// </summary>
        string Serialize(Order order)
        {
            string userData = order.UserData.ToString();

            // When the UserData text equals exactly this literal, the order's numeric Id is sent
            // in its place.
            if (userData == "<NinjaTrader />")
                userData = order.Id.ToString();

            return string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}",
               order.OrderId,
               order.Account.Name,
               order.Instrument.FullName,
               order.Filled,
               order.Quantity,
               order.Oco,
               order.LimitPrice,
               order.StopPrice,
               order.OrderAction,
               order.OrderState,
               order.OrderType,
               ConvertTime(order.Time.ToUniversalTime()),
               order.TimeInForce,
               userData

               );
        }




        /// <summary>
        /// Runs for each level-one event. The first call starts the connection thread. While
        /// disconnected the event is dropped before the cached bid and ask are updated, so they
        /// hold the last quotes seen while connected.
        /// </summary>
        protected override void OnMarketData(MarketDataEventArgs e)
        {


            try
            {
                TryStartConnectionThread();
                DrawState();

                if (!connection.IsConnected)
                {
                    return;
                }

                if (e.MarketDataType == MarketDataType.Bid)
                {
                    bid = e;
                }

                if (e.MarketDataType == MarketDataType.Ask)
                {
                    ask = e;
                }

                if (e.MarketDataType == MarketDataType.Bid || e.MarketDataType == MarketDataType.Ask)
                {
                    // Best bid and ask changes go out as records with leading byte 11.
                    SendBestBidAsk(e);
                }

                if (e.MarketDataType == MarketDataType.Last)
                {
                    // Measured once, from the first trade that arrives while connected. Example:
                    // trade time 10:07:30 against local 10:03:00 is 4.5 min, which truncates to 4.
                    // That exceeds 3, so TimeDiff becomes 4 and the warning shows. A 3.9 min
                    // offset truncates to 3 and counts as correct.
                    if (firstTick)
                    {
                        firstTick = false;

                        var difference = e.Time - DateTime.Now;
                        var minutes = (int)difference.TotalMinutes;

                        if (Math.Abs(minutes) > 3)//Проверяем расхождение с OBVENO
                        {
                            TimeDiff = minutes;
                            isWrongTime = true;
                        }
                        else
                        {
                            isWrongTime = false;
                            TimeDiff = 0;
                        }
                    }


                    // The bid test runs last, so it wins when both tests hold. Example with bid
                    // 100.00 and ask 100.25: a trade at 100.25 gives 1, at 100.00 gives 2, and at
                    // 100.10 gives 0.
                    tradeSide = 0;
                    if (bid != null && ask != null)
                    {
                        if (e.Price >= ask.Price)
                        {
                            tradeSide = 1;
                        }
                        if (e.Price <= bid.Price)
                        {
                            tradeSide = 2;
                        }
                    }

                    SendTick(new TradePrint() { data = e, type = tradeSide });
                }

            }
            catch (Exception e1)
            {
                NinjaTrader.NinjaScript.NinjaScript.Log(_uid + "OnMarketData error: " + e1.Message + " " + e1.StackTrace, NinjaTrader.Cbi.LogLevel.Error);
            }
        }

        /// <summary>
        /// Encodes one quote as 22 bytes in the machine's byte order: byte 11, 8-byte DateTime
        /// ticks, 8-byte double price, 4-byte int volume, and a side byte. A volume above
        /// int.MaxValue makes Convert.ToInt32 throw, and the caller logs it.
        /// </summary>
        void SendBestBidAsk(MarketDataEventArgs e)
        {
            if (!connection.IsConnected)
            {
                return;
            }


            List<byte> bytes = new List<byte>() { 11 };



            var tmsTicks = e.Time.Ticks;
            byte type = (e.MarketDataType == MarketDataType.Bid) ? (byte)0 : (byte)1; //bid:0 ask:1
            var price = e.Price;

            bytes.AddRange(BitConverter.GetBytes(tmsTicks));
            bytes.AddRange(BitConverter.GetBytes(price));
            bytes.AddRange(BitConverter.GetBytes(Convert.ToInt32(e.Volume)));
            bytes.Add(type);
            connection.SendBytes(bytes);

        }
        /// <summary>
        /// Same 22-byte layout as SendBestBidAsk, but with leading byte 20 and the trade side from
        /// OnMarketData as the last byte.
        /// </summary>
        void SendTick(TradePrint trade)
        {
            if (!connection.IsConnected)
            {
                return;
            }
            var e = trade.data;

            List<byte> bytes = new List<byte>() { 20 };



            var tmsTicks = e.Time.Ticks;
            byte type = trade.type;
            var price = e.Price;

            bytes.AddRange(BitConverter.GetBytes(tmsTicks));
            bytes.AddRange(BitConverter.GetBytes(price));
            bytes.AddRange(BitConverter.GetBytes(Convert.ToInt32(e.Volume)));
            bytes.Add(type);
            connection.SendBytes(bytes);

        }


        /// <summary>
        /// Bars are not used; all work happens in the market data and depth callbacks.
        /// </summary>
        protected override void OnBarUpdate()
        {
        }

        /// <summary>
        /// Runs for each depth update. A bid or ask event replaces the cached entry at its price
        /// even while disconnected, so the book keeps the newest event per level, zero-volume ones
        /// included.
        /// </summary>
        protected override void OnMarketDepth(MarketDepthEventArgs e)
        {
            try
            {
                TryStartConnectionThread();
                DrawState();

                // Starts as the bid book, and only an ask event switches it. Only bid and ask
                // events are stored.
                Dictionary<double, MarketDepthEventArgs> book = _bids;

                if (e.MarketDataType == MarketDataType.Ask)
                {
                    book = _asks;
                }

                if (e.MarketDataType == MarketDataType.Bid || e.MarketDataType == MarketDataType.Ask)
                {
                    lock (book)
                    {
                        if (!book.ContainsKey(e.Price))
                        {

                            book.Add(e.Price, e);
                        }
                        else
                        {
                            book[e.Price] = e;
                        }
                    }
                }

                // Forwarded whether or not it was cached; SendMarketDepth drops other types and
                // returns early while disconnected.
                SendMarketDepth(e);
            }
            catch (Exception ex)
            {
                NinjaTrader.NinjaScript.NinjaScript.Log(_uid + "OnMarketDepth error: " + ex.Message + " " + ex.StackTrace, NinjaTrader.Cbi.LogLevel.Error);
            }
        }

        /// <summary>
        /// Same 22-byte layout with leading byte 10. Events other than bid or ask return before
        /// anything is queued.
        /// </summary>
        void SendMarketDepth(MarketDepthEventArgs e)
        {
            if (!connection.IsConnected)
            {
                return;
            }


            List<byte> bytes = new List<byte>() { 10 };


            var tmsTicks = e.Time.Ticks;
            byte type = (e.MarketDataType == MarketDataType.Bid) ? (byte)0 : (byte)1; //bid:0 ask:1

            if (e.MarketDataType != MarketDataType.Bid && e.MarketDataType != MarketDataType.Ask)
                return;


            var price = e.Price;

            bytes.AddRange(BitConverter.GetBytes(tmsTicks));
            bytes.AddRange(BitConverter.GetBytes(price));
            bytes.AddRange(BitConverter.GetBytes(Convert.ToInt32(e.Volume)));
            bytes.Add(type);
            connection.SendBytes(bytes);
        }


        /// <summary>
        /// Shows a waiting text before the thread starts, then follows the connection flag. A clock
        /// warning is appended when the offset exceeded three minutes. The fixed tag makes each
        /// call update the same chart text.
        /// </summary>
        private void DrawState()
        {

            string text = (first) ? "Waiting for new market data..." : (connection.IsConnected) ? "Connected" : "Waiting for connection in OBVENO(connect to NT and open a chart of this instrument)";

            if (isWrongTime)
            {
                text += Environment.NewLine;
                text += Environment.NewLine;
                text += "Warning! Computer's  time  is  wrong!";
            }
            Draw.TextFixed(this, "obveno", text, TextPosition.TopLeft);
        }

        /// <summary>
        /// Starts the connection thread at most once per instance. The flag is cleared under the
        /// lock before starting, so concurrent and later calls skip this, and a failed start is
        /// logged and not retried.
        /// </summary>
        private void TryStartConnectionThread()
        {
            lock (_locker)
            {
                if (first)
                {
                    try
                    {
                        first = false;

                        connectionThread = new System.Threading.Thread(CheckConnection);
                        connectionThread.IsBackground = true;
                        connectionThread.Start();
                    }
                    catch (Exception e)
                    {
                        NinjaTrader.NinjaScript.NinjaScript.Log(_uid + "TryStartConnectionThread error: " + e.Message + " " + e.StackTrace, NinjaTrader.Cbi.LogLevel.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Body of the background connection thread; it loops until the thread is aborted.
        /// </summary>
        void CheckConnection()
        {
            NinjaTrader.NinjaScript.NinjaScript.Log(_uid + ". Creating connection", NinjaTrader.Cbi.LogLevel.Information);

            // Account names and position instruments are gathered once as ';'-terminated lists and
            // reused on every reconnect attempt.
            string accounts = "";
            string positions = "";

            double tickcost = 1;
            try
            {
                accounts = "";
                positions = "";

                // Money value of one tick. Example: point value 50 and tick size 0.25 give 12.5.
                // It stays 1 if reading the instrument throws.
                tickcost = Instrument.MasterInstrument.PointValue * Instrument.MasterInstrument.TickSize;

                for (int i = 0; i <= Account.All.Count - 1; i += 1)
                {
                    Account account = Account.All[i];

                    AccountItemEventArgs item = account.GetAccountItem(AccountItem.CashValue, Currency.UsDollar);

                    accounts += account.Name + ";";

                    for (int j = 0; j < account.Positions.Count; j += 1)
                    {
                        NinjaTrader.Cbi.Position pos = account.Positions[j];
                        positions += pos.Instrument.FullName + ";";
                    }
                }
            }
            catch (Exception e)
            {
                NinjaTrader.NinjaScript.NinjaScript.Log(_uid + "Send accounts list error: " + e.Message + " " + e.StackTrace, NinjaTrader.Cbi.LogLevel.Error);

            }
            NinjaTrader.NinjaScript.NinjaScript.Log(_uid + "Creating connection. Positions received", NinjaTrader.Cbi.LogLevel.Information);

            while (true)
            {
                try
                {

                    // The counter reaches 50 on the first pass and then every 50 passes; with the
                    // 100 ms sleep that is one attempt about every 5 s while disconnected.
                    reconnectCounter++;
                    if (reconnectCounter >= 50)
                    {
                        reconnectCounter = 0;
                        if (!connection.IsConnected)
                        {
                            // Cleared before each attempt so every order and execution is sent
                            // again in full on the new connection.
                            lock (ordersbyID)
                            {
                                ordersbyID.Clear();
                            }                            
                            lock (serializedtrades)
                            {
                                serializedtrades.Clear();
                            }

                            LastConnectionTime = DateTime.Now;
                            // The handshake reuses the accounts and positions gathered when the
                            // thread started.
                            if (connection.InitializeConnection(id, accounts, positions, tickcost, Instrument.MasterInstrument.TickSize))
                            {

                                // Clearing the cache makes CheckAccountBalances resend every
                                // balance after a reconnect.
                                _balances.Clear();


                                NinjaTrader.NinjaScript.NinjaScript.Log(_uid + "Connection established", NinjaTrader.Cbi.LogLevel.Information);

                                // Replays the cached book so the server starts with full depth,
                                // skipping zero-volume entries. Each side stays locked while it is
                                // enumerated, because the depth callback writes to it.
                                lock (_asks)
                                    foreach (var depth in _asks.Values)
                                    {
                                        if (depth.Volume != 0)
                                            SendMarketDepth(depth);
                                    }

                                lock (_bids)
                                    foreach (var depth in _bids.Values)
                                    {
                                        if (depth.Volume != 0)
                                            SendMarketDepth(depth);
                                    }
                            }
                        }
                    }

                    // While connected, each pass sends changed orders, then new executions, then
                    // changed balances.
                    if (connection.IsConnected)
                    {
                        CheckOrders();

                        CheckTrades();

                        CheckAccountBalances();

                    }




                }
                catch (Exception e)
                {
                    NinjaTrader.NinjaScript.NinjaScript.Log(_uid + "Initialize Connection error: " + e.Message + " " + e.StackTrace, NinjaTrader.Cbi.LogLevel.Error);
                }

                // The pause between passes sets both the polling rate and the reconnect spacing.
                Thread.Sleep(100);
            }
        }
    }
}
