namespace SharedObjects
{
    /// <summary>
    /// The hub's remote object as a platform sees it: the service operations it calls and the
    /// request events it subscribes to. The remoting config names it "SharedObjects.ICommunicationManager".
    /// </summary>
    public interface ICommunicationManager : IJTCommunicationService, IJTCommunicationOutboundEvents
    {
    }
}
