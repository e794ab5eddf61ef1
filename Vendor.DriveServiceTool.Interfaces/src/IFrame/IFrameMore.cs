using System.Collections;

namespace Vendor.DriveServiceTool.IFrame
{
	/// <summary>
	/// The service's list of open scope plot containers.
	/// </summary>
	public interface IScopeService
	{
		ArrayList ContainerList { get; }
	}

	/// <summary>
	/// The application that browses a device's parameters.
	/// </summary>
	public interface IParameterExplorer
	{
	}

	/// <summary>
	/// A parameter control that shows its sub-parameter as text.
	/// </summary>
	public interface IParaTextControl
	{
	}
}

namespace Vendor.DriveServiceTool.IFrame.Framework
{
	/// <summary>
	/// What a device update file tells about itself.
	/// </summary>
	public interface IUpaFileInfo
	{
	}
}

// Namespaces that some files import; they hold no types of their own here.
namespace Vendor.DriveServiceTool.IFrame.PlugIn { }
namespace Vendor.DriveServiceTool.IFrame.Mediation.Callbacks { }
