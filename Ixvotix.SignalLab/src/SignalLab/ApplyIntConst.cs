/*
 * Wraps a native integer filter component so .NET code can use it. Each instance opens a native
 * object by its registered class name and forwards the Value and ApplyOperation properties to it
 * through exported getters and setters. While no native handle exists, property writes go to a
 * private storage object. Reads check that storage first, then the native object, then a default.
 * GetEnumsData and SetEnumsData flatten ApplyOperation, followed by the base class's enum values,
 * into one int array with this class's entry first.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
[System.ComponentModel.Description("Applies a Integer constant to each sample.")]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.ApplyIntConst.bmp")]
[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
public class ApplyIntConst : Ixvotix.SignalLab.CommonIntegerFilter
{
	/// <summary>
	/// Maps the native class name to this type's full name once, before any instance is built.
	/// </summary>
	static ApplyIntConst()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLApplyIntConst", "Ixvotix.SignalLab.ApplyIntConst");
	}

	public static void ____ForceInit____()
	{
	}

private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
public override bool Get_Has_Storage() { return (__VCL_TMP_Storage__ != null); }
/// <summary>
/// Copies current property values into the new storage only when a native handle exists. Without a
/// handle the storage starts empty. An existing storage object is kept unchanged.
/// </summary>
public override void VCL_PopulateStorage(bool InvalidateHandle )
{
	if(__VCL_TMP_Storage__ == null)
	{
		__T_VCL_TMP_STORAGE__ LocalStorage =  new __T_VCL_TMP_STORAGE__();
		if(Get_Own_Handle() != IntPtr.Zero)
		{
			LocalStorage.Value.Set(this.Value);
			LocalStorage.ApplyOperation.Set(this.ApplyOperation);
		}
		__VCL_TMP_Storage__ = LocalStorage;
	}
	base.VCL_PopulateStorage(InvalidateHandle);
}
public override void VCL_PopulateFromStorage()
{
	IntPtr Instance =  this.Get_Own_Handle();
	if(Instance != IntPtr.Zero)
	{
		if(__VCL_TMP_Storage__ != null)
		{
			__T_VCL_TMP_STORAGE__ LocalStorage =  __VCL_TMP_Storage__;
			// The field is cleared before the assignments below, so the setters find no storage
			// and write straight to the live native object instead of back into storage.
			__VCL_TMP_Storage__ = null;
			 if(LocalStorage.Value.IsAssigned()) this.Value = LocalStorage.Value.Get();
			 if(LocalStorage.ApplyOperation.IsAssigned()) this.ApplyOperation = LocalStorage.ApplyOperation.Get();
		}
	}
	base.VCL_PopulateFromStorage();
}
[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
[Description("Integer constant to apply to each buffer.")]
[Browsable(true)]
[DefaultValueAttribute(0)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public virtual int Value
{
	get
	{
		return __VCL_Getter_Value(0);
	}
	set
	{
		// Without a handle the value has nowhere else to go, so storage is created. Once storage
		// exists it takes every write, even with a handle present, until VCL_PopulateFromStorage
		// empties it.
		IntPtr Instance =  this.Get_Own_Handle();
		if(Instance == IntPtr.Zero)
		{
			if(__VCL_TMP_Storage__ == null)
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}
		if(__VCL_TMP_Storage__ != null)
			__VCL_TMP_Storage__.Value.Set(value);
		else
			Ixvotix.SignalLab.LocalImports.ApplyIntConst.SLApplyIntConst_o_TSLApplyIntConst_o_SetProperty_o_Value(Instance, value);
	}
}
/// <summary>
/// Checks an assigned stored value first, then the native object, then _default_value_. For
/// example, with no handle and nothing stored, Value returns 0.
/// </summary>
protected int __VCL_Getter_Value(int _default_value_)
{
	if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Value.IsAssigned())
		return __VCL_TMP_Storage__.Value.Get();
	IntPtr Instance =  this.Get_Own_Handle();
	if(Instance != IntPtr.Zero)
		return Ixvotix.SignalLab.LocalImports.ApplyIntConst.SLApplyIntConst_o_TSLApplyIntConst_o_GetProperty_o_Value(Instance);
	return _default_value_;
}
[DefaultValueAttribute(Ixvotix.SignalLab.IntApplyOperation.Add)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(true)]
[Description("Type of Apply operation to be performed.")]
[Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
public virtual Ixvotix.SignalLab.IntApplyOperation ApplyOperation
{
	get
	{
		return __VCL_Getter_ApplyOperation(IntApplyOperation.Add);
	}
	set
	{
		IntPtr Instance =  this.Get_Own_Handle();
		if(Instance == IntPtr.Zero)
		{
			if(__VCL_TMP_Storage__ == null)
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}
		if(__VCL_TMP_Storage__ != null)
			__VCL_TMP_Storage__.ApplyOperation.Set(value);
		else
			Ixvotix.SignalLab.LocalImports.ApplyIntConst.SLApplyIntConst_o_TSLApplyIntConst_o_SetProperty_o_ApplyOperation(Instance, value);
	}
}
protected IntApplyOperation __VCL_Getter_ApplyOperation(IntApplyOperation _default_value_)
{
	if(__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ApplyOperation.IsAssigned())
		return (Ixvotix.SignalLab.IntApplyOperation)__VCL_TMP_Storage__.ApplyOperation.Get();
	IntPtr Instance =  this.Get_Own_Handle();
	if(Instance != IntPtr.Zero)
		return (Ixvotix.SignalLab.IntApplyOperation)Ixvotix.SignalLab.LocalImports.ApplyIntConst.SLApplyIntConst_o_TSLApplyIntConst_o_GetProperty_o_ApplyOperation(Instance);
	return _default_value_;
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Browsable(false)]
[DefaultValue(null)]
public override Vcl.VclBinaryData InternalData
{
	set
	{
		base.__VCL_SetBinaryDataProperty(value);
	}
	get
	{
		return base.InternalData;
	}
}
/// <summary>
/// If the base returns {3, 1}, the result is {(int)ApplyOperation, 3, 1}. If the base returns null
/// and ApplyOperation is Add, the result is null; any other operation gives a one-element array.
/// </summary>
public override int[] GetEnumsData()
{
	int[] LocalData =  base.GetEnumsData();
	int LocalLength =  1;
	if(LocalData != null)
		LocalLength += LocalData.Length;
	int[] Result =  new int[LocalLength];
	bool DefaultValuesOnly =  true;
	Result[0] = (int)ApplyOperation;
	if(ApplyOperation != IntApplyOperation.Add)
		DefaultValuesOnly = false;
	if(LocalData != null)
	{
		for(int i = 0; i < LocalData.Length; ++i)
			Result[i + 1] = LocalData[i];
	}
	else
	{
		if(DefaultValuesOnly)
			return null;
	}
	return Result;
}
/// <summary>
/// Reads one entry at start_index in the order GetEnumsData wrote it, then passes the rest to the
/// base class. An index past the end returns without touching ApplyOperation or the base.
/// </summary>
public override void SetEnumsData(int[] enums, int start_index)
{
	if((start_index >= enums.Length)) return;
	ApplyOperation = (IntApplyOperation)enums[start_index];
	base.SetEnumsData(enums, start_index + 1);
}
public override void VCL_DestroyIntStorge()
{
	__VCL_TMP_Storage__ = null;
	base.VCL_DestroyIntStorge();
}
/// <summary>
/// Does nothing while an m_InUpdate section is open, such as the one the root and container
/// constructors hold during their own initialisation.
/// </summary>
public override void MakeVCLInstance(bool FromAddRange)
{
	if(m_InUpdate == 0)
	{
		this._VCL_InitializeDefaults(false, false);
		if( ! FromAddRange) ((Vcl.VclComponent)this).VCL_DestroyIntStorge();
	}
}
	/// <summary>
	/// IsAssigned tells a value that was set apart from one never touched, so zero or Add can still
	/// be stored on purpose.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<int> Value; // TSLApplyIntConst.Value
		public Vcl.VclTmpStorage<IntApplyOperation> ApplyOperation; // TSLApplyIntConst.ApplyOperation
		public __T_VCL_TMP_STORAGE__()
		{
		}
	}

public ApplyIntConst() : base(null, null, true)
{
	this._VCL_InitializeDefaults(false, false);
}

/// <summary>
/// With m_InUpdate raised, OpenVcl gets false as its third argument unless m_FromDesignMode is set.
/// </summary>
public ApplyIntConst(System.ComponentModel.IComponent root) : base(null, root, false)
{
	++m_InUpdate;
	this._VCL_InitializeDefaults(root != null, false);
	--m_InUpdate;
}
	
public ApplyIntConst(System.ComponentModel.IContainer container) : base(container, null, false)
{
	++m_InUpdate;
	this._VCL_InitializeDefaults(container != null, false);
	--m_InUpdate;
}

public ApplyIntConst(bool FormInitSection) : base(null, null, false)
{
	this._VCL_InitializeDefaults(FormInitSection, false);
}

public ApplyIntConst(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
{
	++m_InLayerUpdate;
	this._VCL_InitializeDefaults(FormInitSection, false);
	--m_InLayerUpdate;
}
protected ApplyIntConst(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
{
}
static private IntPtr _LoadVCLLibrary_()
{
	return Package.Get_Package();
}
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		_LoadVCLLibrary_();
		// Passing Opened as true skips OpenVcl. The base call always receives true.
		if(Opened == false)
			base.OpenVcl("TSLApplyIntConst", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);

		base._VCL_InitializeDefaults(FormInitSection, true);
	}

}
}
