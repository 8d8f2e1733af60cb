using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests
{
    /// <summary>The test's side of a line protocol: listens, takes one client, reads its lines.</summary>
    public sealed class LineApp : IDisposable
    {
        private readonly TcpListener listener;
        private readonly BlockingCollection<string> lines = new BlockingCollection<string>();
        private TcpClient client;
        private StreamWriter writer;

        public LineApp(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    client = listener.AcceptTcpClient();
                    writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                    StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lines.Add(line);
                    }
                }
                catch (Exception)
                {
                }
                lines.Add(null);
            }) { IsBackground = true }.Start();
        }

        public void Send(string line)
        {
            writer.WriteLine(line);
        }

        /// <summary>The next line that starts with the prefix; fails after 10 seconds or at the end.</summary>
        public string Expect(string prefix)
        {
            return Until(prefix).Last();
        }

        /// <summary>The lines up to the next one that starts with the prefix.</summary>
        public List<string> Until(string prefix)
        {
            List<string> seen = Peer.Take(lines, line => line != null && line.StartsWith(prefix), 10000);
            if (seen == null)
            {
                throw new Xunit.Sdk.XunitException("no line starts with " + prefix);
            }
            return seen;
        }

        /// <summary>Whether the client closed its side within 10 seconds.</summary>
        public bool Closed()
        {
            return Peer.Take(lines, line => line == null, 10000) != null;
        }

        public void Dispose()
        {
            listener.Stop();
            client?.Close();
        }
    }
}
