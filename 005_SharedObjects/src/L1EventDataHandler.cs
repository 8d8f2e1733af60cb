/*
 * Callback for raw L1 data passed as a plain string.
 */
namespace SharedObjects
{
    public delegate void L1EventDataHandler(string e);
}
