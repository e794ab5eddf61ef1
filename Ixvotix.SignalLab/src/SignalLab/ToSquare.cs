/*
 * Wraps the native TSLToSquare component, which turns the input into a square signal, and exposes
 * its Level, High and Low values. Each value lives in the native instance or in a private
 * __T_VCL_TMP_STORAGE__ snapshot. The snapshot is used while there is no native handle or while
 * one is pending. VCL_PopulateStorage takes a snapshot, VCL_PopulateFromStorage writes it to the
 * native instance once a handle exists, and VCL_DestroyIntStorge drops it. Getters read the
 * snapshot first, then the native instance, and otherwise return 0.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.ToSquare.bmp")]
[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Description("Converts the input signal to a square signal.")]


[System.ComponentModel.ToolboxItem(true)]

public class ToSquare: Ixvotix.SignalLab.CommonRealFilter

{
	static ToSquare()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLToSquare", "Ixvotix.SignalLab.ToSquare");
	}

	public new static void ____ForceInit____(){}

	/// <summary>
	/// True while values are read from and written to the snapshot rather than the native instance.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Builds a snapshot only when none exists. Without a native handle the snapshot stays empty,
	/// so nothing is marked assigned and the getters fall through to 0. An existing snapshot is
	/// kept, so values already set in it are not overwritten.
	/// </summary>
	public override void VCL_PopulateStorage( Boolean InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var LStorage = new __T_VCL_TMP_STORAGE__();
			if( this.Get_Own_Handle() != IntPtr.Zero )
			{
				LStorage.Level.Set( Level );
				LStorage.High.Set( High );
				LStorage.Low.Set( Low );
			}

			__VCL_TMP_Storage__ = LStorage;
		}

		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		var LHandle = this.Get_Own_Handle();
		if( LHandle != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				var LStorage = __VCL_TMP_Storage__;
				// The field is cleared before the values are assigned. The setters write to
				// storage whenever it is not null, so leaving it set would send the values back
				// into the snapshot instead of the native instance.
				__VCL_TMP_Storage__ = null;

				// Only values that were actually set are written. For example, Level set to 2.5
				// before the handle existed is now sent to the native instance, while unset High
				// and Low keep their native values.
				if( LStorage.Level.IsAssigned() )
					Level = LStorage.Level.Get();
				if( LStorage.High.IsAssigned() )
					High = LStorage.High.Get();
				if( LStorage.Low.IsAssigned() )
					Low = LStorage.Low.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable( true)]
	[System.ComponentModel.Description("The compare level for the input signal.")]
	public virtual double Level
	{
		get { return __VCL_Getter_Level(0); }

		// Without a native handle, the value goes into a snapshot created on demand. With a
		// handle, it still goes to an existing snapshot and reaches the native instance only when
		// there is none.
		set
		{
			if( this.Get_Own_Handle() == IntPtr.Zero )
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Level.Set( value );
			else
				Ixvotix.SignalLab.LocalImports.ToSquare.SLToSquare_o_TSLToSquare_o_SetProperty_o_Level( this.Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// The argument is the fallback used when neither the snapshot nor a native instance supplies a
	/// value; the Level getter passes 0.
	/// </summary>
	protected double __VCL_Getter_Level( double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Level.IsAssigned() )
			return __VCL_TMP_Storage__.Level.Get();

		if( this.Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.ToSquare.SLToSquare_o_TSLToSquare_o_GetProperty_o_Level( this.Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable( true)]
	[System.ComponentModel.Description("The High level for the output signal.")]
	public virtual double High
	{
		get { return __VCL_Getter_High(0); }

		set
		{
			if( this.Get_Own_Handle() == IntPtr.Zero )
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.High.Set( value );
			else
				Ixvotix.SignalLab.LocalImports.ToSquare.SLToSquare_o_TSLToSquare_o_SetProperty_o_High( this.Get_Own_Handle(), value );
		}
	}

	protected double __VCL_Getter_High( double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.High.IsAssigned() )
			return __VCL_TMP_Storage__.High.Get();

		if( this.Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.ToSquare.SLToSquare_o_TSLToSquare_o_GetProperty_o_High( this.Get_Own_Handle() );

		return _default_value_;
	}

	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable( true)]
	[System.ComponentModel.Description("The Low level for the output signal.")]
	public virtual double Low
	{
		get { return __VCL_Getter_Low(0); }

		set
		{
			if( this.Get_Own_Handle() == IntPtr.Zero )
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Low.Set( value );
			else
				Ixvotix.SignalLab.LocalImports.ToSquare.SLToSquare_o_TSLToSquare_o_SetProperty_o_Low( this.Get_Own_Handle(), value );
		}
	}

	protected double __VCL_Getter_Low( double _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Low.IsAssigned() )
			return __VCL_TMP_Storage__.Low.Get();

		if( this.Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.SignalLab.LocalImports.ToSquare.SLToSquare_o_TSLToSquare_o_GetProperty_o_Low( this.Get_Own_Handle() );

		return _default_value_;
	}

	/// <summary>
	/// Drops any pending values without writing them to the native instance. MakeVCLInstance calls
	/// this after reopening unless FromAddRange is true.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Each field records whether it has been set as well as its value. That record lets the
	/// getters and VCL_PopulateFromStorage skip values never assigned.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<double> Level;
		public Vcl.VclTmpStorage<double> High;
		public Vcl.VclTmpStorage<double> Low;
	}
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	/// <summary>
	/// Does nothing while m_InUpdate is nonzero. Otherwise it reopens the native instance and,
	/// unless FromAddRange is true, discards any snapshot.
	/// </summary>
	public override void MakeVCLInstance( System.Boolean FromAddRange )
	{
		if( m_InUpdate != 0)
			return;
		_VCL_InitializeDefaults(false, false);

		if( FromAddRange )
			return;

		this.VCL_DestroyIntStorge();
	}

	public ToSquare() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}

	public ToSquare(System.ComponentModel.IComponent root) : base(null, root, false)
	{
		// Raising m_InUpdate around setup makes the open call pass only m_FromDesignMode as its
		// third flag.
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	public ToSquare(System.ComponentModel.IContainer container) : base(container, null, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate --;
	}

	public ToSquare(bool FormInitSection) : base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public ToSquare(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(FormInitSection, false);
		m_InLayerUpdate --;
	}

	protected ToSquare(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
	{
	}

	private static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		if( !Opened )
			this.OpenVcl("TSLToSquare", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false);

		base._VCL_InitializeDefaults(FormInitSection, true);
	}
}
}
namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// Native getters and setters for the three values, each taking the native instance handle. The
/// setters are reached only when no snapshot exists.
/// </summary>
internal class ToSquare
{
	[DllImport( "VSSignalLabPkgD16.bpl", SetLastError=true )]
	public static extern double SLToSquare_o_TSLToSquare_o_GetProperty_o_Level( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", SetLastError=true )]
	public static extern void SLToSquare_o_TSLToSquare_o_SetProperty_o_Level( IntPtr _Instance, double _Value );

	[DllImport( "VSSignalLabPkgD16.bpl", SetLastError=true )]
	public static extern double SLToSquare_o_TSLToSquare_o_GetProperty_o_High( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", SetLastError=true )]
	public static extern void SLToSquare_o_TSLToSquare_o_SetProperty_o_High( IntPtr _Instance, double _Value );

	[DllImport( "VSSignalLabPkgD16.bpl", SetLastError=true )]
	public static extern double SLToSquare_o_TSLToSquare_o_GetProperty_o_Low( IntPtr _Instance );

	[DllImport( "VSSignalLabPkgD16.bpl", SetLastError=true )]
	public static extern void SLToSquare_o_TSLToSquare_o_SetProperty_o_Low( IntPtr _Instance, double _Value );
}
}
