// Stand-in for the companion application's position-server link, another program's library that
// is not to be had here. Starting and stopping it only records and prints that the link is up or
// down; no position server exists to talk to.
using System;

namespace Jigsaw.DataEntities
{
    public static class OutgoingMessageQueue
    {
        public static bool IsConnected { get; private set; }

        public static void ConnectToServerStart()
        {
            IsConnected = true;
            Console.WriteLine("position server link started");
        }

        public static void ConnectToServerStop()
        {
            IsConnected = false;
            Console.WriteLine("position server link stopped");
        }
    }
}
