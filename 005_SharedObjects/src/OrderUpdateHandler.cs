/*
 * Callback taking a HandleOrderDataEventArgs for an order update.
 */
namespace SharedObjects
{
    public delegate void OrderUpdateHandler(HandleOrderDataEventArgs args);
}
