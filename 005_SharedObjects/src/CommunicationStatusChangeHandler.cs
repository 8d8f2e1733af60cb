/*
 * Callback taking CommunicationStatusChangeArgs. Both communication status change events use it.
 */
namespace SharedObjects
{
    public delegate void CommunicationStatusChangeHandler(CommunicationStatusChangeArgs args);
}
