using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    /// Functional Purpose:
    /// Identifies the timeframes available for the quotes streams preparation, copied from the native
    /// catalog before the native catalog is released
    public class BaseTimeframes
    {
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern int QuotesManagerNames_size(System.IntPtr nativeNames);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr QuotesManagerNames_get(System.IntPtr nativeNames, int index);

        internal BaseTimeframes(System.IntPtr nativeNames)
        {
            mNames = new string[QuotesManagerNames_size(nativeNames)];
            for (int i = 0; i < mNames.Length; i++)
            {
                mNames[i] = Marshal.PtrToStringAnsi(QuotesManagerNames_get(nativeNames, i));
            }
        }

        public int size()
        {
            return mNames.Length;
        }

        public string get(int index)
        {
            return mNames[index];
        }

        private readonly string[] mNames;
    }
}
