/*
 * Callback taking a HandleL2EventDataEventArgs, the type the RequestL2 callback carries.
 */
namespace SharedObjects
{
    public delegate void RequestL2EventDataHandler(HandleL2EventDataEventArgs e);
}
