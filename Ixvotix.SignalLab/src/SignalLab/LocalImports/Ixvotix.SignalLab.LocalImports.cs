/*
 * Declares native entry points in the package library for a player, a subtract block and a
 * Gaussian generator, and wraps the latter two as designer components. Each component's static
 * constructor maps its native class name to its managed type. Each constructor then loads the
 * package and opens a native instance by that name. Subtract builds and registers two OpenWire
 * sink pins. GaussGen forwards Mean, StdDev and Seed to native getters and setters through the
 * instance handle, buffering values in a temporary storage object while no handle exists. For
 * progress events, AddReffInt registers one static callback plus a GCHandle pointer with native
 * code, and StaticDispatch uses that pointer to recover the managed handler and raise its
 * callback.
 */
namespace Ixvotix.SignalLab.LocalImports
{
	#region Externals
	
	/// <summary>
	/// Static P/Invoke declarations for TSLPlayer properties. Each takes the native instance handle
	/// as its first argument, and pin properties cross the boundary as raw pointers rather than
	/// managed pin objects.
	/// </summary>
	internal class Player
	{
		#region Properties
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern global::System.IntPtr SLPlayer_o_TSLPlayer_o_GetProperty_o_OutputPin(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLPlayer_o_TSLPlayer_o_SetProperty_o_OutputPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern global::System.IntPtr SLPlayer_o_TSLPlayer_o_GetProperty_o_FileNamePin(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLPlayer_o_TSLPlayer_o_SetProperty_o_FileNamePin(global::System.IntPtr _Instance, global::System.IntPtr _Value);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern global::System.IntPtr SLPlayer_o_TSLPlayer_o_GetProperty_o_ProgressPin(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLPlayer_o_TSLPlayer_o_SetProperty_o_ProgressPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);
		
		/// <summary>
		/// Mode is marshaled directly as the managed PlayerMode enum value instead of as a pointer
		/// or integer.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern global::Ixvotix.SignalLab.PlayerMode SLPlayer_o_TSLPlayer_o_GetProperty_o_Mode(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLPlayer_o_TSLPlayer_o_SetProperty_o_Mode(global::System.IntPtr _Instance, global::Ixvotix.SignalLab.PlayerMode _Value);
		
		/// <summary>
		/// The FileName getter returns a raw pointer. The matching setter marshals a managed string
		/// as a null-terminated UTF-16 (LPWStr) string.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern global::System.IntPtr SLPlayer_o_TSLPlayer_o_GetProperty_o_FileName(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLPlayer_o_TSLPlayer_o_SetProperty_o_FileName(global::System.IntPtr _Instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value);
		
		/// <summary>
		/// SamplesCount has only a getter here, so it is read-only from managed code. CurrentSample
		/// has both a getter and a setter, and both use 64-bit integers.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern global::System.Int64 SLPlayer_o_TSLPlayer_o_GetProperty_o_SamplesCount(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern global::System.Int64 SLPlayer_o_TSLPlayer_o_GetProperty_o_CurrentSample(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLPlayer_o_TSLPlayer_o_SetProperty_o_CurrentSample(global::System.IntPtr _Instance, global::System.Int64 _Value);
		
		#endregion Properties
		
		#region Events
		
		/// <summary>
		/// Binds the progress handler base to the native OnProgress property of TSLPlayer. It only
		/// supplies the native set and clear calls; the callback plumbing is in the base class.
		/// </summary>
		internal class __t_VCL_OnProgress : global::Ixvotix.SignalLab._TSLSignalProgressEvent_EventHandler_
		{
			#region Setup
			
			/// <summary>
			/// Native code receives the callback function and an opaque instance pointer, and
			/// passes that pointer back on each call. RegisterDelegate ignores the returned
			/// pointer.
			/// </summary>
			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
			private static extern global::System.IntPtr SLPlayer_o_TSLPlayer_o_SetProperty_o_OnProgress(global::System.IntPtr _Instance, global::Ixvotix.SignalLab._TSLSignalProgressEvent_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
			private static extern void SLPlayer_o_TSLPlayer_o_ClearProperty_o_OnProgress(global::System.IntPtr _Instance);
			
			/// <summary>
			/// The owner is only handed to the base handler; this class keeps no state of its own.
			/// </summary>
			public __t_VCL_OnProgress(object aOwner) : base(aOwner)
			{
			}
			#endregion Setup
			
			#region Utils
			
			/// <summary>
			/// Called from AddReffInt with the native handle, the delegate to keep and the GCHandle
			/// pointer of this handler.
			/// </summary>
			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.SignalLab._TSLSignalProgressEvent_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				SLPlayer_o_TSLPlayer_o_SetProperty_o_OnProgress(aVCLHandle, aDelegate, aInstance);
			}
			
			/// <summary>
			/// Removes the native OnProgress callback for the given handle.
			/// </summary>
			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{			
				SLPlayer_o_TSLPlayer_o_ClearProperty_o_OnProgress(aVCLHandle);
			}
			
			#endregion Utils
		}
		
		/// <summary>
		/// Follows the same pattern for the native OnError property, built on the error event
		/// handler base type.
		/// </summary>
		internal class __t_VCL_OnError : global::Ixvotix.SignalLab._TSLErrorEvent_EventHandler_
		{
			#region Setup
			
			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
			private static extern global::System.IntPtr SLPlayer_o_TSLPlayer_o_SetProperty_o_OnError(global::System.IntPtr _Instance, global::Ixvotix.SignalLab._TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, global::System.IntPtr CallbackInstance);

			[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
			private static extern void SLPlayer_o_TSLPlayer_o_ClearProperty_o_OnError(global::System.IntPtr _Instance);
			
			public __t_VCL_OnError(object aOwner) : base(aOwner)
			{
			}
			#endregion Setup
			
			#region Utils
			
			/// <summary>
			/// Passes the delegate and instance pointer straight to the native OnError setter.
			/// </summary>
			protected override void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.SignalLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance)
			{
				SLPlayer_o_TSLPlayer_o_SetProperty_o_OnError(aVCLHandle, aDelegate, aInstance);
			}
			
			/// <summary>
			/// Removes the native OnError callback for the given handle.
			/// </summary>
			protected override void ClearDelegate(global::System.IntPtr aVCLHandle)
			{			
				SLPlayer_o_TSLPlayer_o_ClearProperty_o_OnError(aVCLHandle);
			}
			
			#endregion Utils
		}
		#endregion Events
	}
	#endregion Externals
}
namespace Ixvotix.SignalLab
{
	#region Events
	
	/// <summary>
	/// Turns native progress callbacks into calls of the managed SignalProgressEvent callback.
	/// Subclasses decide which native property the callback is attached to.
	/// </summary>
	public abstract class _TSLSignalProgressEvent_EventHandler_ : global::Vcl._VCLBasicEventHandler_<global::Ixvotix.SignalLab.SignalProgressEvent>
	{
		/// <summary>
		/// Holds the delegate handed to native code. Keeping it in a field keeps it reachable by
		/// the garbage collector for as long as native code may call it; a delegate with no managed
		/// reference could be collected while its function pointer is still in use.
		/// </summary>
		private global::Ixvotix.SignalLab._TSLSignalProgressEvent_EventHandler_.CallbackDelegateType m_Delegate;
		
		/// <summary>
		/// Signature native code calls: a handler instance pointer, the native instance pointer
		/// that was registered, a pointer argument P1 and two 64-bit values P2 and P3.
		/// </summary>
		protected delegate void CallbackDelegateType(global::System.IntPtr __Handler__Instance__, global::System.IntPtr __Instance__, global::System.IntPtr P1, global::System.Int64 P2, global::System.Int64 P3);
		protected abstract void RegisterDelegate(global::System.IntPtr aVCLHandle, global::Ixvotix.SignalLab._TSLSignalProgressEvent_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance);
		
		public _TSLSignalProgressEvent_EventHandler_(object aOwner) : base(aOwner)
		{
		}
		
		/// <summary>
		/// Builds SignalProgressEventArgs from P2 and P3 and invokes mCallBack with mOwner as the
		/// sender.
		/// </summary>
		private void Dispatch(object P1, global::System.Int64 P2, global::System.Int64 P3)
		{
			this.mCallBack(mOwner, new Ixvotix.SignalLab.SignalProgressEventArgs(P2, P3));
		}
		
		/// <summary>
		/// Static so native code can call it without a managed this. __Instance__ is the GCHandle
		/// pointer registered in AddReffInt; GCHandle.FromIntPtr turns it back into this handler,
		/// and the cast throws if it points at another type.
		/// </summary>
		private static void StaticDispatch(global::System.IntPtr __Handler__Instance__, global::System.IntPtr __Instance__, global::System.IntPtr P1, global::System.Int64 P2, global::System.Int64 P3)
		{
			((Ixvotix.SignalLab._TSLSignalProgressEvent_EventHandler_)(global::System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target)).Dispatch(P1, P2, P3);
		}
		
		/// <summary>
		/// Dropping the delegate lets the next AddReffInt with a nonzero handle create and register
		/// a new one.
		/// </summary>
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		/// <summary>
		/// Registers at most once per delegate, and only when a native handle exists. For example,
		/// a call with a zero handle does nothing, a later call with a real handle registers, and
		/// any further call is skipped because m_Delegate is already set.
		/// </summary>
		protected override void AddReffInt(global::System.IntPtr aHandle)
		{
			if(m_Delegate == null && aHandle != System.IntPtr.Zero)
			{ 
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				// The GCHandle is passed as an opaque pointer that native code stores and hands
				// back as __Instance__ to StaticDispatch.
				global::System.IntPtr instancePtr = (global::System.IntPtr)this.GCHandle;
				RegisterDelegate(aHandle, m_Delegate, instancePtr);
			}
		}
	}
	#endregion Events
}
namespace Ixvotix.SignalLab.LocalImports
{
	#region Externals
	
	/// <summary>
	/// Native getters and setters for the positive and negative input pins of TSLSubtract,
	/// exchanged as raw pointers.
	/// </summary>
	internal class Subtract
	{
		#region Properties
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern global::System.IntPtr SLSubtract_o_TSLSubtract_o_GetProperty_o_PositiveInputPin(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLSubtract_o_TSLSubtract_o_SetProperty_o_PositiveInputPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern global::System.IntPtr SLSubtract_o_TSLSubtract_o_GetProperty_o_NegativeInputPin(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLSubtract_o_TSLSubtract_o_SetProperty_o_NegativeInputPin(global::System.IntPtr _Instance, global::System.IntPtr _Value);
		
		#endregion Properties
	}
	#endregion Externals
}
namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Adds two OpenWire sink pins, positive and negative, to what RealMultiInput provides. The
	/// native instance is opened under the name TSLSubtract.
	/// </summary>
	[global::System.Drawing.ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.SignalLab.Subtract.bmp")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.TypeConverterAttribute(typeof(global::Vcl.VCLCopmonentConverter))]
	[global::System.ComponentModel.DesignerAttribute("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[global::System.ComponentModel.DescriptionAttribute("Combines two input real signals by performing Subtract operation.")]
	public class Subtract : global::Ixvotix.SignalLab.RealMultiInput
	{
		#region Constructor
		
		/// <summary>
		/// Runs once before first use of the type and records the native class name against the
		/// managed type name in TGlobalMap.
		/// </summary>
		static Subtract()
		{
			global::Vcl.TGlobalMap.RegisterVclName("TSLSubtract", "Ixvotix.SignalLab.Subtract");		
		}
		
		/// <summary>
		/// Empty by design: calling any static member makes the runtime run the static constructor
		/// first, so this forces the name registration to happen.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		#endregion Constructor
		
		#region Properties
		
		/// <summary>
		/// Replaced by both the setter and _VCL_InitializeDefaults, so callers should not cache the
		/// pin object across those calls.
		/// </summary>
		private global::OpenWire.Proxy.SinkPin __m_VCL_PositiveInputPin;
		[global::System.ComponentModel.BrowsableAttribute(true)]
		[global::System.ComponentModel.CategoryAttribute("OpenWire")]
		[global::System.ComponentModel.DescriptionAttribute("The positive input pin for the subtraction.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual global::OpenWire.Proxy.SinkPin PositiveInputPin
		{
			get
			{
				return __m_VCL_PositiveInputPin;
			}
			// Builds a new owned pin from the assigned value, registers it, and then disposes the
			// previous pin.
			set
			{
				global::OpenWire.Proxy.SinkPin oldObject = __m_VCL_PositiveInputPin;
				// The old instance is kept in oldObject first so it can still be disposed after the
				// replacement is built.
				// The incoming value is passed to the new pin rather than stored directly, so the
				// field always holds a pin owned by this component and named "PositiveInputPin".
				__m_VCL_PositiveInputPin = new global::OpenWire.Proxy.SinkPin(this, "PositiveInputPin", value);
				// Reads back through the getter, so the freshly built pin is the one registered.
				global::OpenWire.Proxy.Pin.OWPinRegister(PositiveInputPin);
				oldObject.Dispose();
			}
		}
		
		/// <summary>
		/// Backing field for the negative pin, managed exactly like the positive one.
		/// </summary>
		private global::OpenWire.Proxy.SinkPin __m_VCL_NegativeInputPin;
		[global::System.ComponentModel.BrowsableAttribute(true)]
		[global::System.ComponentModel.CategoryAttribute("OpenWire")]
		[global::System.ComponentModel.DescriptionAttribute("The negative input pin for the subtraction.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual global::OpenWire.Proxy.SinkPin NegativeInputPin
		{
			get
			{
				return __m_VCL_NegativeInputPin;
			}
			set
			{
				global::OpenWire.Proxy.SinkPin oldObject = __m_VCL_NegativeInputPin;
				// Same sequence as the positive pin: build from value, register, then dispose the
				// old pin.
				__m_VCL_NegativeInputPin = new global::OpenWire.Proxy.SinkPin(this, "NegativeInputPin", value);
				global::OpenWire.Proxy.Pin.OWPinRegister(NegativeInputPin);
				oldObject.Dispose();
			}
		}
		#endregion Properties
		
		#region Methods
		
		/// <summary>
		/// Registers this class's two pins before the base class registers its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinRegister(PositiveInputPin);
			global::OpenWire.Proxy.Pin.OWPinRegister(NegativeInputPin);
			base._VCL_RegisterPins();
		}
		
		/// <summary>
		/// Mirrors _VCL_RegisterPins: deletes both own pins before the base unregisters the rest.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinDeleted(PositiveInputPin);
			global::OpenWire.Proxy.Pin.OWPinDeleted(NegativeInputPin);
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// Rebuilds the native instance and pins only when no update is in progress (m_InUpdate is
		/// zero); otherwise the call does nothing. Outside an AddRange it also discards the
		/// internal storage afterwards.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if (m_InUpdate == 0)
			{
				_VCL_InitializeDefaults(false, false);
				if(!FromAddRange)
					this.VCL_DestroyIntStorge();
			}
		}
		
		#endregion Methods
		
		#region Constructors
		
		/// <summary>
		/// The only public constructor that passes true for from_default to the base; it
		/// initializes with FormInitSection false.
		/// </summary>
		public Subtract() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}
		
		/// <summary>
		/// Raising m_InUpdate around initialization makes OpenVcl's third argument false unless
		/// m_FromDesignMode is set. For example, m_InUpdate goes from 0 to 1, so with
		/// m_FromDesignMode false the argument becomes false; the count then returns to 0.
		/// </summary>
		public Subtract(global::System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate --;
		}
		
		public Subtract(global::System.ComponentModel.IContainer container) : base(container, null, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate --;
		}

		/// <summary>
		/// Forwards FormInitSection unchanged and leaves m_InUpdate alone, so OpenVcl's third
		/// argument is true when no update is pending.
		/// </summary>
		public Subtract(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}
		
		/// <summary>
		/// Raises m_InLayerUpdate instead of m_InUpdate, so OpenVcl's third argument is still
		/// decided by m_FromDesignMode and m_InUpdate.
		/// </summary>
		public Subtract(global::System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults(FormInitSection, false);
			m_InLayerUpdate --;
		}
		
		/// <summary>
		/// Performs no initialization. A caller using it must run _VCL_InitializeDefaults itself
		/// before the native instance or pins exist.
		/// </summary>
		protected Subtract(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) :  base(container, root, from_default)
		{
		}
		#endregion Constructors
		
		#region Internal Implementations
		
		/// <summary>
		/// Makes sure the package library is loaded; its return value is not used by
		/// _VCL_InitializeDefaults.
		/// </summary>
		private static global::System.IntPtr _LoadVCLLibrary_()
		{
			return global::Ixvotix.SignalLab.Package.Get_Package();
		}
		
		/// <summary>
		/// Loads the package, opens the native TSLSubtract instance unless Opened is true, then
		/// lets the base initialize with Opened true because the instance is already open. Finally
		/// it recreates both pins.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if(!Opened)
				OpenVcl("TSLSubtract", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
			base._VCL_InitializeDefaults(FormInitSection, true);
			// Existing pins are disposed before new ones are made, so re-running initialization,
			// for example from MakeVCLInstance, replaces the pins instead of piling them up.
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>(ref __m_VCL_PositiveInputPin);
			__m_VCL_PositiveInputPin = new global::OpenWire.Proxy.SinkPin(this, "PositiveInputPin");
			global::OpenWire.Proxy.Pin.OWPinRegister(PositiveInputPin);
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>(ref __m_VCL_NegativeInputPin);
			__m_VCL_NegativeInputPin = new global::OpenWire.Proxy.SinkPin(this, "NegativeInputPin");
			global::OpenWire.Proxy.Pin.OWPinRegister(NegativeInputPin);
		}
		
		/// <summary>
		/// Runs only if Dispose was not called, and takes the Dispose(false) path.
		/// </summary>
		~Subtract()
		{
			Dispose(false);
		}
		
		/// <summary>
		/// Order matters here: pins are first removed from OpenWire, then their objects are
		/// disposed, and only then does the base release its own state.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			// DisposeProps BEGIN
			// Pins
			global::OpenWire.Proxy.Pin.OWPinDeleted(PositiveInputPin);
			global::OpenWire.Proxy.Pin.OWPinDeleted(NegativeInputPin);

			// VCLStorage
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>(ref __m_VCL_PositiveInputPin);
			global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>(ref __m_VCL_NegativeInputPin);
			// DisposeProps END
			
			base.__INT_Disposed(disposing);
		}
		#endregion Internal Implementations
	}
}
namespace Ixvotix.SignalLab.LocalImports
{
	#region Externals
	
	/// <summary>
	/// Native accessors for TSLGaussGen: Mean and StdDev as doubles, Seed as an unsigned 32-bit
	/// integer.
	/// </summary>
	internal class GaussGen
	{
		#region Properties
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern double SLGaussGen_o_TSLGaussGen_o_GetProperty_o_Mean(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLGaussGen_o_TSLGaussGen_o_SetProperty_o_Mean(global::System.IntPtr _Instance, double _Value);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern double SLGaussGen_o_TSLGaussGen_o_GetProperty_o_StdDev(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLGaussGen_o_TSLGaussGen_o_SetProperty_o_StdDev(global::System.IntPtr _Instance, double _Value);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern uint SLGaussGen_o_TSLGaussGen_o_GetProperty_o_Seed(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
		public static extern void SLGaussGen_o_TSLGaussGen_o_SetProperty_o_Seed(global::System.IntPtr _Instance, uint _Value);
		
		#endregion Properties
	}
	#endregion Externals
}
namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Exposes Mean, StdDev and Seed, which are stored natively when a handle exists and buffered
	/// in temporary storage otherwise.
	/// </summary>
	[global::System.Drawing.ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.SignalLab.GaussGen.bmp")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.TypeConverterAttribute(typeof(global::Vcl.VCLCopmonentConverter))]
	[global::System.ComponentModel.DesignerAttribute("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[global::System.ComponentModel.DescriptionAttribute("Generates Gaussian distribution pseudo-random samples.")]
	public class GaussGen : global::Ixvotix.SignalLab.CommonRealGen
	{
		#region Constructor
		
		static GaussGen()
		{
			global::Vcl.TGlobalMap.RegisterVclName("TSLGaussGen", "Ixvotix.SignalLab.GaussGen");		
		}
		
		public static void ____ForceInit____()
		{
		}
		#endregion Constructor

		#region VCL Compatibility Interface
		/// <summary>
		/// True exactly while buffered property values are held in managed storage.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Creates storage only if none exists. With a live handle it snapshots the current native
		/// values; the getters read them natively because storage is still null at that point.
		/// After that, getters return the stored copies. Storage that already exists is left as is.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ aStorage = new __T_VCL_TMP_STORAGE__();
				if(this.Get_Own_Handle() != System.IntPtr.Zero)
				{
					aStorage.Mean.Set(Mean);
					aStorage.StdDev.Set(StdDev);
					aStorage.Seed.Set(Seed);
				}
				__VCL_TMP_Storage__ = aStorage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// Pushes buffered values into a live native instance and does nothing without a handle.
		/// Setters write to storage whenever it is non-null, so the field is cleared first to make
		/// each assignment below reach the native setter. Only values marked assigned are pushed.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr vclHandle = this.Get_Own_Handle();
			if(vclHandle != System.IntPtr.Zero) // Force Properties to be set in Handle...
			{
				if(__VCL_TMP_Storage__ != null)
				{
					__T_VCL_TMP_STORAGE__ aStorage = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null; // Prevents setting again
					if(aStorage.Mean.IsAssigned()) // Mean in TSLGaussGen
						Mean = aStorage.Mean.Get();
					if(aStorage.StdDev.IsAssigned()) // StdDev in TSLGaussGen
						StdDev = aStorage.StdDev.Get();
					if(aStorage.Seed.IsAssigned()) // Seed in TSLGaussGen
						Seed = aStorage.Seed.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// One VclTmpStorage slot per property. IsAssigned separates a value that was set from one
		/// that was never set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public global::Vcl.VclTmpStorage<double> Mean;
			public global::Vcl.VclTmpStorage<double> StdDev;
			public global::Vcl.VclTmpStorage<uint> Seed;
		}
		/// <summary>
		/// Null means property reads and writes go straight to the native instance.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		#endregion

		#region Properties
		[global::System.ComponentModel.EditorAttribute("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.BrowsableAttribute(true)]
		[global::System.ComponentModel.DescriptionAttribute("The Mean of the Gaussian distribution.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual double Mean
		{
			get
			{
				return __VCL_Getter_Mean(0);
			}
			// Without a handle, storage is created. If storage exists, even alongside a handle,
			// the value is buffered; otherwise it goes to native. For example, setting Mean to 2.5
			// before a handle exists stores 2.5, which VCL_PopulateFromStorage later pushes.
			set
			{
				if(this.Get_Own_Handle() == System.IntPtr.Zero)
				{
					if(__VCL_TMP_Storage__ == null)
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.Mean.Set(value);
				else
					global::Ixvotix.SignalLab.LocalImports.GaussGen.SLGaussGen_o_TSLGaussGen_o_SetProperty_o_Mean(this.Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Lookup order: an assigned stored value first, then the native value if a handle exists,
		/// else the supplied default. Mean's getter passes 0.
		/// </summary>
		protected double __VCL_Getter_Mean(double _default_value_)
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Mean.IsAssigned()) // Populated from Storage after handle destroy...
				return __VCL_TMP_Storage__.Mean.Get();
			else
			{
				if(this.Get_Own_Handle() != System.IntPtr.Zero)
					return global::Ixvotix.SignalLab.LocalImports.GaussGen.SLGaussGen_o_TSLGaussGen_o_GetProperty_o_Mean(this.Get_Own_Handle());
				else
					return _default_value_;
			}
		}
		
		[global::System.ComponentModel.EditorAttribute("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.BrowsableAttribute(true)]
		[global::System.ComponentModel.DescriptionAttribute("The Standard deviation of the Gaussian distribution.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual double StdDev
		{
			get
			{
				return __VCL_Getter_StdDev(0);
			}
			// Same routing as Mean: storage when no handle exists or storage is present, native
			// otherwise.
			set
			{
				if(this.Get_Own_Handle() == System.IntPtr.Zero)
				{
					if(__VCL_TMP_Storage__ == null)
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.StdDev.Set(value);
				else
					global::Ixvotix.SignalLab.LocalImports.GaussGen.SLGaussGen_o_TSLGaussGen_o_SetProperty_o_StdDev(this.Get_Own_Handle(), value);
			}
		}
		/// <summary>
		/// Same lookup order as Mean. StdDev's getter passes 0 as the fallback.
		/// </summary>
		protected double __VCL_Getter_StdDev(double _default_value_)
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.StdDev.IsAssigned()) // Populated from Storage after handle destroy...
				return __VCL_TMP_Storage__.StdDev.Get();
			else
			{
				if(this.Get_Own_Handle() != System.IntPtr.Zero)
					return global::Ixvotix.SignalLab.LocalImports.GaussGen.SLGaussGen_o_TSLGaussGen_o_GetProperty_o_StdDev(this.Get_Own_Handle());
				else
					return _default_value_;
			}
		}
		
		/// <summary>
		/// The getter's fallback is the same number as this DefaultValueAttribute, so an unset Seed
		/// reads as its declared default.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(31192)]
		[global::System.ComponentModel.EditorAttribute("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[global::System.ComponentModel.BrowsableAttribute(true)]
		[global::System.ComponentModel.DescriptionAttribute("Initial seed value for the pseudo-random number generation.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual uint Seed
		{
			get
			{
				return __VCL_Getter_Seed(31192);
			}
			// Same routing as Mean and StdDev, applied to the unsigned seed value.
			set
			{
				if(this.Get_Own_Handle() == System.IntPtr.Zero)
				{
					if(__VCL_TMP_Storage__ == null)
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if(__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.Seed.Set(value);
				else
					global::Ixvotix.SignalLab.LocalImports.GaussGen.SLGaussGen_o_TSLGaussGen_o_SetProperty_o_Seed(this.Get_Own_Handle(), value);
			}
		}
		protected uint __VCL_Getter_Seed(uint _default_value_)
		{
			if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Seed.IsAssigned()) // Populated from Storage after handle destroy...
				return __VCL_TMP_Storage__.Seed.Get();
			else
			{
				if(this.Get_Own_Handle() != System.IntPtr.Zero)
					return global::Ixvotix.SignalLab.LocalImports.GaussGen.SLGaussGen_o_TSLGaussGen_o_GetProperty_o_Seed(this.Get_Own_Handle());
				else
					return _default_value_;
			}
		}
		#endregion Properties
		
		#region Methods
		/// <summary>
		/// Discards buffered values without pushing them to native code, then lets the base drop
		/// its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		
		/// <summary>
		/// Same rule as in Subtract. With no update pending it reopens the native instance, and
		/// outside an AddRange it then discards the buffered values.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if (m_InUpdate == 0)
			{
				_VCL_InitializeDefaults(false, false);
				if(!FromAddRange)
					this.VCL_DestroyIntStorge();
			}
		}
		#endregion Methods
		
		#region Constructors
		/// <summary>
		/// Initializes with FormInitSection false and passes true for from_default to the base.
		/// </summary>
		public GaussGen() : base(null, null, true)
		{
			_VCL_InitializeDefaults(false, false);
		}
		
		/// <summary>
		/// m_InUpdate is raised during initialization exactly as in the matching Subtract
		/// constructor.
		/// </summary>
		public GaussGen(global::System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate --;
		}
		
		public GaussGen(global::System.ComponentModel.IContainer container) : base(container, null, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate --;
		}

		public GaussGen(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}
		
		/// <summary>
		/// Raises m_InLayerUpdate, so m_InUpdate still decides OpenVcl's third argument.
		/// </summary>
		public GaussGen(global::System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults(FormInitSection, false);
			m_InLayerUpdate --;
		}
		
		protected GaussGen(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) :  base(container, root, from_default)
		{
		}
		#endregion Constructors
		
		#region Internal Implementations
		private static global::System.IntPtr _LoadVCLLibrary_()
		{
			return global::Ixvotix.SignalLab.Package.Get_Package();
		}
		
		/// <summary>
		/// Unlike Subtract, it creates no pins: it loads the package, opens TSLGaussGen unless
		/// Opened is true, and runs base initialization with Opened true.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if(!Opened)
				OpenVcl("TSLGaussGen", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
			base._VCL_InitializeDefaults(FormInitSection, true);
		}
		#endregion Internal Implementations
	}
}
