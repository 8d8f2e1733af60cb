using System;
using JigsawCommunication;
using SharedObjects;

namespace NinjaTrader.NinjaScript.Indicators
{
	/// <summary>
	/// A message for the hub. Messages are queued and sent in order on one background thread, so
	/// the threads that make them (bars requests, the platform's events) do not wait for the hub.
	/// </summary>
	public class JTMessageQueueEntry
	{
		private static readonly JTMessageQueue<JTMessageQueueEntry> Outgoing = new JTMessageQueue<JTMessageQueueEntry>(entry => entry.send());

		private readonly Action send;

		private JTMessageQueueEntry(Action send)
		{
			this.send = send;
		}

		/// <summary>Queues a part of a level-1 history: prices, volumes and times, the last part flagged.</summary>
		public static void AddLevel1History(JTCommunicationManager manager, string routing, int senderTextId, string chartID, string chartSymbol,
			decimal[] prices, long[] volumes, long[] times, bool endOfMessage)
		{
			HandleLevel1HistoryEventArgs args = new HandleLevel1HistoryEventArgs
			{
				Routinfo		= routing,
				Sender			= StringTable.Default.Get(senderTextId),
				PlatformID		= JTAccountProcess.PlatformID,
				ChartID			= chartID,
				ChartSymbol		= chartSymbol,
				Prices			= prices,
				Volumes			= volumes,
				Times			= times,
				EndOfMessage	= endOfMessage
			};
			Outgoing.Enqueue(new JTMessageQueueEntry(() => manager.Level1History(args)));
		}

		/// <summary>Queues the answer to a bar history request.</summary>
		public static void BarHistory(JTCommunicationManager manager, HandleBarHistoryEventArgs args)
		{
			Outgoing.Enqueue(new JTMessageQueueEntry(() => manager.BarHistory(args)));
		}
	}
}
