/*
 * Connects one chart instrument to a local app over TCP and translates between the app's text
 * commands and the platform's account and market events. When the script reaches real-time,
 * OnStartUp connects to a fixed loopback port and starts a background task that reads command
 * lines. Those commands select an account or submit, change, cancel and close orders. OnStartUp
 * then sends its greeting and starts a one-second timer that pushes position and balance. Market
 * data, depth, connection status and the selected account's order, execution and position events
 * all go out through Send, which every thread shares under one lock. Termination, or an
 * InstrumentClosed command, runs CleanUp, which unhooks the events, stops the timer and closes the
 * socket.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Core;
using NinjaTrader.Data;
using NinjaTrader.Gui.Chart;
using NinjaTrader.NinjaScript;
using Order = NinjaTrader.Cbi.Order;
#endregion

namespace NinjaTrader.NinjaScript.Indicators
{
    /// <summary>
    /// Indicator that bridges one chart instrument to the Dallanix app over a local TCP socket.
    /// Every message either way is one line of comma-separated fields, with the command name first.
    /// </summary>
    public class Dallanix : Indicator
    {
        /// <summary>
        /// Sent as the first field after the command name in the OnStartUp message, so the app can
        /// check which indicator version it is talking to.
        /// </summary>
        private static readonly int INDICATOR_VERSION = 5;

        /// <summary>
        /// Last best bid seen by OnMarketData. It is NaN until the first bid arrives, and each
        /// trade price is compared with it to guess the aggressor side.
        /// </summary>
        private double lastBidPrice = double.NaN;
        /// <summary>
        /// Last best ask, updated on every ask change that OnMarketData receives.
        /// </summary>
        private double lastAskPrice = double.NaN;
        /// <summary>
        /// Socket to the app. It is null before real-time and after CleanUp, and Send drops any
        /// message while it is null or not connected.
        /// </summary>
        private Socket sender;
        /// <summary>
        /// Guards every write to the socket and its closing, because Send is called from platform
        /// callbacks, the reader task and the timer, which can run on different threads.
        /// </summary>
        private readonly object sendLock = new object();
        /// <summary>
        /// Account chosen by the app's SelectedAccount command. It is written on the reader task
        /// and read by the timer, the order commands and CleanUp. While it is null, order commands
        /// are logged or ignored and no position or balance is sent.
        /// </summary>
        private Account account;
        /// <summary>
        /// Created and started at the end of OnStartUp; CleanUp stops it, disposes it and sets it
        /// back to null.
        /// </summary>
        private Timer sendPositionAndBalanceTimer;

        /// <summary>
        /// Called by the platform as the script moves through its states, and only SetDefaults,
        /// Realtime and Terminated act here. Because the socket is only created on Realtime,
        /// nothing is sent while historical data loads: Send finds the socket null.
        /// </summary>
        protected override void OnStateChange()
        {
            NinjaScript.Log($"[BM] OnStateChange: {State}", LogLevel.Information);
            if (State == State.SetDefaults)
            {
                OnInitialize();
            }
            else if (State == State.Realtime)
            {
                OnStartUp();
            }
            else if (State == State.Terminated)
            {
                OnTermination();
            }
        }

        /// <summary>
        /// Sets the properties the platform reads in SetDefaults. OnEachTick makes market data
        /// arrive tick by tick, and IsSuspendedWhileInactive false keeps events flowing while the
        /// chart is not in view.
        /// </summary>
        private void OnInitialize()
        {
            Description = "Used to connect to Dallanix";
            Name = "Dallanix";
            Calculate = Calculate.OnEachTick;
            DisplayInDataBox = false;
            DrawOnPricePanel = false;
            DrawHorizontalGridLines = false;
            DrawVerticalGridLines = false;
            PaintPriceMarkers = false;
            IsOverlay = true;
            ScaleJustification = ScaleJustification.Right;
            IsSuspendedWhileInactive = false;
        }

        /// <summary>
        /// Runs once on entering real-time, and the order of steps matters. The socket must connect
        /// before the reader task starts and before Hello and OnStartUp go out. The timer starts
        /// last, so no position or balance precedes the greeting. If the connection fails, the
        /// early return leaves no reader, greeting or timer until the script is reloaded.
        /// </summary>
        private void OnStartUp()
        {
            NinjaScript.Log($"[BM] Starting indicator '{Name}' v{Assembly.GetExecutingAssembly().GetName().Version.ToString(4)}", LogLevel.Information);
            try
            {
                // Fixed loopback endpoint. The app must already be listening on it when the chart
                // goes real-time, because the connection is tried only once.
                IPEndPoint serverAddress = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 19575);

                sender = new Socket(
                    AddressFamily.InterNetwork,
                    SocketType.Stream,
                    ProtocolType.Tcp
                );

                NinjaScript.Log("[BM] Connecting to a socket server in Dallanix", LogLevel.Information);

                // Connect the socket to the remote endpoint.
                try
                {
                    sender.Connect(serverAddress);
                }
                catch (Exception e)
                {
                    NinjaScript.Log($"[BM] Socket connection exception : {e}", LogLevel.Error);

                    // After this return the socket exists but is not connected, so every later
                    // Send sees Connected as false and drops its message without error.
                    ShowConnectionFailure();

                    return;
                }

                NinjaScript.Log("[BM] Connected", LogLevel.Information);

                // Receive the response from the remote server.
                try
                {
                    // The read loop runs on a thread-pool task, so the platform's thread is not
                    // blocked waiting for lines. The catch blocks around this call only see errors
                    // raised while starting the task; an error thrown by a read stays inside the
                    // task.
                    Task.Run(() =>
                    {
                        // NetworkStream built from a socket alone does not own it. Disposing the
                        // stream when the loop ends therefore leaves closing the socket to
                        // CleanUp.
                        var stream = new NetworkStream(sender);

                        // Read all messages.
                        foreach (string response in ReadLines(stream, Encoding.UTF8))
                        {
                            NinjaScript.Log($"[BM] Received message: {response}", LogLevel.Information);
                            try
                            {
                                // Fields are split on every comma, so no field may itself contain
                                // one. A message with too few fields throws
                                // IndexOutOfRangeException, which the catch below logs before the
                                // next line is read.
                                string[] parts = response.Split(',');
                                string command = parts[0];
                                switch (command)
                                {
                                    case "InstrumentClosed":
                                        NinjaScript.Log($"[BM] Dallanix instrument {this.Instrument.FullName} has been closed, ending communication.", LogLevel.Information);
                                        CleanUp();
                                        // Leaving the foreach disposes the line reader and its
                                        // stream, then the stop is logged at the label.
                                        goto end;
                                    case "SelectedAccount":
                                        string selectedAccountName = parts[1];
                                        bool accountFound = false;
                                        // The account selected before stops reporting, so a new
                                        // selection, or the same one again, leaves one set of
                                        // handlers.
                                        if (this.account != null)
                                        {
                                            this.account.OrderUpdate -= OrderUpdateCallback;
                                            this.account.ExecutionUpdate -= ExecutionUpdateCallback;
                                            this.account.PositionUpdate -= PositionUpdateCallback;
                                        }
                                        // Names are matched exactly and case-sensitively, and the
                                        // first match wins. If none matches, the handlers stay
                                        // removed while this.account keeps the earlier account.
                                        foreach (Account account in Account.All)
                                        {
                                            if (selectedAccountName == account.Name)
                                            {
                                                account.OrderUpdate += OrderUpdateCallback;
                                                account.ExecutionUpdate += ExecutionUpdateCallback;
                                                account.PositionUpdate += PositionUpdateCallback;
                                                this.account = account;
                                                NinjaScript.Log($"[BM] Account selected for {this.Instrument.FullName}: {selectedAccountName}", LogLevel.Information);
                                                // The current position is sent at once instead of
                                                // waiting up to a second for the timer.
                                                ReportPosition();

                                                // Orders already resting on this instrument are
                                                // reported as Initialized. That makes the app
                                                // receive OnNewOrder for orders it has not seen yet.
                                                foreach (Order order in account.Orders)
                                                {
                                                    if (order.Instrument.FullName == this.Instrument.FullName)
                                                    {
                                                        if (order.OrderState == OrderState.Submitted || order.OrderState == OrderState.ChangePending
                                                            || order.OrderState == OrderState.Accepted || order.OrderState == OrderState.Working)
                                                        {
                                                            ReportOrder(order, OrderState.Initialized, null, null);
                                                        }
                                                    }
                                                }

                                                accountFound = true;
                                                break;
                                            }
                                        }
                                        if (!accountFound)
                                        {
                                            NinjaScript.Log($"[BM] Account not found {selectedAccountName}", LogLevel.Information);
                                        }
                                        break;
                                    case "SendOrder":
                                        string clientId = parts[1];
                                        // Prices are parsed with the invariant culture, so the
                                        // decimal separator is always a dot, and a field reading
                                        // NaN means no price. ParseOrderType then picks the order
                                        // type from which prices are present: for example, limit
                                        // 4500.25 with stop NaN gives a Limit order.
                                        double limitPrice = double.Parse(parts[2], CultureInfo.InvariantCulture);
                                        double stopPrice = double.Parse(parts[3], CultureInfo.InvariantCulture);
                                        // Only the exact text BUY means buy; anything else,
                                        // including lowercase buy, means sell.
                                        bool isBuy = parts[4] == "BUY";
                                        int size = int.Parse(parts[5], CultureInfo.InvariantCulture);
                                        // Kept as text here; ConvertDuration maps it later, and
                                        // any unknown value becomes Day.
                                        string duration = parts[6];
                                        OnSendOrder(clientId, limitPrice, stopPrice, isBuy, size, duration);
                                        break;
                                    case "SendOcoOrders":
                                        // Layout: the OCO name, then two blocks of six fields in
                                        // the same order as SendOrder, at indexes 2 to 7 and 8 to
                                        // 13.
                                        string ocoName = parts[1];

                                        string clientId1 = parts[2];
                                        double limitPrice1 = double.Parse(parts[3], CultureInfo.InvariantCulture);
                                        double stopPrice1 = double.Parse(parts[4], CultureInfo.InvariantCulture);
                                        bool isBuy1 = parts[5] == "BUY";
                                        int size1 = int.Parse(parts[6], CultureInfo.InvariantCulture);
                                        string duration1 = parts[7];

                                        string clientId2 = parts[8];
                                        double limitPrice2 = double.Parse(parts[9], CultureInfo.InvariantCulture);
                                        double stopPrice2 = double.Parse(parts[10], CultureInfo.InvariantCulture);
                                        bool isBuy2 = parts[11] == "BUY";
                                        int size2 = int.Parse(parts[12], CultureInfo.InvariantCulture);
                                        string duration2 = parts[13];
                                        OnSendOcoOrder(ocoName, clientId1, limitPrice1, stopPrice1, isBuy1, size1, duration1,
                                            clientId2, limitPrice2, stopPrice2, isBuy2, size2, duration2);
                                        break;
                                    case "ModifyOrderPrice":
                                        string orderId1 = parts[1];
                                        // Here the stop price comes before the limit price, the
                                        // reverse of the order used by SendOrder.
                                        double newStopPrice = double.Parse(parts[2], CultureInfo.InvariantCulture);
                                        double newLimitPrice = double.Parse(parts[3], CultureInfo.InvariantCulture);
                                        OnModifyOrderPrice(orderId1, newStopPrice, newLimitPrice);
                                        break;
                                    case "ModifyOrderSize":
                                        string orderId2 = parts[1];
                                        // The app sends the wanted unfilled quantity;
                                        // OnModifyOrderSize adds what has already filled.
                                        int newSize = int.Parse(parts[2], CultureInfo.InvariantCulture);
                                        OnModifyOrderSize(orderId2, newSize);
                                        break;
                                    case "CancelOrder":
                                        string orderId = parts[1];
                                        OnCancelOrder(orderId);
                                        break;
                                    case "CancelAll":
                                        OnCancelAll();
                                        break;
                                    case "ClosePositions":
                                        OnClosePosition();
                                        break;
                                    default:
                                        NinjaScript.Log($"[BM] Received unrecognized message from Dallanix: `{response}`", LogLevel.Warning);
                                        break;
                                }

                            }
                            catch (Exception e)
                            {
                                // A bad or failing message only affects itself: the loop goes on
                                // to read the next line.
                                NinjaScript.Log($"[BM] Error when handling the following socket message:\n{response}\n{e.Message}\n{e.StackTrace}", LogLevel.Error);
                            }
                            NinjaScript.Log($"[BM] Waiting to receive a message.", LogLevel.Information);
                        }
                        // Reached when the app closes its side and the stream ends, or after
                        // InstrumentClosed.
                        end:
                        NinjaScript.Log($"[BM] Stopped listening to Dallanix.", LogLevel.Information);
                    });
                }
                catch (ArgumentNullException e)
                {
                    NinjaScript.Log($"[BM] ArgumentNullException : {e}", LogLevel.Error);
                }
                catch (SocketException e)
                {
                    NinjaScript.Log($"[BM] SocketException : {e}", LogLevel.Error);
                }
                catch (Exception e)
                {
                    NinjaScript.Log($"[BM] Unexpected exception : {e}", LogLevel.Error);
                }
            }
            catch (Exception e)
            {
                NinjaScript.Log($"[BM] {e.ToString()}", LogLevel.Error);
            }

            // Sent even when the outer catch has logged an error. If the socket is not connected,
            // Send drops both this and the OnStartUp line. Hello carries the instrument's full
            // name, exchange and instrument type.
            Send("Hello", this.Instrument.FullName, this.Instrument.Exchange.ToString(), this.Instrument.MasterInstrument.InstrumentType.ToString());
            var accounts = "";
            // Each account name is followed by a semicolon, so accounts A and B give "A;B;". A
            // later SelectedAccount name must match one of these exactly.
            foreach(Account account in Account.All)
            {
                accounts += $"{account.Name};";
            }
            // Tick size and point value are formatted with the invariant culture, so they always
            // use a dot as the decimal point.
            Send(
                "OnStartUp",
                INDICATOR_VERSION.ToString(),
                accounts,
                this.Instrument.MasterInstrument.TickSize.ToString(CultureInfo.InvariantCulture),
                this.Instrument.MasterInstrument.PointValue.ToString(CultureInfo.InvariantCulture)
            );

            // A System.Timers.Timer repeats by default, so Elapsed fires about every 1000 ms on a
            // thread-pool thread until CleanUp stops it.
            sendPositionAndBalanceTimer = new Timer()
            {
                Interval = 1000
            };
            sendPositionAndBalanceTimer.Elapsed += (_, __) =>
            {
                try
                {
                    // Nothing is sent until the app has selected an account.
                    if (this.account != null)
                    {
                        ReportPosition();
                        // Four values in US dollars, in this order: cash value, realized P&L,
                        // unrealized P&L and buying power.
                        Send("OnBalance",
                            this.account.GetAccountItem(AccountItem.CashValue, Currency.UsDollar).Value.ToString(
                                CultureInfo.InvariantCulture),
                            this.account.GetAccountItem(AccountItem.RealizedProfitLoss, Currency.UsDollar).Value.ToString(
                                CultureInfo.InvariantCulture),
                            this.account.GetAccountItem(AccountItem.UnrealizedProfitLoss, Currency.UsDollar).Value.ToString(
                                CultureInfo.InvariantCulture),
                            this.account.GetAccountItem(AccountItem.BuyingPower, Currency.UsDollar).Value.ToString(
                                CultureInfo.InvariantCulture)
                        );
                    }
                }
                catch (Exception e)
                {
                    // A failure on one tick is logged, and the timer keeps firing for the next
                    // one.
                    NinjaScript.Log($"[BM] Unable to report position and balance to Dallanix: {e.Message}", LogLevel.Error);
                }
            };
            sendPositionAndBalanceTimer.Start();
        }

        /// <summary>
        /// The failure message is a WPF window, kept in a method of its own: where there is no WPF,
        /// only this call fails and the caller's handler logs it.
        /// </summary>
        private static void ShowConnectionFailure()
        {
            // MessageBox.Show is modal, so it blocks the calling thread, and OnStartUp continues
            // only after the user closes the dialog.
            MessageBox.Show(
                "Unable to connect to Dallanix. Please open it, enable the NinjaTrader connection under " +
                "`Connections -> NinjaTrader` and reload the NinjaTrader chart (right click and " +
                "`Reload NinjaScript` or press F5).\n\n" +
                "If the connection is not present under `Connections`, first install it under `Settings -> " +
                "Manage connections`, and then add the connectivity under `Connections -> Configure`.",
                "Dallanix Connection Failure"
            );
        }

        /// <summary>
        /// Sends OnTermination first; CleanUp then adds Goodbye, so the app receives both lines in
        /// that order before the socket closes.
        /// </summary>
        private void OnTermination()
        {
            NinjaScript.Log($"[BM] Terminating", LogLevel.Information);
            Send("OnTermination");
            CleanUp();
        }

        /// <summary>
        /// Called on termination and on an InstrumentClosed command, so it can run twice. Each step
        /// tolerates a second run: removing a handler that is not attached does nothing, and the
        /// timer and the socket are checked for null.
        /// </summary>
        private void CleanUp()
        {
            NinjaScript.Log($"[BM] Closing", LogLevel.Information);
            if (account != null)
            {
                account.OrderUpdate -= OrderUpdateCallback;
                account.ExecutionUpdate -= ExecutionUpdateCallback;
                account.PositionUpdate -= PositionUpdateCallback;
            }
            if (sendPositionAndBalanceTimer != null)
            {
                sendPositionAndBalanceTimer.Stop();
                sendPositionAndBalanceTimer.Dispose();
                sendPositionAndBalanceTimer = null;
            }
            // Goodbye must be sent before shutdown, while the socket still reports Connected. The
            // lock keeps a send on another thread from using the socket as it is closed.
            lock (sendLock)
            {
                // A C# lock is re-entrant, so the sendLock that Send takes again on this same
                // thread does not deadlock.
                Send("Goodbye");
                if (sender != null)
                {
                    // A socket that never connected, or lost its connection, has nothing to shut
                    // down, but is still closed.
                    if (sender.Connected)
                        sender.Shutdown(SocketShutdown.Both);
                    sender.Close();
                }
                sender = null;
            }
        }

        /// <summary>
        /// Account events cover every instrument, so only orders on this chart's instrument are
        /// passed on.
        /// </summary>
        private void OrderUpdateCallback(object o, OrderEventArgs e)
        {
            if (e.Order.Instrument.FullName == this.Instrument.FullName)
            {
                ReportOrder(e.Order, e.OrderState, e.Error, e.Comment);
            }
        }

        /// <summary>
        /// Turns a platform order state into at most one of four messages. Stop and stop-limit
        /// orders have Accepted treated as Submitted, so they report through the same case as a
        /// submitted order. A state that matches no case sends nothing.
        /// </summary>
        private void ReportOrder(Order order, OrderState orderState, ErrorCode? error, string errorMessage)
        {
            // NaN marks a price the order type does not use, and it is sent as the text NaN.
            double dallanixStopPrice = Double.NaN;
            double dallanixLimitPrice = Double.NaN;
            switch (order.OrderType)
            {
                case OrderType.Limit:
                    dallanixLimitPrice = order.LimitPrice;
                    break;
                case OrderType.StopMarket:
                    dallanixStopPrice = order.StopPrice;
                    orderState = orderState == OrderState.Accepted ? OrderState.Submitted : orderState;
                    break;
                case OrderType.StopLimit:
                    dallanixStopPrice = order.StopPrice;
                    dallanixLimitPrice = order.LimitPrice;
                    orderState = orderState == OrderState.Accepted ? OrderState.Submitted : orderState;
                    break;
            }
            int dallanixOrderState = (int)orderState;
            // States numbered from PartFilled upward are shifted down by one. The cases for
            // Rejected and Submitted subtract one so they compare with the shifted number.
            if (dallanixOrderState >= (int)OrderState.PartFilled)
            {
                dallanixOrderState--;
            }

            var orderId = order.Id;
            var type = order.OrderType.ToString();
            var tif = order.TimeInForce.ToString();
            var isBuy = order.IsLong;
            var filled = order.Filled;
            // Remaining quantity: for example, 10 ordered with 3 filled sends 7.
            var unfilled = order.Quantity - filled;
            switch (dallanixOrderState)
            {
                case (int)OrderState.Initialized:
                    // Fields: id, name, order type, time in force, True or False for buy, stop
                    // price, limit price, unfilled and filled quantity. For orders sent from the
                    // app, the name is the app's client id.
                    Send(
                        "OnNewOrder",
                        orderId.ToString(),
                        order.Name,
                        type,
                        tif,
                        isBuy.ToString(),
                        dallanixStopPrice.ToString(CultureInfo.InvariantCulture),
                        dallanixLimitPrice.ToString(CultureInfo.InvariantCulture),
                        unfilled.ToString(),
                        filled.ToString()
                    );
                    break;
                case (int)OrderState.Cancelled:
                    Send(
                        "OnOrderCancel",
                        orderId.ToString()
                    );
                    break;
                case (int)OrderState.Rejected - 1:
                    Send(
                        "OnOrderRejected",
                        orderId.ToString(),
                        error.HasValue? error.ToString(): "",
                        errorMessage ?? ""
                    );
                    break;
                case (int)OrderState.Submitted - 1:
                    Send(
                        "OnOrderUpdate",
                        orderId.ToString(),
                        dallanixStopPrice.ToString(CultureInfo.InvariantCulture),
                        dallanixLimitPrice.ToString(CultureInfo.InvariantCulture),
                        unfilled.ToString()
                    );
                    break;
            }
        }

        /// <summary>
        /// Sends the first position on this instrument, or a zero position when the account holds
        /// none for it.
        /// </summary>
        private void ReportPosition()
        {
            if (account == null) return;
            foreach (Position position in account.Positions)
            {
                if (position.Instrument.FullName == this.Instrument.FullName)
                {
                    ReportPositionForInstrument(position.MarketPosition, position.Quantity, position.AveragePrice, position);
                    return;
                }
            }
            ReportEmptyPosition();
        }

        /// <summary>
        /// Folds direction and quantity into one signed size: long 3 sends 3, short 3 sends -3, and
        /// flat sends 0. Any exception is logged here and not passed to the caller, which can be
        /// the timer or an account event.
        /// </summary>
        private void ReportPositionForInstrument(MarketPosition marketPosition, int quantity, double averagePrice, Position position)
        {
            try
            {
                double pnl = position.GetUnrealizedProfitLoss(PerformanceUnit.Currency, double.MinValue);
                int size;
                switch (marketPosition)
                {
                    case MarketPosition.Flat:
                        size = 0;
                        break;
                    case MarketPosition.Long:
                        size = quantity;
                        break;
                    case MarketPosition.Short:
                        size = -quantity;
                        break;
                    default:
                        size = 0;
                        NinjaScript.Log($"[BM] Unhandled MarketPosition: {marketPosition}", LogLevel.Warning);
                        break;
                }

                Send(
                    "OnPosition",
                    pnl.ToString(CultureInfo.InvariantCulture),
                    size.ToString(),
                    averagePrice.ToString(CultureInfo.InvariantCulture)
                );
            }
            catch (Exception e)
            {
                NinjaScript.Log($"[BM] DallaNixIndicator.ReportPosition({this.Instrument.FullName}): Exception occurred: {e}", LogLevel.Error);
            }
        }

        private void ReportEmptyPosition()
        {
            try
            {
                // The average price is empty, so the line reads "OnPosition,0,0,".
                Send(
                    "OnPosition",
                    "0",
                    "0",
                    string.Empty
                );
            }
            catch (Exception e)
            {
                NinjaScript.Log($"[BM] DallaNixIndicator.ReportPosition({this.Instrument.FullName}): Exception occurred: {e}", LogLevel.Error);
            }
        }

        /// <summary>
        /// The time is sent as whole milliseconds since the Unix epoch, computed from e.Time as
        /// given with no time zone conversion. The cast truncates, so a time 1.5005 s after the
        /// epoch gives 1500.
        /// </summary>
        private void ExecutionUpdateCallback(object o, ExecutionEventArgs e)
        {
            if (e.Execution.Instrument.FullName == this.Instrument.FullName)
            {
                TimeSpan diff = e.Time - new DateTime(1970, 1, 1);
                long milliseconds = (long)diff.TotalMilliseconds;
                Send(
                    "OnOrderExecution",
                    e.ExecutionId,
                    e.Execution.Order.Id.ToString(),
                    e.Execution.Order.IsLong.ToString(),
                    milliseconds.ToString(),
                    e.Price.ToString(CultureInfo.InvariantCulture),
                    e.Quantity.ToString()
                );
            }
        }

        /// <summary>
        /// Uses the direction, quantity and average price carried by the event rather than
        /// re-reading the account's position list.
        /// </summary>
        private void PositionUpdateCallback(object o, PositionEventArgs ea)
        {
            if (ea.Position.Instrument.FullName == this.Instrument.FullName)
            {
                ReportPositionForInstrument(ea.MarketPosition, ea.Quantity, ea.AveragePrice, ea.Position);
            }
        }

        /// <summary>
        /// Builds one order with an empty OCO id and passes clientId as the order's name, which
        /// OnNewOrder later sends back in its name field. It returns the platform's order id, or an
        /// empty string when no account is selected.
        /// </summary>
        private string OnSendOrder(string clientId, double limitPrice, double stopPrice, bool isBuy, int size, string duration)
        {
            if (account == null)
            {
                NinjaScript.Log("[BM] OnSendOrder not processed since the account has not yet been selected.", LogLevel.Warning);
                return "";
            }
            var order = account.CreateOrder(
                this.Instrument,
                isBuy ? OrderAction.Buy : OrderAction.Sell,
                ParseOrderType(limitPrice, stopPrice),
                OrderEntry.Manual,
                ConvertDuration(duration),
                size,
                limitPrice,
                stopPrice,
                string.Empty,
                clientId,
                Core.Globals.MaxDate,
                null
            );
            // Once submitted, the order's state changes come back through OrderUpdateCallback,
            // because its handlers are attached to this account.
            account.Submit(new[] { order });
            return order.Id.ToString();
        }

        /// <summary>
        /// Both orders carry the same ocoName so the platform links them, and they are submitted
        /// together in one call.
        /// </summary>
        private void OnSendOcoOrder(string ocoName, 
            string clientId1, double limitPrice1, double stopPrice1, bool isBuy1, int size1, string duration1,
            string clientId2, double limitPrice2, double stopPrice2, bool isBuy2, int size2, string duration2
        )
        {
            if (account == null)
            {
                NinjaScript.Log("[BM] OnSendOcoOrder not processed since the account has not yet been selected.", LogLevel.Warning);
                return;
            }

            var order1 = account.CreateOrder(
                this.Instrument,
                isBuy1 ? OrderAction.Buy : OrderAction.Sell,
                ParseOrderType(limitPrice1, stopPrice1),
                OrderEntry.Manual,
                ConvertDuration(duration1),
                size1,
                limitPrice1,
                stopPrice1,
                ocoName,
                clientId1,
                Core.Globals.MaxDate,
                null
            );
            var order2 = account.CreateOrder(
                this.Instrument,
                isBuy2 ? OrderAction.Buy : OrderAction.Sell,
                ParseOrderType(limitPrice2, stopPrice2),
                OrderEntry.Manual,
                ConvertDuration(duration2),
                size2,
                limitPrice2,
                stopPrice2,
                ocoName,
                clientId2,
                Core.Globals.MaxDate,
                null
            );

            account.Submit(new[] { order1, order2 });
        }

        /// <summary>
        /// NaN means absent. Both prices give StopLimit, a stop price alone gives StopMarket, a
        /// limit price alone gives Limit, and neither gives Market.
        /// </summary>
        private static OrderType ParseOrderType(double limitPrice, double stopPrice)
        {
            OrderType orderType;
            if (!double.IsNaN(limitPrice) && !double.IsNaN(stopPrice))
            {
                orderType = OrderType.StopLimit;
            } else if (!double.IsNaN(stopPrice))
            {
                orderType = OrderType.StopMarket;
            } else if (!double.IsNaN(limitPrice))
            {
                orderType = OrderType.Limit;
            }
            else
            {
                orderType = OrderType.Market;
            }

            return orderType;
        }

        /// <summary>
        /// Matches exactly and case-sensitively; anything else, including an empty field, gives
        /// Day.
        /// </summary>
        private TimeInForce ConvertDuration(string duration)
        {
            switch (duration)
            {
                case "GTC":
                    return TimeInForce.Gtc;
                case "IOC":
                    return TimeInForce.Ioc;
                default:
                    return TimeInForce.Day;
            }
        }

        /// <summary>
        /// Finds the order by its id text with an ordinal comparison and ignores orders on other
        /// instruments. Each type changes only the prices it uses, so a limit order ignores
        /// newStopPrice. Market, MIT and all other types return before Change, so nothing goes to
        /// the platform.
        /// </summary>
        private void OnModifyOrderPrice(string orderId, double newStopPrice, double newLimitPrice)
        {
            if (account != null)
            {
                var order = account.Orders.FirstOrDefault(x => String.Equals(x.Id.ToString(), orderId, StringComparison.Ordinal));
                if (order != null && order.Instrument.FullName == this.Instrument.FullName)
                {
                    switch (order.OrderType)
                    {
                        case OrderType.StopMarket:
                            order.StopPriceChanged = newStopPrice;
                            break;
                        case OrderType.Limit:
                            order.LimitPriceChanged = newLimitPrice;
                            break;
                        case OrderType.StopLimit:
                            order.StopPriceChanged = newStopPrice;
                            order.LimitPriceChanged = newLimitPrice;
                            break;
                        case OrderType.Market:
                        case OrderType.MIT:
                        default:
                            return;
                    }

                    account.Change(new[] { order });
                }
            }
        }

        private void OnModifyOrderSize(string orderId, int newSize)
        {
            if (account != null)
            {
                var order = account.Orders.FirstOrDefault(x => String.Equals(x.Id.ToString(), orderId, StringComparison.Ordinal));
                if (order != null && order.Instrument.FullName == this.Instrument.FullName)
                {
                    // The platform's quantity includes fills. For example, an order of 10 with 3
                    // filled and a requested 5 becomes 8, leaving 5 unfilled.
                    order.QuantityChanged = newSize + order.Filled;
                    account.Change(new[] { order });
                }
            }
        }

        /// <summary>
        /// Unknown ids and orders on other instruments are ignored without a log entry.
        /// </summary>
        private void OnCancelOrder(string orderId)
        {
            if (account != null)
            {
                var order = account.Orders.FirstOrDefault(x => String.Equals(x.Id.ToString(), orderId, StringComparison.Ordinal));
                if (order != null && order.Instrument.FullName == this.Instrument.FullName)
                {
                    account.Cancel(new[] { order });
                }
            }
        }

        private void OnCancelAll()
        {
            if (account != null)
            {
                account.CancelAllOrders(this.Instrument);
            }
        }

        /// <summary>
        /// Cancels working orders first, then closes the first position found on this instrument;
        /// nothing happens before an account is selected.
        /// </summary>
        private void OnClosePosition()
        {
            if (account == null) return;
            OnCancelAll();
            foreach (Position position in account.Positions)
            {
                if (position.Instrument.FullName == this.Instrument.FullName)
                {
                    position.Close(null);
                    return;
                }
            }
        }

        /// <summary>
        /// Only ConnectionLost and Connected are passed to the app; every other status is just
        /// logged.
        /// </summary>
        protected override void OnConnectionStatusUpdate(ConnectionStatusEventArgs status)
        {
            NinjaScript.Log($"[BM] OnConnectionStatusUpdate: {status}", LogLevel.Information);
            if (status.Status == ConnectionStatus.ConnectionLost)
            {
                Send("ConnectionStatus", "ConnectionLost");
            } else if (status.Status == ConnectionStatus.Connected)
            {
                Send("ConnectionStatus", "Connected");
            }
        }

        /// <summary>
        /// Trades go out as OnMarketData with a side guess, and bid or ask changes as
        /// OnMarketDataBbo tagged B or A. Every other data type is ignored.
        /// </summary>
        protected override void OnMarketData(MarketDataEventArgs marketDataUpdate)
        {
            switch (marketDataUpdate.MarketDataType)
            {
                case MarketDataType.Last:
                    // For example, with the bid at 100.25, a trade at 100.50 sends True and a
                    // trade at 100.25 sends False. Before any bid arrives the comparison with NaN
                    // is false, so every trade is reported as False.
                    bool lastAggressorBuy = marketDataUpdate.Price > lastBidPrice;
                    Send("OnMarketData", lastAggressorBuy.ToString(), marketDataUpdate.Price.ToString(CultureInfo.InvariantCulture), marketDataUpdate.Volume.ToString());
                    break;
                case MarketDataType.Bid:
                    lastBidPrice = marketDataUpdate.Price;
                    Send("OnMarketDataBbo", "B", marketDataUpdate.Price.ToString(CultureInfo.InvariantCulture), marketDataUpdate.Volume.ToString());
                    break;
                case MarketDataType.Ask:
                    lastAskPrice = marketDataUpdate.Price;
                    Send("OnMarketDataBbo", "A", marketDataUpdate.Price.ToString(CultureInfo.InvariantCulture), marketDataUpdate.Volume.ToString());
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Sends depth for both sides with the side's enum name, price, volume and the book
        /// position; all other data types are dropped.
        /// </summary>
        protected override void OnMarketDepth(MarketDepthEventArgs marketDepthUpdate)
        {
            if (marketDepthUpdate.MarketDataType == MarketDataType.Bid || marketDepthUpdate.MarketDataType == MarketDataType.Ask)
            {
                Send("OnMarketDepth", marketDepthUpdate.MarketDataType.ToString(), marketDepthUpdate.Price.ToString(CultureInfo.InvariantCulture), marketDepthUpdate.Volume.ToString(), marketDepthUpdate.Position.ToString());
            }
        }

        /// <summary>
        /// Joins the fields with commas and ends the line with a newline, the framing the app's
        /// reader splits on. ASCII encoding turns any non-ASCII character into a question mark.
        /// While the socket is null or not connected, the message is dropped without error.
        /// </summary>
        private void Send(params string[] row)
        {
            lock (sendLock)
            {
                if (this.sender != null && (this.sender.Connected))
                {
                    this.sender.Send(Encoding.ASCII.GetBytes(String.Join(",", row) + "\n"));
                }
            }
        }

        /// <summary>
        /// Yields lines lazily until ReadLine returns null at the end of the stream. Disposing the
        /// reader, which happens when the caller's loop ends, also disposes the stream.
        /// </summary>
        static IEnumerable<string> ReadLines(Stream source, Encoding encoding)
        {
            using (var reader = new StreamReader(source, encoding))
                while (reader.ReadLine() is var line && line != null)
                    yield return line;
        }
    }
}
