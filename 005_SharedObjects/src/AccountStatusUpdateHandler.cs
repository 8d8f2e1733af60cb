/*
 * Callback taking a HandleAccountsUpdateEventArgs. AccountStatusUpdateLocally and
 * OnAccountStatusUpdate use it.
 */
namespace SharedObjects
{
    public delegate void AccountStatusUpdateHandler(HandleAccountsUpdateEventArgs args);
}
