/*
 * Callback taking a HandleInitializeEventArgs, the type Initialize carries.
 */
namespace SharedObjects
{
    public delegate void RequestInitializationHandler(HandleInitializeEventArgs e);
}
