/*
 * Wraps a native median-filter object, reached through an instance handle, as a designer component
 * with one integer setting, Mask, whose default is 3. While no native handle exists, writes to
 * Mask go into a nested temporary storage object instead of the native object. Reads of Mask check
 * that storage first, then the native object, then the default. VCL_PopulateStorage copies the
 * live value into storage, and VCL_PopulateFromStorage pushes it back once a handle exists and
 * clears the storage. Every public constructor, and MakeVCLInstance, goes through
 * _VCL_InitializeDefaults, which loads the package and opens the native object under the name
 * "TSLMedian".
 */
#pragma warning disable 1591
#pragma warning disable 1573


using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;

using Vcl;
using Vcs;


namespace Ixvotix.SignalLab
{
/// <summary>Performs a Median Filter.</summary>
[DesignerAttribute( "Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design" )]
[DescriptionAttribute( "Performs a Median Filter." )]
[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
[global::System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.SignalLab.Median.bmp" )]
[ToolboxItem( true )]
public class Median : CommonRealFilter
{
    #region Design Time

    /// <summary>
    /// Storage is built only when none exists, so a Mask value that is already pending is kept
    /// rather than overwritten. The base call runs in every case.
    /// </summary>
    public override void VCL_PopulateStorage( System.Boolean InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            global::Ixvotix.SignalLab.Median.__TVCL_TMP_STORAGE__ local_storage = new global::Ixvotix.SignalLab.Median.__TVCL_TMP_STORAGE__();
            // The Mask getter reaches the native call here because the field is still null while
            // local_storage is filled. Without a handle, v_Mask is left unassigned.
            if( this.Get_Own_Handle() != IntPtr.Zero )
                local_storage.v_Mask.Set( Mask );
            // The field is assigned only after filling, so the Mask read above goes to the native
            // object rather than to half-built storage.
            __VCL_TMP_Storage__ = local_storage;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
        IntPtr vcl_handle = this.Get_Own_Handle();
        // Nothing happens without a native handle, so stored values wait until one exists.
        if( vcl_handle != IntPtr.Zero )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                global::Ixvotix.SignalLab.Median.__TVCL_TMP_STORAGE__ local_storage = __VCL_TMP_Storage__;
                // The field is cleared before Mask is assigned. If it were not, the Mask setter
                // would find storage present and write back into it instead of calling the native
                // setter.
                __VCL_TMP_Storage__ = null;

                // Only an assigned value is pushed, so a Mask that was never set leaves the native
                // value as it is.
                if( local_storage.v_Mask.IsAssigned() )
                	Mask = local_storage.v_Mask.Get();
            }

        }

        base.VCL_PopulateFromStorage();
    }

    public override System.Boolean Get_Has_Storage()
    {
        // This is true from the moment storage is created (by a Mask write without a handle, or by
        // VCL_PopulateStorage). It stays true until VCL_PopulateFromStorage with a handle, or
        // VCL_DestroyIntStorge, clears it.
        return __VCL_TMP_Storage__ != null;
    }

    #endregion Design Time
    #region Class design code parts

    /// <summary>
    /// Holds pending property values. v_Mask tracks whether a value was set (IsAssigned) apart from
    /// the value itself, so an unset Mask is not confused with one set to 0.
    /// </summary>
    class __TVCL_TMP_STORAGE__
    {
        public global::Vcl.VclTmpStorage<System.Int32> v_Mask;
    }

    /// <summary>
    /// Null means nothing is pending. Non-null means Mask reads and writes are served here in
    /// preference to the native object.
    /// </summary>
    global::Ixvotix.SignalLab.Median.__TVCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

    /// <summary>The Median Mask Size.</summary>
    [DefaultValue( 3 )]
    [Editor( "Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [DescriptionAttribute( "The Median Mask Size." )]
    [Browsable( true )]
    public virtual int Mask
    {
        // The 3 passed here matches DefaultValue(3) and is returned only when neither storage nor
        // a handle supplies a value.
        get { return __VCL_Getter_Mask( 3 ); }

        set
        {
            // Without a handle there is nothing native to write to, so storage is created on
            // demand.
            if( this.Get_Own_Handle() == IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __TVCL_TMP_STORAGE__();

            }

            // Storage wins even when a handle exists, for example between VCL_PopulateStorage and
            // VCL_PopulateFromStorage. In that case the native object sees the value only when
            // storage is flushed.
            if( __VCL_TMP_Storage__ != null )
                __VCL_TMP_Storage__.v_Mask.Set( value );
			else
            	Ixvotix.SignalLab.LocalImports.Median.SLMedian_o_TSLMedian_o_SetProperty_o_Mask( this.Get_Own_Handle(), value );
        }
    }

    /// <summary>
    /// Lookup order is: assigned stored value, then the native getter if a handle exists, then
    /// _default_value_. For example, storage holding 5 gives 5 even with a handle. Storage that is
    /// present but unassigned, with a handle, gives the native value. With no storage and no
    /// handle, Mask returns 3.
    /// </summary>
    protected int __VCL_Getter_Mask( int _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.v_Mask.IsAssigned() )
            return __VCL_TMP_Storage__.v_Mask.Get();

        if( this.Get_Own_Handle() != IntPtr.Zero )
        	return Ixvotix.SignalLab.LocalImports.Median.SLMedian_o_TSLMedian_o_GetProperty_o_Mask( this.Get_Own_Handle() );

        return _default_value_;
    }

    public override void VCL_DestroyIntStorge()
    {
        // Drops any pending Mask without sending it to the native object, then lets the base clear
        // its own storage.
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorge();
    }
    #endregion Class design code parts

    #region Class Support
    static Median()
    {
        // Maps the native class name "TSLMedian" to this managed type name, once, before the first
        // instance is created or a static member is used.
        Vcl.TGlobalMap.RegisterVclName( "TSLMedian", "Ixvotix.SignalLab.Median" );
    }

    /// <summary>
    /// Calling this static member forces the static constructor, and so the name registration, to
    /// run.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    #endregion Class Support
    #region Class Lifecycle

    #region Class data members
    #endregion Class data members
        /// <summary>
        ///Called after all properties are initialized
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            // Skipped while m_InUpdate is non-zero, as it is during initialization in the root and
            // container constructors.
            if(m_InUpdate != 0)
            	return;

            _VCL_InitializeDefaults(false, false);
            // Unless FromAddRange is set, any pending stored values are discarded after
            // initialization.
            if(!FromAddRange) VCL_DestroyIntStorge();
        }

    /// <summary>
    /// Only this constructor passes from_default true to the base. It initializes with
    /// FormInitSection false.
    /// </summary>
    public Median() : base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public Median( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
        // The try/finally puts the counter back even if initialization throws, so later
        // MakeVCLInstance calls are not blocked.
        m_InUpdate++;

        try
        {
            // FormInitSection is true when a root is given and false when root is null.
            _VCL_InitializeDefaults( root != null, false );
        }
        finally
        {
            m_InUpdate--;
        }
    }

    public Median( System.ComponentModel.IContainer container ) : base( container, null, false )
    {
        m_InUpdate++;

        try
        {
            _VCL_InitializeDefaults( container != null, false );
        }
        finally
        {
            m_InUpdate--;
        }
    }

    public Median( bool FormInitSection ) : base( null, null, false)
    {
        _VCL_InitializeDefaults( FormInitSection, false);
    }

    public Median( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false)
    {
        // This overload raises m_InLayerUpdate and leaves m_InUpdate unchanged, so OpenVcl's third
        // argument is not forced to m_FromDesignMode here.
        m_InLayerUpdate++;

        try
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }
        finally
        {
            m_InLayerUpdate--;
        }
    }

    /// <summary>
    /// Does no initialization, leaving OpenVcl and defaults to the deriving class.
    /// </summary>
    protected Median( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

    static IntPtr _LoadVCLLibrary_(  )
    {
        // The returned package handle is not used by _VCL_InitializeDefaults.
        return Ixvotix.SignalLab.Package.Get_Package(  );
    }

    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
        _LoadVCLLibrary_(  );
        // OpenVcl's third argument is m_FromDesignMode || m_InUpdate == 0. Inside the root and
        // container constructors, m_InUpdate is raised, so it reduces to m_FromDesignMode.
        if( !Opened )
            base.OpenVcl( "TSLMedian", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

        // The base receives Opened = true whatever was passed in, since opening was handled above.
        base._VCL_InitializeDefaults( FormInitSection, true );
    }
    #endregion Class Lifecycle
    #region Class Methods
    #endregion Class Methods
} // Median
} // Ixvotix.SignalLab
