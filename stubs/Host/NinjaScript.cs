// Stand-in for the host trading platform's script base classes (the platform is not to be had
// here): the state machine that calls OnStateChange, the market data callbacks, the display
// settings the indicators set, and a log that prints to the console. It holds no WPF or SharpDX
// type, so Mono can load every class a data or account job reaches.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NinjaTrader.Cbi;
using NinjaTrader.Data;

namespace NinjaTrader.NinjaScript
{
    public enum State
    {
        SetDefaults,
        Configure,
        Active,
        DataLoaded,
        Historical,
        Realtime,
        Terminated,
        Finalized
    }

    public enum Calculate
    {
        OnBarClose,
        OnEachTick,
        OnPriceChange
    }

    /// <summary>A series of values by bar, read by index (oldest first) or bars ago.</summary>
    public interface ISeries<T>
    {
        int Count { get; }
        T this[int barsAgo] { get; }
        T GetValueAt(int index);
        bool IsValidDataPointAt(int index);
    }

    public class Series<T> : ISeries<T>
    {
        private readonly List<T> values = new List<T>();

        public int Count
        {
            get { return values.Count; }
        }

        public T this[int barsAgo]
        {
            get { return values[values.Count - 1 - barsAgo]; }
        }

        public void Add(T value)
        {
            values.Add(value);
        }

        public T GetValueAt(int index)
        {
            return values[index];
        }

        public bool IsValidDataPointAt(int index)
        {
            return index >= 0 && index < values.Count;
        }
    }

    /// <summary>The root of every script; its static Log prints to the console.</summary>
    public abstract class NinjaScript
    {
        private static readonly object LogLock = new object();

        /// <summary>Copies this script's settable public properties to another, but those marked SkipOnCopyTo.</summary>
        public virtual void CopyTo(NinjaScript ninjaScript)
        {
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                SkipOnCopyToAttribute skip = (SkipOnCopyToAttribute)property.GetCustomAttributes(typeof(SkipOnCopyToAttribute), true).FirstOrDefault();
                PropertyInfo target = ninjaScript.GetType().GetProperty(property.Name);
                if ((skip != null && skip.Skip) || target == null || !property.CanRead || !target.CanWrite || property.GetIndexParameters().Length > 0
                    || !target.PropertyType.IsAssignableFrom(property.PropertyType))
                {
                    continue;
                }
                target.SetValue(ninjaScript, property.GetValue(this));
            }
        }

        public static void Log(string message, LogLevel logLevel)
        {
            lock (LogLock)
            {
                Console.WriteLine("[" + logLevel + "] " + message);
            }
        }
    }

    /// <summary>
    /// A script with its state machine: the host moves it from state to state with SetState,
    /// which calls OnStateChange, and hands it market data through the callbacks.
    /// </summary>
    public abstract class NinjaScriptBase : NinjaScript
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public State State { get; private set; }
        public Calculate Calculate { get; set; }
        public NinjaScriptBase Parent { get; set; }
        public ISeries<double> Input { get; set; }
        public Series<double> Value { get; } = new Series<double>();
        public int BarsRequiredToPlot { get; set; }
        public int CurrentBar { get; set; }
        public TradingHours TradingHours { get; set; } = TradingHours.Get("Default 24 x 7");

        /// <summary>The chart the script is on; null when it runs on no chart.</summary>
        public NinjaTrader.Gui.Chart.ChartControl ChartControl { get; set; }

        /// <summary>The drawings the script made, by tag.</summary>
        public Dictionary<string, NinjaTrader.NinjaScript.DrawingTools.DrawingTool> DrawObjects { get; } = new Dictionary<string, NinjaTrader.NinjaScript.DrawingTools.DrawingTool>();
        public Instrument Instrument { get; set; }

        /// <summary>The scripts this one created, as the strategy base adds its helper indicator.</summary>
        public List<NinjaScriptBase> NinjaScripts { get; } = new List<NinjaScriptBase>();

        public double TickSize
        {
            get { return Instrument == null ? 0 : Instrument.MasterInstrument.TickSize; }
        }

        protected virtual void OnStateChange()
        {
        }

        protected virtual void OnBarUpdate()
        {
        }

        protected virtual void OnMarketData(MarketDataEventArgs marketDataUpdate)
        {
        }

        protected virtual void OnMarketDepth(MarketDepthEventArgs marketDepthUpdate)
        {
        }

        protected virtual void OnConnectionStatusUpdate(ConnectionStatusEventArgs connectionStatusUpdate)
        {
        }

        public void SetState(State state)
        {
            State = state;
            Call(OnStateChange, "OnStateChange");
        }

        /// <summary>The host's market data path: the instrument's quotes first, then the script.</summary>
        public void MarketDataUpdate(MarketDataEventArgs e)
        {
            Instrument.Update(e);
            Call(() => OnMarketData(e), "OnMarketData");
        }

        public void MarketDepthUpdate(MarketDepthEventArgs e)
        {
            Instrument.MarketDepth.Update(e);
            Call(() => OnMarketDepth(e), "OnMarketDepth");
        }

        public void ConnectionStatusUpdate(ConnectionStatusEventArgs e)
        {
            Call(() => OnConnectionStatusUpdate(e), "OnConnectionStatusUpdate");
        }

        /// <summary>As the host does, an exception from a script's callback is logged, not passed on.</summary>
        private void Call(Action callback, string name)
        {
            try
            {
                callback();
            }
            catch (Exception e)
            {
                Log("Error on calling '" + name + "' method of '" + GetType().Name + "': " + e.Message, LogLevel.Error);
            }
        }

        public void Print(object value)
        {
            Log(Convert.ToString(value), LogLevel.Information);
        }
    }

    /// <summary>The host's indicator base: display settings kept as plain properties.</summary>
    public abstract class IndicatorBase : NinjaScriptBase
    {
        public bool IsOverlay { get; set; }
        public bool DisplayInDataBox { get; set; }
        public bool DrawOnPricePanel { get; set; }
        public bool DrawHorizontalGridLines { get; set; }
        public bool DrawVerticalGridLines { get; set; }
        public bool PaintPriceMarkers { get; set; }
        public bool IsSuspendedWhileInactive { get; set; }
        public NinjaTrader.Gui.Chart.ScaleJustification ScaleJustification { get; set; }
    }
}

// Host namespaces that the add-ons import and use nothing of; a namespace shows in an assembly
// only with a type in it.
namespace NinjaTrader.Gui.SuperDom { internal static class Namespace { } }
namespace NinjaTrader.NinjaScript.AddOns { internal static class Namespace { } }
namespace NinjaTrader.NinjaScript.BarsTypes { internal static class Namespace { } }
namespace NinjaTrader.NinjaScript.ChartStyleTypes { internal static class Namespace { } }
namespace NinjaTrader.NinjaScript.Services.Remote { internal static class Namespace { } }
namespace NinjaTrader.NinjaScript.StrategyTypes { internal static class Namespace { } }

namespace NinjaTrader.Gui.Chart
{
    public enum ScaleJustification
    {
        Left,
        Right,
        Overlay
    }
}

namespace NinjaTrader.Gui.NinjaScript
{
    public abstract partial class IndicatorRenderBase : NinjaTrader.NinjaScript.IndicatorBase
    {
    }
}

namespace NinjaTrader.Core
{
    public static partial class Globals
    {
        public static readonly DateTime MaxDate = new DateTime(2099, 12, 1);
    }
}
