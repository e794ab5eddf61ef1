/*
 * Wraps a native generator component that raises a Generate event for complex data buffers.
 * Subscribing or unsubscribing updates the managed delegate chain. It also asks the dispatcher,
 * created in _VCL_InitializeDefaults, to add or remove the native callback for the current handle.
 * VCL_PopulateFromStorage re-checks that registration once a handle exists, and an explicit
 * dispose clears it. Construction registers the native class name statically, then opens the
 * native object by that name.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.SignalLab
{
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.GenericComplexGen.bmp")]

[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
[Description("User defined generator for Complex data.")]
public class GenericComplexGen : Ixvotix.SignalLab.CommonComplexGen
{
	static GenericComplexGen()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLGenericComplexGen", "Ixvotix.SignalLab.GenericComplexGen");
	}

	public static void ____ForceInit____()
	{
	}

/// <summary>
/// Re-checks the callback registration against the current subscriber chain, because handlers can
/// be added while Get_Own_Handle returns zero.
/// </summary>
public override void VCL_PopulateFromStorage()
{
	IntPtr Instance =  this.Get_Own_Handle();
	if(Instance != IntPtr.Zero)
		__m_VCL_OnGenerate.Dispatch.CheckReff(Instance, __m_VCL_OnGenerate.Value);
	base.VCL_PopulateFromStorage();
}
	VclEventStorage<Ixvotix.SignalLab.ComplexBufferGenEvent, LocalImports.GenericComplexGen.__t_VCL_OnGenerate> __m_VCL_OnGenerate;

////// BEGIN EVENTS
[Description("Occurs when a new buffer of data is generated.")]public new event Ixvotix.SignalLab.ComplexBufferGenEvent Generate
{
	add
	{
		// Passes the combined delegate, not just the new handler, so the dispatcher sees the whole
		// current chain.
		__m_VCL_OnGenerate.Value += value;
		__m_VCL_OnGenerate.Dispatch.AddReff(this.Get_Own_Handle(), __m_VCL_OnGenerate.Value);
	}
	remove
	{
		__m_VCL_OnGenerate.Value -= value;
		__m_VCL_OnGenerate.Dispatch.RemoveReff(this.Get_Own_Handle(), __m_VCL_OnGenerate.Value);
	}
}

////// END EVENTS

public override void MakeVCLInstance(bool FromAddRange)
{
	if(m_InUpdate == 0)
	{
		this._VCL_InitializeDefaults(false, false);
		if( ! FromAddRange) ((Vcl.VclComponent)this).VCL_DestroyIntStorge();
	}
}

public GenericComplexGen() : base(null, null, true)
{
	this._VCL_InitializeDefaults(false, false);
}

public GenericComplexGen(System.ComponentModel.IComponent root) : base(null, root, false)
{
	++m_InUpdate;
	this._VCL_InitializeDefaults(root != null, false);
	--m_InUpdate;
}
	
public GenericComplexGen(System.ComponentModel.IContainer container) : base(container, null, false)
{
	++m_InUpdate;
	this._VCL_InitializeDefaults(container != null, false);
	--m_InUpdate;
}

public GenericComplexGen(bool FormInitSection) : base(null, null, false)
{
	this._VCL_InitializeDefaults(FormInitSection, false);
}

public GenericComplexGen(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
{
	++m_InLayerUpdate;
	this._VCL_InitializeDefaults(FormInitSection, false);
	--m_InLayerUpdate;
}
protected GenericComplexGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
{
}
static private IntPtr _LoadVCLLibrary_()
{
	return Package.Get_Package();
}
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		if(Opened == false)
			base.OpenVcl("TSLGenericComplexGen", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);

		base._VCL_InitializeDefaults(FormInitSection, true);
		// The dispatcher is created after the base initialisation and is replaced on every call to
		// this method.
		__m_VCL_OnGenerate.Dispatch = new LocalImports.GenericComplexGen.__t_VCL_OnGenerate(this);
	}
 ~GenericComplexGen() { this.Dispose(false); }
protected override void __INT_Disposed(bool disposing)
{ 
	// Only an explicit dispose unregisters the native callback and disposes the dispatcher. The
	// finalizer passes false and skips this step.
	if((disposing))
	{
		IntPtr Instance =  this.Get_Own_Handle();

		__m_VCL_OnGenerate.Dispatch.ClearReff(Instance);
		__m_VCL_OnGenerate.Dispatch.Dispose(); 
		__m_VCL_OnGenerate.Dispatch = null;
	}
	base.__INT_Disposed(disposing); 
}

}
}
