/*
 * Callback taking a HandleMessageEventArgs, the type SendMessage carries.
 */
namespace SharedObjects
{
    public delegate void MessageArrivedHandler(HandleMessageEventArgs e);
}
