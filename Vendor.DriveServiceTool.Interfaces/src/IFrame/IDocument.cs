using System.Drawing.Printing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.IFrame
{
	/// <summary>
	/// The content of a document window: saving, printing and closing it.
	/// </summary>
	public interface IDocument
	{
		event DocumentHandler CloseRequest;
		event DocumentDirtyHandler DirtyStatusChanged;
		Control Content { get; }
		IRegister Parent { get; set; }
		string ShortName { get; }
		string Path { get; }
		string CultureIdentification { get; }
		string InvariantCultureIdentification { get; }
		bool Docked { get; set; }
		bool OpenFloating { get; set; }
		bool IsDirty { get; }
		bool CanClose { get; }
		bool CanSave { get; }
		bool CanSaveAs { get; }
		bool CanPrint { get; }
		bool CanPreview { get; }
		bool HasPageSettingsDialog { get; }
		PageSettings PageSettings { get; set; }
		void ShowPageSettingsDialog(IWin32Window owner);
		void DocumentGotFocus();
		void Save();
		void SaveAs();
		void QuerySave();
		void Print();
		void Preview();
		void Close();
		void CloseRegister();
	}

	/// <summary>
	/// A document that shows an object of the project and follows its changes.
	/// </summary>
	public interface IApplication : IDocument
	{
		IDmObject LinkObject { get; }
		uint[] InvolvedParameters { get; }
		bool Valid { get; }
		string ShortName { get; }
		string Path { get; }
		void InitOffline();
		void ConnectEvents();
		void ReleaseEvents();
		void OnAfterDmObjectAdded(IDmObject parent);
		void OnBeforeDmObjectRemoved(IDmObject obj);
		void OnAfterOnlineStateChanged(IDmObject parent);
		void OnBeforeOnlineStateChanged(IDmObject parent);
		void OnParameterChangeDone(IParaChange change);
		void OnUserlevelChanged(uint level);
	}

	/// <summary>
	/// A window that edits an object and can put the focus on one of its parts.
	/// </summary>
	public interface IDmObjectFrame
	{
		bool SetFocus(IDmObject x);
	}

	/// <summary>
	/// The view that shows the properties of the selected object.
	/// </summary>
	public interface IPropertiesDmObjectView
	{
		void ShowObject(IDmObject obj);
	}
}
