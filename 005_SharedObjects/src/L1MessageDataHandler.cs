/*
 * Callback for typed L1 messages, the type SendL1Message carries.
 */
namespace SharedObjects
{
    public delegate void L1MessageDataHandler(L1MessageEventArgs e);
}
