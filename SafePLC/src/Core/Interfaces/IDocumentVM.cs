/*
 * Describes an open document to the rest of the UI. It gives the active scheme and device
 * interface, separate settable flags for unsaved edits and for stale compilation, and the title,
 * lock and password state. It also holds the developer name, comment and document properties, and
 * a logical tree whose devices each pair a name with a device interface.
 */
using System.Windows.Forms.Integration;
using SafePLC.MVVM.Model;
using System.Windows.Controls;

namespace SafePLC.Core.Interfaces
{
	public interface IDocumentVM
	{
		ISchemeVM ActiveScheme
		{
			get;
		}

		bool IsDocumentDirty
		{
			get;
			set;
		}

		bool IsCompilationDirty
		{
			get;
			set;
		}

		string Title
		{
			get;
		}

		bool IsLocked
		{
			get;
		}

		bool HasPassword
		{
			get;
		}

		string DeveloperName
		{
			get;
			set;
		}

		string Comment
		{
			get;
			set;
		}

		IDeviceInterfaceVM ActiveDeviceInterface
		{
			get;
		}

		IDocumentProperties DocumentProperties
		{
			get;
		}

		ILogicalTree LogicalTree { get; }

		string DeviceGroupId { get; }
	}
	public interface ILogicalTree
	{
		ILogicalDeviceVM[] LogicalDevices { get; }
	}
	public interface ILogicalDeviceVM
	{
		string Name { get; }
		IDeviceInterfaceVM DeviceInterface { get; }
	}
}
