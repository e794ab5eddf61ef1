// Stand-in for the Vcl component runtime: loads the native component packages that sit beside
// the calling assembly and creates native instances by class name through them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Vcl
{
	public static class Imports
	{
		static readonly Dictionary<string, IntPtr> s_Libraries = new Dictionary<string, IntPtr>(StringComparer.OrdinalIgnoreCase);

		[DllImport("libdl.so.2")] static extern IntPtr dlopen(string fileName, int flags);
		[DllImport("libdl.so.2")] static extern IntPtr dlsym(IntPtr handle, string symbol);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		delegate IntPtr CreateObjectFunc(string className);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		delegate IntPtr GetSubObjectFunc(IntPtr instance, string propertyName);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		delegate void DestroyObjectFunc(IntPtr instance);

		/// <summary>
		/// Loads a package from the folder of the given assembly; returns its handle, or zero when
		/// the package is not there (components then keep their values in storage only).
		/// </summary>
		public static IntPtr VCL_LoadLibrary(Assembly assembly, string fileName)
		{
			lock(s_Libraries)
			{
				IntPtr handle;
				if(s_Libraries.TryGetValue(fileName, out handle))
					return handle;
				handle = IntPtr.Zero;
				foreach(string folder in PackageFolders(assembly))
				{
					string path = Path.Combine(folder, fileName);
					if(!File.Exists(path)) continue;
					try { handle = dlopen(path, 2 /* RTLD_NOW */); }
					catch(DllNotFoundException) { handle = IntPtr.Zero; }
					catch(EntryPointNotFoundException) { handle = IntPtr.Zero; }
					if(handle != IntPtr.Zero) break;
				}
				s_Libraries[fileName] = handle;
				return handle;
			}
		}

		/// <summary>The assembly's folder (also its original one when it runs from a shadow copy) and the application's.</summary>
		static IEnumerable<string> PackageFolders(Assembly assembly)
		{
			yield return Path.GetDirectoryName(assembly.Location) ?? "";
			Uri codeBase;
			if(Uri.TryCreate(assembly.CodeBase, UriKind.Absolute, out codeBase) && codeBase.IsFile)
				yield return Path.GetDirectoryName(codeBase.LocalPath) ?? "";
			yield return AppDomain.CurrentDomain.BaseDirectory ?? "";
		}

		/// <summary>Address of an entry point exported by one of the loaded packages, or zero.</summary>
		public static IntPtr VCL_FindExport(string symbol)
		{
			lock(s_Libraries)
			{
				foreach(IntPtr library in s_Libraries.Values)
				{
					if(library == IntPtr.Zero) continue;
					IntPtr address = dlsym(library, symbol);
					if(address != IntPtr.Zero)
						return address;
				}
			}
			return IntPtr.Zero;
		}

		static T FindExport<T>(string symbol) where T : class
		{
			IntPtr address = VCL_FindExport(symbol);
			return address == IntPtr.Zero ? null : (T)(object)Marshal.GetDelegateForFunctionPointer(address, typeof(T));
		}

		/// <summary>Reads a string the native side returned (UTF-16) and releases it.</summary>
		public static string VCL_GetStringFromInstance_Release(IntPtr nativeString)
		{
			if(nativeString == IntPtr.Zero) return null;
			string result = Marshal.PtrToStringUni(nativeString);
			DestroyObjectFunc release = FindExport<DestroyObjectFunc>("VCL_ReleaseString");
			if(release != null) release(nativeString);
			return result;
		}

		internal static IntPtr VCL_CreateObject(string className)
		{
			CreateObjectFunc create = FindExport<CreateObjectFunc>("VCL_CreateObject");
			return create == null ? IntPtr.Zero : create(className);
		}

		internal static IntPtr VCL_GetSubObject(IntPtr instance, string propertyName)
		{
			GetSubObjectFunc get = FindExport<GetSubObjectFunc>("VCL_GetSubObject");
			return get == null ? IntPtr.Zero : get(instance, propertyName);
		}

		internal static void VCL_DestroyObject(IntPtr instance)
		{
			DestroyObjectFunc destroy = FindExport<DestroyObjectFunc>("VCL_DestroyObject");
			if(destroy != null) destroy(instance);
		}
	}
}
