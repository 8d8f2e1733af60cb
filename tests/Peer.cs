using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>A stand-in program from bin/ run under Mono, its output lines collected.</summary>
    public sealed class Peer : IDisposable
    {
        private readonly Process process;
        private readonly BlockingCollection<string> lines = new BlockingCollection<string>();

        public Peer(string program, string arguments)
        {
            string bin = Path.GetDirectoryName(typeof(Peer).Assembly.Location);
            process = Process.Start(new ProcessStartInfo("mono", Path.Combine(bin, program) + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lines.Add(e.Data); };
            process.BeginOutputReadLine();
        }

        public void Send(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        /// <summary>The next output line that contains the text; fails after 20 seconds.</summary>
        public string Expect(string text)
        {
            string line;
            while (lines.TryTake(out line, 20000))
            {
                if (line.Contains(text))
                {
                    return line;
                }
            }
            throw new Xunit.Sdk.XunitException("no output line contains " + text);
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            try { process.Kill(); } catch (InvalidOperationException) { }
            process.Dispose();
        }
    }
}
