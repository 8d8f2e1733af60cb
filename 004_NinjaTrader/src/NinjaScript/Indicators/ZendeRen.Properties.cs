/*
 * Picks the trading account, exposes settings in the property grid, sets default values when the
 * indicator is built, and supplies small static helpers for grouping depth rows by price.
 * SetConnectionStatus stores the matching connected account in _currentAccount. RemoteName,
 * RemotePort and Level2Timer have no storage of their own: they read and write PrimaryUrl,
 * PrimaryPort and Level2TimerInterval.
 */
#region Using declarations
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Windows.Media;
using System.Xml.Serialization;
using JigsawCommunication;
using NinjaTrader.Cbi;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using SharpDX;
using SharpDX.Direct2D1;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Brushes = System.Windows.Media.Brushes;
using Enumerable = System.Linq.Enumerable;
#endregion


namespace NinjaTrader.NinjaScript.Indicators
{
    public partial class ZendeRen : Indicator
    {


        #region Init

        /// <summary>
        /// If no connected account has a matching name, _currentAccount keeps its earlier value,
        /// which may be null or a different account.
        /// </summary>
        private void SetConnectionStatus(string connectionName)
        {
            // Returns early when the account already held has this name, so a repeated call with
            // the same name skips the scan; with no account held yet, the scan picks the first.
            if (_currentAccount != null && _currentAccount.Name == connectionName)
                return;

            // An account must both be connected and have exactly the same name (ordinal,
            // case-sensitive string equality) to be chosen.
            for (int i = 0; i < Account.All.Count; i++)
            {
                if (Account.All[i].ConnectionStatus == ConnectionStatus.Connected)
                {
                    if (Account.All[i].Name == connectionName)
                    {
                        _currentAccount = Account.All[i];
                        // Stopping at the first match means that, if two connected accounts share
                        // a name, the one earlier in Account.All is kept.
                        break;
                    }
                }

            }
        }

        #endregion



        #region Properties

        /// <summary>
        /// XmlIgnore keeps this wrapper out of XML serialization; setting it writes straight into
        /// PrimaryUrl.
        /// </summary>
        [Display(Name = "RemoteName", Description = "Remote Name", GroupName = "MainConfig")]
        [XmlIgnore]
        public string RemoteName { get => PrimaryUrl; set { PrimaryUrl = value; } }

        [XmlIgnore]
        [Display(Name = "RemotePort", Description = "Remote Port", GroupName = "MainConfig")]
        public int RemotePort { get => PrimaryPort; set { PrimaryPort = value; } }

        /// <summary>
        /// The description gives the unit as milliseconds; the constructor sets it to 100.
        /// </summary>
        [XmlIgnore]
        [Display(Name = "Level2Timer", Description = "Level 2 Timer in ms", GroupName = "MainConfig")]
        public int Level2Timer { get => Level2TimerInterval; set { Level2TimerInterval = value; } }

        public ZendeRen()
        {
            // Assigning through the Level2Timer property stores the value in Level2TimerInterval.
            Level2Timer = 100;
            PrimaryUrl = "127.0.0.1";
            PrimaryPort = 5555;
            // The array has 7001 slots, so indices 0 through 7000 are valid.
            AlertArray = new long[7001];
            JigsawServerPath = "http://127.0.0.1:500/History";
            AlertMessage = "http://127.0.0.1:222/IsAlive";
            LevelIsWorking = true;
            IsPosition = true;
            JigSawStategyID = "";
            // AccountIndex starts at -1, which is not a valid index into any list.
            AccountIndex = -1;

            MessageBuffer = new List<string>();
            InstrumentName = "";
            // The capacity of 110 only presizes these lists; they can still grow beyond it.
            lastAskList = new List<JTDepthRow>(110);
            lastBidList = new List<JTDepthRow>(110);
            lastAskListFor2 = new List<JTDepthRow>(110);

            lastBidListFor2 = new List<JTDepthRow>(110);
            lastLadderList = new List<JTLadderRow>();
            lastLadderListFor2 = new List<JTLadderRow>();
            lastLadderListSort = new List<JTLadderRow>();
            IsDisconnected = true;
            HandleFirstConnection = true;
            lastAskListLite = new List<JTDepthRow>();
            lastBidListLite = new List<JTDepthRow>();
            lastAskListForBuffered = new List<JTDepthRow>();
            lastBidListForBuffered = new List<JTDepthRow>();
            lastAskListForLite = new List<JTDepthRow>();
            IsOrdersUpdated = true;
            IsDayTradrLoaded = true;
            OnFastSnapShot = true;
            IsSnapShotShot = true;
            IsOrderCreationDone = true;
            IsSnapShotRequest = true;
            // Both lock objects are created once per instance here, so every lock taken on them
            // within that instance shares the same object.
            DayTradrLastDReadLock = new object();
            DepthLock = new object();

            this.OrderId = "Order_Id";
            this.JigSawId = "JigSaw_Id";
            // The date part comes from the local clock in month-abbreviation, day and
            // four-digit-year form, and the month name depends on the current culture.
            this.StrategyID = "NT8BC_" + DateTime.Now.ToString("MMM-dd-yyyy") + "_A";

            lastDOMChangedTime = null;

            SnapShotBorderLevel = 30;
            futureSnapshotLevels = 100;
            snapshotLevels = 30;
        }

        #endregion   



        #region Helper methods
        /// <summary>
        /// Grouping by ToPriceKey and keeping SelectGroupLast keeps the last row for each price in
        /// source order: rows at 10.0, 10.0 and 10.25 give two rows, and the 10.0 row kept is the
        /// second one.
        /// </summary>
        private static double ToPriceKey(Object o) { return GetRowPrice(o); }
        private static double SelectGroupKey(System.Linq.IGrouping<double, JTDepthRow> x) { return x.Key; }
        private static JTDepthRow SelectGroupLast(System.Linq.IGrouping<double, JTDepthRow> x) { return x.Last(); }
        /// <summary>
        /// These Other helpers have the same bodies as the three above.
        /// </summary>
        private static double ToPriceKeyOther(Object o) { return GetRowPrice(o); }
        private static double SelectGroupKeyOther(System.Linq.IGrouping<double, JTDepthRow> x) { return x.Key; }
        private static JTDepthRow SelectGroupLastOther(System.Linq.IGrouping<double, JTDepthRow> x) { return x.Last(); }
        #endregion      

    }
}
