using System.Collections.Generic;
using SharedObjects;

namespace JigsawCommunication
{
	/// <summary>
	/// The handler types of JTCommunicationManager's requests. They sit in a base class because the
	/// manager's OCO event carries the same name as its handler type.
	/// </summary>
	public abstract class JTCommunicationHandlers
	{
		public delegate void InitializationHandler(HandleInitializeEventArgs args);
		public delegate void TerminationHandler(HandleTerminateEventArgs args);
		public delegate void Level1HistoryHandler(HandleLevel1HistoryEventArgs args);
		public delegate void BarHistoryHandler(HandleBarHistoryEventArgs args);
		public delegate void RequestL1Handler(HandleL1EventDataEventArgs args);
		public delegate void RequestL2Handler(HandleL2EventDataEventArgs args);
		public delegate void OrderCancelHandler(HandleOrderDataEventArgs args);
		public delegate void OrderUpdateHandler(HandleOrderDataEventArgs args);
		public delegate void OrderCreateHandler(HandleOrderDataEventArgs args);
		public delegate void OrderCreateOCOHandler(List<HandleOrderDataEventArgs> args, string ocoId);
	}

	/// <summary>
	/// The indicators' link to the companion application's hub, over the remoting wrapper of
	/// SharedObjects: it sends the platform's data to the hub and raises the hub's requests.
	/// </summary>
	public class JTCommunicationManager : JTCommunicationHandlers
	{
		/// <summary>The hub's remote object name, which the remoting config turns into its interface.</summary>
		private const string RemotingName = "CommunicationManager";

		private readonly RemotingCommunicationEventWrapper wrapper = new RemotingCommunicationEventWrapper();

		private JTCommunicationManager()
		{
			wrapper.RequestInitializtionLocally += args => Initialization?.Invoke(args);
			wrapper.RequestTerminationLocally += args => Termination?.Invoke(args);
			wrapper.RequestLevel1HistoryLocally += args => Level1HistoryComing?.Invoke(args);
			wrapper.RequestBarHistoryLocally += args => BarHistoryComing?.Invoke(args);
			wrapper.RequestL1DataLocally += args => RequestL1DataHandler?.Invoke(args);
			wrapper.RequestL2DataLocally += args => RequestL2DataHandler?.Invoke(args);
			wrapper.OrderCancelLocally += args => OnOrderCancelHandler?.Invoke(args);
			wrapper.OrderUpdateLocally += args => OnOrderUpdateHandler?.Invoke(args);
			wrapper.OrderCreateLocally += args => OnOrderCreateHandler?.Invoke(args);
			wrapper.OrderCreateOCOLocally += (args, ocoId) => OrderCreateOCOHandler?.Invoke(args, ocoId);
		}

		public event InitializationHandler Initialization;
		public event TerminationHandler Termination;
		public event Level1HistoryHandler Level1HistoryComing;
		public event BarHistoryHandler BarHistoryComing;
		public event RequestL1Handler RequestL1DataHandler;
		public event RequestL2Handler RequestL2DataHandler;
		public event OrderCancelHandler OnOrderCancelHandler;
		public event OrderUpdateHandler OnOrderUpdateHandler;
		public event OrderCreateHandler OnOrderCreateHandler;
		public new event OrderCreateOCOHandler OrderCreateOCOHandler;

		public static object GetNewInstance()
		{
			return new JTCommunicationManager();
		}

		/// <summary>
		/// Links to the hub at "host:port"; the remoting config reaches it on this machine at that
		/// port.
		/// </summary>
		public void InitConnection(string server, string platform)
		{
			wrapper.ConfigureCommChannel(RemotingName + ";" + server.Substring(server.LastIndexOf(':') + 1), platform);
			wrapper.CreateCommChannel();
		}

		/// <summary>Tells the hub that the platform leaves, and ends the link.</summary>
		public void Terminate(string platformID, string chartID, string chartSymbol, string exchangeSymbol, string exchangeID, double tickSize, double tickValue)
		{
			if (wrapper.CommunicationManager != null)
				wrapper.CommunicationManager.CommunicationChanged(platformID, false);
			wrapper.IsConnected = false;
		}

		/// <summary>
		/// Registers an instrument with the hub: its names, type, currency, exchange, tick size and
		/// point value, the account, the chart, the platform and the user.
		/// </summary>
		public void Initialize(string baseSymbol, string chartSymbol, string description, string instrumentType, string currency, string exchangeID,
			double tickSize, double pointValue, string exchangeSymbol, bool hasAccount, string accounts, string chartID, string platformID, decimal platformCode, string sender)
		{
			wrapper.CommunicationManager.Initialize(new HandleInitializeEventArgs
			{
				BaseSymbol		= baseSymbol,
				ChartSymbol		= chartSymbol,
				Description		= description,
				InstrumentType	= instrumentType,
				Currency		= currency,
				ExchangeID		= exchangeID,
				TickSize		= tickSize,
				TickValue		= tickSize * pointValue,
				ExchangeSymbol	= exchangeSymbol,
				Accounts		= hasAccount ? accounts : string.Empty,
				ChartID			= chartID,
				PlatformID		= platformID,
				Sender			= sender
			});
		}

		/// <summary>
		/// Answers the hub's initialization request with the chart instrument's details, each value in
		/// its own field; the tick value is sent as given.
		/// </summary>
		public void SendSnapHistoryBarDataEx2(string platformID, string sender, string chartSymbol, string description, string exchangeSymbol, string exchangeID,
			double tickSize, double tickValue, string mmyy, bool isThirtyTwos, string priceFormat, string instrumentType, string currency, decimal strickPrice, string baseSymbol)
		{
			wrapper.CommunicationManager.Initialize(new HandleInitializeEventArgs(platformID, null, null, chartSymbol, description, exchangeSymbol, exchangeID,
				tickSize, tickValue, mmyy, isThirtyTwos, priceFormat, instrumentType, currency, strickPrice) { Sender = sender, BaseSymbol = baseSymbol });
		}

		public void SendL1Message(L1MessageEventArgs message)
		{
			wrapper.CommunicationManager.SendL1Message(message);
		}

		public void SendL2Message(L2MessageEventArgs message)
		{
			wrapper.CommunicationManager.SendL2Message(message);
		}

		public void AccountStatusUpdate(HandleAccountsUpdateEventArgs args)
		{
			wrapper.CommunicationManager.SendAccountUpdate(args);
		}

		public void Level1History(HandleLevel1HistoryEventArgs args)
		{
			wrapper.CommunicationManager.Level1History(args);
		}

		public void BarHistory(HandleBarHistoryEventArgs args)
		{
			wrapper.CommunicationManager.BarHistory(args);
		}
	}
}
