/*
 * Callback taking an UnsubscribeL2EventDataEventArgs, the type UnSubscribeL2Data carries.
 */
namespace SharedObjects
{
    public delegate void UnsubscribeL2EventDataHandler(UnsubscribeL2EventDataEventArgs e);
}
