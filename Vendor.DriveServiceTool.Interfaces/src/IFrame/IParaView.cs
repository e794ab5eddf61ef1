using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.IFrame
{
	/// <summary>
	/// A view of a parameter set's controls with its change history.
	/// </summary>
	public interface IParaView
	{
		IParaSet ParaSet { get; set; }
		Control ParentControl { get; set; }
		IParaChangeHistory ParaChangeHistory { get; }
		IDmObject LinkObject { get; }
		IDmObject GetDmObject(string PartialPath);
		IDmObject GetDmObject(System.Guid guid);
		void FlushValue();
		/// <summary>Binds the view to the same parameters of another axis.</summary>
		void RelocateToAxis(IParaAxis axis);
		/// <summary>Attaches and detaches the value callbacks of the view's controls.</summary>
		void RegisterAllControlCallbacks();
		void UnregisterAllControlCallbacks();
		/// <summary>Raised when the view shuts down.</summary>
		event IParaViewHandler AfterShutDown;
	}

	/// <summary>
	/// A document that shows parameter views and lets the user move between them.
	/// </summary>
	public interface IParaAppli : IDocument, IDmObjectFrame
	{
		event NaviChanged NavigatorStatusChanged;
		event NaviContentChanged NavigatorContentChanged;
		IParaView ParaView { get; }
		IParaChangeHistory ParaChangeHistory { get; }
		bool CanNaviBack { get; }
		bool CanNaviForward { get; }
		bool CanNaviHome { get; }
		bool CanNaviUp { get; }
		void NaviBack();
		void NaviForward();
		void NaviHome();
		void NaviUp();
	}
}
