/*
 * Declares three kernel32 functions for loading a native library at run time, finding an exported
 * function in it by name, and unloading it again.
 */
using System;
using System.Runtime.InteropServices;

namespace SafePLC.Core.Configuration
{
	public static class win32
	{
		/// <summary>
		/// On failure LoadLibrary and GetProcAddress return IntPtr.Zero, and any function pointer
		/// taken from a module is invalid once FreeLibrary has released that module.
		/// </summary>
		[DllImport("kernel32.dll")]
		public static extern IntPtr LoadLibrary(string dllToLoad);

		[DllImport("kernel32.dll")]
		public static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

		[DllImport("kernel32.dll")]
		public static extern bool FreeLibrary(IntPtr hModule);
	}
}
