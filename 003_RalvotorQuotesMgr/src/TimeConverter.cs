using System;

namespace Ralvotor.QuotesMgr
{
    /// <summary>
    /// Dates cross to the native library as OLE automation dates; 0 stands for "no date", which is
    /// DateTime(0) on the managed side.
    /// </summary>
    internal static class TimeConverter
    {
        internal static double dateTimeToDouble(DateTime date)
        {
            return date.Ticks == 0 ? 0 : date.ToOADate();
        }

        internal static DateTime doubleToDateTime(double date)
        {
            return date == 0 ? new DateTime(0) : DateTime.FromOADate(date);
        }
    }
}
