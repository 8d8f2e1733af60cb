/*
 * Keeps one TCP link to a server on the loopback address. InitializeConnection performs a binary
 * handshake and, if the server accepts, starts a background sender. Callers from any thread queue
 * framed messages through SendBytes. The sender wakes on an auto-reset event and writes whatever
 * has built up in one batch. IsConnected is set by the handshake and cleared when a write fails;
 * CloseConnection closes the thread, streams and socket.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NinjaTrader.Cbi;

namespace OBVENO.ClientSide
{
	public class ClientConnection
	{
		/// <summary>
		/// Each Set wakes the sender once. Several Sets before it wakes collapse into one, which
		/// loses nothing because it drains the whole queue.
		/// </summary>
		readonly EventWaitHandle _eventWaitHandle = new EventWaitHandle(false, EventResetMode.AutoReset);
		/// <summary>
		/// Bytes waiting to be written. SendBytes appends to it and the sender thread drains it,
		/// both under a lock on this list.
		/// </summary>
		readonly List<byte> _sendQueue = new List<byte>();
		/// <summary>
		/// Set true after an accepted handshake and false on rejection or when the sender fails;
		/// the indicator polls it.
		/// </summary>
		public bool IsConnected;
		private TcpClient _tcpClient;
		private bool _connected;
		private BinaryWriter _swSender;
		private BinaryReader _srReceiver;

		private Thread _senderThread;

		/// <summary>
		/// Each step has its own try, so a failure, such as a null field when no connection was
		/// ever made, does not skip the later closes.
		/// </summary>
		public void CloseConnection()
		{
			try
			{
				_senderThread.Abort();

			}
			catch
			{

			}
			try
			{
				_swSender.Close();
			}
			catch
			{

			}
			try
			{

				_srReceiver.Close();
			}
			catch
			{

			}
			try
			{

				_tcpClient.Close();
			}
			catch
			{

			}
		}

		/// <summary>
		/// Connects to the loopback port and writes the handshake: int64 id, double tick cost,
		/// double tick size, then the accounts and positions strings, each as an int32 byte count
		/// and its UTF-8 bytes. It then blocks for one status byte, where 1 means rejected. Any
		/// exception, such as a refused connection, returns false.
		/// </summary>
		public bool InitializeConnection(long id, string accounts, string positions, double tickcost, double ticksize)
		{
			try
			{
				IPAddress ipAddress = IPAddress.Parse("127.0.0.1");
				_tcpClient = new TcpClient();
				_tcpClient.Connect(ipAddress, 61883);

				_swSender = new BinaryWriter(_tcpClient.GetStream());
				_srReceiver = new BinaryReader(_tcpClient.GetStream());



				_swSender.Write(id);
				_swSender.Write(tickcost);
				_swSender.Write(ticksize);

				var bytes = Encoding.UTF8.GetBytes(accounts);
				_swSender.Write(bytes.Count());
				_swSender.Write(bytes);

				bytes = Encoding.UTF8.GetBytes(positions);
				_swSender.Write(bytes.Count());
				_swSender.Write(bytes);

				// Flushed before the status read so the server receives the whole handshake.
				_swSender.Flush();

				var status = _srReceiver.ReadByte();

				if (status == 1)
				{
					IsConnected = false;
					return false;
				}

				IsConnected = true;

                // Only an accepted handshake starts a sender thread.
                _senderThread = new Thread(AlwaysSendBytes);
				_senderThread.IsBackground = true;
				_senderThread.Start();
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Frame: byte 4, int32 byte count, then the UTF-8 text.
		/// </summary>
		public void SendTrades(string trades)
		{
			List<byte> bytes = new List<byte>() { 4 };


			var tradesbinary = Encoding.UTF8.GetBytes(trades);

			bytes.AddRange(BitConverter.GetBytes(tradesbinary.Count()));
			bytes.AddRange(tradesbinary);

			SendBytes(bytes);
		}

		/// <summary>
		/// Frame: byte 44, int32 name length, UTF-8 name, then the 8-byte double balance.
		/// </summary>
		public void SendBalance(string acc, double balance)
		{
			List<byte> bytes = new List<byte>() { 44 };


			var accountbinary = Encoding.UTF8.GetBytes(acc);

			bytes.AddRange(BitConverter.GetBytes(accountbinary.Count()));
			bytes.AddRange(accountbinary);
			bytes.AddRange(BitConverter.GetBytes(balance));

			SendBytes(bytes);
		}

		/// <summary>
		/// Frame: byte 3, int32 byte count, then the UTF-8 text.
		/// </summary>
		public void SendOrders(string orders)
		{
			List<byte> bytes = new List<byte>() { 3 };


			var ordersbinary = Encoding.UTF8.GetBytes(orders);

			bytes.AddRange(BitConverter.GetBytes(ordersbinary.Count()));
			bytes.AddRange(ordersbinary);

			SendBytes(bytes);
		}

		/// <summary>
		/// Writes a single byte 5 first, then turns each signal into one flushed write of
		/// everything queued. The queue is copied and cleared under the lock, so the network write
		/// happens without holding it.
		/// </summary>
		private void AlwaysSendBytes()
		{
			try
			{
				_swSender.Write((byte)5);
				while (true)
				{
					_eventWaitHandle.WaitOne();
					List<byte> send;
					lock (_sendQueue)
					{
						// A signal with nothing queued goes back to waiting.
						if (_sendQueue.Count == 0) continue;
						send = _sendQueue.GetRange(0, _sendQueue.Count);
						_sendQueue.Clear();
					}
					_swSender.Write(send.ToArray());
					_swSender.Flush();
				}
			}
			catch (Exception)
			{
				try
				{
					_swSender.Close();
					_srReceiver.Close();
					_tcpClient.Close();
				}
				catch
				{

				}
				// Any write failure marks the connection down, which lets the polling thread
				// reconnect within about 5 s; only once this connection is closed, so that a
				// reconnect can't make these lines close the new one.
				this.IsConnected = false;
			}
		}

		/// <summary>
		/// Queues the bytes under the lock and then signals. It does not check IsConnected, so
		/// bytes queued while down stay in the queue and go out with a later batch.
		/// </summary>
		public void SendBytes(List<byte> bytes)
		{
			lock (_sendQueue)
				_sendQueue.AddRange(bytes);
			_eventWaitHandle.Set();
		}
	}
}
