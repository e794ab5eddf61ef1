/*
 * Wraps a native range-check library: Initialize loads the DLL by path and binds its
 * CheckConfiguration export to a cdecl delegate, and Dispose releases the library.
 * CheckConfigurationEx is null until Initialize assigns it.
 */
using System;
using System.Runtime.InteropServices;

namespace SafePLC.Core.Configuration
{
    public class RangeCheckerModular200Dll : IDisposable
    {
        #region Range checker DLL API wrapper

        /// <summary>
        /// Laid out sequentially, which is C#'s default for structs. pErrorStr is marshalled as an
        /// ANSI C string pointer, and pToc is expected to point at TocDataSize bytes.
        /// </summary>
        public struct CHECKER_IF_DATA_TYPE_EX
        {
            public bool checkResult;
            public int messageID_1;
            public int messageID_2;
            public int errorID;
            public int free1;
            public int free2;
            [MarshalAs(UnmanagedType.LPStr)]
            public string pErrorStr;
            public int msgBuffSize;
            public int TocDataSize;
            public IntPtr pToc;
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int CheckConfigurationEx2Delegate(ref CHECKER_IF_DATA_TYPE_EX pInterfaceDataEx);

        public CheckConfigurationEx2Delegate CheckConfigurationEx;



        #endregion

        #region Properties


        private IntPtr _hModule;

        #endregion
        #region Public Methods

        //Returns false if any error occurred
        public bool Initialize(string dllFilePath)
        {
            _hModule = win32.LoadLibrary(dllFilePath);

            if (_hModule.ToInt64() == 0)
            {
                return false; //ERROR
            }

            plugins plugin = new plugins();



            this.CheckConfigurationEx = plugin.load_function<CheckConfigurationEx2Delegate>(_hModule, "CheckConfiguration");



            if (this.CheckConfigurationEx == null)
            {

                return false; //ERROR
            }

            return true;
        }

        #endregion
        #region IDisposable

        public void Dispose()
        {
            // A zero handle means Initialize was never called or LoadLibrary failed, so there is
            // nothing to release.
            if (_hModule.ToInt64() != 0)
            {
                win32.FreeLibrary(_hModule);
            }
        }

        #endregion
    }
}
