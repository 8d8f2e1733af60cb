// Stand-in for the Dallanix desktop app, which is not to be had here. It listens on
// 127.0.0.1:19575 (or the port given), prints every line the indicator sends, and sends each line
// typed on its standard input to the indicator as a command, e.g. "SelectedAccount,Sim101".
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DallanixApp
{
    public static class Program
    {
        private static StreamWriter indicator;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 19575;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("app listening on 127.0.0.1:" + port);
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Console.WriteLine("indicator connected");
                    NetworkStream stream = client.GetStream();
                    indicator = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string line;
                    try
                    {
                        while ((line = reader.ReadLine()) != null)
                        {
                            Console.WriteLine(line);
                        }
                    }
                    catch (IOException)
                    {
                    }
                    Console.WriteLine("indicator disconnected");
                }
            }) { IsBackground = true }.Start();

            string command;
            while ((command = Console.ReadLine()) != null)
            {
                if (indicator == null)
                {
                    Console.WriteLine("no indicator connected");
                    continue;
                }
                try
                {
                    indicator.WriteLine(command);
                }
                catch (IOException e)
                {
                    Console.WriteLine("send failed: " + e.Message);
                }
            }
        }
    }
}
