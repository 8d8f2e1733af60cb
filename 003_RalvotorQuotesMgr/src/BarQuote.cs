/*
 * Holds one bar in the layout the native side writes. Sequential layout keeps the six fields in
 * declaration order, which lets TaskAdapter.readBars copy bars straight from native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose:
    /// Identifies one bar of a quotes stream, as a ReceiveBarQuotesTask delivers it
    [StructLayout(LayoutKind.Sequential)]
    public struct BarQuote
    {
        private double mDate;
        private double mOpen;
        private double mHigh;
        private double mLow;
        private double mClose;
        private long mVolume;

        /// <summary>
        /// A stored 0 gives DateTime(0), not the OLE base date.
        /// </summary>
        public DateTime Date { get { return TimeConverter.doubleToDateTime(mDate); } }
        public double Open { get { return mOpen; } }
        public double High { get { return mHigh; } }
        public double Low { get { return mLow; } }
        public double Close { get { return mClose; } }
        public long Volume { get { return mVolume; } }
    }
}
