/*
 * Starts and stops the outgoing link to the position server through OutgoingMessageQueue. Any
 * failure while starting surfaces as ConnectionLostException, while any failure while stopping is
 * swallowed.
 */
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
                Jigsaw.DataEntities.OutgoingMessageQueue.ConnectToServerStart();
            }
            catch (Exception e)
            {
                // Callers learn that the link failed to start.
                throw new ConnectionLostException();
            }
        }

        /// <summary>
        /// Returns normally even if stopping throws, so shutdown paths can call it without their
        /// own handling.
        /// </summary>
        internal static void DisconnectPositionServerListener()
        {
            try
            {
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
                    // Puts a fixed notice and a blank line before the base exception text.
                    return "JigsawMaticIncomingTransmissions: We Don't Have Connection To JigsawMatic\r\n\r\n" + base.Message;
                }
            }

            #endregion
        }
    }
}
