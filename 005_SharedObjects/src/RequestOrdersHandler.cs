/*
 * Callback signature whose single argument is a HandleOrdersEventArgs.
 */
namespace SharedObjects
{
    public delegate void RequestOrdersHandler(HandleOrdersEventArgs e);
}
