/*
 * Callback signature whose single argument is a HandlePositionsEventArgs.
 */
namespace SharedObjects
{
    public delegate void RequestPositionsHandler(HandlePositionsEventArgs e);
}
