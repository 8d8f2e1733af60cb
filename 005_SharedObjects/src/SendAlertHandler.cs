namespace SharedObjects
{
    /// <summary>
    /// Callback signature whose single argument is a HandleSendAlertEventArgs.
    /// </summary>
    public delegate void SendAlertHandler(HandleSendAlertEventArgs e);
}
