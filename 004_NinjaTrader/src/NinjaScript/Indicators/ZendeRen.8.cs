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

        private void SetConnectionStatus(string connectionName)
        {
            // Returns early when the account already held has this name, so a repeated call with
            // the same name skips the scan. The field must be non-null before the first call, or
            // this line throws.
            if (qlDwKsRkiI.Name == connectionName)
                return;

            // Only an account that is connected at call time can be picked. If no connected
            // account matches, the account held before stays in place.
            for (int i = 0; i < Account.All.Count; i++)
            {
                if (Account.All[i].ConnectionStatus == ConnectionStatus.Connected)
                {
                    if (Account.All[i].Name == connectionName)
                    {
                        // The first connected match in Account.All wins; later accounts with the
                        // same name are never looked at.
                        qlDwKsRkiI = Account.All[i];
                        break;
                    }
                }

            }
        }

        #endregion



        #region Properties

        [Display(Name = "RemoteName", Description = "Remote Name", GroupName = "MainConfig")]
        [XmlIgnore]
        public string RemoteName { get => gxsw7tnhqd; set { gxsw7tnhqd = value; } }

        [XmlIgnore]
        [Display(Name = "RemotePort", Description = "Remote Port", GroupName = "MainConfig")]
        public int RemotePort { get => Co0w2yo75b; set { Co0w2yo75b = value; } }

        [XmlIgnore]
        [Display(Name = "Level2Timer", Description = "Level 2 Timer in ms", GroupName = "MainConfig")]
        public int Level2Timer { get => V1Fwougb04; set { V1Fwougb04 = value; } }

        public ZendeRen()
        {
            Level2Timer = 100;
            gxsw7tnhqd = "127.0.0.1";
            Co0w2yo75b = 5555;
            // The array has 7001 slots, so valid indexes run from 0 through 7000.
            i6UwN2x1tq = new long[7001];
            o1mw1bWc3Q = "http://127.0.0.1:500/History";
            XbUw0CYr96 = "http://127.0.0.1:222/IsAlive";
            firwe8bnUd = true;
            FnXwScF1NY = true;
            qbpw8wNPKS = "";
            GjUwxq39Up = -1;

            RPvwV12MtG = new List<string>();
            cFnItxyK2L = "";
            // The four depth buffers start with room for 110 rows each, so they need not grow
            // until more rows arrive than that.
            Mb9IUsK43q = new List<JTDepthRow>(110);
            j1mInQrQga = new List<JTDepthRow>(110);
            OqjIwvlwSF = new List<JTDepthRow>(110);

            DhpIIZG7Mp = new List<JTDepthRow>(110);
            pysIdYCOPe = new List<JTLadderRow>();
            sC7Ij5F2nW = new List<JTLadderRow>();
            mDRICafG3p = new List<JTLadderRow>();
            bkUIQ5UTM3 = true;
            uADI9ClQK0 = true;
            XcVIMuRsu4 = new List<JTDepthRow>();
            GM4IZsKhJ1 = new List<JTDepthRow>();
            mP2Ipds9QH = new List<JTDepthRow>();
            p3uIYqRDlf = new List<JTDepthRow>();
            sZBIBLb7iT = new List<JTDepthRow>();
            FCCIJmVdbA = true;
            wnJIfHKNBC = true;
            PclIgNQbBK = true;
            xWVIaV4JPj = true;
            g7IIoLlmOB = true;
            QtRI27u8xF = true;
            // Two separate lock objects are created once per instance, so each one stays the same
            // for the indicator's whole life.
            B2SIufTY1U = new object();
            DBIIcj2kvq = new object();

            this.OrderId = "Order_Id";
            this.JigSawId = "JigSaw_Id";
            // The strategy id takes the local date at construction, for example
            // "NT8BC_Mar-05-2024_A", and it does not change if the indicator runs past midnight.
            this.StrategyID = "NT8BC_" + DateTime.Now.ToString("MMM-dd-yyyy") + "_A";

            VuXIR24xUn = null;

            jU5IHjS23u = 30;
            cu8I6LaYG8 = 100;
            nVUImtNkG8 = 30;
        }

        #endregion   



        #region Helper methods
        private static double ToPriceKey(Object o) { return WTCPV3VAdoBNP7FZ9E8(o); }
        private static double SelectGroupKey(System.Linq.IGrouping<double, JTDepthRow> x) { return x.Key; }
        /// <summary>
        /// Each price group gives up its last row, so when one price appears more than once the
        /// later row is kept.
        /// </summary>
        private static JTDepthRow SelectGroupLast(System.Linq.IGrouping<double, JTDepthRow> x) { return x.Last(); }
        private static double ToPriceKeyOther(Object o) { return WTCPV3VAdoBNP7FZ9E8(o); }
        private static double SelectGroupKeyOther(System.Linq.IGrouping<double, JTDepthRow> x) { return x.Key; }
        private static JTDepthRow SelectGroupLastOther(System.Linq.IGrouping<double, JTDepthRow> x) { return x.Last(); }
        #endregion      

    }
}
