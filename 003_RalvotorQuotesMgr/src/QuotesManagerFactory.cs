/*
 * Gives managed wrappers for native quotes managers and sets a process-wide proxy through the shim
 * library. The static constructor loads the shim before any member of this class is first used.
 * create adds a native reference before wrapping, so that the wrapper's later release balances it;
 * a zero handle yields null.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    /// Quotes Manager Factory Impl
    ///
    /// Functional Purpose:
    /// Identifies Quotes Manager Factory Class
    public class QuotesManagerFactory
    {
        static QuotesManagerFactory()
        {
            ShimLoader.load();
        }
        
        const int DefaultTradingDayOffset = -7;
        const int DefaultTradingWeekOffset = 0;

        public static QuotesManager create(System.IntPtr nativeManager)
        {
            if (System.IntPtr.Zero == nativeManager)
            {
                return null;
            }
            // The returned pointer is ignored; the extra reference is dropped by
            // QuotesManager_release when the wrapper is disposed or finalized.
            QuotesManager_addRef(nativeManager);

            return new QuotesManager(nativeManager);
        }

        public static void setProxy(string proxyHost, int port, string user, string password)
        {
            // All three strings are marshalled as ANSI; no null checks are made here.
            QuotesManagerFactory_setProxy(proxyHost, port, user, password);
        }
        
        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void QuotesManagerFactory_setProxy(
            [MarshalAs(UnmanagedType.LPStr)] string proxyHost,
            int port, 
            [MarshalAs(UnmanagedType.LPStr)] string user,
            [MarshalAs(UnmanagedType.LPStr)] string password);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr QuotesManager_addRef(System.IntPtr nativeManager);

    }
}
