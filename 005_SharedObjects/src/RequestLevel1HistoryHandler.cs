/*
 * Callback taking a HandleLevel1HistoryEventArgs, the type Level1History carries.
 */
namespace SharedObjects
{
    public delegate void RequestLevel1HistoryHandler(HandleLevel1HistoryEventArgs e);
}
