/*
 * Wraps the native TSLAbs filter, which makes buffer values absolute, as a designer component with
 * no properties beyond CommonRealFilter. Every constructor funnels into _VCL_InitializeDefaults.
 * That method loads the native packages, opens the native instance by class name, and then hands
 * the rest of the setup to the base.
 */
using System;

namespace Ixvotix.SignalLab
{
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.Abs.bmp")]
[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Description("Converts the values of the buffers to absolute values.")]


[System.ComponentModel.ToolboxItem(true)]

public class Abs: Ixvotix.SignalLab.CommonRealFilter

{
	static Abs()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLAbs", "Ixvotix.SignalLab.Abs");
	}

	/// <summary>
	/// Has no body; calling it still triggers the static constructor, which is how
	/// ModuleInitializer.Run gets the name mapping registered.
	/// </summary>
	public new static void ____ForceInit____(){}

	public override void MakeVCLInstance( System.Boolean FromAddRange )
	{
		if( m_InUpdate != 0)
			return;
		_VCL_InitializeDefaults(false, false);

		if( FromAddRange )
			return;

		this.VCL_DestroyIntStorge();
	}

	public Abs() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}

	public Abs(System.ComponentModel.IComponent root) : base(null, root, false)
	{
		// While m_InUpdate is nonzero, the open call in _VCL_InitializeDefaults passes only
		// m_FromDesignMode as its third flag, and MakeVCLInstance returns at once.
		m_InUpdate ++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate --;
	}

	public Abs(System.ComponentModel.IContainer container) : base(container, null, false)
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate --;
	}

	public Abs(bool FormInitSection) : base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}

	public Abs(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults(FormInitSection, false);
		m_InLayerUpdate --;
	}

	protected Abs(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
	{
	}

	private static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	/// <summary>
	/// Always hands the base true for Opened, since the native instance for this type was opened
	/// just above.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		if( !Opened )
			this.OpenVcl("TSLAbs", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false);

		base._VCL_InitializeDefaults(FormInitSection, true);
	}
}
}
