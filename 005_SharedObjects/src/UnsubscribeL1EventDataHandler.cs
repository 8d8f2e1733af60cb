/*
 * Callback taking an UnsubscribeL1EventDataEventArgs, the type UnSubscribeL1Data carries.
 */
namespace SharedObjects
{
    public delegate void UnsubscribeL1EventDataHandler(UnsubscribeL1EventDataEventArgs e);
}
