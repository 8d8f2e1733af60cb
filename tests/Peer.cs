using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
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

        /// <summary>The next output line that contains the text; fails after the time.</summary>
        public string Expect(string text, int milliseconds = 20000)
        {
            return Until(text, milliseconds).Last();
        }

        /// <summary>The output lines up to the next one that contains the text.</summary>
        public List<string> Until(string text, int milliseconds = 20000)
        {
            List<string> seen = Take(lines, line => line.Contains(text), milliseconds);
            if (seen == null)
            {
                throw new Xunit.Sdk.XunitException("no output line contains " + text);
            }
            return seen;
        }

        /// <summary>
        /// The lines taken up to and including the first that matches; null when none comes within
        /// the time or the stream ends (a null line) first.
        /// </summary>
        public static List<string> Take(BlockingCollection<string> lines, Func<string, bool> match, int milliseconds)
        {
            List<string> seen = new List<string>();
            string line;
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (lines.TryTake(out line, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
            {
                seen.Add(line);
                if (match(line))
                {
                    return seen;
                }
                if (line == null)
                {
                    return null;
                }
            }
            return null;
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
