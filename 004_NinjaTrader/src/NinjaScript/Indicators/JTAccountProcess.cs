#region Using declarations
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Xml.Linq;
using NinjaTrader.Cbi;
#endregion

namespace NinjaTrader.NinjaScript.Indicators
{
    public class JTAccountProcess
    {
        public const string PlatformID = "NT8";
        public const string Sender = "NT8";
        public const string PlatformName = "Ninjatrader 8";
        private object _accountLock = new object();                                                                     // lock for adding/removing accounts
        private object _updateLock = new object();                                                                      // lock for firing account, order and position updates
        private object _initLock = new object();                                                                        // lock for the initialization request
        private static bool AccountCheckOnce = false;                                                                   // set when the initialization request has been handled
        private static readonly object _lock = new object();                                                            // lock instance
        private bool IsSimulation = false;                                                                              // true when a connected account is a simulator account
        private System.Timers.Timer CheckAccountTimer = new System.Timers.Timer();                                      // timer to check changes in account     
        private bool IsGlobalSimulation = false;                                                                        // global simulation mode of the platform
        public object lastTimePingLock = new object();                                                                  // lock for ping
        private object _objectlock = new object();                                                                      // lock for fills
        public DateTime? lastPing = null;                                                                               // last ping time, used to determine, if accounts need to be checked or not
        public string OrderId = "OrderId";                                                                              // OrderId - used when OrderUpdate
        public string JigSawId = "JigSawId";                                                                            // JigSawId
        public string StrategyID = "StrategyID";                                                                        // StrategyID
        private Dictionary<string, Execution> PrevExecutionList = new Dictionary<string, Execution>();                  // used to maintain track of exisitng/commited Executions by NT, 
        private bool IsNinzaConnectionDown = false;                                                                     // true while the connection is down
        private bool IsCheckAccountStopped = false;                                                                     // true while the account check is stopped

        public object OrderCreateSyncLock { get; private set; }                                                         // lock for Order Create       
        public object OrderOcoCreateSyncLock { get; private set; }                                                      // lock for Oco Create      
        public object OrderUpdateSyncLock { get; private set; }                                                         // lock for Order Update               
        public object OrderCancelSyncLock { get; private set; }                                                         // lock for Order Cancel      
        public ConcurrentDictionary<string, JTOrderCommandTrackInfo> OrderCreateList { get; private set; }              // list of Order Create
        public ConcurrentDictionary<string, JTOrderCommandTrackInfo> OrderOcoCreateList { get; private set; }           // list of Oco Create
        public ConcurrentDictionary<string, JTOrderUpdateCommandTrackInfo> OrderUpdateList { get; private set; }        // list of Order Update
        public ConcurrentDictionary<string, JTOrderCommandTrackInfo> OrderCancelList { get; private set; }              // list of Order Cancel      
        public ConcurrentDictionary<string, Account> AccountsList { get; set; }                                         // List of accounts     

        // Constructors
        private JTAccountProcess()
        {
            OrderCreateSyncLock = new object();
            OrderOcoCreateSyncLock = new object();
            OrderUpdateSyncLock = new object();
            OrderCancelSyncLock = new object();
            OrderCreateList = new ConcurrentDictionary<string, JTOrderCommandTrackInfo>();
            OrderOcoCreateList = new ConcurrentDictionary<string, JTOrderCommandTrackInfo>();
            OrderUpdateList = new ConcurrentDictionary<string, JTOrderUpdateCommandTrackInfo>();
            OrderCancelList = new ConcurrentDictionary<string, JTOrderCommandTrackInfo>();
            // Normal terminal Log
            NinjaTrader.NinjaScript.NinjaScript.Log("JTAccountProcess order lists created", NinjaTrader.Cbi.LogLevel.Information);
            AccountsList = new ConcurrentDictionary<string, Account>();
            Connection.ConnectionStatusUpdate += OnConnectionStatusUpdate;
            CheckAccountTimer.Interval = 5000;
            CheckAccountTimer.Elapsed += CheckAccountTimer_Elapsed;
            CheckAccountTimer.Start();
            IsGlobalSimulation = NinjaTrader.Core.Globals.TradingOptions.IsGlobalSimulationMode;
            CheckAccountChange();
            // Normal terminal Log
            NinjaTrader.NinjaScript.NinjaScript.Log("JTAccountProcess Constructor is Done", NinjaTrader.Cbi.LogLevel.Information);
        }

        public static JTAccountProcess Instance
        {
            get
            {
                return (JTAccountProcess)SingletonHolder.Instance;
            }
        }

        /// <summary>
        /// Check the accounts and fire all accounts once
        /// </summary>
        /// <param name="args"></param>
        public void DaytradrInitializationRequest(SharedObjects.HandleInitializeEventArgs args)
        {
            lock (_initLock)
            {
                try
                {
                    // Normal terminal Log
                    NinjaTrader.NinjaScript.NinjaScript.Log("JTAccountProcess.DaytradrInitializationRequest", NinjaTrader.Cbi.LogLevel.Information);

                    CheckAccountChange();
                    // Passing all nulls selects the Add action for every account in
                    // AccountsList in FireAccountChanges.
                    FireAccountChanges(null, null, null);
                }
                catch (Exception ex)
                {
                    NinjaTrader.NinjaScript.NinjaScript.Log("Jigsaw.DaytradrInitializationRequest error:" + ex.ToString(), NinjaTrader.Cbi.LogLevel.Error);
                }
                finally
                {
                    // Set in finally, so the request counts as handled even when the check or the
                    // fire step throws.
                    AccountCheckOnce = true;
                }
            }
        }

        /// <summary>
        /// (Remember the time of the last sent command)
        /// </summary>
        public void Ping()
        {
            lock (lastTimePingLock)     
            { 
                this.lastPing = DateTime.Now; 
            }
        }

        /// <summary>
        /// Timer handler, checks the accounts when a command was sent within the last 5 seconds
        /// </summary>
        private void CheckAccountTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer is disabled while the handler runs so a slow account check cannot overlap
            // the next Elapsed call on another thread pool thread; finally re-enables it even when
            // the check throws, unless the check was stopped meanwhile.
            CheckAccountTimer.Enabled = false;
            try
            {
                if (lastPing.HasValue)
                {
                    DateTime now = DateTime.Now;
                    // Accounts are rescanned only while commands keep arriving. For example, a
                    // ping at 10:00:00 keeps the 5000 ms ticks at 10:00:02 and 10:00:04 active,
                    // and after that the scan stops until the next ping.
                    if (now.Subtract(lastPing.Value).TotalMilliseconds < 5000)
                    {
                        CheckAccountChange();
                    }
                }
            }
            finally
            {
                lock (CheckAccountTimer)
                    CheckAccountTimer.Enabled = !IsCheckAccountStopped;
            }
        }

        /// <summary>
        /// (Start/Stop Check if an account is changed or not)
        /// </summary>
        public void StartStopCheckAccountime(bool startStop)
        {
            lock (CheckAccountTimer)
            {
                IsCheckAccountStopped = !startStop;
                switch (startStop)
                {
                    case (true):
                        CheckAccountTimer.Start();
                        break;
                    default:
                        CheckAccountTimer.Stop();
                        break;
                }
            }
        }

        /// <summary>
        /// (Check if accounts is changed, because that is the way to sync it)
        /// </summary>
        public void CheckAccountChange()
        {
            bool changed = false;

            // new accounts
            List<Account> acc = new List<Account>();

            // closed accounts
            List<Account> oldacc = new List<Account>();

            // nothing to do when the number of connected accounts is unchanged
            if (AccountsList.Count == CountConnectedAccounts())  
            {
                return;
            }

            for (int i = 0; i < Account.All.Count; i++)
            {
                // in simulation only simulator accounts are used, otherwise only non simulator accounts
                if (Account.All[i].ConnectionStatus == ConnectionStatus.Connected
                    && IsSimulation == (Account.All[i].Provider.ToString() == "NinjaTrader Simulator"))
                {
                    lock (_accountLock)
                    {
                        // An account is added only once its connection reports both order and
                        // price status as connected; until then it is skipped and retried on a
                        // later check.
                        if (Account.All[i].Connection != null
                            && Account.All[i].Connection.Status == ConnectionStatus.Connected
                            && Account.All[i].Connection.PriceStatus == ConnectionStatus.Connected
                            && !AccountsList.ContainsKey(Account.All[i].Name)) // add to list & collection
                        {
                            // D. log
                            NinjaTrader.NinjaScript.NinjaScript.Log("Connected account:" + Account.All[i].Name + " " + Account.All[i].DisplayName + ", status: " + Account.All[i].AccountStatus, NinjaTrader.Cbi.LogLevel.Error);

                            // A. Hook up event handler's for each account (only once)
                            Account.All[i].OrderUpdate -= OrderUpdate;
                            Account.All[i].PositionUpdate -= PositionUpdate;
                            Account.All[i].ExecutionUpdate -= ExecutionUpdate;
                            Account.All[i].OrderUpdate += OrderUpdate;
                            Account.All[i].PositionUpdate += PositionUpdate;
                            Account.All[i].ExecutionUpdate += ExecutionUpdate;

                            // C. new accounts to fire
                            acc.Add(Account.All[i]);

                            // B. Update AccountsList
                            AccountsList.TryAdd(Account.All[i].Name, Account.All[i]);

                            changed = true;
                        }
                    }
                }
                else
                {
                    lock (_accountLock)
                    {
                        NinjaTrader.NinjaScript.NinjaScript.Log("Account not in use:" + Account.All[i].Name + " " + Account.All[i].DisplayName, NinjaTrader.Cbi.LogLevel.Information); // Normal terminal Log

                        if (AccountsList.ContainsKey(Account.All[i].Name))
                        {
                            // D. log
                            NinjaTrader.NinjaScript.NinjaScript.Log("Disconnected account:" + Account.All[i].Name + " " + Account.All[i].DisplayName, NinjaTrader.Cbi.LogLevel.Information); // Normal terminal Log

                            // B. remove from list
                            AccountsList.TryRemove(Account.All[i].Name, out Account oldaccountasobject);

                            changed = true;

                            // A. unsubscribe event handler's for each closed account
                            Account.All[i].OrderUpdate -= OrderUpdate;
                            Account.All[i].PositionUpdate -= PositionUpdate;
                            Account.All[i].ExecutionUpdate -= ExecutionUpdate;

                            // C. closed accounts to fire
                            oldacc.Add(Account.All[i]);
                        }
                    }
                }
            }

            // E. Fire new accounts & and closed accounts
            if (changed)
            {
                // Fires only when the list actually changed. A count mismatch with no eligible
                // account to add or remove sends nothing.
                FireAccountChanges(acc, oldacc, null);
            }
        }

        /// <summary>
        /// (parse account data and fire up)
        /// </summary> 
        /// <param name="newAccount">All new accounts, we want to fire</param>
        /// <param name="oldAccount">All closed accounts, we want to fire</param>
        /// <param name="instrument">if we request info for a specific instrument (null for all instruments)</param>
        public void FireAccountChanges(List<Account> newAccount, List<Account> oldAccount, Instrument instrument)
        {
            // The same lock as the order, position and execution handlers, so a full snapshot is
            // never interleaved with single updates.
            lock (_updateLock)
            {

                //*************************
                // 1. Closed accounts fire
                //*************************
                try
                {
                    var akkuAccount = new SharedObjects.HandleAccountsUpdateEventArgs()
                    {
                        PlatformID = PlatformID,
                        PlatformName = PlatformName,
                        Sender = PlatformID
                    };
                    if (oldAccount != null && oldAccount.Count > 0)
                    {
                        akkuAccount.Action = SharedObjects.AccountStatusAction.Remove;
                        akkuAccount.AccountsList = new List<SharedObjects.Account>();
                        foreach (Account a in oldAccount)
                        {
                            SharedObjects.Account jaacc = ParseAccount(a, instrument);
                            akkuAccount.AccountsList.Add(jaacc);
                        }
                        ZendeRen.FireAccountChanges(akkuAccount);
                        // Normal terminal Log
                        NinjaTrader.NinjaScript.NinjaScript.Log("Closed accounts fire", NinjaTrader.Cbi.LogLevel.Information);
                    }
                }
                catch (Exception ex) // Account is not open
                {
                    NinjaTrader.NinjaScript.NinjaScript.Log("Closed accounts fire failed with: " + ex.ToString(), NinjaTrader.Cbi.LogLevel.Error); // Normal terminal Log
                }

                //*************************
                // 2. New accounts fire, or all accounts in the list when no new accounts are given
                //*************************
                try
                {
                    var accountsUpdate = new SharedObjects.HandleAccountsUpdateEventArgs()
                    {
                        PlatformID = PlatformID,
                        PlatformName = PlatformName,
                        Sender = PlatformID
                    };
                    // Action rules: a non-empty new list gives Add for just those
                    // accounts. A null list with no instrument gives Add for every listed
                    // account. Otherwise (an empty list, or an instrument request) the result is
                    // Update for every listed account.
                    if (newAccount != null && newAccount.Count > 0)
                    {
                        accountsUpdate.Action = SharedObjects.AccountStatusAction.Add;
                    }
                    else
                    {
                        if (newAccount == null && instrument == null) // all accounts are added
                        {
                            accountsUpdate.Action = SharedObjects.AccountStatusAction.Add;
                        }                        
                        else
                        {
                            accountsUpdate.Action = SharedObjects.AccountStatusAction.Update;  // normal update account
                        }

                        // A.  Parse Accounts
                        newAccount = AccountsList.Values.ToList<Account>();     
                        NinjaTrader.NinjaScript.NinjaScript.Log("JTAccountProcess.FireAccountChanges fire", NinjaTrader.Cbi.LogLevel.Information);

                    }

                    accountsUpdate.AccountsList = new List<SharedObjects.Account>();
                    foreach (Account NTAccount in newAccount)
                    {
                        // Dropping the remembered executions of the account makes GetFilles report
                        // all fills of its orders again, so the full snapshot carries complete
                        // fill lists. The list is copied with ToArray because entries are removed
                        // while iterating.
                        foreach (KeyValuePair<string, Execution> PrevExecution in PrevExecutionList.ToArray()) // Remove previous Executions of this account
                        { 
                            if (PrevExecution.Value.Account.Id == NTAccount.Id)
                            {
                                PrevExecutionList.Remove(PrevExecution.Key);
                            }                        
                        }

                        SharedObjects.Account jaacc = ParseAccount(NTAccount, instrument);
                        accountsUpdate.AccountsList.Add(jaacc);
                        NinjaTrader.NinjaScript.NinjaScript.Log("New accounts fikre account parsed - account:" + jaacc.AccountName + ", id:" + jaacc.AccountNumber, NinjaTrader.Cbi.LogLevel.Information);
                    }
           
                    // B.  Parse instrument
                    if (instrument != null)
                    {
                        // Only set for instrument requests; otherwise ChartSymbol is left unset.
                        accountsUpdate.ChartSymbol = instrument.FullName;
                    }

                    NinjaTrader.NinjaScript.NinjaScript.Log("FireAccountChanges to jigsaw accounts: " + accountsUpdate.AccountsList.Count+ ", Action: " + accountsUpdate.Action + ", Threadid: " + System.Threading.Thread.CurrentThread.ManagedThreadId, NinjaTrader.Cbi.LogLevel.Information); 
                    ZendeRen.FireAccountChanges(accountsUpdate);
                    
                }
                catch (Exception ex)
                {
                    NinjaTrader.NinjaScript.NinjaScript.Log("New accounts fire failed with: " + ex.ToString(), NinjaTrader.Cbi.LogLevel.Error); // Normal terminal Log
                }
            }
        }

        /// <summary>
        /// (Parse an NT account into a c# account)
        /// </summary> 
        /// <param name="acc">An NT account</param>
        /// <param name="instrument">We request info for a specific instrument</param>
        /// <returns>C# account</returns>
        public SharedObjects.Account ParseAccount(Account acc, Instrument instrument)
        {
            return ParseAccount(acc, instrument, true, true);
        }

        /// <summary>
        /// (Parse an NT account into a c# account)
        /// </summary> 
        /// <param name="acc">An NT account</param>
        /// <param name="instrument">We request info for a specific instrument</param>
        /// <param name="retriveOrder">we want list of order for this account</param>
        /// <param name="retrivePosition">we want list of position for this account</param>
        /// <returns>C# account</returns>
        public SharedObjects.Account ParseAccount(Account acc, Instrument instrument, bool retriveOrder, bool retrivePosition)
        {
            var tAccount = new SharedObjects.Account();

            tAccount.AccountName = acc.Name;
            tAccount.AccountNumber = acc.Name;

            // Direct licences report exclusive OCO handling (FOCCA); all others report client-side OCO.
            tAccount.OCOPolicy = NinjaTrader.Cbi.License.IsDirect ? SharedObjects.OCOType.FOCCA : SharedObjects.OCOType.ClientSide;

            //***************
            // Demo accounts (demo provider, Topstep paper, Ninja Trader demo, OneUp Trader simulation)
            //***************
            if (acc.Provider.ToString() == "DemoProvider"
                || CheckTopstepPaperAccount(acc.DisplayName)
                || CheckNinjaDemoAccount(acc.DisplayName)
                || CheckOneUpTraderAccount(acc.DisplayName))
            {
                tAccount.IBID = "Demo";
                tAccount.IsDemo = true;
            }
            //***************
            // Simulator accounts
            //***************
            else if (acc.Provider.ToString() == "NinjaTrader Simulator")
            {
                tAccount.IBID = "Simulator";
                tAccount.IsDemo = true;
            }

            tAccount.FCM = acc.Fcm;

            SharedObjects.JBalance jBalance = new SharedObjects.JBalance();
            NinjaTrader.Cbi.Currency currency = Currency.UsDollar;

            jBalance.Currency = "USD";

            // The balance is always read as the US dollar cash value, whatever the account's own
            // currency.
            jBalance.Balance = acc.GetAccountItem(NinjaTrader.Cbi.AccountItem.CashValue, currency).Value;

            var balancelist = new List<SharedObjects.JBalance>();
            balancelist.Add(jBalance);
            tAccount.Balances = balancelist;

            if (retriveOrder)
            {
                // Orders and positions of all instruments are included when instrument is null.
                tAccount.Orders = ParseOrdersList(acc.Orders.ToList(), acc, instrument);
            }

            if (retrivePosition)
            {
                tAccount.Positions = ParsePositionsList(acc.Positions.ToList(), acc, instrument);
            }

            return tAccount;
        }

        /// <summary>
        /// (Parse positions of an NT account into c# account)
        /// </summary> 
        /// <param name="positions">An NT account position</param>
        /// <returns>C# position</returns>
        public SharedObjects.HandlePositionDataEventArgs ParsePositions(Position positions)
        {
            SharedObjects.HandlePositionDataEventArgs args = new SharedObjects.HandlePositionDataEventArgs();
            args.PlatformID = PlatformID;
            args.Sender = PlatformID;
            args.AccountNumber = positions.Account.Name;
            args.ChartSymbol = positions.Instrument.FullName;
            args.Qty = Convert.ToDecimal(positions.Quantity);
            args.Long = positions.MarketPosition == MarketPosition.Long;
            args.AveragePrice = positions.AveragePrice;
            args.TickSize = Convert.ToDecimal(positions.Instrument.MasterInstrument.TickSize);
            // Tick value is tick size times point value; for example 0.25 * 50 gives 12.5.
            args.TickValue = Convert.ToDecimal(positions.Instrument.MasterInstrument.TickSize * positions.Instrument.MasterInstrument.PointValue);
            args.Instrument = ParseInstrument(positions.Instrument);

            // Without a first entry, Placed is one second before today's midnight. For example,
            // today at 00:00 minus one day plus one day minus one second gives 23:59:59 on the
            // previous day.
            if (positions.FirstEntry == null)
            {
                DateTime today = DateTime.Now.Date;
                DateTime yesterday = today.AddDays(-1);
                DateTime nineAM = yesterday.AddDays(1);
                nineAM = nineAM.AddSeconds(-1);
         
                args.Placed = nineAM;
            }
            else
            {
                args.Placed = positions.FirstEntry.Time;
            }

            return args;
        }

        /// <summary>
        /// (Parse list of positions of an NT account into c# account)
        /// </summary> 
        /// <param name="Positions">A list of NT account position</param>
        /// <param name="account">the account these position is from</param>
        /// <param name="instrument">only position from this instrument is wanted</param>
        /// <returns>List of C# positions</returns>
        public List<SharedObjects.HandlePositionDataEventArgs> ParsePositionsList(List<Position> Positions, Account account, Instrument instrument)
        {
            List<SharedObjects.HandlePositionDataEventArgs> jposis = new List<SharedObjects.HandlePositionDataEventArgs>();

            for (int i = 0; i < Positions.Count; i++)
            {
                // Positions are compared by account reference, so a position from another account
                // object is skipped even if the list was built for this one.
                if (Positions[i].Account != account)
                {
                    continue;
                }
                // add only defined instrument positions, if not then all positions is added
                if (instrument != null && (Positions[i].Instrument.FullName != instrument.FullName))
                {
                    continue;
                }
                try
                {
                    SharedObjects.HandlePositionDataEventArgs ajtick = ParsePositions(Positions[i]);
                    jposis.Add(ajtick);
                }
                catch (Exception)
                {
                }
            }
            return jposis;
        }


        /// <summary>
        /// Parse NT curreny to an Jigsaw currency
        /// </summary>
        /// <param name="Currency">An NT curreny</param>
        /// <returns>Jigsaw curreny</returns>
        public string GetCurrency(NinjaTrader.Cbi.Currency Currency)
        {
            // Currencies other than Euro and US dollar map to an empty string.
            string jcurrency = "";
            switch (Currency)
            {
                case NinjaTrader.Cbi.Currency.Euro:
                    jcurrency = "EUR";
                    break;
                case NinjaTrader.Cbi.Currency.UsDollar:
                    jcurrency = "USD";
                    break;
            }
            return jcurrency;
        }


        /// <summary>
        /// Parse an NT order to a c# order event
        /// </summary> 
        /// <param name="order">An NT order</param>
        /// <param name="account">The account, this order is from</param>
        /// <param name="getFills">we want the fills of this order</param>
        /// <returns>C# order</returns>
        public SharedObjects.HandleOrderDataEventArgs ParseOrders(Order order, Account account, bool getFills)
        {
            SharedObjects.HandleOrderDataEventArgs orderData;
            SharedObjects.OrderStatus tIBOrderStatus;
            SharedObjects.OrderType tOrderType;
            SharedObjects.TimeInForce tTIF;

            // Status of Order         
            switch (order.OrderState)
            {                
                case OrderState.Accepted:
                case OrderState.Working:
                    tIBOrderStatus = SharedObjects.OrderStatus.Submitted;
                    break;
                case OrderState.Cancelled:
                    tIBOrderStatus = SharedObjects.OrderStatus.Cancelled;
                    break;
                case OrderState.Filled:
                    tIBOrderStatus = SharedObjects.OrderStatus.Filled;
                    break;
                case OrderState.PartFilled:
                    tIBOrderStatus = SharedObjects.OrderStatus.PartFilled;
                    break;
                case OrderState.Initialized:
                case OrderState.CancelPending:
                case OrderState.ChangePending:
                case OrderState.Submitted:
                case OrderState.CancelSubmitted:
                case OrderState.ChangeSubmitted:
                case OrderState.TriggerPending:
                    tIBOrderStatus = SharedObjects.OrderStatus.Pending;
                    break;
                case OrderState.Rejected:
                    tIBOrderStatus = SharedObjects.OrderStatus.Rejected;
                    break;
                default:
                    tIBOrderStatus = SharedObjects.OrderStatus.Undefined;
                    break;
            }

            // Order type
            switch (order.OrderType)
            {
                case OrderType.Limit:
                    tOrderType = SharedObjects.OrderType.Limit;
                    break;
                case OrderType.Market:
                    tOrderType = SharedObjects.OrderType.Market;
                    break;
                case OrderType.StopLimit:
                    tOrderType = SharedObjects.OrderType.StopLimit;
                    break;
                case OrderType.StopMarket:
                    tOrderType = SharedObjects.OrderType.Stop;
                    break;
                default:
                    tOrderType = SharedObjects.OrderType.Undefined;
                    break;
            }

            // TIF type
            switch (order.TimeInForce)
            {
                case TimeInForce.Day:
                    tTIF = SharedObjects.TimeInForce.DAY;
                    break;
                case TimeInForce.Gtc:
                    tTIF = SharedObjects.TimeInForce.GTC;
                    break;
                // Opening orders are reported as Day orders.
                case TimeInForce.Opg:
                    tTIF = SharedObjects.TimeInForce.DAY;
                    break;
                default:  // Not supported
                    tTIF = SharedObjects.TimeInForce.Undefined;
                    break;
            }

            orderData = new SharedObjects.HandleOrderDataEventArgs();
            orderData.PlatformID = PlatformID;
            orderData.AccountNumber = account.Name;
            orderData.ChartSymbol = order.Instrument.FullName;
            orderData.Currency = GetCurrency(order.Instrument.MasterInstrument.Currency);
            orderData.TickSize = (decimal)order.Instrument.MasterInstrument.TickSize;
            orderData.TickValue = (decimal)(order.Instrument.MasterInstrument.TickSize * order.Instrument.MasterInstrument.PointValue);
            orderData.OrderID = order.OrderId.ToString();

            // previous order id, when the order got a new id
            if (order.OrderUpdates != null && order.OrderUpdates.Count > 0)
            {
                // The first recorded update carrying a different id gives the previous id, so the
                // receiver can relate a re-assigned order to its earlier id.
                OrderEventArgs oldOrder = order.OrderUpdates.FirstOrDefault(x => x.OrderId != order.OrderId);
                if (oldOrder != null)
                {
                    orderData.OldOrderId = oldOrder.OrderId.ToString();
                }
            }

            orderData.Qty = order.Quantity;
            orderData.FilledQty = order.Filled;

            // Buy or Sell
            orderData.Long = order.IsLong;

            orderData.LimitPrice = (decimal)order.LimitPrice;
            orderData.StopPrice = (decimal)order.StopPrice;
            orderData.TIF = tTIF;
            orderData.OrderType = tOrderType;
            orderData.OrderStatus = tIBOrderStatus;
            // Requires at least one recorded order update, or this line throws and the callers
            // catch and log the exception. An order without XML user data, placed by hand or by
            // another tool, has no Jigsaw id.
            orderData.PlacedDateTime = order.OrderUpdates[0].Time;
            orderData.Instrument = ParseInstrument(order.Instrument);
            orderData.JigsawID = (order.UserData as XDocument)?.Root?.Value;
            orderData.Filles = new List<SharedObjects.Fill>();

            if (getFills)
            {
                // This overwrites FilledQty with the sum of all execution quantities found, not
                // order.Filled, and it updates PrevExecutionList, so calling it marks these fills
                // as reported.
                orderData.Filles = GetFilles(order, out int FilledQty);
                orderData.FilledQty = FilledQty;
            }

            return orderData;
        }

        /// <summary>
        /// Collect the fills of an order, that are not reported yet
        /// </summary>
        /// <param name="order"> an NT order</param>
        /// <param name="FilledQty">Quantity of the fills counted for the order</param>
        /// <returns>List of order fills</returns> 
        private List<SharedObjects.Fill> GetFilles(Order order, out int FilledQty)
        {
            // _objectlock serialises access to PrevExecutionList, which is shared across all
            // orders and accounts.
            lock(this._objectlock)
            {
                var ret = new List<SharedObjects.Fill>();
                Account jaccount = order.Account;
                bool found = false;
                FilledQty = 0;

                List<OrderEventArgs> aOrderUpdate = new List<OrderEventArgs>();
                OrderEventArgs prevordr = null;

                Order ntcheck = Order.DbGet(order.OrderId);

                // Remember that NT makes a OrderState.change AFTER the partial fill event
                foreach (OrderEventArgs ordr in order.OrderUpdates.Where(x => (x.OrderState == OrderState.Filled) || (x.OrderState == OrderState.PartFilled)).ToArray()) // We only want executions
                {
                    if ((prevordr == null) || ((prevordr != null) && (prevordr.Filled != ordr.Filled)))  // Block for multiple calls qty is not changed
                    {
                        aOrderUpdate.Add(ordr);
                        prevordr = ordr;
                    }
                }

                List<NinjaTrader.Cbi.Execution> executions = new List<NinjaTrader.Cbi.Execution>();
                int count = 0;
                // Each matching execution is copied and given the time of the fill step at the
                // same position. The nth execution takes the nth collapsed update's time.
                foreach (NinjaTrader.Cbi.Execution ex in jaccount.Executions)
                {
                    try
                    {
                        if (ex.OrderId == order.OrderId)
                        {                          
                            NinjaTrader.Cbi.Execution latestex = new NinjaTrader.Cbi.Execution();
                            latestex.Time = ex.Time;
                            latestex.OrderId = ex.OrderId;
                            latestex.ExecutionId = ex.ExecutionId;
                            latestex.Price = ex.Price;
                            latestex.Quantity = ex.Quantity;
                            latestex.Account = ex.Account;
                            if (aOrderUpdate.Count > count)
                            {
                                OrderEventArgs latestordr = aOrderUpdate[count];
                                latestex.Time = latestordr.Time; // this is the filled-time

                                executions.Add(latestex);
                                count++;
                            }
                            else if ((aOrderUpdate.Count <= count) && (order.OrderState == OrderState.Filled) && aOrderUpdate.Any())
                            {
                                latestex.Time = aOrderUpdate.Last().Time;
                                executions.Add(latestex);
                            }
                        }
                    }
                    catch(Exception)
                    {
                    }
                }

                foreach (NinjaTrader.Cbi.Execution ajEx in executions)
                {
                    try
                    {
                        // PrevExecutionList keeps the last reported execution per order. Fills up
                        // to and including that execution are cleared, and only the ones after it
                        // are returned. For executions A, B, C with B stored, only C is returned,
                        // and C becomes the stored execution.
                        if (PrevExecutionList.ContainsKey(order.OrderId))
                        {
                            if (PrevExecutionList[order.OrderId].ExecutionId == ajEx.ExecutionId)
                            {
                                found = true;
                                ret.Clear();
                            }
                            else
                            {
                                ret.Add(new SharedObjects.Fill(ajEx.Time, (decimal)ajEx.Price, (decimal)ajEx.Quantity, order.IsLong));
                                if (found)
                                {
                                    PrevExecutionList[order.OrderId] = ajEx; // update excution
                                }
                            }
                        }
                        else
                        {
                            // First time this order is seen: every execution is returned, and the
                            // first one is stored. The next lines then advance the stored entry
                            // because found is set.
                            ret.Add(new SharedObjects.Fill(ajEx.Time, (decimal)ajEx.Price, (decimal)ajEx.Quantity, order.IsLong));
                            PrevExecutionList.Add(order.OrderId, ajEx);
                            found = true;
                        }
                        // FilledQty counts every execution of the order, including those already
                        // reported, so it is the total filled so far rather than the size of the
                        // returned fills.
                        FilledQty += ajEx.Quantity;
                    }
                    catch (Exception)
                    {
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Debug method, returns the fill of an execution with the time of the given fill number
        /// </summary> 
        /// <param name="ex">an NT execution</param>
        /// <param name="FillNumber">number of the fill</param>
        /// <returns>the fill, null if the fill number is not found</returns>
        private SharedObjects.Fill GetExcutionFillTime(NinjaTrader.Cbi.Execution ex, int FillNumber)
        {
            List<NinjaTrader.Cbi.OrderEventArgs> aOrderUpdate = new List<OrderEventArgs>();
            OrderEventArgs prevordr = null;
            foreach (OrderEventArgs ordr in ex.Order.OrderUpdates.Where(x => (x.OrderState == OrderState.Filled) || (x.OrderState == OrderState.PartFilled)).ToArray()) // Only Excutions
            {
                if ((prevordr == null) || (prevordr.Filled != ordr.Filled))
                {
                    aOrderUpdate.Add(ordr);
                    prevordr = ordr;
                }
            }

            if (aOrderUpdate.Count > FillNumber)
            {
                return new SharedObjects.Fill(aOrderUpdate[FillNumber].Time, (decimal)ex.Price, (decimal)ex.Quantity, ex.Order.IsLong);
            }

            return null;
        }

        /// <summary>
        /// Parse NT Exchange value to an Jigsaw exchange value
        /// </summary>
        /// <param name="instrument">An NT Instrument</param>
        /// <returns>Jigsaw value, empty string when not supported</returns>
        public string GetExchange(Instrument instrument)
        {
            string exch = "";

            switch (instrument.Exchange)
            {
                case Exchange.Cbot:
                    exch = "CBOT";
                    break;

                case Exchange.Eurex:
                    exch = "EUREX";
                    break;

                case Exchange.Globex:
                    exch = "GLOBEX";
                    break;

                case Exchange.Nybot:
                    exch = "NYBOT";
                    break;

                case Exchange.Nymex:
                    exch = "NYMEX";
                    break;

                case Exchange.Sgx:
                    exch = "SGX";
                    break;

                case Exchange.Tse:
                    exch = "TSE";
                    break;
            }
            return exch;
        }
        


        /// <summary>
        /// Parse NT Instrument type to a Jigsaw value
        /// </summary>
        /// <param name="instrument">An NT Instrument</param>
        /// <returns>Jigsaw value</returns>
        public string GetInstrumentType(Instrument instrument)
        {
            string InstrumentType = "Stock";
            switch (instrument.MasterInstrument.InstrumentType)
            {
                case NinjaTrader.Cbi.InstrumentType.Future:
                    InstrumentType = "Future";
                    break;
                case NinjaTrader.Cbi.InstrumentType.Index:
                    InstrumentType = "Index";
                    break;
                case NinjaTrader.Cbi.InstrumentType.Stock:
                    InstrumentType = "Stock";
                    break;
                case NinjaTrader.Cbi.InstrumentType.Forex:
                    InstrumentType = "Currency";
                    break;
                case NinjaTrader.Cbi.InstrumentType.Option:
                    InstrumentType = "Option";
                    break;
                case NinjaTrader.Cbi.InstrumentType.Cfd:
                    InstrumentType = "CFD";
                    break;
                case NinjaTrader.Cbi.InstrumentType.CryptoCurrency:
                    InstrumentType = "CryptoCurrency";
                    break;
                case NinjaTrader.Cbi.InstrumentType.Spread:
                    InstrumentType = "Spread";
                    break;
            }
            return InstrumentType;
        }

        /// <summary>
        /// Define NT instrument/symbol price format for Jigsaw
        /// </summary>
        /// <param name="TickValue">Instrument tickvalue in NT</param>
        /// <param name="TickSize">Instrument ticksize in NT</param>
        /// <param name="IsThirtyTwos">Out value for Jigsaw for available of 32ths</param>
        /// <param name="PriceFormat">Out value for Jigsaw for pricing format</param>
        public void SetInstrumentInfo(decimal TickValue, decimal TickSize, out bool IsThirtyTwos, out string PriceFormat)
        {
            try
            {
                try
                {
                    int x = 0;
                    decimal v = TickSize;
                    bool thirtyTwos;
                    // Binary fraction tick sizes get a fixed zero pattern and the thirty-seconds
                    // flag: 3 zeros for the finer pair, 2 for the coarser pair.
                    if (v == new decimal(15625, 0, 0, false, 6) || v == new decimal(78125, 0, 0, false, 7))
                    {
                        // 64ths and 128ths
                        x = 3;
                        thirtyTwos = true;
                    }
                    else if (v == new decimal(625, 0, 0, false, 4) || v == new decimal(3125, 0, 0, false, 5))
                    {
                        // 16ths and 32ths
                        x = 2;
                        thirtyTwos = true;
                    }
                    else
                    {
                        // count the decimals of the ticksize
                        thirtyTwos = false;
                        // Decimal tick sizes count their fractional digits. For example, 0.25
                        // becomes 2.5 and then 25, so x is 2 and the format is "F2". A whole tick
                        // such as 1 gives "F0".
                        while ((v % 1) > 0)
                        {
                            v = v * 10;
                            x++;
                        }
                    }

                    IsThirtyTwos = thirtyTwos;
                    if (thirtyTwos)
                    {
                        PriceFormat = string.Format("0.{0}", new string('0', x));
                    }
                    else
                    {
                        PriceFormat = string.Format("F{0}", x);
                    }
                }
                catch (Exception)
                {
                    IsThirtyTwos = false;
                    PriceFormat = "";
                }
            }
            catch (Exception)
            {
                PriceFormat = "";
                IsThirtyTwos = false;
            }
        }

        /// <summary>
        /// Parse an NT instrument into a Jigsaw symbol
        /// </summary>
        /// <param name="instrument">An NT instrument</param>
        /// <returns>A Jigsaw symbol</returns>
        public SharedObjects.SymbolInfo ParseInstrument(Instrument instrument)
        {
            string aDescription = "";

            // description: master description - month - year
            string[] myExchange = new string[5];
            myExchange[0] = instrument.MasterInstrument.Description;
            myExchange[1] = "-";
            myExchange[2] = instrument.Expiry.ToString("MMMM");
            myExchange[3] = "-";
            myExchange[4] = instrument.Expiry.Year.ToString();
            aDescription = string.Concat(myExchange);

            string exchangeid = GetExchange(instrument);

            DateTime NT_Expiry = instrument.Expiry;
            // MMYY holds eight digits, as year, month, day of the expiry.
            string mmyy = NT_Expiry.ToString("yyyyMM") + instrument.Expiry.ToString("dd");

            string instrumentType = GetInstrumentType(instrument);

            string currency = GetCurrency(instrument.MasterInstrument.Currency);

            decimal usedTickValue = Convert.ToDecimal(instrument.MasterInstrument.TickSize * instrument.MasterInstrument.PointValue);

            bool aIsThirtyTwos = false;
            string priceFormat = string.Empty;

            SetInstrumentInfo(usedTickValue, Convert.ToDecimal(instrument.MasterInstrument.TickSize), out aIsThirtyTwos, out priceFormat);

            SharedObjects.SymbolInfo symbol;
            symbol = new SharedObjects.SymbolInfo();

            symbol.PlatformID = PlatformID;
            symbol.Currency = currency;
            symbol.Description = aDescription;
            symbol.ExchangeId = exchangeid;
            // The full name is used so the symbol matches ChartSymbol in orders and positions.
            symbol.ExchangeSymbol = instrument.FullName; // seems fullname must be used..
            symbol.InstrumentType = instrumentType;
            symbol.MMYY = mmyy;
            symbol.TickSize = Convert.ToDecimal(instrument.MasterInstrument.TickSize);
            symbol.TickValue = usedTickValue;
            symbol.BaseSymbol = instrument.MasterInstrument.Name;
            symbol.IsThirtyTwos = aIsThirtyTwos;
            symbol.PriceFormat = priceFormat;
            symbol.StrikePrice = Convert.ToDecimal(instrument.StrikePrice);

            return symbol;
        }

        /// <summary>
        /// Parse a list of NT orders into a list of Jigsaw orders
        /// </summary>
        /// <param name="Orders">An NT list of orders</param>
        /// <param name="account">the account for these orders</param>
        /// <param name="instrument">If orders for a specific instrument is wanted</param>
        /// <returns>A Jigsaw list of orders</returns>
        public List<SharedObjects.HandleOrderDataEventArgs> ParseOrdersList(List<Order> Orders, Account account, Instrument instrument)
        {
            List<SharedObjects.HandleOrderDataEventArgs> jorders = new List<SharedObjects.HandleOrderDataEventArgs>();

            for (int i = 0; i < Orders.Count; i++)
            {
                // add only defined instrument orders, if not then all orders is added
                if (instrument != null && (Orders[i].Instrument.FullName != instrument.FullName))
                {
                    continue;
                }
                // Only working, accepted, part-filled, filled and cancelled orders are sent. Other
                // states are left out of snapshots.
                if ((Orders[i].OrderState == OrderState.Working) || (Orders[i].OrderState == OrderState.Accepted) || (Orders[i].OrderState == OrderState.PartFilled) || (Orders[i].OrderState == OrderState.Filled) || (Orders[i].OrderState == OrderState.Cancelled))
                {
                    try
                    {
                        // Fills are requested, so building a snapshot also advances the
                        // reported-fill tracking in GetFilles.
                        SharedObjects.HandleOrderDataEventArgs ajtick = ParseOrders(Orders[i], Orders[i].Account, true);
                        jorders.Add(ajtick);
                    }
                    catch (Exception ex)
                    {
                        NinjaTrader.NinjaScript.NinjaScript.Log(ex.ToString(), NinjaTrader.Cbi.LogLevel.Error);
                    }
                }
            }
            return jorders;
        }

        /// <summary>
        /// Count all connected accounts and remember if any of them is a simulator account
        /// </summary>
        /// <returns>count of connected accounts (as a number)</returns>
        public int CountConnectedAccounts()
        {
            bool isSimulation = false;
            int count = 0;
            for (int i = 0; i < Account.All.Count; i++)
            {
                if (Account.All[i].ConnectionStatus == ConnectionStatus.Connected)
                {
                    // assumes account provider "NinjaTrader Simulator"  is a simulator account
                    if (Account.All[i].Provider.ToString() == "NinjaTrader Simulator")
                    {
                        isSimulation = true;
                    }

                    count++;
                }
            }
            IsSimulation = isSimulation;
            return count;
        }

        /// <summary>
        /// Indentify a Ninja Trader Demo account  
        /// </summary>
        /// <param name="account"> an NT-account</param>
        /// <returns>True if any NT-Demo</returns>
        public bool CheckNinjaDemoAccount(string account)
        {
            bool isDemo;
            // This check is case sensitive, unlike CheckOneUpTraderAccount, which upper-cases the
            // name first.
            if (account.Contains("SIM"))
            {
                isDemo = true;
            }
            else
            {
                isDemo = false;
            }
            return isDemo;
        }

        /// <summary>
        /// Indentify a Topstep demo account  
        /// </summary>
        /// <param name="account"> an NT-account</param>
        /// <returns>True if a Topstep demo account</returns>
        public bool CheckTopstepPaperAccount(string account)
        {
            bool isDemo;
            // assumes account that contain Topstep paper is assumed to be a demo account
            if (account.Contains("TOPST-PRAC"))
            {
                isDemo = true;
            }
            else
            {
                isDemo = false;
            }
            return isDemo;
        }
        /// <summary>
        /// Indentify a OneuptTraders simulation account that also is a demo account
        /// </summary>
        /// <param name="account"> an NT-account</param>
        /// <returns>True if a OneupTrader demo account</returns>
        public bool CheckOneUpTraderAccount(string account)
        {
            bool isDemo = false;
            // Both words must appear, in any letter case.
            if (account.ToUpper().Contains("SIMULATE"))
            {
                if (account.ToUpper().Contains("DEMO"))
                {
                    isDemo = true;
                }
            }
            return isDemo;
        }


        /// <summary>
        /// Event Handler for Executions
        /// </summary>
        /// <param name="sender">Origin of call</param>
        /// <param name="e">NT Execution info</param>
        private void ExecutionUpdate(object sender, ExecutionEventArgs e)
        {
            lock (_updateLock)
            {
                try
                {
                    SharedObjects.HandleOrderDataEventArgs to;                    
                    // Fills are not requested here because GetFilles runs once below; calling it
                    // twice would report nothing new the second time.
                    to = ParseOrders(e.Execution.Order, e.Execution.Account, false);

                    SharedObjects.Account jAccount = ParseAccount(e.Execution.Order.Account, e.Execution.Order.Instrument, false, false);
                    jAccount.Orders = new List<SharedObjects.HandleOrderDataEventArgs>
                    {
                       to
                    };

                    var accountsUpdate = new SharedObjects.HandleAccountsUpdateEventArgs()
                    {
                        PlatformID = PlatformID,
                        PlatformName = PlatformName,
                        Sender = PlatformID
                    };

                    // Fire change in accounts
                    accountsUpdate.Action = SharedObjects.AccountStatusAction.Update;
                    accountsUpdate.AccountsList = new List<SharedObjects.Account>();
                    accountsUpdate.AccountsList.Add(jAccount);

                    to.Filles = GetFilles(e.Execution.Order, out int FilledQty);
                    to.FilledQty = FilledQty;

                    // The status comes from the summed executions rather than the order state,
                    // because the state change can arrive after the fill event.
                    if (to.FilledQty < e.Execution.Order.Quantity)
                    {
                        to.OrderStatus = SharedObjects.OrderStatus.PartFilled;
                    }
                    else
                    {
                        to.OrderStatus = SharedObjects.OrderStatus.Filled;
                    }

                    ZendeRen.FireAccountChanges(accountsUpdate);
                }
                catch (Exception ex)
                {
                    NinjaTrader.NinjaScript.NinjaScript.Log(ex.ToString(), NinjaTrader.Cbi.LogLevel.Error);
                }
            }
        }

        /// <summary>
        /// Event Handler for Order updates
        /// </summary>
        /// <param name="sender">Origin of call</param>
        /// <param name="e">NT order info</param>
        internal void OrderUpdate(object sender, OrderEventArgs e)
        {            
            lock (_updateLock)
            {
                try
                {
                    // transient states are not forwarded
                    if (e.Order.OrderState == OrderState.CancelPending
                        || e.Order.OrderState == OrderState.CancelSubmitted
                        || e.Order.OrderState == OrderState.ChangeSubmitted
                        || e.Order.OrderState == OrderState.TriggerPending
                        || e.Order.OrderState == OrderState.Initialized)
                    {
                        return;
                    }

                    // Fills are requested here too, so an order update can carry fills not yet
                    // sent by an execution update, and these are then marked as reported.
                    SharedObjects.HandleOrderDataEventArgs to = ParseOrders(e.Order, e.Order.Account, true);
                    SharedObjects.OrderStatus orderStatus = to.OrderStatus;

                    SharedObjects.Account jAccount = ParseAccount(e.Order.Account, e.Order.Instrument, false, false);
                    jAccount.Orders = new List<SharedObjects.HandleOrderDataEventArgs>
                    {
                        to
                    };

                    var accountsUpdate = new SharedObjects.HandleAccountsUpdateEventArgs()
                    {
                        PlatformID = PlatformID,
                        PlatformName = PlatformName,
                        Sender = PlatformID
                    };

                    // Fire change in accounts
                    accountsUpdate.Action = SharedObjects.AccountStatusAction.Update;
                    accountsUpdate.AccountsList = new List<SharedObjects.Account>();
                    accountsUpdate.AccountsList.Add(jAccount);

                    // Every status ParseOrders can produce is listed, so each parsed update is
                    // fired; only the filter above suppresses updates.
                    if (orderStatus == SharedObjects.OrderStatus.Cancelled
                        || orderStatus == SharedObjects.OrderStatus.Undefined
                        || orderStatus == SharedObjects.OrderStatus.Submitted
                        || orderStatus == SharedObjects.OrderStatus.Pending
                        || orderStatus == SharedObjects.OrderStatus.PartFilled
                        || orderStatus == SharedObjects.OrderStatus.Filled)
                    {
                        ZendeRen.FireAccountChanges(accountsUpdate);
                    }

                    // remember the last update of the order
                    JTOrderUpdateCommandTrackInfo trackInfo = new JTOrderUpdateCommandTrackInfo();
                    trackInfo.QuantityChanged = (int)to.Qty;
                    trackInfo.LimitPriceChanged = to.LimitPrice;
                    trackInfo.StopPriceChanged = to.StopPrice;
                    trackInfo.Time = DateTime.Now;

                    // The tracked entry is replaced with the latest quantity and prices. TryUpdate
                    // fails quietly if another thread changed the entry in between.
                    if (Instance.OrderUpdateList.ContainsKey(to.OrderID))
                    {
                        JTOrderUpdateCommandTrackInfo previousTrackInfo = Instance.OrderUpdateList[to.OrderID];
                        Instance.OrderUpdateList.TryUpdate(to.OrderID, trackInfo, previousTrackInfo);
                    }
                    else
                    {
                        Instance.OrderUpdateList.TryAdd(to.OrderID, trackInfo);
                    }
                }
                catch (Exception ex)
                {
                    NinjaTrader.NinjaScript.NinjaScript.Log(ex.ToString(), NinjaTrader.Cbi.LogLevel.Error);
                }
            }
        }

        /// <summary>
        /// Event Handler for Position updates
        /// </summary>
        /// <param name="sender">Origin of call</param>
        /// <param name="e">NT position info</param>
        internal void PositionUpdate(object sender, PositionEventArgs e)
        {
            lock (_updateLock)
            {
                try
                {
                    SharedObjects.HandlePositionDataEventArgs jposition = ParsePositions(e.Position);

                    SharedObjects.Account ntaccount = ParseAccount(e.Position.Account, e.Position.Instrument, false, false);
                    ntaccount.Positions = new List<SharedObjects.HandlePositionDataEventArgs>
                    {
                        jposition
                    };

                    var akkuAccount = new SharedObjects.HandleAccountsUpdateEventArgs()
                    {
                        PlatformID = PlatformID,
                        PlatformName = PlatformName,
                        Sender = PlatformID
                    };

                    // Fire change in accounts
                    akkuAccount.Action = SharedObjects.AccountStatusAction.Update;
                    akkuAccount.AccountsList = new List<SharedObjects.Account>();
                    akkuAccount.AccountsList.Add(ntaccount);

                    if (e.Operation == Operation.Update)
                    {
                        ZendeRen.FireAccountChanges(akkuAccount);
                    }
                    else if (e.Operation == Operation.Add)
                    {
                        ZendeRen.FireAccountChanges(akkuAccount);
                    }
                    else if (e.Operation == Operation.Remove)
                    {
                        // closed position is fired as empty position
                        jposition.AveragePrice = 0;
                        jposition.Qty = 0;
                        ZendeRen.FireAccountChanges(akkuAccount);
                    }
                }
                catch (Exception ex)
                {
                    NinjaTrader.NinjaScript.NinjaScript.Log(ex.ToString(), NinjaTrader.Cbi.LogLevel.Error);
                }
            }
        }             
                                          

        /// <summary>
        /// Normalize a price to ticksize
        /// </summary>
        /// <param name="instrument"></param>
        /// <param name="price"></param>
        /// <returns>the normalized price</returns>       
        public decimal RoundToTicksize(Instrument instrument, decimal price)
        {
            decimal priceMultiplier;
            try
            {
                // Example: price 4500.13 with tick 0.25 gives 18000.52, which rounds to 18001 and
                // then 4500.25. Decimal Math.Round sends exact midpoints to the even value. A zero
                // tick size throws, and the price is then returned unchanged.
                priceMultiplier = Math.Round(price / (decimal)instrument.MasterInstrument.TickSize, 0) * (decimal)instrument.MasterInstrument.TickSize;
            }
            catch (Exception)
            {
                priceMultiplier = price;
            }
            return priceMultiplier;
        }

        /// <summary>
        /// Event Handler for connection status changes, starts the account check when the connection is up again and stops it when it goes down
        /// </summary>
        private void OnConnectionStatusUpdate(object sender, ConnectionStatusEventArgs e)
        {
            if ((e.Connection.Status == ConnectionStatus.Connected) && (e.Connection.PriceStatus == ConnectionStatus.Connected))
            {
                // The flag makes each up or down transition act once, even though the event fires
                // for every connection change.
                if (IsNinzaConnectionDown)
                {
                    IsNinzaConnectionDown = false;

                    // Normal terminal Log
                    NinjaTrader.NinjaScript.NinjaScript.Log("Connection is UP (we subscribe to market data)", NinjaTrader.Cbi.LogLevel.Information);

                    Instance.StartStopCheckAccountime(true); // We enable checkaccount 
                }
            }
            else if ((e.Connection.Status == ConnectionStatus.Disconnected) && (e.Connection.PriceStatus == ConnectionStatus.Disconnected))
            {
                if (!IsNinzaConnectionDown)
                {
                    IsNinzaConnectionDown = true;

                    // Normal terminal Log
                    NinjaTrader.NinjaScript.NinjaScript.Log("Connection is DOWN", NinjaTrader.Cbi.LogLevel.Information);

                    Instance.StartStopCheckAccountime(false);
                    // Runs one check right after stopping the timer, so accounts that went down
                    // are removed and fired as closed.
                    Instance.CheckAccountChange();
                }
            }
        }

        /// <summary>
        /// Starts following the accounts: connection changes, the account check timer, and the
        /// handlers of every connected account.
        /// </summary>
        public void Start()
        {
            Connection.ConnectionStatusUpdate -= OnConnectionStatusUpdate;
            Connection.ConnectionStatusUpdate += OnConnectionStatusUpdate;
            StartStopCheckAccountime(true);
            CheckAccountChange();
        }

        /// <summary>
        /// Stops following the accounts; a later Start finds and fires them again.
        /// </summary>
        public void Dispose()
        {
            StartStopCheckAccountime(false);
            Connection.ConnectionStatusUpdate -= OnConnectionStatusUpdate;
            lock (_accountLock)
            {
                foreach (Account account in AccountsList.Values)
                {
                    account.OrderUpdate -= OrderUpdate;
                    account.PositionUpdate -= PositionUpdate;
                    account.ExecutionUpdate -= ExecutionUpdate;
                }
                AccountsList.Clear();
            }
        }

        /// <summary>
        /// The provider of the accounts that trade the instrument: the first connected account
        /// followed, empty when there is none.
        /// </summary>
        public string GetProvider(Instrument instrument)
        {
            Account account = AccountsList.Values.FirstOrDefault(a => a.ConnectionStatus == ConnectionStatus.Connected);
            return account == null ? string.Empty : account.Provider.ToString();
        }

        /// <summary>The trading session of the instrument: its full name and the day.</summary>
        public string GetSessionID(Instrument instrument)
        {
            return instrument.FullName + " " + DateTime.Now.ToString("yyyyMMdd");
        }

        private class SingletonHolder
        {
            internal static readonly object Instance = new JTAccountProcess();
            internal static readonly object SyncRoot;
        }
    }
}
