/*
 * Callback taking a HandleAccountsUpdateEventArgs, the same parameter as
 * AccountStatusUpdateHandler.
 */
namespace SharedObjects
{
    public delegate void ConnectAccountHandler(HandleAccountsUpdateEventArgs args);
}
