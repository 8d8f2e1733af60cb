/*
 * Callback for typed L2 messages, the type SendL2Message carries.
 */
namespace SharedObjects
{
    public delegate void L2MessageDataHandler(L2MessageEventArgs e);
}
