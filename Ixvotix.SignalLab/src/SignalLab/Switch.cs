/*
 * Wraps a native TSLSwitch instance, forwarding Enabled and ResetOnEnable to native code. While no
 * handle exists, those values are buffered in temporary storage, which VCL_PopulateFromStorage
 * replays once a handle exists and VCL_DestroyIntStorge discards. The component also owns three
 * OpenWire pin proxies, one source and two sinks. _VCL_InitializeDefaults recreates and registers
 * them, _VCL_RegisterPins and _VCL_UnRegisterPins add or remove them as a group, and
 * __INT_Disposed unregisters and disposes them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.Switch.bmp")]
    [Description("Enables or disables the data to go trough.")]
    [Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    public class Switch : VclComponent
    {
         static Switch()
         {
              Vcl.TGlobalMap.RegisterVclName("TSLSwitch", "Ixvotix.SignalLab.Switch");
         }

         /// <summary>
         /// Calling this empty method runs the static constructor first, which registers the
         /// TSLSwitch name mapping.
         /// </summary>
         public static void ____ForceInit____()
         {
         }

         private class __T_VCL_TMP_STORAGE__
         {
              public Vcl.VclTmpStorage<Boolean> Enabled = new Vcl.VclTmpStorage<Boolean>();
              public Vcl.VclTmpStorage<Boolean> ResetOnEnable = new Vcl.VclTmpStorage<Boolean>();
         }

         private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

         public override bool Get_Has_Storage()
         {
              return !( __VCL_TMP_Storage__ == null );
         }

         /// <summary>
         /// Existing storage is left untouched. Otherwise the current values are copied in while
         /// the field is still null, so the getters read the native instance rather than the empty
         /// storage.
         /// </summary>
         public override void VCL_PopulateStorage( bool InvalidateHandle )
         {
             if( __VCL_TMP_Storage__ == null )
             {
                  __T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
                  if( this.Get_Own_Handle() != IntPtr.Zero )
                  {
                       NewStorage.Enabled.Set( this.Enabled );
                       NewStorage.ResetOnEnable.Set( this.ResetOnEnable );

                  }

                  __VCL_TMP_Storage__ = NewStorage;
             }

             base.VCL_PopulateStorage( InvalidateHandle );
         } // VCL_PopulateStorage

         /// <summary>
         /// The field is cleared before the setters run, so they call native code instead of
         /// writing back into the storage being replayed. Without a handle nothing is replayed and
         /// storage stays attached.
         /// </summary>
         public override void VCL_PopulateFromStorage()
         {
              IntPtr Handle = this.Get_Own_Handle();
              if( Handle != IntPtr.Zero )
              {
                  if( __VCL_TMP_Storage__ != null )
                  {
                       __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
                       this.__VCL_TMP_Storage__ = null;
                       if( TempStorage.Enabled.IsAssigned() ) this.Enabled = TempStorage.Enabled.Get();
                       if( TempStorage.ResetOnEnable.IsAssigned() ) this.ResetOnEnable = TempStorage.ResetOnEnable.Get();

                  }
              }

              base.VCL_PopulateFromStorage();
         } // VCL_PopulateFromStorage

         /// <summary>
         /// Backing field for the source pin proxy. It is replaced on every initialization and on
         /// every assignment through the property.
         /// </summary>
         OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
         [Category("OpenWire")]
         [Browsable(true)]
         [Description("The output pin of the filter.")]
         [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
         public virtual OpenWire.Proxy.SourcePin OutputPin
         {
             get {
                 return __m_VCL_OutputPin;
             }
             // A new pin proxy is always built from the assigned value and registered with
             // OpenWire. The old pin is disposed after it is replaced.
             set {
                 OpenWire.Proxy.SourcePin val = OutputPin;
                 __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                 OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
                 val.Dispose();
             }
         }

         OpenWire.Proxy.SinkPin __m_VCL_InputPin;
         [Category("OpenWire")]
         [Browsable(true)]
         [Description("The Input Pin of the filter.")]
         [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
         public virtual OpenWire.Proxy.SinkPin InputPin
         {
             get {
                 return __m_VCL_InputPin;
             }
             // Uses the same replace, register and dispose sequence as OutputPin, under the name
             // InputPin.
             set {
                 OpenWire.Proxy.SinkPin val = InputPin;
                 __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
                 OpenWire.Proxy.Pin.OWPinRegister( InputPin );
                 val.Dispose();
             }
         }

         /// <summary>
         /// Backing field for the third pin proxy, registered under the name EnabledPin and
         /// recreated on each initialization.
         /// </summary>
         OpenWire.Proxy.SinkPin __m_VCL_EnabledPin;
         [Category("OpenWire")]
         [Browsable(true)]
         [Description("The enable pin of the component.")]
         [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
         public virtual OpenWire.Proxy.SinkPin EnabledPin
         {
             get {
                 return __m_VCL_EnabledPin;
             }
             set {
                 OpenWire.Proxy.SinkPin val = EnabledPin;
                 __m_VCL_EnabledPin = new OpenWire.Proxy.SinkPin( this, "EnabledPin", value );
                 OpenWire.Proxy.Pin.OWPinRegister( EnabledPin );
                 val.Dispose();
             }
         }

         /// <summary>
         /// Lookup order is an assigned storage slot, then the native getter when a handle exists,
         /// then the default. Enabled passes true, matching its DefaultValue, so an unopened switch
         /// with nothing set reports true.
         /// </summary>
         protected Boolean __VCL_Getter_Enabled( Boolean _default_value_ )
         {
              if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() ) return __VCL_TMP_Storage__.Enabled.Get();
              if ( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.Switch.SLSwitch_o_TSLSwitch_o_GetProperty_o_Enabled( this.Get_Own_Handle() );
              return _default_value_;
         }

         [Browsable(true)]
         [DefaultValue(true)]
         [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
         [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
         [Description("Enables the data to go trough.")]
         public virtual Boolean Enabled
         {
             get
             {
                  return( __VCL_Getter_Enabled(true));
             }
             set
             {
                  // Without a handle the value is buffered. With a handle it still goes to storage
                  // while storage exists, and it reaches native code only when
                  // VCL_PopulateFromStorage replays it.
                  if( this.Get_Own_Handle() == IntPtr.Zero ) { if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
                  if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Enabled.Set( value );
                  else LocalImports.Switch.SLSwitch_o_TSLSwitch_o_SetProperty_o_Enabled( this.Get_Own_Handle(), value );
             }
         }

         /// <summary>
         /// Falls back to false, matching the DefaultValue attribute.
         /// </summary>
         protected Boolean __VCL_Getter_ResetOnEnable( Boolean _default_value_ )
         {
              if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ResetOnEnable.IsAssigned() ) return __VCL_TMP_Storage__.ResetOnEnable.Get();
              if ( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.Switch.SLSwitch_o_TSLSwitch_o_GetProperty_o_ResetOnEnable( this.Get_Own_Handle() );
              return _default_value_;
         }

         [Browsable(true)]
         [DefaultValue(false)]
         [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
         [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
         [Description("Send a Stop/Start command when enabled.")]
         public virtual Boolean ResetOnEnable
         {
             get
             {
                  return( __VCL_Getter_ResetOnEnable(false));
             }
             set
             {
                  if( this.Get_Own_Handle() == IntPtr.Zero ) { if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
                  if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.ResetOnEnable.Set( value );
                  else LocalImports.Switch.SLSwitch_o_TSLSwitch_o_SetProperty_o_ResetOnEnable( this.Get_Own_Handle(), value );
             }
         }

        /// <summary>
        /// Registers all three pins with OpenWire before the base class runs. Each call uses the
        /// current field, so it picks up pins replaced by assignment or initialization.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( InputPin );
            OpenWire.Proxy.Pin.OWPinRegister( EnabledPin );
            base._VCL_RegisterPins();
        }

        /// <summary>
        /// Mirrors _VCL_RegisterPins: all three pins are removed from OpenWire, then the base class
        /// runs.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( EnabledPin );
            base._VCL_UnRegisterPins();
        }

        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// Skipped while m_InUpdate is non-zero. Otherwise initialization reruns, which calls
        /// OpenVcl and rebuilds the three pins, and buffered values are dropped unless FromAddRange
        /// is true.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange)
        {
            if( m_InUpdate == 0 )
            {
                this._VCL_InitializeDefaults( false, false );
                if( !FromAddRange )
                    VCL_DestroyIntStorge();
            }
        }

        /// <summary>
        /// Initializes at once with FormInitSection false. With m_InUpdate at zero, OpenVcl's third
        /// argument is true.
        /// </summary>
        public Switch() : base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        /// <summary>
        /// Raising m_InUpdate from zero makes OpenVcl's third argument equal to m_FromDesignMode.
        /// FormInitSection is true only for a non-null root here, and only for a non-null container
        /// in the next constructor.
        /// </summary>
        public Switch( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
            m_InUpdate++;
            _VCL_InitializeDefaults( root == null ? false : true, false );
            m_InUpdate--;
        }

        public Switch( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
            m_InUpdate++;
            _VCL_InitializeDefaults( container == null ? false : true, false );
            m_InUpdate--;
        }

        public Switch( bool FormInitSection ) : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        /// <summary>
        /// Bumps m_InLayerUpdate instead of m_InUpdate. The FormInitSection argument is passed
        /// on as given.
        /// </summary>
        public Switch( System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
        {
            // m_InUpdate is left unchanged, so OpenVcl's third argument is true when no update is
            // in progress.
            m_InLayerUpdate++;
            _VCL_InitializeDefaults( FormInitSection, false );
            m_InLayerUpdate--;
        }

        /// <summary>
        /// Does not call _VCL_InitializeDefaults, so the three pin fields are not created here.
        /// </summary>
        protected Switch( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }

        private static IntPtr _LoadVCLLibrary_()
        {
       	    return Ixvotix.SignalLab.Package.Get_Package();
        }

        /// <summary>
        /// Calls OpenVcl for TSLSwitch unless Opened is true, then runs base initialization with
        /// Opened true. It then rebuilds each pin: DisposeElement releases the old proxy, and a new
        /// one is created under its fixed name and registered. A repeat call, as MakeVCLInstance
        /// makes, therefore replaces all three pins rather than adding more.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();

            // Init all pins and properties
            if( !Opened )
                base.OpenVcl( "TSLSwitch",  FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
            base._VCL_InitializeDefaults( FormInitSection, true );

            {
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
                OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
            } // Internal Component

            {
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
                OpenWire.Proxy.Pin.OWPinRegister( InputPin );
            } // Internal Component

            {
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_EnabledPin );
                __m_VCL_EnabledPin = new OpenWire.Proxy.SinkPin( this, "EnabledPin" );
                OpenWire.Proxy.Pin.OWPinRegister( EnabledPin );
            } // Internal Component

        }
        ~Switch()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Pin cleanup runs whether disposing is true or false, so the finalizer path also
        /// unregisters and disposes all three pins. Each pin leaves OpenWire before its proxy is
        /// disposed, and the base class runs last.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
               OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
               OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
               OpenWire.Proxy.Pin.OWPinDeleted( EnabledPin );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_EnabledPin );

            base.__INT_Disposed( disposing );
        }
    }
}
