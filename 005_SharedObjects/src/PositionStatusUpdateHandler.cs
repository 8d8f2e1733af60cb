/*
 * Callback taking a HandlePositionsImportEventArgs, the type SendPositionsStatusUpdate carries.
 */
namespace SharedObjects
{
    public delegate void PositionStatusUpdateHandler(HandlePositionsImportEventArgs args);
}
