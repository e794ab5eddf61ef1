using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.IFrame
{
	public delegate void RegisterDelegate(IRegister reg);
	public delegate void RegisterEventHandler(IRegister reg);
	public delegate void DocumentHandler(IDocument document);
	/// <summary>Raised by a document whose dirty state changed.</summary>
	public delegate void DocumentDirtyHandler(bool isDirty, IDocument doc);
	/// <summary>Raised with whether any open document is dirty.</summary>
	public delegate void DocumentsDirtyHandler(bool isDirty);
	public delegate void DeviceChangesHandler(IParaDevice device);
	public delegate void DeviceListHandler(IParaDevice[] devices);
	public delegate void ProjectChanged(IProject project);
	public delegate void HistoryChanged(IParaChange change);
	public delegate void NaviChanged(IParaAppli appli);
	public delegate void NaviContentChanged(IParaAppli OldContent, IParaAppli NewContent);

	/// <summary>
	/// Where an alarm instrument's value lies; the names in one line are the same state.
	/// </summary>
	public enum AlarmInstrumentRange
	{
		NONE = 0, NotRelevant = 0,
		NORMAL = 1, Normal = 1, InRange = 1,
		ALARM = 2, OutOfAlarmRange = 2,
		ERROR = 3,
	}
}
