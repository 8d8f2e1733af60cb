// Stand-in for the feed server that ADataFeeder8 sends to, which is not to be had here. It
// listens on 127.0.0.1:61883, reads each client's handshake and prints it, accepts it (or
// refuses it with --refuse), then decodes every record the client sends and prints one line per
// record with its fields.
//
//   mono bin/FeedServer.exe [--refuse]
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FeedServer
{
    public static class Protocol
    {
        /// <summary>The handshake: instrument id, tick cost, tick size, accounts and positions.</summary>
        public static string ReadHandshake(BinaryReader reader)
        {
            long id = reader.ReadInt64();
            double tickCost = reader.ReadDouble();
            double tickSize = reader.ReadDouble();
            string accounts = ReadText(reader);
            string positions = ReadText(reader);
            return string.Format(CultureInfo.InvariantCulture, "handshake id={0} tickcost={1} ticksize={2} accounts={3} positions={4}", id, tickCost, tickSize, accounts, positions);
        }

        /// <summary>One record, by its type byte, as a line; null at the end of the stream.</summary>
        public static string ReadRecord(BinaryReader reader)
        {
            int type;
            try
            {
                type = reader.ReadByte();
            }
            catch (EndOfStreamException)
            {
                return null;
            }
            switch (type)
            {
                case 5:
                    return "start";
                case 10:
                case 11:
                case 20:
                    DateTime time = new DateTime(reader.ReadInt64());
                    double price = reader.ReadDouble();
                    int volume = reader.ReadInt32();
                    byte side = reader.ReadByte();
                    string name = type == 10 ? "depth" : type == 11 ? "bidask" : "trade";
                    string sideName = type == 20 ? (side == 1 ? "buy" : side == 2 ? "sell" : "between") : (side == 0 ? "bid" : "ask");
                    return string.Format(CultureInfo.InvariantCulture, "{0} time={1:HH:mm:ss.fff} price={2} volume={3} side={4}", name, time, price, volume, sideName);
                case 3:
                    return Fields("order", ReadText(reader), "id", "account", "instrument", "filled", "quantity", "oco", "limit", "stop", "action", "state", "type", "time", "tif", "user");
                case 4:
                    return Fields("execution", ReadText(reader), "id", "account", "instrument", "quantity", "price", "action", "order", "time");
                case 44:
                    string account = ReadText(reader);
                    return string.Format(CultureInfo.InvariantCulture, "balance account={0} cash={1}", account, reader.ReadDouble());
                default:
                    return "unknown record " + type;
            }
        }

        private static string ReadText(BinaryReader reader)
        {
            return Encoding.UTF8.GetString(reader.ReadBytes(reader.ReadInt32()));
        }

        /// <summary>';'-terminated items of '|'-separated fields, one line each.</summary>
        private static string Fields(string name, string items, params string[] names)
        {
            return string.Join(Environment.NewLine, items.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(item => name + " " + string.Join(" ", item.Split('|').Select((value, i) => (i < names.Length ? names[i] : "field" + i) + "=" + value))));
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            bool refuse = args.Contains("--refuse");
            TcpListener listener = new TcpListener(IPAddress.Loopback, 61883);
            listener.Start();
            Console.WriteLine("feed server listening on 127.0.0.1:61883" + (refuse ? ", refusing" : ""));
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, refuse)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client, bool refuse)
        {
            using (client)
            {
                try
                {
                    BinaryReader reader = new BinaryReader(client.GetStream());
                    Console.WriteLine(Protocol.ReadHandshake(reader));
                    client.GetStream().WriteByte(refuse ? (byte)1 : (byte)0);
                    Console.WriteLine(refuse ? "refused" : "accepted");
                    string line;
                    while (!refuse && (line = Protocol.ReadRecord(reader)) != null)
                    {
                        Console.WriteLine(line);
                    }
                }
                catch (IOException)
                {
                }
                Console.WriteLine("client gone");
            }
        }
    }
}
