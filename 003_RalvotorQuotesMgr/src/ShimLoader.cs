/*
 * Loads the shim library by full path from the folder holding this assembly, once per process. A
 * lock and a flag make later calls return at once, and the platform decides both the file name and
 * the choice between dlopen and LoadLibrary.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    /// <summary>
    /// Loads quotesmgr2_shim from the folder of this assembly before the first P/Invoke, so the
    /// imports find it wherever the process was started.
    /// </summary>
    internal static class ShimLoader
    {
        private const int RTLD_NOW = 2;
        /// <summary>
        /// RTLD_NOW resolves every symbol at load time; RTLD_GLOBAL lets libraries loaded later see
        /// its symbols.
        /// </summary>
        private const int RTLD_GLOBAL = 0x100;
        private static readonly object mLock = new object();
        private static bool mLoaded = false;

        [DllImport("libdl.so.2")]
        private static extern System.IntPtr dlopen([MarshalAs(UnmanagedType.LPStr)] string fileName, int flags);

        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr LoadLibrary(string fileName);

        internal static void load()
        {
            lock (mLock)
            {
                if (mLoaded)
                {
                    return;
                }
                string folder = Path.GetDirectoryName(typeof(ShimLoader).Assembly.Location);
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    dlopen(Path.Combine(folder, "libquotesmgr2_shim.so"), RTLD_NOW | RTLD_GLOBAL);
                }
                else
                {
                    LoadLibrary(Path.Combine(folder, "quotesmgr2_shim.dll"));
                }
                // Set whatever the load call returned, so a failed load is not tried again.
                mLoaded = true;
            }
        }
    }
}
