/*
 * Callback taking a HandleOrderDataEventArgs for an order cancel.
 */
namespace SharedObjects
{
    public delegate void OrderCancelHandler(HandleOrderDataEventArgs args);
}
