// Stand-in for the companion application's hub, which is not to be had here. It hosts an
// ICommunicationManager over .NET Remoting at http://localhost:<port>/<name>.rem, prints one line
// for every call a platform makes on it, and raises the requests typed on its standard input to
// the platforms that subscribed:
//   <request> Field=value ...      init, terminate, l1, l2, l1history, barhistory, create, update, cancel
//   oco <ocoId> Field=value ... | Field=value ...
// Fields are the public fields of the request's SharedObjects args; an underscore in a value
// stands for a space, e.g. "l1 ChartSymbol=ES_12-26".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Serialization.Formatters;
using SharedObjects;

namespace Hub
{
    public class CommunicationManager : MarshalByRefObject, ICommunicationManager
    {
        public string TradingPlatformID { get; set; }

        public event RequestInitializationHandler RequestInitialization;
        public event RequestTerminationHandler RequestTermination;
        public event RequestLevel1HistoryHandler OnRequsetLevel1History;
        public event RequestBarHistoryHandler OnRequestBarHistory;
        public event RequestL1EventDataHandler RequestL1Data;
        public event RequestL2EventDataHandler RequestL2Data;
        public event OrderCancelHandler OnOrderCancel;
        public event OrderUpdateHandler OnOrderUpdate;
        public event OrderCreateHandler OnOrderCreate;
        public event OrderCreateOCOHandler OnOrderCreateOCO;

        public override object InitializeLifetimeService() { return null; }

        public void SendMessage1(string s) { Print("SendMessage1", s); }
        public void SendMessage(HandleMessageEventArgs msg) { Print("SendMessage", msg); }
        public void Initialize(HandleInitializeEventArgs args) { Print("Initialize", args); }
        public void Level1History(HandleLevel1HistoryEventArgs args) { Print("Level1History", args); }
        public void BarHistory(HandleBarHistoryEventArgs args) { Print("BarHistory", args); }
        public void SendL1Data(string message) { Print("SendL1Data", message); }
        public void SendL2Data(string message) { Print("SendL2Data", message); }
        public void SendL1Message(L1MessageEventArgs message) { Print("SendL1Message", message); }
        public void SendL2Message(L2MessageEventArgs message) { Print("SendL2Message", message); }
        public void SendAccountUpdate(HandleAccountsUpdateEventArgs args) { Print("SendAccountUpdate", args); }
        public void ReSet() { Print("ReSet", null); }
        public void CommunicationChanged(string platformId, bool isConnected) { Print("CommunicationChanged", platformId + " " + isConnected); }
        public void SendPositionsStatusUpdate(HandlePositionsImportEventArgs args) { Print("SendPositionsStatusUpdate", args); }

        /// <summary>Raises one typed request line to the subscribed platforms.</summary>
        public void Raise(string line)
        {
            string[] words = line.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            string rest = words.Length > 1 ? words[1] : "";
            switch (words[0])
            {
                case "init": Fire(RequestInitialization, Fill<HandleInitializeEventArgs>(rest)); break;
                case "terminate": Fire(RequestTermination, Fill<HandleTerminateEventArgs>(rest)); break;
                case "l1": Fire(RequestL1Data, Fill<HandleL1EventDataEventArgs>(rest)); break;
                case "l2": Fire(RequestL2Data, Fill<HandleL2EventDataEventArgs>(rest)); break;
                case "l1history": Fire(OnRequsetLevel1History, Fill<HandleLevel1HistoryEventArgs>(rest)); break;
                case "barhistory": Fire(OnRequestBarHistory, Fill<HandleBarHistoryEventArgs>(rest)); break;
                case "create": Fire(OnOrderCreate, Order(rest, OrderStatusAction.Create)); break;
                case "update": Fire(OnOrderUpdate, Order(rest, OrderStatusAction.Update)); break;
                case "cancel": Fire(OnOrderCancel, Order(rest, OrderStatusAction.Cancel)); break;
                case "oco":
                    string[] oco = rest.Split(new[] { ' ' }, 2);
                    List<HandleOrderDataEventArgs> orders = oco[1].Split('|').Select(o => Order(o, OrderStatusAction.Create)).ToList();
                    Fire(OnOrderCreateOCO, orders, oco[0]);
                    break;
                default: Console.WriteLine("unknown request: " + words[0]); return;
            }
            Console.WriteLine("raised " + words[0]);
        }

        private static HandleOrderDataEventArgs Order(string fields, OrderStatusAction action)
        {
            HandleOrderDataEventArgs order = Fill<HandleOrderDataEventArgs>(fields);
            order.Action = action;
            return order;
        }

        /// <summary>
        /// Calls each subscriber on its own, so a platform that has gone away is dropped and does
        /// not keep the request from the others; a platform's own error is only printed.
        /// </summary>
        private void Fire(Delegate handlers, params object[] args)
        {
            if (handlers == null)
            {
                Console.WriteLine("no platform subscribed");
                return;
            }
            foreach (Delegate handler in handlers.GetInvocationList())
            {
                try
                {
                    handler.DynamicInvoke(args);
                }
                catch (Exception e)
                {
                    Exception cause = e.InnerException ?? e;
                    if (!(cause is System.Net.WebException || cause is System.Net.Sockets.SocketException || cause is RemotingException))
                    {
                        Console.WriteLine("platform error: " + cause.Message);
                        continue;
                    }
                    Console.WriteLine("platform dropped: " + cause.Message);
                    foreach (EventInfo info in GetType().GetEvents())
                    {
                        if (info.EventHandlerType == handler.GetType())
                        {
                            info.RemoveEventHandler(this, handler);
                        }
                    }
                }
            }
        }

        /// <summary>Builds request args from Field=value words.</summary>
        public static T Fill<T>(string fields) where T : new()
        {
            T args = new T();
            foreach (string word in fields.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = word.Split(new[] { '=' }, 2);
                FieldInfo field = typeof(T).GetField(pair[0]);
                if (field == null)
                {
                    throw new ArgumentException(typeof(T).Name + " has no field " + pair[0]);
                }
                Type type = Nullable.GetUnderlyingType(field.FieldType) ?? field.FieldType;
                object value = type.IsEnum ? Enum.Parse(type, pair[1], true)
                    : type == typeof(DateTime) ? DateTime.Parse(pair[1], CultureInfo.InvariantCulture)
                    : Convert.ChangeType(pair[1].Replace('_', ' '), type, CultureInfo.InvariantCulture);
                field.SetValue(args, value);
            }
            return args;
        }

        private static void Print(string operation, object args)
        {
            Console.WriteLine(operation + " " + Dump(args));
        }

        /// <summary>Writes an argument as its set fields and properties, lists in brackets.</summary>
        public static string Dump(object value)
        {
            if (value == null)
            {
                return "";
            }
            if (value is IConvertible)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (value is IEnumerable items)
            {
                // Unused tails of fixed-size arrays are counted, not printed.
                List<object> list = items.Cast<object>().ToList();
                int used = list.Count;
                while (used > 0 && list[used - 1] is ValueType && list[used - 1].Equals(Activator.CreateInstance(list[used - 1].GetType())))
                {
                    used--;
                }
                return "[" + string.Join("; ", list.Take(used).Select(Dump)) + (used < list.Count ? " +" + (list.Count - used) + " empty" : "") + "]";
            }
            IEnumerable<string> parts = value.GetType().GetFields().Select(f => Pair(f.Name, f.GetValue(value)))
                .Concat(value.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).Select(p => Pair(p.Name, p.GetValue(value))));
            return "{" + string.Join(" ", parts.Where(p => p != null)) + "}";
        }

        private static string Pair(string name, object value)
        {
            if (value == null || (value.GetType().IsValueType && !(value is Enum) && value.Equals(Activator.CreateInstance(value.GetType()))))
            {
                return null;
            }
            return name + "=" + Dump(value);
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            string name = args.Length > 0 ? args[0] : "CommunicationManager";
            int port = args.Length > 1 ? int.Parse(args[1]) : 8090;

            // Platforms subscribe with delegates to their own objects, which the server side may
            // deserialize only at the full filter level.
            BinaryServerFormatterSinkProvider server = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
            ChannelServices.RegisterChannel(new HttpChannel(new Hashtable { { "port", port } }, new BinaryClientFormatterSinkProvider { Next = new ResponseClosingSinkProvider() }, server), false);
            CommunicationManager manager = new CommunicationManager();
            RemotingServices.Marshal(manager, name + ".rem", typeof(ICommunicationManager));
            Console.WriteLine("hub listening on http://localhost:" + port + "/" + name + ".rem");

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                try
                {
                    manager.Raise(line.Trim());
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
            }
        }
    }
}
