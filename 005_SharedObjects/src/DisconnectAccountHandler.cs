/*
 * Callback taking a HandleAccountsUpdateEventArgs, the same parameter as
 * AccountStatusUpdateHandler.
 */
namespace SharedObjects
{
    public delegate void DisconnectAccountHandler(HandleAccountsUpdateEventArgs args);
}
