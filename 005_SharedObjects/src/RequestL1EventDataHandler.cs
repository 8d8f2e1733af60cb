/*
 * Callback taking a HandleL1EventDataEventArgs, the type the RequestL1 callback carries.
 */
namespace SharedObjects
{
    public delegate void RequestL1EventDataHandler(HandleL1EventDataEventArgs e);
}
