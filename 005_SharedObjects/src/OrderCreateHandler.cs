/*
 * Callback taking a HandleOrderDataEventArgs for an order create.
 */
namespace SharedObjects
{
    public delegate void OrderCreateHandler(HandleOrderDataEventArgs args);
}
