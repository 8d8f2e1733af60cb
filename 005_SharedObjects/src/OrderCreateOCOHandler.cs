/*
 * Callback for an OCO creation: the list of orders plus the ocoId string.
 */
namespace SharedObjects
{
    using System.Collections.Generic;

    public delegate void OrderCreateOCOHandler(List<HandleOrderDataEventArgs> args, string ocoId);
}
