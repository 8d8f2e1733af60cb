/*
 * Runs ADataFeeder8 under the example host while the test listens on port 61883 as the feed
 * server. The test answers the host's handshake and collects the records it sends. Accept takes
 * each connection and replies with one status byte. When it accepts, it starts a reader thread
 * that queues each record's lines. Expect and ExpectAll consume that queue in order and discard
 * non-matching lines, so each assertion sees only records after the previous match.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ExampleHost;
using FeedServer;
using Xunit;

namespace Tests
{
    /// <summary>ADataFeeder8 under the example host, with the test playing the feed server.</summary>
    public class FeedTests : IDisposable
    {
        private static int run;
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 61883);
        private readonly Host host = new Host("ADataFeeder8");
        private readonly string account = "Fd" + ++run;
        private readonly BlockingCollection<string> records = new BlockingCollection<string>();
        private TcpClient client;

        public FeedTests()
        {
            // ReuseAddress lets the next fixture bind the same port while the previous socket is
            // still closing.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            host.Setup("instrument Future Nymex 0.01 1000 UsDollar 2026-12-18 CL " + run);
            host.Setup("account " + account + " 20000");
            host.Start();
        }

        public void Dispose()
        {
            host.Stop();
            listener.Stop();
            client?.Close();
        }

        /// <summary>Takes the next connection, answers its handshake and reads its records.</summary>
        private string Accept(bool refuse)
        {
            client = listener.AcceptTcpClient();
            BinaryReader reader = new BinaryReader(client.GetStream());
            string handshake = Protocol.ReadHandshake(reader);
            // A zero byte accepts the handshake. A one refuses it, after which the connection is
            // closed and no records are read.
            client.GetStream().WriteByte(refuse ? (byte)1 : (byte)0);
            if (refuse)
            {
                client.Close();
                return handshake;
            }
            // Reads until ReadRecord returns null or the stream fails, as when Dispose closes the
            // client. One record may hold several lines, and each is queued on its own.
            new Thread(() =>
            {
                try
                {
                    string record;
                    while ((record = Protocol.ReadRecord(reader)) != null)
                        foreach (string line in record.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                            records.Add(line);
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return handshake;
        }

        private string Expect(string text)
        {
            // Nothing ever queues a null here, so a missing record shows up only as the ten-second
            // timeout.
            List<string> seen = Peer.Take(records, line => line.Contains(text), 10000);
            if (seen == null)
                throw new Xunit.Sdk.XunitException("no record with " + text);
            return seen.Last();
        }

        /// <summary>Takes the account's records until each text is in one of them, in any order.</summary>
        private List<string> ExpectAll(params string[] texts)
        {
            List<string> seen = new List<string>();
            // Only records naming the account are kept, and the texts may match in any order. An
            // order record and its execution may therefore arrive either way round.
            while (!texts.All(text => seen.Any(record => record.Contains(text))))
                seen.Add(Expect(account));
            return seen;
        }

        [Fact]
        public void HandshakeThenQuotesTradesAndDepthAreForwarded()
        {
            // This level exists before the connection, so it has to appear in the book sent right
            // after start.
            host.Replay("depth bid add 0 70.00 5");
            string handshake = Accept(false);
            // Tick cost is tick size times point value: 0.01 * 1000 = 10.
            Assert.Contains("tickcost=10 ticksize=0.01", handshake);
            Assert.Contains(account + ";", handshake);
            Assert.Equal("start", Expect("start"));
            Assert.EndsWith("price=70 volume=5 side=bid", Expect("depth"));

            host.Replay("bid 70.00 5");
            host.Replay("ask 70.01 3");
            host.Replay("last 70.01 2");
            host.Replay("last 70.00 1");
            host.Replay("depth ask add 0 70.01 3");
            Assert.EndsWith("price=70 volume=5 side=bid", Expect("bidask"));
            Assert.EndsWith("price=70.01 volume=3 side=ask", Expect("bidask"));
            // A trade at the ask is reported as buy, and one at the bid as sell.
            Assert.EndsWith("price=70.01 volume=2 side=buy", Expect("trade"));
            Assert.EndsWith("price=70 volume=1 side=sell", Expect("trade"));
            Assert.EndsWith("price=70.01 volume=3 side=ask", Expect("depth"));
        }

        [Fact]
        public void OrdersExecutionsAndBalancesAreSentOnce()
        {
            host.Replay("last 70.00 1");
            Accept(false);
            Assert.Equal("balance account=" + account + " cash=20000", Expect("balance account=" + account));
            host.Replay("order " + account + " Buy Market 1");
            ExpectAll("filled=1 quantity=1 oco= limit=0 stop=0 action=Buy state=Filled type=Market", "quantity=1 price=70 action=Buy");

            host.Replay("last 70.50 1");
            host.Replay("order " + account + " Sell Market 1");
            string balance = "balance account=" + account + " cash=20500";
            // Selling at 70.50 what was bought at 70 gains 0.5 * 1 * 1000 = 500, so cash moves
            // from 20000 to 20500.
            Assert.Contains(balance, ExpectAll("quantity=1 price=70.5 action=Sell", balance));

            // After a pause, any execution record for the account still queued would repeat one
            // already consumed.
            Thread.Sleep(1000);
            Assert.DoesNotContain(records.ToArray(), r => r.StartsWith("execution") && r.Contains(account));
        }

        [Fact]
        public void RefusedHandshakeIsTriedAgainAndTheBookReplayed()
        {
            host.Replay("depth ask add 0 71.00 4");
            Assert.Contains("accounts=", Accept(true));
            host.Replay("depth bid add 0 70.99 6");
            Accept(false);
            Expect("start");
            string[] replay = { Expect("depth"), Expect("depth") };
            // Both levels must be in the replayed book, the one added before the refusal and the
            // one after. Their order is not fixed, hence Contains on either.
            Assert.Contains(replay, r => r.EndsWith("price=71 volume=4 side=ask"));
            Assert.Contains(replay, r => r.EndsWith("price=70.99 volume=6 side=bid"));
        }
    }
}
