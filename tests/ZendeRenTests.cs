/*
 * Runs the ZendeRen indicator inside the example Host and links it to one Hub.exe process per test
 * class through HubFixture. Each test then checks one kind of message that passes between the two.
 * Every ZendeRenTests instance takes a fresh account and symbol from a static counter, so tests
 * that share the one hub can tell their own lines apart. Tests feed market and order events
 * through host.Replay and hub commands through hub.Send, then read the hub's output with Expect,
 * Until and Quiet. The file also checks that JTMessageQueue lets its producer finish while the
 * consumer is stalled, and that a strategy reuses its ZendeRen for the same input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ExampleHost;
using NinjaTrader.Cbi;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.Indicators;
using Xunit;

namespace Tests
{
    /// <summary>The stand-in hub, shared by the ZendeRen tests.</summary>
    public sealed class HubFixture : IDisposable
    {
        /// <summary>
        /// Starts the hub on a free port and waits until it announces it is listening, so each test
        /// in the class begins with a ready hub.
        /// </summary>
        public HubFixture()
        {
            Port = Peer.FreePort();
            Hub = new Peer("Hub.exe", "CommunicationManager " + Port);
            Hub.Expect("hub listening");
        }

        public int Port { get; private set; }
        public Peer Hub { get; private set; }

        public void Dispose()
        {
            // xUnit disposes the fixture once, after every test of the class has run.
            Hub.Dispose();
        }
    }

    /// <summary>ZendeRen under the example host, linked to the stand-in hub.</summary>
    public class ZendeRenTests : IClassFixture<HubFixture>, IDisposable
    {
        /// <summary>
        /// Shared by all instances and bumped once per instance, so each test gets its own account
        /// and symbol.
        /// </summary>
        private static int run;
        private readonly Peer hub;
        private readonly Host host = new Host("ZendeRen");
        /// <summary>
        /// Field initializers run in textual order, so run is incremented here before symbol reads
        /// it; the first instance gets Zr1 and YM 01.
        /// </summary>
        private readonly string account = "Zr" + ++run;
        private readonly string symbol = "YM 0" + run;
        /// <summary>
        /// The symbol as hub commands write it: YM 01 becomes YM_01.
        /// </summary>
        private readonly string hubSymbol;

        /// <summary>
        /// The script's RemotePort is set to the fixture's port, and the instrument and a 30000
        /// account are set up, all before Start.
        /// </summary>
        public ZendeRenTests(HubFixture fixture)
        {
            hub = fixture.Hub;
            hubSymbol = symbol.Replace(' ', '_');
            ((ZendeRen)host.Script).RemotePort = fixture.Port;
            host.Setup("instrument Future Cbot 1 5 UsDollar 2026-12-18 " + symbol);
            host.Setup("account " + account + " 30000");
            host.Start();
        }

        public void Dispose()
        {
            // Only the host stops after each test; the hub lives on in the fixture.
            host.Stop();
        }

        private Account Account
        {
            // Looked up by name on every access; First throws if the host has no account with this
            // name.
            get { return Account.All.First(a => a.Name == account); }
        }

        /// <summary>No hub line that contains the text comes within the time.</summary>
        private void Quiet(string text, int milliseconds)
        {
            // Passes only when Expect gives up with an XunitException, so a matching line that
            // arrives in time fails the test.
            Assert.Throws<Xunit.Sdk.XunitException>(() => hub.Expect(text, milliseconds));
        }

        [Fact]
        public void StartRegistersTheInstrument()
        {
            string line = hub.Expect("Initialize {PlatformID=NinjaTrader.NinjaScript.Indicators.ZendeRen");
            // Every instance registers its own symbol with the shared hub, so other tests'
            // Initialize lines are skipped; the trailing space keeps YM 01 from matching YM 010.
            while (!line.Contains("ChartSymbol=" + symbol + " "))
                line = hub.Expect("Initialize {PlatformID=NinjaTrader.NinjaScript.Indicators.ZendeRen");
            Assert.Contains("Sender=" + Environment.UserName, line);
            Assert.Contains("ExchangeSymbol=Cbot ExchangeID=Cbot TickSize=1 TickValue=5 InstrumentType=Future Currency=UsDollar BaseSymbol=YM", line);
        }

        [Fact]
        public void Level1GoesOutOnlyForItsOwnSymbolAfterTheRequest()
        {
            // A request for another symbol must not enable this symbol's Level 1, so the trade
            // replayed next must produce no line.
            hub.Send("l1 ChartSymbol=ES_12-99");
            host.Replay("last 35000 3");
            Quiet("SendL1Message {PlatformID=NT8 Symbol=" + symbol, 1500);

            hub.Send("l1 ChartSymbol=" + hubSymbol);
            // Waiting for the hub's acknowledgement means the request has reached the indicator
            // before any quote is replayed.
            hub.Expect("raised l1");
            host.Replay("bid 35001 4");
            host.Replay("ask 35002 6");
            host.Replay("last 35002 2");
            // Bid, ask and last come out in replay order, as Type=1, Type=2 and a line with no
            // Type field.
            Assert.Matches(@"Symbol=YM \d+ Type=1 TimeMilliseconds=\d+ Price=35001 Volume=4}", hub.Expect("SendL1Message {PlatformID=NT8 Symbol=" + symbol));
            Assert.Matches(@"Type=2 TimeMilliseconds=\d+ Price=35002 Volume=6}", hub.Expect("SendL1Message {PlatformID=NT8 Symbol=" + symbol));
            Assert.Matches(@"Symbol=YM \d+ TimeMilliseconds=\d+ Price=35002 Volume=2}", hub.Expect("SendL1Message {PlatformID=NT8 Symbol=" + symbol));
        }

        [Fact]
        public void DepthGoesOutAfterTheRequestAsChangedAndVanishedLevels()
        {
            host.Replay("depth bid add 0 35000 5");
            host.Replay("depth ask add 0 35001 7");
            // Depth replayed before the request must produce no snapshot within 1.5 seconds.
            Quiet("SendL2Message {PlatformID=platform-id IsSnapshot=True Symbol=" + symbol, 1500);

            hub.Send("l2 ChartSymbol=" + hubSymbol);
            hub.Expect("raised l2");
            host.Replay("depth bid add 1 34999 9");
            // The first message after the request is a snapshot of all three levels: the ask
            // (Type=4) first, then the bids (Type=3) from 35000 down to 34999.
            Assert.EndsWith("Symbol=" + symbol + " Data=[{Price=35001 Volume=7 Type=4}; {Price=35000 Volume=5 Type=3}; {Price=34999 Volume=9 Type=3}]}",
                hub.Expect("SendL2Message {PlatformID=platform-id IsSnapshot=True Symbol=" + symbol));

            host.Replay("depth bid remove 0 35000 0");
            // Removing the 35000 bid gives a non-snapshot update in which the vanished level
            // appears without Volume.
            string update = hub.Expect("SendL2Message {PlatformID=platform-id Symbol=" + symbol);
            Assert.Contains("{Price=34999 Volume=9 Type=3}; {Price=35000 Type=3}]", update);
            Assert.Contains("{Price=35001 Volume=7 Type=4}", update);
        }

        [Fact]
        public void InitializationRequestGetsTheInstrumentAndAccountsSnapshot()
        {
            host.Replay("last 35000 1");
            host.Replay("order " + account + " Buy Market 2");
            // The trade at 35000 and the market buy of 2 are replayed first, so the snapshot
            // carries a filled order and a position.
            hub.Send("init ChartSymbol=" + hubSymbol);
            // Until returns every hub line up to the acknowledgement, so the checks can search all
            // messages the request produced.
            List<string> lines = hub.Until("raised init");
            Assert.Contains(lines, l => l.StartsWith("Initialize {PlatformID=NT8 ") && l.Contains("ChartSymbol=" + symbol + " ")
                && l.Contains("ExchangeID=YM-12-2026 TickSize=1 TickValue=5 ") && l.Contains("Currency=USD "));
            // Of the account Add lines before the acknowledgement, the last one is checked.
            string snapshot = lines.Last(l => l.StartsWith("SendAccountUpdate {PlatformID=NT8 PlatformName=Ninjatrader 8 Sender=NT8 Action=Add"));
            Assert.Contains("AccountNumber=" + account + " AccountName=" + account + " OCOPolicy=ClientSide Balances=[{Currency=USD Balance=30000}]", snapshot);
            // The market buy fills at the last trade price, 35000, for its full quantity of 2.
            Assert.Matches(@"AccountNumber=" + account + @" OrderID=\w+ OrderType=Market Long=True OrderStatus=Filled Filles=\[\{fillDateTime=[^}]+ fillPrice=35000 fillQty=2 Long=True\}\] FilledQty=2 Qty=2", snapshot);
            Assert.Contains("ChartSymbol=" + symbol + " AccountNumber=" + account + " AveragePrice=35000", snapshot);
        }

        [Fact]
        public void OrdersFromTheHubActOnTheAccountOnce()
        {
            string create = "create ChartSymbol=" + hubSymbol + " AccountNumber=" + account + " OrderType=Limit Long=true Qty=1 LimitPrice=34000 JigsawID=L" + run;
            hub.Send(create);
            List<string> lines = hub.Until("raised create");
            // The same create again, and one for an unknown symbol, must each be acknowledged yet
            // leave a single order on the account.
            hub.Send(create);
            hub.Send("create ChartSymbol=ES_12-99 AccountNumber=" + account + " OrderType=Limit Long=true Qty=1 LimitPrice=1 JigsawID=X" + run);
            hub.Expect("raised create");
            hub.Expect("raised create");
            // Single throws unless exactly one order exists, so a duplicate or the other symbol's
            // order fails here.
            Order order = Account.Orders.Single();
            Assert.Equal(OrderState.Working, order.OrderState);
            // The new order is reported Submitted, with the JigsawID from the create carried back.
            Assert.Contains(lines, l => l.Contains("OrderID=" + order.OrderId + " OrderType=Limit Long=True LimitPrice=34000 OrderStatus=Submitted") && l.Contains("JigsawID=L" + run));

            string update = "update ChartSymbol=" + hubSymbol + " AccountNumber=" + account + " OrderID=" + order.OrderId + " Qty=3 LimitPrice=34100";
            hub.Send(update);
            lines = hub.Until("raised update");
            // The update changes quantity and limit price on the same order object.
            Assert.Equal(3, order.Quantity);
            Assert.Equal(34100, order.LimitPrice);
            Assert.Contains(lines, l => l.Contains("OrderID=" + order.OrderId + " OrderType=Limit Long=True LimitPrice=34100 OrderStatus=Submitted"));
            // The update count is recorded so that repeating the identical update can be shown to
            // add none.
            int changes = order.OrderUpdates.Count;
            hub.Send(update);
            hub.Expect("raised update");
            Assert.Equal(changes, order.OrderUpdates.Count);

            string cancel = "cancel ChartSymbol=" + hubSymbol + " AccountNumber=" + account + " OrderID=" + order.OrderId;
            hub.Send(cancel);
            lines = hub.Until("raised cancel");
            Assert.Equal(OrderState.Cancelled, order.OrderState);
            Assert.Contains(lines, l => l.Contains("OrderID=" + order.OrderId + " OrderType=Limit Long=True LimitPrice=34100 OrderStatus=Cancelled"));
            changes = order.OrderUpdates.Count;
            // A repeated cancel, like the repeated update, must add no order update.
            hub.Send(cancel);
            hub.Expect("raised cancel");
            Assert.Equal(changes, order.OrderUpdates.Count);
        }

        [Fact]
        public void OcoPairIsPlacedOnceAndAFillMovesThePosition()
        {
            host.Replay("last 35000 1");
            // An OCO naming an unknown account must produce no platform error line before its
            // acknowledgement.
            hub.Send("oco N" + run + " ChartSymbol=" + hubSymbol + " AccountNumber=NoSuch OrderType=Limit Long=false Qty=1 LimitPrice=36000 JigsawID=N" + run);
            Assert.DoesNotContain(hub.Until("raised oco"), l => l.StartsWith("platform error"));
            // The two legs, split by a bar, share the OCO id G plus run; sent twice, they must
            // still leave exactly two orders.
            string oco = "oco G" + run + " ChartSymbol=" + hubSymbol + " AccountNumber=" + account + " OrderType=Limit Long=false Qty=1 LimitPrice=36000 JigsawID=A" + run
                + " | ChartSymbol=" + hubSymbol + " AccountNumber=" + account + " OrderType=Stop Long=false Qty=1 StopPrice=34000 JigsawID=B" + run;
            hub.Send(oco);
            hub.Expect("raised oco");
            hub.Send(oco);
            hub.Expect("raised oco");
            Assert.Equal(2, Account.Orders.Count);
            Assert.All(Account.Orders, o => Assert.Equal("G" + run, o.Oco));

            // A market buy of 2 fills at the last trade price of 35000, and the position line
            // shows that price and quantity.
            hub.Send("create ChartSymbol=" + hubSymbol + " AccountNumber=" + account + " OrderType=Market Long=true Qty=2 JigsawID=M" + run);
            string position = hub.Expect("Positions=[{Sender=NT8 PlatformID=NT8 ChartSymbol=" + symbol);
            Assert.Contains("AccountNumber=" + account + " AveragePrice=35000", position);
            Assert.Contains("Long=True Qty=2", position);
        }

        [Fact]
        public void HistoryRequestsReturnTheReplayedTrades()
        {
            // The window runs from five seconds before the replay to five seconds after it, in
            // Unix seconds, so all three trades fall inside it.
            long start = DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 5;
            host.Replay("last 35010 2");
            host.Replay("last 35012 3");
            host.Replay("last 35008 1");
            long end = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 5;

            hub.Send("l1history ChartSymbol=" + hubSymbol + " Routinfo=h" + run + " StartTime=" + start + " EndTime=" + end);
            string level1 = hub.Expect("Level1History {Sender=72690 Routinfo=h" + run);
            // The trades come back in replay order.
            Assert.Contains("ChartSymbol=" + symbol + " Prices=[35010; 35012; 35008 +3998 empty] Volumes=[2; 3; 1 +3998 empty]", level1);
            Assert.Contains("EndOfMessage=True", level1);

            hub.Send("barhistory ChartSymbol=" + hubSymbol + " Routinfo=b" + run + " StartTime=" + start + " EndTime=" + end);
            // The bar built from the three trades opens at 35010, peaks at 35012, closes at the
            // low of 35008 and has volume 2 + 3 + 1 = 6.
            Assert.EndsWith("ChartSymbol=" + symbol + " Open=35010 High=35012 Low=35008 Close=35008 TotalVolume=6}", hub.Expect("BarHistory {Sender=NT8 Routinfo=b" + run));
        }

        [Fact]
        public void TerminationFromTheHubDisconnects()
        {
            // After terminate, the indicator reports its link as down with a CommunicationChanged
            // Daytrdr False line.
            hub.Send("terminate ChartSymbol=" + hubSymbol);
            hub.Expect("CommunicationChanged Daytrdr False");
        }
    }

    public class JTMessageQueueTests
    {
        [Fact]
        public void AFullQueueDropsInsteadOfBlockingTheProducer()
        {
            ManualResetEventSlim gate = new ManualResetEventSlim();
            // The consumer blocks on the gate for each item, so nothing drains while the producer
            // enqueues 5002 items.
            JTMessageQueue<object> queue = new JTMessageQueue<object>(item => gate.Wait());
            System.Threading.Tasks.Task producer = System.Threading.Tasks.Task.Run(() =>
            {
                for (int i = 0; i < 5002; i++)
                    queue.Enqueue(i);
            });
            try
            {
                // The producer must finish within ten seconds even though the consumer never takes
                // an item.
                Assert.True(producer.Wait(10000));
            }
            finally
            {
                // The gate opens before Stop so that the blocked consumer can return.
                gate.Set();
                queue.Stop();
            }
        }
    }

    public class StrategyTests
    {
        [Fact]
        public void StrategyGetsAZendeRenOnItsInput()
        {
            // The helper binds the indicator to strategy.Input, returns the same instance for the
            // same input, and returns a new one for another series.
            TestStrategy strategy = new TestStrategy { Input = new Series<double>() };
            ZendeRen zendeRen = strategy.ZendeRen();
            Assert.Same(strategy.Input, zendeRen.Input);
            Assert.Same(zendeRen, strategy.ZendeRen());
            Assert.NotSame(zendeRen, strategy.ZendeRen(new Series<double>()));
        }

        private class TestStrategy : NinjaTrader.NinjaScript.Strategies.Strategy
        {
        }
    }
}
