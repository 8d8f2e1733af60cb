/*
 * Callback for raw L2 data passed as a plain string.
 */
namespace SharedObjects
{
    public delegate void L2EventDataHandler(string e);
}
