/*
 * Loads a native range-checker library at run time and exposes its dllsp100RangeCheckerEx export
 * as a delegate. Initialize must succeed before the delegate is called, and Dispose unloads the
 * library. RangeChecker_TYP_EX mirrors the native parameter record, with the configuration record
 * embedded inline.
 */
using System;
using SafePLC.Core.Utilities;
using System.Runtime.InteropServices;

namespace SafePLC.Core.Configuration
{
    public class RangeCheckerCompactDll : IDisposable
    {
        /// <summary>
        /// Byte size of the embedded configuration record; it also fixes how many bytes of pCfgRec
        /// are marshalled inline in RangeChecker_TYP_EX.
        /// </summary>
        public const int SMXTransfer_TYP_SIZE = 5464;

        /// <summary>
        /// Field order and types must match the native structure. With sequential layout and ANSI
        /// strings, pErrMessage is passed as a pointer to a narrow-character copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct RangeChecker_TYP_EX
        {
            public int messageLength;    // length of error message buffer
            [MarshalAsAttribute(UnmanagedType.LPStr)]
            public string pErrMessage;  // error message buffer (allocated in plugin)
            public int Result;          // plugin result
            // SMXTransfer_TYP as array
            public int cfgRecSize;       // #of bytes in pCfgRec
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = SMXTransfer_TYP_SIZE)]
            public byte[] pCfgRec;       // configuration record to be checked 
        }

        /// <summary>
        /// The export uses the C calling convention and takes the record by reference.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Int32 dllsp100RangeCheckerExDelegate(ref RangeChecker_TYP_EX pRangeChecker);

        public dllsp100RangeCheckerExDelegate dllsp100RangeCheckerEx = null;
        private IntPtr _hModule;

        /// <summary>
        /// Returns false when the library cannot be loaded or does not export
        /// dllsp100RangeCheckerEx. In the second case the handle stays loaded until Dispose.
        /// </summary>
        public bool Initialize(string dllFilePath)
        {
            _hModule = win32.LoadLibrary(dllFilePath);
            if (_hModule.ToInt64() == 0)
            {
                // Cannot load library
                return false;
            }

            plugins pl = new plugins();
            dllsp100RangeCheckerEx = pl.load_function<dllsp100RangeCheckerExDelegate>(_hModule, "dllsp100RangeCheckerEx");
            if (dllsp100RangeCheckerEx == null)
            {
                return false;
            }
            return true;            
        }

        /// <summary>
        /// Frees the library only if Initialize obtained a nonzero handle.
        /// </summary>
        public void Dispose()
        {
            if (_hModule.ToInt64() != 0)
            {
                win32.FreeLibrary(_hModule);
            }
        }
    }
}
