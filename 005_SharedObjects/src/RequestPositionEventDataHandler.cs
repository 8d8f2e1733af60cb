/*
 * Callback signature whose single argument is a HandlePositionDataEventArgs.
 */
namespace SharedObjects
{
    public delegate void RequestPositionEventDataHandler(HandlePositionDataEventArgs e);
}
