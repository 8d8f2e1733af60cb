/*
 * Callback taking a HandleBarHistoryEventArgs, the type BarHistory carries.
 */
namespace SharedObjects
{
    public delegate void RequestBarHistoryHandler(HandleBarHistoryEventArgs e);
}
