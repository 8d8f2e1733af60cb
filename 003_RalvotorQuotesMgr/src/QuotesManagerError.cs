/*
 * Turns native error handles from the shim library into managed exceptions carrying a message, an
 * ErrorCode and a sub-code. QuotesManager passes a non-zero error pointer to throwError, which
 * builds the exception with createError, releases the native error, and then throws. Errors built
 * only from a message keep the default code OtherError and sub-code 0.
 */
using System;

using System.Runtime.InteropServices;

namespace Ralvotor.QuotesMgr
{
    public class QuotesManagerError : Exception
    {
        #region Native Quotes Methods

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr QuotesManagerError_getMessage(System.IntPtr nativeError);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern int QuotesManagerError_getCode(System.IntPtr nativeError);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern int QuotesManagerError_getSubCode(System.IntPtr nativeError);

        [DllImport("quotesmgr2_shim", CallingConvention = CallingConvention.Cdecl)]
        private static extern void QuotesManagerError_release(System.IntPtr nativeError);

        #endregion

        #region Public Methods

        // Error codes
        public enum ErrorCode : int
        {
            /// <summary>
            /// These values are compared with the integer the native getCode returns; the cast in
            /// createError is unchecked, so an integer outside 0 to 10 becomes an unnamed ErrorCode
            /// value.
            /// </summary>
            Locked = 0,
            QuotesCatalogBusy = 1,
            QuotesCacheBusy = 2,
            QuotesCacheCorrupted = 3,
            QuotesServerConnectionError = 4,
            LoadingError = 5,
            QuotesLoaderError = 6,
            QuotesNotFound = 7,
            BadArgument = 8,
            OtherError = 9,
            LimitReached = 10
        };

        public QuotesManagerError(string message, ErrorCode code, int subCode) : base(message)
        {
            mCode = code;
            mSubCode = subCode;
        }

        /// <summary>
        /// QuotesManager.executeTask uses this overload for its "Unknown error" case, so Code stays
        /// OtherError and SubCode 0.
        /// </summary>
        public QuotesManagerError(string message) : 
            base(message)
        {
        }

        /// Functional Purpose: 
        /// provides error code as defined in QuotesManagerError.ErrorCode enum
        public ErrorCode Code
        {
            get
            {
                return mCode;
            }
        }

        /// Functional Purpose: 
        /// provides internal sub-error code, could be used for advanced status query
        public int SubCode
        {
            get
            {
                return mSubCode;
            }
        }


        #endregion //Public methods

        #region Private methods and data

        internal static void throwError(System.IntPtr nativeError)
        {
            // The error must be built before release, because createError reads the message, code
            // and sub-code from the native object that release frees.
            QuotesManagerError error = createError(nativeError);
            QuotesManagerError_release(nativeError);
            throw error;
        }

        /// returns the QuotesManageError built from the unmanaged C++ one. 
        /// Intended for internal shims use only and shouldn't be called in managed code.
        internal static QuotesManagerError createError(System.IntPtr nativeError)
        {
            if (System.IntPtr.Zero == nativeError)
            {
                return null;
            }

            // PtrToStringAnsi yields null for a zero pointer, which the next check replaces with
            // "Unknown error".
            string message = Marshal.PtrToStringAnsi(QuotesManagerError_getMessage(nativeError));
            if (null == message)
            {
                message = "Unknown error";
            }
            ErrorCode code = (ErrorCode)QuotesManagerError_getCode(nativeError);
            int subCode = QuotesManagerError_getSubCode(nativeError);

            return new QuotesManagerError(message, code, subCode); 
        }

        /// <summary>
        /// These initial values remain only when the message-only constructor is used; the
        /// three-argument constructor overwrites both.
        /// </summary>
        private readonly ErrorCode mCode = ErrorCode.OtherError;
        private readonly int mSubCode = 0;
        #endregion

    }
}
