/*
 * Drives RemotingCommunicationEventWrapper against a Hub.exe process that Peer starts on a free
 * port. Creating the channel fails while nothing listens and succeeds once the hub prints that it
 * is listening. The test then checks that Level 1 and bar history calls show up in the hub's
 * output, that a create command from the hub raises OrderCreateLocally with parsed fields, and
 * that after Dispose the hub finds no subscribed platform.
 */
using System;
using System.Threading;
using SharedObjects;
using Xunit;

namespace Tests
{
    public class SharedObjectsTests
    {
        [Fact]
        public void WrapperSendsToTheHubAndReceivesItsRequests()
        {
            int port = Peer.FreePort();
            RemotingCommunicationEventWrapper wrapper = new RemotingCommunicationEventWrapper();
            // The channel name and port are joined with a semicolon into one configure string.
            wrapper.ConfigureCommChannel("CommunicationManager;" + port, "Tests");
            // No hub runs yet, so creating the channel must report false.
            Assert.False(wrapper.CreateCommChannel());
            using (Peer hub = new Peer("Hub.exe", "CommunicationManager " + port))
            {
                hub.Expect("hub listening");
                Assert.True(wrapper.CreateCommChannel());

                wrapper.CommunicationManager.SendL1Message(new L1MessageEventArgs { PlatformID = "Tests", Symbol = "ES 12-26", Type = 2, Price = 4000.25m, Volume = 7 });
                string line = hub.Expect("SendL1Message");
                Assert.Contains("PlatformID=Tests", line);
                Assert.Contains("Price=4000.25", line);
                Assert.Contains("Volume=7", line);

                HandleOrderDataEventArgs received = null;
                ManualResetEventSlim arrived = new ManualResetEventSlim();
                wrapper.OrderCreateLocally += args => { received = args; arrived.Set(); };
                // The hub's command writes the symbol with an underscore, yet the handler receives
                // it with a space.
                hub.Send("create ChartSymbol=ES_12-26 AccountNumber=Sim101 OrderType=Limit Long=true Qty=2 LimitPrice=3999.5");
                // The event is raised off the test thread, so the test waits up to twenty seconds
                // before reading received.
                Assert.True(arrived.Wait(20000));
                Assert.Equal(OrderStatusAction.Create, received.Action);
                Assert.Equal("ES 12-26", received.ChartSymbol);
                Assert.Equal(OrderType.Limit, received.OrderType);
                Assert.Equal(2m, received.Qty);
                Assert.Equal(3999.5m, received.LimitPrice);

                wrapper.CommunicationManager.BarHistory(new HandleBarHistoryEventArgs("Tests", "", "ES 12-26", 1, 2, new[] { 4000.25, 4001.5, 3999.75, 4000.5 }, new long[] { 3, 4 }));
                // TotalVolume=7 is the sum of the two volumes 3 + 4, while the four prices come
                // out as open, high, low and close.
                Assert.EndsWith("Open=4000.25 High=4001.5 Low=3999.75 Close=4000.5 TotalVolume=7}", hub.Expect("BarHistory"));

                // After Dispose the wrapper is no longer subscribed, so the hub has no platform
                // for the next create.
                wrapper.Dispose();
                hub.Send("create ChartSymbol=ES_12-26 AccountNumber=Sim101 OrderType=Limit Long=true Qty=1 LimitPrice=3999");
                hub.Expect("no platform subscribed");
            }
        }
    }
}
