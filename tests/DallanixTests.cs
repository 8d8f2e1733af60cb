/*
 * Runs Dallanix under the example host while a LineApp on port 19575 plays the peer application,
 * and checks the comma-separated lines each side sends. Each test gets a fresh fixture whose
 * constructor sets up a uniquely named instrument and account, starts the host and waits for
 * Hello. Host events go in through host.Replay and app commands through app.Send. Replies are read
 * in order with Expect and Until, which skip lines that do not start with the prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ExampleHost;
using NinjaTrader.Cbi;
using Xunit;

namespace Tests
{
    /// <summary>Dallanix under the example host, with the test playing the app on its port.</summary>
    public class DallanixTests : IDisposable
    {
        /// <summary>
        /// Counts fixture instances so each test's names differ; the third instance uses account
        /// Dx3 and instrument NQ 3.
        /// </summary>
        private static int run;
        private readonly LineApp app = new LineApp(19575);
        private readonly Host host = new Host("Dallanix");
        private readonly string account = "Dx" + ++run;
        private readonly string instrument = "NQ " + run;

        public DallanixTests()
        {
            try
            {
                host.Setup("instrument Future Globex 0.25 20 UsDollar 2026-12-18 " + instrument);
                host.Setup("account " + account + " 50000");
                host.Start();
                app.Expect("Hello");
            }
            catch
            {
                // Stops the host and frees the listening port before rethrowing, because xUnit
                // does not call Dispose when a constructor throws.
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            host.Stop();
            app.Dispose();
        }

        private Account Account
        {
            // Finds the test account by name; First throws if the host has not created it.
            get { return Account.All.First(a => a.Name == account); }
        }

        [Fact]
        public void StartUpAnnouncesTheInstrumentAndAccounts()
        {
            string startUp = app.Expect("OnStartUp");
            // The line ends with the tick size and point value passed to Setup.
            Assert.StartsWith("OnStartUp,5,", startUp);
            Assert.Contains(account + ";", startUp);
            Assert.EndsWith(",0.25,20", startUp);
        }

        [Fact]
        public void MarketDataDepthAndConnectionStatusAreForwarded()
        {
            host.Replay("bid 100.00 5");
            host.Replay("ask 100.25 7");
            host.Replay("last 100.25 3");
            host.Replay("last 100.00 1");
            host.Replay("depth ask add 0 100.25 7");
            host.Replay("connection ConnectionLost");
            Assert.Equal("OnMarketDataBbo,B,100,5", app.Expect("OnMarketDataBbo"));
            Assert.Equal("OnMarketDataBbo,A,100.25,7", app.Expect("OnMarketDataBbo"));
            // The trailing comma keeps this prefix from matching OnMarketDataBbo lines. Prices
            // lose trailing zeros, so 100.00 reads as 100. True marks the trade at the ask and
            // False the one at the bid.
            Assert.Equal("OnMarketData,True,100.25,3", app.Expect("OnMarketData,"));
            Assert.Equal("OnMarketData,False,100,1", app.Expect("OnMarketData,"));
            Assert.Equal("OnMarketDepth,Ask,100.25,7,0", app.Expect("OnMarketDepth"));
            Assert.Equal("ConnectionStatus,ConnectionLost", app.Expect("ConnectionStatus"));
        }

        [Fact]
        public void SelectedAccountReportsPositionAndBalance()
        {
            host.Replay("last 100 1");
            host.Replay("order " + account + " Buy Market 2");
            host.Replay("last 101 1");
            host.Replay("order " + account + " Sell Limit 1 105");
            app.Send("SelectedAccount," + account);
            // Two contracts bought at 100, last trade 101 and point value 20 give (101 - 100) * 2
            // * 20 = 40.
            Assert.Equal("OnPosition,40,2,100", app.Expect("OnPosition"));
            Assert.Matches(@"^OnNewOrder,\d+,Host,Limit,Day,False,NaN,105,1,0$", app.Expect("OnNewOrder"));
            // 50000 cash plus 40 open profit gives the 50040 total, with nothing realized yet.
            Assert.Equal("OnBalance,50000,0,40,50040", app.Expect("OnBalance"));
        }

        [Fact]
        public void OrdersAreSentModifiedAndCancelled()
        {
            app.Send("SelectedAccount," + account);
            // Selecting the same account twice must still yield exactly one OnNewOrder, which
            // Assert.Single checks.
            app.Send("SelectedAccount," + account);
            app.Send("SendOrder,c1,NaN,99.5,SELL,2,GTC");
            List<string> lines = app.Until("OnOrderUpdate");
            string newOrder = Assert.Single(lines, l => l.StartsWith("OnNewOrder"));
            Assert.Matches(@"^OnNewOrder,\d+,c1,StopMarket,Gtc,False,99.5,NaN,2,0$", newOrder);
            // The order id is the second field of OnNewOrder and keys every later command and
            // reply.
            string id = newOrder.Split(',')[1];
            Assert.Equal("OnOrderUpdate," + id + ",99.5,NaN,2", lines.Last());

            app.Send("ModifyOrderPrice," + id + ",99.25,NaN");
            app.Expect("OnOrderUpdate," + id + ",99.25,NaN,2");
            app.Send("ModifyOrderSize," + id + ",3");
            app.Expect("OnOrderUpdate," + id + ",99.25,NaN,3");
            app.Send("CancelOrder," + id);
            Assert.Equal("OnOrderCancel," + id, app.Expect("OnOrderCancel"));
        }

        [Fact]
        public void OcoOrdersShareTheirGroupAndCancelAllCancelsBoth()
        {
            app.Send("SelectedAccount," + account);
            app.Send("SendOcoOrders,grp,a,110,NaN,SELL,1,DAY,b,NaN,90,SELL,1,DAY");
            string first = app.Expect("OnNewOrder");
            string second = app.Expect("OnNewOrder");
            Assert.Contains(",a,Limit,", first);
            Assert.Contains(",b,StopMarket,", second);
            // Both legs placed on this instrument carry the group name as their Oco.
            Assert.All(Account.Orders.Where(o => o.Instrument.FullName == instrument), o => Assert.Equal("grp", o.Oco));

            app.Send("CancelAll");
            Assert.Equal("OnOrderCancel," + first.Split(',')[1], app.Expect("OnOrderCancel"));
            Assert.Equal("OnOrderCancel," + second.Split(',')[1], app.Expect("OnOrderCancel"));
        }

        [Fact]
        public void ClosePositionsCancelsOrdersAndFlattens()
        {
            host.Replay("last 100 1");
            host.Replay("order " + account + " Buy Market 1");
            host.Replay("last 102 1");
            app.Send("SelectedAccount," + account);
            app.Expect("OnPosition,40,1,100");
            app.Send("ClosePositions");
            string execution = app.Expect("OnOrderExecution");
            // The execution must end with its own fifth field, then the last price 102 and one
            // contract.
            Assert.EndsWith(",False," + execution.Split(',')[4] + ",102,1", execution);
            Assert.Equal("OnPosition,0,0,0", app.Expect("OnPosition"));
            // Closing at 102 the one contract bought at 100 realizes (102 - 100) * 1 * 20 = 40.
            Assert.Equal(40, Account.GetAccountItem(AccountItem.RealizedProfitLoss, Currency.UsDollar).Value);
        }

        [Fact]
        public void InstrumentClosedEndsTheConnection()
        {
            app.Send("InstrumentClosed");
            app.Expect("Goodbye");
            // Closed waits for the null line that LineApp queues when the stream ends.
            Assert.True(app.Closed());
        }

        [Fact]
        public void TerminationSaysGoodbye()
        {
            host.Stop();
            app.Expect("OnTermination");
            app.Expect("Goodbye");
        }

        [Fact]
        public void BadCommandsAreSkippedAndOrdersWaitForAnAccount()
        {
            // This order comes before any account is selected, so it must be dropped. An unknown
            // command and a SendOrder with too few fields follow, and the later c2 order shows the
            // link still works.
            app.Send("SendOrder,early,100,NaN,BUY,1,DAY");
            app.Send("NoSuchCommand,1");
            app.Send("SendOrder,short");
            app.Send("SelectedAccount," + account);
            app.Send("SendOrder,c2,100,NaN,BUY,1,DAY");
            Assert.Contains(",c2,", app.Expect("OnNewOrder"));
            // None of the rejected orders may reach the account later.
            Assert.DoesNotContain(Account.Orders, o => o.Name == "early" || o.Name == "short");
        }
    }
}
