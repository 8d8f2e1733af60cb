// Example host: does the host platform's part for one add-on indicator and no more. It loads the
// indicator by name from the add-on assembly, gives it an instrument and the simulated accounts,
// drives its states, replays market data, depth and orders from a text file, keeps it in Realtime
// while its peers talk to it (lines typed on the input are replayed too), and ends it
// (Terminated, then Finalized).
//
//   mono bin/ExampleHost.exe <indicator> [data file]      (default data file: bin/data/ES.txt)
//
// Data lines:
//   instrument <type> <exchange> <tick size> <point value> <currency> <expiry> <full name>
//   account <name> <cash>
//   bid|ask|last <price> <volume>
//   depth bid|ask add|update|remove <position> <price> <volume>
//   order <account> <Buy|Sell> <Market|Limit|StopMarket|StopLimit> <quantity> [limit] [stop]
//   connection <Connected|ConnectionLost>
//   wait <milliseconds>
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.NinjaScript;

namespace ExampleHost
{
    public class Host
    {
        public Host(string indicatorName)
        {
            Assembly addOns = Assembly.Load("NinjaTrader.Custom");
            Type type = addOns.GetTypes().First(t => t.Name == indicatorName && typeof(NinjaScriptBase).IsAssignableFrom(t));
            Script = (NinjaScriptBase)Activator.CreateInstance(type);
            Script.SetState(State.SetDefaults);
        }

        public NinjaScriptBase Script { get; private set; }

        public Instrument Instrument { get; private set; }

        /// <summary>Takes the instrument and account lines of a data file.</summary>
        public void Setup(string line)
        {
            string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (w[0] == "instrument")
            {
                MasterInstrument master = new MasterInstrument
                {
                    InstrumentType = (InstrumentType)Enum.Parse(typeof(InstrumentType), w[1]),
                    TickSize = Number(w[3]),
                    PointValue = Number(w[4]),
                    Currency = (Currency)Enum.Parse(typeof(Currency), w[5]),
                };
                string fullName = string.Join(" ", w.Skip(7));
                master.Name = fullName.Split(' ')[0];
                master.Description = fullName;
                master.ExchangeName = w[2];
                Instrument = new Instrument(fullName, master, (Exchange)Enum.Parse(typeof(Exchange), w[2]), DateTime.Parse(w[6], CultureInfo.InvariantCulture));
            }
            else if (w[0] == "account")
            {
                lock (Account.All)
                {
                    if (!Account.All.Any(a => a.Name == w[1]))
                    {
                        Account.All.Add(new Account(w[1], Number(w[2])));
                    }
                }
            }
        }

        /// <summary>Moves the script through its states up to Realtime.</summary>
        public void Start()
        {
            Script.Instrument = Instrument;
            Script.SetState(State.Configure);
            Script.SetState(State.Active);
            Script.SetState(State.DataLoaded);
            Script.SetState(State.Historical);
            Script.SetState(State.Realtime);
        }

        /// <summary>Replays one data line into the running script.</summary>
        public void Replay(string line)
        {
            string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            switch (w[0])
            {
                case "bid":
                case "ask":
                case "last":
                    MarketDataType type = w[0] == "bid" ? MarketDataType.Bid : w[0] == "ask" ? MarketDataType.Ask : MarketDataType.Last;
                    Script.MarketDataUpdate(new MarketDataEventArgs
                    {
                        Instrument = Instrument, MarketDataType = type, Price = Number(w[1]), Volume = long.Parse(w[2]), Time = DateTime.Now,
                    });
                    break;
                case "depth":
                    Script.MarketDepthUpdate(new MarketDepthEventArgs
                    {
                        Instrument = Instrument, MarketDataType = w[1] == "bid" ? MarketDataType.Bid : MarketDataType.Ask,
                        Operation = (Operation)Enum.Parse(typeof(Operation), w[2], true), Position = int.Parse(w[3]),
                        Price = Number(w[4]), Volume = long.Parse(w[5]), Time = DateTime.Now,
                    });
                    break;
                case "order":
                    Account account = Account.All.First(a => a.Name == w[1]);
                    Order order = account.CreateOrder(Instrument, (OrderAction)Enum.Parse(typeof(OrderAction), w[2]), (OrderType)Enum.Parse(typeof(OrderType), w[3]),
                        OrderEntry.Manual, TimeInForce.Day, int.Parse(w[4]), w.Length > 5 ? Number(w[5]) : 0, w.Length > 6 ? Number(w[6]) : 0,
                        string.Empty, "Host", NinjaTrader.Core.Globals.MaxDate, null);
                    account.Submit(new[] { order });
                    break;
                case "connection":
                    ConnectionStatus status = (ConnectionStatus)Enum.Parse(typeof(ConnectionStatus), w[1]);
                    Script.ConnectionStatusUpdate(new ConnectionStatusEventArgs { Status = status, PriceStatus = status });
                    break;
                case "wait":
                    Thread.Sleep(int.Parse(w[1]));
                    break;
                default:
                    Setup(line);
                    break;
            }
        }

        public void Stop()
        {
            Script.SetState(State.Terminated);
            Script.SetState(State.Finalized);
        }

        private static double Number(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        public static void Main(string[] args)
        {
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "ES.txt");
            string[] lines = File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")).ToArray();
            Host host = new Host(args[0]);
            foreach (string line in lines.Where(l => l.StartsWith("instrument") || l.StartsWith("account")))
            {
                host.Setup(line);
            }
            host.Start();
            foreach (string line in lines.Where(l => !l.StartsWith("instrument") && !l.StartsWith("account")))
            {
                host.Replay(line);
            }

            string input;
            while ((input = Console.ReadLine()) != null && input.Trim() != "quit")
            {
                if (input.Trim().Length > 0)
                {
                    try
                    {
                        host.Replay(input.Trim());
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("bad line: " + e.Message);
                    }
                }
            }
            host.Stop();
        }
    }
}
