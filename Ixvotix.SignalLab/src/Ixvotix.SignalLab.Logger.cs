/*
 * Declares the native entry points of a logger component. Accessors cover four pins, the file
 * name, Enabled and Ceiling, plus a Logged count that has a getter only. Three nested handler
 * classes connect managed callbacks to the native OnProgress, OnFileClose and OnError events. Each
 * overrides RegisterDelegate to pass the callback delegate and an instance pointer to the native
 * setter, and ClearDelegate to detach it. The base handler classes decide when either is called.
 */
using System;
using System.Drawing.Design;
using Ixvotix.SignalLab;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace SignalLab
{
namespace LocalImports
{
	internal class Logger
	{
		/// <summary>
		/// Pins are exchanged as raw native handles, with no managed wrapper at this level.
		/// </summary>
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern IntPtr SLLogger_o_TSLLogger_o_GetProperty_o_InputPin( IntPtr _Instance ); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLLogger_o_TSLLogger_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value	); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern IntPtr SLLogger_o_TSLLogger_o_GetProperty_o_FileNamePin( IntPtr _Instance ); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLLogger_o_TSLLogger_o_SetProperty_o_FileNamePin( IntPtr _Instance, IntPtr _Value	); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern IntPtr SLLogger_o_TSLLogger_o_GetProperty_o_ProgressPin( IntPtr _Instance ); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLLogger_o_TSLLogger_o_SetProperty_o_ProgressPin( IntPtr _Instance, IntPtr _Value	); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern IntPtr SLLogger_o_TSLLogger_o_GetProperty_o_EnablePin( IntPtr _Instance ); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLLogger_o_TSLLogger_o_SetProperty_o_EnablePin( IntPtr _Instance, IntPtr _Value	); 
		/// <summary>
		/// The getter returns a raw pointer, while the setter marshals a managed string as a
		/// null-terminated UTF-16 buffer.
		/// </summary>
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern IntPtr SLLogger_o_TSLLogger_o_GetProperty_o_FileName( IntPtr _Instance ); 

		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLLogger_o_TSLLogger_o_SetProperty_o_FileName( IntPtr _Instance,
			[MarshalAs(UnmanagedType.LPWStr)] string _Value ); 

		/// <summary>
		/// Without a MarshalAs attribute, bool crosses as a 4-byte Win32 BOOL in both the getter
		/// and the setter.
		/// </summary>
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern bool SLLogger_o_TSLLogger_o_GetProperty_o_Enabled( IntPtr _Instance ); 

		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLLogger_o_TSLLogger_o_SetProperty_o_Enabled( IntPtr _Instance,
			bool _Value ); 
		/// <summary>
		/// Ceiling and Logged are 64-bit; Logged has no setter, so it can only be read.
		/// </summary>
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern Int64 SLLogger_o_TSLLogger_o_GetProperty_o_Ceiling( IntPtr _Instance ); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern void SLLogger_o_TSLLogger_o_SetProperty_o_Ceiling( IntPtr _Instance, Int64 _Value	); 
		[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] public static extern Int64 SLLogger_o_TSLLogger_o_GetProperty_o_Logged( IntPtr _Instance ); 

		/// <summary>
		/// Binds the native OnProgress event to the SignalLab progress handler type.
		/// </summary>
		internal class __t_VCL_OnProgress : Ixvotix.SignalLab._TSLSignalProgressEvent_EventHandler_
		{
			[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] private static extern IntPtr SLLogger_o_TSLLogger_o_SetProperty_o_OnProgress( IntPtr _Instance, _TSLSignalProgressEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] private static extern void SLLogger_o_TSLLogger_o_ClearProperty_o_OnProgress( IntPtr _Instance );

			public __t_VCL_OnProgress( Object aOwner ) : base( aOwner ) 
			{
			}

			/// <summary>
			/// The native side keeps only a function pointer, so the delegate must stay reachable
			/// for as long as it is registered; the pointer returned by the setter is discarded.
			/// </summary>
			protected override void RegisterDelegate(IntPtr aVCLHandle, _TSLSignalProgressEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				SLLogger_o_TSLLogger_o_SetProperty_o_OnProgress( aVCLHandle, aDelegate, aInstance );

			}

			/// <summary>
			/// Detaches the callback on the native side so it is no longer invoked.
			/// </summary>
			protected override void ClearDelegate(IntPtr aVCLHandle)
			{
				SLLogger_o_TSLLogger_o_ClearProperty_o_OnProgress( aVCLHandle );

			}
		}

		/// <summary>
		/// OnFileClose uses the shared notify handler from the Vcl namespace, not a SignalLab type.
		/// </summary>
		internal class __t_VCL_OnFileClose : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] private static extern IntPtr SLLogger_o_TSLLogger_o_SetProperty_o_OnFileClose( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] private static extern void SLLogger_o_TSLLogger_o_ClearProperty_o_OnFileClose( IntPtr _Instance );

			public __t_VCL_OnFileClose( Object aOwner ) : base( aOwner ) 
			{
			}

			protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				SLLogger_o_TSLLogger_o_SetProperty_o_OnFileClose( aVCLHandle, aDelegate, aInstance );

			}

			protected override void ClearDelegate(IntPtr aVCLHandle)
			{
				SLLogger_o_TSLLogger_o_ClearProperty_o_OnFileClose( aVCLHandle );
			}
		}

		/// <summary>
		/// Same register and clear pattern as the other handlers, using the SignalLab error handler
		/// type.
		/// </summary>
		internal class __t_VCL_OnError : Ixvotix.SignalLab._TSLErrorEvent_EventHandler_
		{
			[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] private static extern IntPtr SLLogger_o_TSLLogger_o_SetProperty_o_OnError( IntPtr _Instance, _TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSSignalLabPkgD16.bpl", SetLastError = true)] private static extern void SLLogger_o_TSLLogger_o_ClearProperty_o_OnError( IntPtr _Instance );

			public __t_VCL_OnError( Object aOwner ) : base( aOwner ) 
			{
			}

			protected override void RegisterDelegate(IntPtr aVCLHandle, _TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				SLLogger_o_TSLLogger_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate(IntPtr aVCLHandle)
			{
				SLLogger_o_TSLLogger_o_ClearProperty_o_OnError( aVCLHandle );
			}
		}
	}
}
}
}
