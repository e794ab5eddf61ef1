/*
 * Wraps a native filter instance and forwards WindowType, NumberTerms and Alpha to it through the
 * LocalImports.ApplyWindow calls. While no native handle exists, property writes land in a private
 * temporary storage object. VCL_PopulateFromStorage later replays that storage onto the native
 * instance once a handle appears. The WindowCalculated event keeps its managed delegate chain in
 * one field and mirrors it to native code through a dispatcher that _VCL_InitializeDefaults builds
 * and __INT_Disposed tears down. WindowType also travels in the integer array exchanged through
 * GetEnumsData and SetEnumsData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Vcl;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.ApplyWindow.bmp")]
    [Description("Applies a window function over the input signal.")]
    [Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]

    public class ApplyWindow : CommonRealFilter
    {
         /// <summary>
         /// Value holds the combined managed WindowCalculated handlers, and Dispatch passes that
         /// chain to the native instance. Dispatch is assigned in _VCL_InitializeDefaults and set
         /// to null in __INT_Disposed.
         /// </summary>
         private Vcl.VclEventStorage<RealNotifyEvent, LocalImports.ApplyWindow.__t_VCL_OnWindowCalculated> __m_VCL_OnWindowCalculated = new Vcl.VclEventStorage<RealNotifyEvent, LocalImports.ApplyWindow.__t_VCL_OnWindowCalculated>();

         static ApplyWindow()
         {
              Vcl.TGlobalMap.RegisterVclName("TSLApplyWindow", "Ixvotix.SignalLab.ApplyWindow");
         }

         /// <summary>
         /// Calling this empty method makes the runtime run the static constructor, and with it the
         /// name registration, before any instance is created.
         /// </summary>
         public static void ____ForceInit____()
         {
         }

         private class __T_VCL_TMP_STORAGE__
         {
              public Vcl.VclTmpStorage<ExtendedWindowType> WindowType = new Vcl.VclTmpStorage<ExtendedWindowType>();
              public Vcl.VclTmpStorage<UInt32> NumberTerms = new Vcl.VclTmpStorage<UInt32>();
              public Vcl.VclTmpStorage<Double> Alpha = new Vcl.VclTmpStorage<Double>();

         }

         /// <summary>
         /// Null whenever property access should go straight to native code. When non-null it takes
         /// priority over the handle in every getter and setter.
         /// </summary>
         private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

         public override bool Get_Has_Storage()
         {
              return !( __VCL_TMP_Storage__ == null );
         }

         /// <summary>
         /// Existing storage is kept as it is, so values buffered earlier are not overwritten. New
         /// storage is filled from the property getters while the field is still null, so those
         /// reads reach the native instance.
         /// </summary>
         public override void VCL_PopulateStorage( bool InvalidateHandle )
         {
             if( __VCL_TMP_Storage__ == null )
             {
                  __T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
                  if( this.Get_Own_Handle() != IntPtr.Zero )
                  {
                       NewStorage.WindowType.Set( this.WindowType );
                       NewStorage.NumberTerms.Set( this.NumberTerms );
                       NewStorage.Alpha.Set( this.Alpha );

                  }

                  __VCL_TMP_Storage__ = NewStorage;
             }

             base.VCL_PopulateStorage( InvalidateHandle );
         } // VCL_PopulateStorage

         /// <summary>
         /// With no handle nothing happens here, and any storage stays in place for a later call.
         /// With a handle, assigned values are replayed and the current delegate chain is passed to
         /// the dispatcher's CheckReff, whether or not storage existed.
         /// </summary>
         public override void VCL_PopulateFromStorage()
         {
              IntPtr Handle = this.Get_Own_Handle();
              if( Handle != IntPtr.Zero )
              {
                  if( __VCL_TMP_Storage__ != null )
                  {
                       // The field is cleared before the setters run. If storage were still
                       // attached, each setter would write back into storage instead of calling
                       // native code.
                       __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
                       this.__VCL_TMP_Storage__ = null;
                       if( TempStorage.WindowType.IsAssigned() ) this.WindowType = TempStorage.WindowType.Get();
                       if( TempStorage.NumberTerms.IsAssigned() ) this.NumberTerms = TempStorage.NumberTerms.Get();
                       if( TempStorage.Alpha.IsAssigned() ) this.Alpha = TempStorage.Alpha.Get();

                  }

                 // Event Handlers;
                  __m_VCL_OnWindowCalculated.Dispatch.CheckReff( Handle,  __m_VCL_OnWindowCalculated.Value );
              }

              base.VCL_PopulateFromStorage();
         } // VCL_PopulateFromStorage

         /// <summary>
         /// Each add or remove rebuilds the chain first and then gives the dispatcher the new chain
         /// and the current handle. Removing the last handler leaves a null chain.
         /// </summary>
         [Description("Occurs each time a window is calculated.")]
         public event RealNotifyEvent WindowCalculated
         {
             add
             {
                  __m_VCL_OnWindowCalculated.Value = (RealNotifyEvent)Delegate.Combine( __m_VCL_OnWindowCalculated.Value,  value );
                  __m_VCL_OnWindowCalculated.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnWindowCalculated.Value );
             }
             remove
             {
                  __m_VCL_OnWindowCalculated.Value = (RealNotifyEvent)Delegate.Remove( __m_VCL_OnWindowCalculated.Value, value );
                  __m_VCL_OnWindowCalculated.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnWindowCalculated.Value );
              }
         }

         /// <summary>
         /// Lookup order is an assigned storage slot, then the native getter if a handle exists,
         /// then the caller's default. With no handle and nothing set, WindowType reads as
         /// (ExtendedWindowType)4.
         /// </summary>
         protected ExtendedWindowType __VCL_Getter_WindowType( ExtendedWindowType _default_value_ )
         {
              if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.WindowType.IsAssigned() ) return __VCL_TMP_Storage__.WindowType.Get();
              if ( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.ApplyWindow.SLApplyWindow_o_TSLApplyWindow_o_GetProperty_o_WindowType( this.Get_Own_Handle() );
              return _default_value_;
         }

         /// <summary>
         /// Hidden from designer code serialization. The value is carried instead as the first
         /// entry of the GetEnumsData array.
         /// </summary>
         [Browsable(true)]
         [DefaultValue((ExtendedWindowType)4)]
         [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
         [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
         [Description("Windowing function to be applied on the signal.")]
         public virtual ExtendedWindowType WindowType
         {
             get
             {
                  return( __VCL_Getter_WindowType((ExtendedWindowType)4));
             }
             set
             {
                  // Without a handle, storage is created on demand. With a handle, the value still
                  // goes to storage if storage exists, and it reaches native code only when
                  // VCL_PopulateFromStorage replays it. Otherwise the native setter is called
                  // directly.
                  if( this.Get_Own_Handle() == IntPtr.Zero ) { if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
                  if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.WindowType.Set( value );
                  else LocalImports.ApplyWindow.SLApplyWindow_o_TSLApplyWindow_o_SetProperty_o_WindowType( this.Get_Own_Handle(), value );
             }
         }

         /// <summary>
         /// Uses the same lookup as WindowType. The fallback of 4 matches the DefaultValue
         /// attribute.
         /// </summary>
         protected UInt32 __VCL_Getter_NumberTerms( UInt32 _default_value_ )
         {
              if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.NumberTerms.IsAssigned() ) return __VCL_TMP_Storage__.NumberTerms.Get();
              if ( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.ApplyWindow.SLApplyWindow_o_TSLApplyWindow_o_GetProperty_o_NumberTerms( this.Get_Own_Handle() );
              return _default_value_;
         }

         [Browsable(true)]
         [DefaultValue(4)]
         [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
         [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
         [Description("Specifies the number of Cosine sum window function terms.")]
         public virtual UInt32 NumberTerms
         {
             get
             {
                  return( __VCL_Getter_NumberTerms(4));
             }
             set
             {
                  if( this.Get_Own_Handle() == IntPtr.Zero ) { if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
                  if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.NumberTerms.Set( value );
                  else LocalImports.ApplyWindow.SLApplyWindow_o_TSLApplyWindow_o_SetProperty_o_NumberTerms( this.Get_Own_Handle(), value );
             }
         }

         /// <summary>
         /// Falls back to 0, and Alpha has no DefaultValue attribute.
         /// </summary>
         protected Double __VCL_Getter_Alpha( Double _default_value_ )
         {
              if ( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Alpha.IsAssigned() ) return __VCL_TMP_Storage__.Alpha.Get();
              if ( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.ApplyWindow.SLApplyWindow_o_TSLApplyWindow_o_GetProperty_o_Alpha( this.Get_Own_Handle() );
              return _default_value_;
         }

         [Browsable(true)]
         [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
         [Description("Adjustable parameter associated with some of the windowing equations.")]
         [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
         public virtual Double Alpha
         {
             get
             {
                  return( __VCL_Getter_Alpha(0));
             }
             set
             {
                  if( this.Get_Own_Handle() == IntPtr.Zero ) { if( __VCL_TMP_Storage__ == null ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
                  if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Alpha.Set( value );
                  else LocalImports.ApplyWindow.SLApplyWindow_o_TSLApplyWindow_o_SetProperty_o_Alpha( this.Get_Own_Handle(), value );
             }
         }

         [DefaultValue(null)]
         [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
         [Browsable(false)]
         public override Vcl.VclBinaryData InternalData
         {
             get
             {
                 return base.InternalData;
             }
             set
             {
                 base.__VCL_SetBinaryDataProperty( value );
             }
         }

         /// <summary>
         /// The layout is WindowType at index 0, followed by the base entries, so a base result of
         /// [2, 5] gives [WindowType, 2, 5]. With no base data, the result is null when WindowType
         /// is (ExtendedWindowType)4 and a one-element array otherwise. With base data, the array
         /// is returned even at that default.
         /// </summary>
         public override Int32[] GetEnumsData()
         {
              Int32 [] BaseData = base.GetEnumsData();

              int OwnLength = 1;
              if( BaseData != null )
                  OwnLength += BaseData.Length;

              Int32[] ReturnValue = new Int32[ OwnLength ];
              bool has_own_enums = true;
              ReturnValue[0] = (Int32)this.WindowType;
              if( this.WindowType == (ExtendedWindowType)4 ) has_own_enums = false;
              if( BaseData == null )
              {
                  if( !has_own_enums ) return null;

              }
              else
                  for( int i = 0; i < BaseData.Length; i++ )
                       ReturnValue[i + 1] = BaseData[i];

              return ReturnValue;
         }

         /// <summary>
         /// Reads the GetEnumsData layout: enums[start_index] goes to WindowType and the base
         /// continues at start_index + 1. If start_index is past the end, neither WindowType nor
         /// the base is touched.
         /// </summary>
         public override void SetEnumsData( Int32[] enums, int  start_index )
         {
              if( start_index >= enums.Length ) return;
              this.WindowType = (ExtendedWindowType)enums[start_index];
              base.SetEnumsData( enums, start_index + 1 );
         }

         public override void VCL_DestroyIntStorge()
         {
             __VCL_TMP_Storage__ = null;
             base.VCL_DestroyIntStorge();
         }

         /// <summary>
         /// Skipped while m_InUpdate is non-zero. Otherwise initialization reruns, which calls
         /// OpenVcl and replaces the event dispatcher, and buffered values are discarded unless
         /// FromAddRange is true.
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
        public ApplyWindow() : base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        /// <summary>
        /// Raising m_InUpdate from zero makes OpenVcl's third argument equal to m_FromDesignMode.
        /// FormInitSection is true only for a non-null root here, and only for a non-null container
        /// in the next constructor.
        /// </summary>
        public ApplyWindow( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
            m_InUpdate++;
            _VCL_InitializeDefaults( root == null ? false : true, false );
            m_InUpdate--;
        }

        public ApplyWindow( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
            m_InUpdate++;
            _VCL_InitializeDefaults( container == null ? false : true, false );
            m_InUpdate--;
        }

        public ApplyWindow( bool FormInitSection ) : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        /// <summary>
        /// This overload bumps m_InLayerUpdate rather than m_InUpdate. FormInitSection is passed
        /// on as given.
        /// </summary>
        public ApplyWindow( System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
        {
            // m_InUpdate is left unchanged, so OpenVcl's third argument is true when no update is
            // in progress.
            m_InLayerUpdate++;
            _VCL_InitializeDefaults( FormInitSection, false );
            m_InLayerUpdate--;
        }

        /// <summary>
        /// Does not call _VCL_InitializeDefaults, so no event dispatcher is created here.
        /// </summary>
        protected ApplyWindow( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }

        private static IntPtr _LoadVCLLibrary_()
        {
            return Ixvotix.SignalLab.Package.Get_Package();
        }

        /// <summary>
        /// Obtains the package, calls OpenVcl for TSLApplyWindow unless Opened is true, and then
        /// runs base initialization with Opened true. The dispatcher is created last, and it
        /// replaces any earlier one when MakeVCLInstance calls this again.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();

            // Init all pins and properties
            if( !Opened )
                base.OpenVcl( "TSLApplyWindow",  FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
            base._VCL_InitializeDefaults( FormInitSection, true );

             __m_VCL_OnWindowCalculated.Dispatch = new LocalImports.ApplyWindow.__t_VCL_OnWindowCalculated( this );

        }
        ~ApplyWindow()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Dispatcher cleanup runs only on explicit disposal, so the finalizer path, which passes
        /// false, skips it. The base class is called either way.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            if( disposing )
            {
                IntPtr Handle = this.Get_Own_Handle();
                __m_VCL_OnWindowCalculated.Dispatch.ClearReff( Handle );
                __m_VCL_OnWindowCalculated.Dispatch.Dispose();
                __m_VCL_OnWindowCalculated.Dispatch = null;
            }

            base.__INT_Disposed( disposing );
        }
    }
}
