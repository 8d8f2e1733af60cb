/*
 * Callback taking a HandleTerminateEventArgs, the type the Terminate callback carries.
 */
namespace SharedObjects
{
    public delegate void RequestTerminationHandler(HandleTerminateEventArgs e);
}
