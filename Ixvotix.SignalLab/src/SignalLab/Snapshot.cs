/*
 * Wraps the native TSLSnapshot filter as a component with three OpenWire pins, a SnapShotSize
 * property, a TakeSnapshot method and a SnapshotTaken event. While no native handle exists,
 * SnapShotSize is kept in a temporary storage object, and VCL_PopulateFromStorage later moves it
 * into the native object once a handle is available. The event is bridged through a handler object
 * that registers one static callback with native code, passing its own GCHandle as the instance
 * pointer. StaticDispatch turns each native call back into a SnapshotEventArgs for the managed
 * subscribers. LocalImports.Snapshot holds the P/Invoke entry points into the native package.
 */
using Vcl;
using System;
using System.ComponentModel;
using System.Drawing;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// Carries the buffer passed by the native snapshot callback, wrapped as a GenericBuffer.
    /// </summary>
    public class SnapshotEventArgs : EventArgs 
    {
        private GenericBuffer _m_Buffer;
        public GenericBuffer Buffer
        {
            get { return _m_Buffer; }
        }

        public SnapshotEventArgs(GenericBuffer _a_Buffer )
        {
            _m_Buffer = _a_Buffer;
        }
    }

    /// <summary>
    /// Bridges the native snapshot callback to a managed SnapshotEvent; subclasses supply
    /// RegisterDelegate to hand the callback to a particular native entry point.
    /// </summary>
    public abstract class _TSLSnapshotEvent_EventHandler_ : _VCLBasicEventHandler_<SnapshotEvent>
    {
        /// <summary>
        /// Holds the delegate given to native code so it stays referenced, and therefore not
        /// collected, while native code may call it; null means nothing is registered yet.
        /// </summary>
        private CallbackDelegateType m_Delegate = null;
        
        protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLGenericBuffer P2);
        
        protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
        
        
        public _TSLSnapshotEvent_EventHandler_(object aOwner) : base( aOwner ) {}
        
        /// <summary>
        /// The owner, not the native sender, is passed as the event's sender.
        /// </summary>
        private void Dispatch(Object P1, GenericBuffer P2)
        {
            mCallBack(mOwner, new SnapshotEventArgs(P2));
        }
        
        /// <summary>
        /// __Instance__ is this handler's GCHandle as an IntPtr, so FromIntPtr recovers the handler
        /// object. The COM reference P2 is released only after Dispatch, and so the managed
        /// callback, has returned.
        /// </summary>
        private static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLGenericBuffer P2)
        {
            GenericBuffer _l_Buffer = new GenericBuffer(P2);
            ((_TSLSnapshotEvent_EventHandler_)(System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target)).Dispatch((Object)(P1), _l_Buffer);
            System.Runtime.InteropServices.Marshal.ReleaseComObject((Object)(P2));
        }
        
        /// <summary>
        /// Forgets the delegate so the next AddReffInt registers a fresh one.
        /// </summary>
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        
        /// <summary>
        /// Registers at most once per handler: an existing delegate or a zero handle makes this a
        /// no-op, so a later call with a real handle completes the registration.
        /// </summary>
        protected override void AddReffInt(System.IntPtr aHandle)
        {
            if(m_Delegate != null || aHandle == IntPtr.Zero)
                return;
                
            m_Delegate = StaticDispatch;
            IntPtr _l_Instance = (IntPtr) GCHandle;
            RegisterDelegate(aHandle, m_Delegate, _l_Instance);
        }
    }
    
    [ToolboxItem(true), ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.Snapshot.bmp"), Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    [Description("Takes a snapshot of the data.")]
    [TypeConverter(typeof(VCLCopmonentConverter))]

    // !!! You Should never need to create an instance of Snapshot class: !!!
    // !!! root and FormInitSection parameters are internally used by VCL.NET !!!
    public class Snapshot : CommonFilter
    {
        private OpenWire.Proxy.SinkPin                                      __m_VCL_SnapshotPin;
        private OpenWire.Proxy.SourcePin                                    __m_VCL_OutputPin;
        private OpenWire.Proxy.SinkPin                                      __m_VCL_InputPin;
        /// <summary>
        /// Pairs the managed multicast delegate (Value) with the native dispatcher (Dispatch) for
        /// the SnapshotTaken event.
        /// </summary>
        private VclEventStorage<SnapshotEvent, LocalImports.Snapshot.__t_VCL_SnapshotTaken>       __m_VCL_SnapshotTaken;

               
        static Snapshot()
        {
            TGlobalMap.RegisterVclName("TSLSnapshot", "Ixvotix.SignalLab.Snapshot");
        }

        static public new void ____ForceInit____()
        {
            // NOP
        }

        // VCL: TSLSnapshot.HasStorage
        private class __T_VCL_TMP_STORAGE__
        {
            /// <summary>
            /// Pending SnapShotSize, kept while the native object cannot hold it.
            /// </summary>
            public VclTmpStorage<Int32> SnapShotSize;
        }

        /// <summary>
        /// Non-null while values are being buffered; the SnapShotSize setter and getter both prefer
        /// it over the native object.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Creates the storage only once. The current SnapShotSize is copied in only if a native
        /// handle exists; otherwise the slot stays unassigned and the getter falls back to the
        /// default.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ _l_Storage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != IntPtr.Zero )
                    _l_Storage.SnapShotSize.Set(SnapShotSize);

                __VCL_TMP_Storage__ = _l_Storage;
            }
            
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            // Buffered values are moved into the native object only when a handle exists; without
            // one the storage is kept untouched.
            IntPtr _l_Handle = Get_Own_Handle();
            if( _l_Handle != IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    __T_VCL_TMP_STORAGE__ _l_Storage = __VCL_TMP_Storage__;
                    // The field is cleared before the property is set, so the setter writes to the
                    // native object instead of back into the storage being drained.
                    __VCL_TMP_Storage__ = null;
                    if( _l_Storage.SnapShotSize.IsAssigned() )
                        SnapShotSize = _l_Storage.SnapShotSize.Get();
                }
                        
                // Re-checks the event's native registration against the current handle and
                // combined delegate.
                __m_VCL_SnapshotTaken.Dispatch.CheckReff( _l_Handle, __m_VCL_SnapshotTaken.Value );
            }
            
            base.VCL_PopulateFromStorage(  );
        }

        [Description("Occurs on snapshot.")]
        public event SnapshotEvent SnapshotTaken
        {
            add
            {
                // The combined delegate is updated first and then passed with the handle to
                // AddReff, so the dispatcher gets the full subscriber list.
                __m_VCL_SnapshotTaken.Value += value;
                __m_VCL_SnapshotTaken.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_SnapshotTaken.Value );
            }
            
            remove
            {
                // Same order as add: update the combined delegate, then tell the dispatcher.
                __m_VCL_SnapshotTaken.Value -= value;
                __m_VCL_SnapshotTaken.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_SnapshotTaken.Value );
            }
        }
            
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Take Snapshot Clock Input Pin."), Category("OpenWire")]
        public virtual OpenWire.Proxy.SinkPin SnapshotPin
        { 
            get
            {
                return __m_VCL_SnapshotPin;
            }
            
            set
            {
                // Wraps the assigned value in a new pin owned by this component, registers it, and
                // disposes the previous pin only after the new one is in place.
                OpenWire.Proxy.SinkPin oldValue = SnapshotPin;
                __m_VCL_SnapshotPin = new OpenWire.Proxy.SinkPin( this, "SnapshotPin",  value );
                OpenWire.Proxy.Pin.OWPinRegister( SnapshotPin );
                (oldValue as System.IDisposable).Dispose();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The output pin of the filter."), Category("OpenWire"), Browsable(true)]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        { 
            get
            {
                return __m_VCL_OutputPin;
            }
            
            set
            {
                OpenWire.Proxy.SourcePin oldValue = OutputPin;
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin",  value );
                OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
                (oldValue as System.IDisposable).Dispose();
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The Input Pin of the filter."), Category("OpenWire")]
        public virtual OpenWire.Proxy.SinkPin InputPin
        { 
            get
            {
                return __m_VCL_InputPin;
            }
            
            set
            {
                OpenWire.Proxy.SinkPin oldValue = InputPin;
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin",  value );
                OpenWire.Proxy.Pin.OWPinRegister( InputPin );
                (oldValue as System.IDisposable).Dispose();
            }
        }

        /// <summary>
        /// Reads fall back in order: pending storage value, then native value, then 1024.
        /// </summary>
        [DefaultValue(1024), Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor)), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies the size of the snapshot buffer.")]
        public virtual  int SnapShotSize
        {
            get
            {
                return __VCL_Getter_SnapShotSize( 1024 );
            }
            
            set
            {
                // Without a handle, storage is created on demand. Once storage exists the value
                // goes there even if a handle has appeared since, and reaches native code only
                // through VCL_PopulateFromStorage. Example: with no handle, setting 2048 stores
                // it, and reading returns 2048 without any native call.
                if( Get_Own_Handle() == IntPtr.Zero)
                {
                    if( __VCL_TMP_Storage__ == null )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }
                        
                if( __VCL_TMP_Storage__ != null )
                    __VCL_TMP_Storage__.SnapShotSize.Set(value);
                else
                    LocalImports.Snapshot.SLSnapshot_o_TSLSnapshot_o_SetProperty_o_SnapShotSize(Get_Own_Handle(), value);
            }
        }

        
        /// <summary>
        /// An assigned storage slot wins even when a handle exists, so a value set before the
        /// handle is reported until the storage is drained or destroyed.
        /// </summary>
        protected int __VCL_Getter_SnapShotSize(int _default_value_)
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.SnapShotSize.IsAssigned() )
                return __VCL_TMP_Storage__.SnapShotSize.Get();
                        
            if( Get_Own_Handle() != IntPtr.Zero)
                return LocalImports.Snapshot.SLSnapshot_o_TSLSnapshot_o_GetProperty_o_SnapShotSize(Get_Own_Handle());
            
            return _default_value_;
        }

        /// <summary>
        /// Has no storage path: it calls the native method with the current handle, even a zero
        /// one.
        /// </summary>
        public void TakeSnapshot()
        {
            LocalImports.Snapshot.SLSnapshot_o_TSLSnapshot_o_Method_o_TakeSnapshot(Get_Own_Handle());
        }

        ~Snapshot()
        {
            Dispose(false);
        }

        /// <summary>
        /// Registers this class's three pins before the base class registers its own;
        /// _VCL_UnRegisterPins deletes them in the same order.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            Pin.OWPinRegister(SnapshotPin);         
            Pin.OWPinRegister(OutputPin);         
            Pin.OWPinRegister(InputPin);         
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            Pin.OWPinDeleted(SnapshotPin);         
            Pin.OWPinDeleted(OutputPin);         
            Pin.OWPinDeleted(InputPin);         
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// The native callback and dispatcher are torn down only when disposing; pins are
        /// unregistered and disposed on both paths, before the base class runs.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            if( disposing )
            {
                IntPtr _l_Handle = Get_Own_Handle();
                // Clears the native registration for this handle first, then disposes and drops
                // the dispatcher.
                __m_VCL_SnapshotTaken.Dispatch.ClearReff( _l_Handle );
                __m_VCL_SnapshotTaken.Dispatch.Dispose();                
                __m_VCL_SnapshotTaken.Dispatch = null;
            }
            Pin.OWPinDeleted(SnapshotPin);         
            Pin.OWPinDeleted(OutputPin);         
            Pin.OWPinDeleted(InputPin);         

            VclProperty.DisposeElement< OpenWire.Proxy.SinkPin>(ref __m_VCL_SnapshotPin);
            VclProperty.DisposeElement< OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            VclProperty.DisposeElement< OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
            base.__INT_Disposed( disposing );
        }

        /// <summary>
        /// Discards any pending SnapShotSize, so a value set before the handle existed and not yet
        /// populated is lost.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }
        
        /// <summary>
        /// Skipped while a constructor holds m_InUpdate raised; afterwards, unless reached from
        /// AddRange, the pending storage is discarded rather than populated.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange)
        {
            if( m_InUpdate != 0 )
                return;

            _VCL_InitializeDefaults( false, false );

            if( ! FromAddRange )
                VCL_DestroyIntStorge();
        }

        public Snapshot() : base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        /// <summary>
        /// A non-null root gives FormInitSection true; with m_InUpdate raised, OpenVcl's third
        /// argument is just m_FromDesignMode.
        /// </summary>
        public Snapshot( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
            m_InUpdate += 1;
            _VCL_InitializeDefaults( root != null, false );
            m_InUpdate -= 1;
        }

        public Snapshot( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
            m_InUpdate += 1;
            _VCL_InitializeDefaults( container != null, false );
            m_InUpdate -= 1;
        }

        public Snapshot( bool FormInitSection ) : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        /// <summary>
        /// Uses m_InLayerUpdate and leaves m_InUpdate alone, so OpenVcl's third argument is true
        /// when m_InUpdate is 0.
        /// </summary>
        public Snapshot( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            m_InLayerUpdate += 1;
            _VCL_InitializeDefaults( FormInitSection, false );
            m_InLayerUpdate -= 1;
        }

        /// <summary>
        /// Only forwards to the base constructor and opens nothing.
        /// </summary>
        protected Snapshot(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
        {
        }
        
        private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

        /// <summary>
        /// After the base call it replaces the event dispatcher and recreates each pin, disposing
        /// any earlier pin first, so repeated calls from MakeVCLInstance do not leave the old pins
        /// live.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened  )
        {
            _LoadVCLLibrary_();          
            if( ! Opened )
                OpenVcl( "TSLSnapshot", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
            base._VCL_InitializeDefaults( FormInitSection, true );
            __m_VCL_SnapshotTaken.Dispatch = new LocalImports.Snapshot.__t_VCL_SnapshotTaken( this );
            
            VclProperty.DisposeElement< OpenWire.Proxy.SinkPin>(ref __m_VCL_SnapshotPin);
            __m_VCL_SnapshotPin = new OpenWire.Proxy.SinkPin( this, "SnapshotPin" );
            OpenWire.Proxy.Pin.OWPinRegister(  SnapshotPin  );
            
            VclProperty.DisposeElement< OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister(  OutputPin  );
            
            VclProperty.DisposeElement< OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
            __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
            OpenWire.Proxy.Pin.OWPinRegister(  InputPin  );
        }
    }
}

namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// P/Invoke declarations for the native package; each takes the native instance handle first.
    /// </summary>
    internal class Snapshot
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public static extern IntPtr SLSnapshot_o_TSLSnapshot_o_GetProperty_o_SnapshotPin(IntPtr _Instance);
        
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public static extern void SLSnapshot_o_TSLSnapshot_o_SetProperty_o_SnapshotPin(IntPtr _Instance, IntPtr _Value);
        
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public static extern IntPtr SLSnapshot_o_TSLSnapshot_o_GetProperty_o_OutputPin(IntPtr _Instance);
        
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public static extern void SLSnapshot_o_TSLSnapshot_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);
        
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public static extern IntPtr SLSnapshot_o_TSLSnapshot_o_GetProperty_o_InputPin(IntPtr _Instance);
        
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public static extern void SLSnapshot_o_TSLSnapshot_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
        
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public static extern Int32 SLSnapshot_o_TSLSnapshot_o_GetProperty_o_SnapShotSize(IntPtr _Instance);
        
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public static extern void SLSnapshot_o_TSLSnapshot_o_SetProperty_o_SnapShotSize(IntPtr _Instance, int _Value);
        
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public static extern void SLSnapshot_o_TSLSnapshot_o_Method_o_TakeSnapshot(IntPtr _Instance);
        
        /// <summary>
        /// Concrete SnapshotTaken handler that binds registration and clearing to the native
        /// OnSnapshot property.
        /// </summary>
        internal class __t_VCL_SnapshotTaken:  _TSLSnapshotEvent_EventHandler_
        {
            [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
            private static extern IntPtr SLSnapshot_o_TSLSnapshot_o_SetProperty_o_OnSnapshot(IntPtr _Instance, _TSLSnapshotEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
            
            [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
            private static extern void SLSnapshot_o_TSLSnapshot_o_ClearProperty_o_OnSnapshot(IntPtr _Instance);
            
            public __t_VCL_SnapshotTaken( object aOwner ) : base( aOwner ) {}
            
            protected override void RegisterDelegate(IntPtr aVCLHandle, _TSLSnapshotEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
            {
                SLSnapshot_o_TSLSnapshot_o_SetProperty_o_OnSnapshot( aVCLHandle, aDelegate, aInstance);
            }
            
            protected override void ClearDelegate(IntPtr aVCLHandle)
            {
                SLSnapshot_o_TSLSnapshot_o_ClearProperty_o_OnSnapshot( aVCLHandle );
            }
        }
    }
}
