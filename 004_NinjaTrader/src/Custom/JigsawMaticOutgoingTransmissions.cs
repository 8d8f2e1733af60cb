namespace NinjaTrader.Custom
{
    #region using declarations

    using System;

    #endregion

    internal class JigsawMaticOutgoingTransmissions
    {
        internal static void ConnectPositionServerListener()
        {
            try
            {
                // Any exception from starting the connection is caught and discarded, so callers
                // get no signal that the link failed to start.
                Jigsaw.DataEntities.OutgoingMessageQueue.ConnectToServerStart();
            }
            catch (Exception e)
            {
            }
        }

        internal static void DisconnectPositionServerListener()
        {
            try
            {
                // Stop failures are likewise swallowed, so calling this when never connected
                // cannot throw.
                Jigsaw.DataEntities.OutgoingMessageQueue.ConnectToServerStop();
            }
            catch (Exception e)
            {
            }
        }

        internal class ConnectionLostException : Exception
        {
            #region Public Properties

            public override string Message
            {
                get
                {
                    // Prefixes a fixed notice to the base message.
                    return "JigsawMaticIncomingTransmissions: We Don't Have Connection To JigsawMatic\r\n\r\n" + base.Message;
                }
            }

            #endregion
        }
    }
}
