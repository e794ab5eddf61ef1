/*
 * Bridges a native frequency-result callback into managed code and declares the native accessors
 * for the Fourier base classes. When given a native handle, the abstract handler creates a
 * callback delegate once and registers it along with a pointer made from its own GCHandle. When
 * native code calls StaticDispatch, that pointer is turned back into the handler. Dispatch then
 * wraps the two doubles in FrequencyEventArgs and invokes mCallBack with the owner. A nested
 * LocalImports class supplies the native register and clear calls for OnFrequencyResult, and the
 * other import classes map component properties to native getters and setters keyed by the
 * instance handle.
 */
namespace Ixvotix
{
	namespace SignalLab
	{
		/// <summary>
		/// Both values are set only in the constructor and have no setters.
		/// </summary>
		public class FrequencyEventArgs: System.EventArgs
		{
			private double _m_Frequency;
			public double Frequency
			{
				get { return _m_Frequency; }
			}
			
			private double _m_MaxFrequency;
			public double MaxFrequency
			{
				get { return _m_MaxFrequency; }
			}
			
			/// <summary>
			/// The first argument becomes Frequency and the second MaxFrequency; Dispatch passes
			/// the native callback's P2 and P3 in that order.
			/// </summary>
			public FrequencyEventArgs( double _a_Frequency, double _a_MaxFrequency )
			{
				_m_Frequency = _a_Frequency;
				_m_MaxFrequency = _a_MaxFrequency;
			}
		}
	}
}


namespace Ixvotix
{
	namespace SignalLab
	{
		public abstract class _TSLFrequencyEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<FrequencyEvent>
		{
			/// <summary>
			/// The signature the native side calls; the pointer made from the handler's GCHandle
			/// arrives as __Instance__.
			/// </summary>
			protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, System.Double P2, System.Double P3 );
			/// <summary>
			/// Keeps the delegate reachable while native code may call it. The marshaller does not
			/// keep a delegate passed to native code alive, so without this reference the garbage
			/// collector could reclaim it while it is still registered.
			/// </summary>
			CallbackDelegateType m_Delegate = null;
			/// <summary>
			/// P1 is not forwarded; subscribers get the owner as sender and the two doubles as
			/// event data.
			/// </summary>
			void Dispatch( object P1, System.Double P2, System.Double P3 )
			{
				mCallBack( mOwner, new FrequencyEventArgs(P2, P3));
			}
			/// <summary>
			/// Static, so the registration needs only a function pointer plus an instance pointer.
			/// __Instance__ must come from a live GCHandle whose target is this handler type, or
			/// FromIntPtr or the cast fails.
			/// </summary>
			static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, System.Double P2, System.Double P3 )
			{
				((_TSLFrequencyEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.
					FromIntPtr(__Instance__).Target).Dispatch(P1, P2, P3);
			}

			public _TSLFrequencyEvent_EventHandler_( object aOwner )
				: base(aOwner)
			{
			}

			/// <summary>
			/// Dropping the reference lets the next AddReffInt create and register a new delegate.
			/// </summary>
			protected override void IntClearDelegate()
			{
				m_Delegate = null;
			}

			/// <summary>
			/// Implemented for each event; it receives the native handle, the delegate and the
			/// GCHandle pointer that StaticDispatch expects back as __Instance__.
			/// </summary>
			protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

			/// <summary>
			/// Registers at most once: nothing happens when a delegate already exists or the handle
			/// is zero. Example: the first call with a valid handle registers; a repeat call does
			/// nothing until IntClearDelegate sets m_Delegate back to null.
			/// </summary>
			protected override void AddReffInt( System.IntPtr aHandle )
			{
				if( (m_Delegate == null) && (aHandle != System.IntPtr.Zero) )
				{
					m_Delegate = new CallbackDelegateType(StaticDispatch);
					// Converts the handler's GCHandle into the raw pointer that StaticDispatch
					// turns back into this object.
					System.IntPtr __Instance__ = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, __Instance__ );
				}
			}
		}
	}
}


namespace Ixvotix
{
	namespace SignalLab
	{
		namespace LocalImports
		{
			/// <summary>
			/// Native accessors for the Fourier base component. Pins cross the boundary as raw
			/// pointers and Alpha as a double. IgnoreDC crosses as bool, which default P/Invoke
			/// marshalling treats as a four-byte Win32 BOOL.
			/// </summary>
			class FourierBaseComponent
			{
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_InputPin", SetLastError=true)]
				public static extern System.IntPtr SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_InputPin(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_InputPin", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_InputPin(System.IntPtr _Instance,System.IntPtr _Value);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_OutputPin", SetLastError=true)]
				public static extern System.IntPtr SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_OutputPin", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_OutputPin(System.IntPtr _Instance,System.IntPtr _Value);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_SpectrumOutputPin", SetLastError=true)]
				public static extern System.IntPtr SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_SpectrumOutputPin(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_SpectrumOutputPin", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_SpectrumOutputPin(System.IntPtr _Instance,System.IntPtr _Value);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_Alpha", SetLastError=true)]
				public static extern System.Double SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_Alpha(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_Alpha", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_Alpha(System.IntPtr _Instance,System.Double _Value);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_IgnoreDC", SetLastError=true)]
				public static extern bool SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_IgnoreDC(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_IgnoreDC", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_IgnoreDC(System.IntPtr _Instance,bool _Value);
			}
		}
	}
}


namespace Ixvotix
{
	namespace SignalLab
	{
		namespace LocalImports
		{
			class FourierBase
			{
				/// <summary>
				/// Concrete handler for OnFrequencyResult, connecting the abstract register and
				/// clear steps to the native calls below.
				/// </summary>
				internal class __t_VCL_OnFrequencyResult: _TSLFrequencyEvent_EventHandler_ 
				{
                    public __t_VCL_OnFrequencyResult(object aOwner)
                        : base(aOwner)
                    {
                    }
					/// <summary>
					/// The pointer this returns is discarded by RegisterDelegate.
					/// </summary>
					[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_SetProperty_o_OnFrequencyResult", SetLastError=true)]
					private static extern System.IntPtr 
								SLFourier_o_TSLFourierBase_o_SetProperty_o_OnFrequencyResult( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance ); 
					[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_ClearProperty_o_OnFrequencyResult", SetLastError=true)]
					private static extern void 
								SLFourier_o_TSLFourierBase_o_ClearProperty_o_OnFrequencyResult( System.IntPtr _Instance ); 
					/// <summary>
					/// Passes the handle, delegate and instance pointer straight through;
					/// m_Delegate in the base keeps the delegate alive after this call returns.
					/// </summary>
					protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance ) 
					{
						SLFourier_o_TSLFourierBase_o_SetProperty_o_OnFrequencyResult(aVCLHandle, aDelegate, aInstance); 
					}
					/// <summary>
					/// Clears the native registration; the managed delegate reference is released
					/// separately through IntClearDelegate.
					/// </summary>
					protected override void ClearDelegate( System.IntPtr aVCLHandle ) 
					{
						SLFourier_o_TSLFourierBase_o_ClearProperty_o_OnFrequencyResult( aVCLHandle ); 
					}
				}

				/// <summary>
				/// The frequency output pin is exchanged as a raw native pointer, like the other
				/// pins.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_GetProperty_o_FrequencyOutputPin", SetLastError=true)]
				public static extern System.IntPtr SLFourier_o_TSLFourierBase_o_GetProperty_o_FrequencyOutputPin(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_SetProperty_o_FrequencyOutputPin", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourierBase_o_SetProperty_o_FrequencyOutputPin(System.IntPtr _Instance,System.IntPtr _Value);
				/// <summary>
				/// WindowType is marshalled directly as ExtendedWindowType, so the managed enum's
				/// numeric values must match the native ones.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_GetProperty_o_WindowType", SetLastError=true)]
				public static extern Ixvotix.SignalLab.ExtendedWindowType 
                    SLFourier_o_TSLFourierBase_o_GetProperty_o_WindowType(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_SetProperty_o_WindowType", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourierBase_o_SetProperty_o_WindowType(System.IntPtr _Instance,Ixvotix.SignalLab.ExtendedWindowType _Value);
				/// <summary>
				/// NumberTerms and SamplingWindowStep are unsigned 32-bit values, while Order is a
				/// signed int.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_GetProperty_o_NumberTerms", SetLastError=true)]
				public static extern uint SLFourier_o_TSLFourierBase_o_GetProperty_o_NumberTerms(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_SetProperty_o_NumberTerms", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourierBase_o_SetProperty_o_NumberTerms(System.IntPtr _Instance,uint _Value);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_GetProperty_o_Order", SetLastError=true)]
				public static extern int SLFourier_o_TSLFourierBase_o_GetProperty_o_Order(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_SetProperty_o_Order", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourierBase_o_SetProperty_o_Order(System.IntPtr _Instance,int _Value);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_GetProperty_o_SamplingWindowStep", SetLastError=true)]
				public static extern uint SLFourier_o_TSLFourierBase_o_GetProperty_o_SamplingWindowStep(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_SetProperty_o_SamplingWindowStep", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourierBase_o_SetProperty_o_SamplingWindowStep(System.IntPtr _Instance,uint _Value);
				/// <summary>
				/// Synchronize uses the same default bool marshalling as IgnoreDC.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_GetProperty_o_Synchronize", SetLastError=true)]
				public static extern bool SLFourier_o_TSLFourierBase_o_GetProperty_o_Synchronize(System.IntPtr _Instance);
				[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBase_o_SetProperty_o_Synchronize", SetLastError=true)]
				public static extern void SLFourier_o_TSLFourierBase_o_SetProperty_o_Synchronize(System.IntPtr _Instance,bool _Value);
			}
		}
	}
}
