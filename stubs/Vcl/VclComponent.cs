// Stand-in for the Vcl component runtime (the managed side of the native component packages):
// the component base that owns a native instance handle, keeps property values in temporary
// storage while no handle exists, and owns its sub-objects (VclProperty).
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Vcl
{
	public interface IVclContainer
	{
		bool Get_Has_Storage();
		IntPtr Get_Own_Handle();
	}

	public interface IPinContainer : IVclContainer
	{
	}

	[Serializable]
	public class VclBinaryData
	{
		public byte[] Data;
	}

	public struct VclTmpStorage<T>
	{
		bool m_Assigned;
		T m_Value;

		public void Set(T value) { m_Value = value; m_Assigned = true; }
		public T Get() { return m_Value; }
		public bool IsAssigned() { return m_Assigned; }
	}

	public static class TGlobalMap
	{
		static readonly Dictionary<string, string> s_Names = new Dictionary<string, string>();

		public static void RegisterVclName(string vclName, string typeName)
		{
			lock(s_Names) s_Names[vclName] = typeName;
		}
	}

	public class VCLCopmonentConverter : ComponentConverter
	{
		public VCLCopmonentConverter(Type type) : base(type) { }
	}

	/// <summary>Base of components and sub-objects: handle, storage and enum data.</summary>
	public abstract class VclObject : Component, IVclContainer
	{
		protected IntPtr m_Handle;
		VclBinaryData m_InternalData;

		public virtual IntPtr Get_Own_Handle() { return m_Handle; }
		public virtual bool Get_Has_Storage() { return false; }
		public virtual void VCL_PopulateStorage(bool InvalidateHandle) { if(InvalidateHandle) m_Handle = IntPtr.Zero; }
		public virtual void VCL_PopulateFromStorage() { }
		public virtual void VCL_DestroyIntStorge() { }
		public virtual int[] GetEnumsData() { return null; }
		public virtual void SetEnumsData(int[] enums, int start_index) { }

		public virtual VclBinaryData InternalData
		{
			get { return m_InternalData; }
			set { __VCL_SetBinaryDataProperty(value); }
		}

		protected void __VCL_SetBinaryDataProperty(VclBinaryData value)
		{
			m_InternalData = value;
		}

		protected virtual void __INT_Disposed(bool disposing)
		{
			VclComponent.Forget(m_Handle);
			if(m_Handle != IntPtr.Zero)
				Imports.VCL_DestroyObject(m_Handle);
			m_Handle = IntPtr.Zero;
		}

		bool m_Disposed;
		protected override void Dispose(bool disposing)
		{
			if(!m_Disposed)
			{
				m_Disposed = true;
				__INT_Disposed(disposing);
			}
			base.Dispose(disposing);
		}
	}

	public class VclComponent : VclObject, IPinContainer
	{
		protected int m_InUpdate;
		protected int m_InLayerUpdate;
		protected bool m_FromDesignMode;
		readonly List<VclProperty> m_Children = new List<VclProperty>();
		static readonly Dictionary<IntPtr, WeakReference> s_Instances = new Dictionary<IntPtr, WeakReference>();

		/// <summary>The component that owns the given native instance, or null.</summary>
		public static VclComponent FromHandle(IntPtr handle)
		{
			WeakReference reference;
			lock(s_Instances)
				return s_Instances.TryGetValue(handle, out reference) ? reference.Target as VclComponent : null;
		}

		public VclComponent() : this(null, null, true) { }

		protected VclComponent(IContainer container, IComponent root, bool from_default)
		{
			if(container != null)
				container.Add(this);
		}

		/// <summary>Creates the native instance of the named class from the loaded packages.</summary>
		protected void OpenVcl(string vclClassName, bool FormInitSection, bool CreateHandle, bool IsControl = false)
		{
			if(m_Handle != IntPtr.Zero || !CreateHandle)
				return;
			m_Handle = Imports.VCL_CreateObject(vclClassName);
			if(m_Handle != IntPtr.Zero)
				lock(s_Instances) s_Instances[m_Handle] = new WeakReference(this);
		}

		public virtual void MakeVCLInstance(bool FromAddRange) { }
		public virtual void _VCL_RegisterPins() { }
		public virtual void _VCL_UnRegisterPins() { }

		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened) { }

		internal static void Forget(IntPtr handle)
		{
			lock(s_Instances) s_Instances.Remove(handle);
		}

		internal void Add_VCL_Child(VclProperty child)
		{
			if(child != null && !m_Children.Contains(child)) m_Children.Add(child);
		}

		protected void Remove_VCL_Child(object child)
		{
			VclProperty prop = child as VclProperty;
			if(prop != null) m_Children.Remove(prop);
		}

		public override void VCL_PopulateFromStorage()
		{
			foreach(VclProperty child in m_Children.ToArray())
			{
				child.AttachToContainer();
				child.VCL_PopulateFromStorage();
			}
		}
	}
}
