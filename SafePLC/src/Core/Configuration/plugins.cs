/*
 * Looks up an exported function by name in an already loaded native module via
 * win32.GetProcAddress and wraps it as a delegate of type T, or returns null if not found.
 */
namespace SafePLC.Core.Configuration
{
    using System;
    using System.Runtime.InteropServices;

    public class plugins
    {
        public T load_function<T>(IntPtr hModule, string name) where T : class
        {
            IntPtr functionAddress = win32.GetProcAddress(hModule, name);
            if (functionAddress.ToInt64() == 0)
                return null;
            Delegate d = System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(functionAddress, typeof(T));
            return d as T;
        }
    }
}
