/*
 * Extends the Xceed property grid item with dynamic properties read by name, a string-keyed
 * indexer, and separate lists of grid and static property descriptors.
 */
using Xceed.Wpf.Toolkit.PropertyGrid;

namespace SafePLC.MVVM.ViewModel
{
	internal interface IPropertyGridItemWrapper : IPropertyGridItem
	{
		object GetDynamicProperty(string propertyName);

		System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor> GetPropertyGridProperties();

		System.ComponentModel.PropertyDescriptorCollection GetStaticPropertyGridProperties();

		object this[string key]
		{
			get;
			set;
		}
	}
}
