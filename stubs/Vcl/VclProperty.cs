// Stand-in for the Vcl component runtime: sub-objects (persistent properties) of a component,
// bound to the native sub-object the owner exposes under the property name.
using System;

namespace Vcl
{
	public class VclProperty : VclObject
	{
		protected IVclContainer m_Container;
		protected string m_PropertyName;

		public static new void ____ForceInit____() { }

		public static void DisposeElement<T>(ref T element) where T : class
		{
			IDisposable disposable = element as IDisposable;
			element = null;
			if(disposable != null) disposable.Dispose();
		}

		public VclProperty() { }
		public VclProperty(IntPtr handle) { m_Handle = handle; }
		public VclProperty(IVclContainer container) : this(container, (string)null) { }
		public VclProperty(IVclContainer container, string property_name) : this(container, property_name, null) { }

		public VclProperty(IVclContainer container, string property_name, VclProperty other)
		{
			m_Container = container;
			m_PropertyName = property_name;
			VclComponent owner = container as VclComponent;
			if(owner != null) owner.Add_VCL_Child(this);
			AttachToContainer();
		}

		public VclProperty(IVclContainer container, IntPtr handle) : this(container, handle, null) { }

		public VclProperty(IVclContainer container, IntPtr handle, VclProperty other)
		{
			m_Container = container;
			m_Handle = handle;
		}

		/// <summary>Looks up the native sub-object once the owner has a native instance.</summary>
		internal void AttachToContainer()
		{
			if(m_Handle != IntPtr.Zero || m_Container == null || m_PropertyName == null)
				return;
			IntPtr owner = m_Container.Get_Own_Handle();
			if(owner == IntPtr.Zero)
				return;
			m_Handle = Imports.VCL_GetSubObject(owner, m_PropertyName);
		}

		protected override void __INT_Disposed(bool disposing)
		{
			// The native sub-object belongs to its owner.
			m_Handle = IntPtr.Zero;
		}
	}
}
