/*
 * Declares the document windows, called registers, and the handler that owns them. A register
 * wraps one IDocument with its caption, image, call id and arguments. ChangeContent swaps that
 * document in place rather than closing the window. The handler adds, finds, selects and closes
 * registers, and it raises events when a register is added, closed or changes content. Project
 * events such as an object being added or removed, or an online state change, reach it through its
 * On methods.
 */
using System;
using System.Drawing;

namespace Vendor.DriveServiceTool.IFrame
{
	/// <summary>
	/// A document window of the program.
	/// </summary>
	public interface IRegister
	{
		/// <summary>
		/// Raised after this window has closed. The handler has an event of the same name that
		/// covers all windows.
		/// </summary>
		event RegisterDelegate AfterRegisterClosed;
		Guid Guid { get; }
		/// <summary>
		/// CallId and Args keep what was given when the content was set, and ChangeContent replaces
		/// both together with the document and image.
		/// </summary>
		int CallId { get; }
		string OrgName { get; }
		string Text { get; }
		string Caption { get; }
		string ToolTipText { get; }
		Image Image { get; }
		string[] Args { get; }
		bool Docked { get; }
		bool IsSelected { get; }
		IDocument Document { get; }
		void ChangeContent(IDocument newDoc, Image image, int callId, string[] args);
		void Select();
		/// <summary>
		/// Returns a bool, while the handler's Close returns nothing.
		/// </summary>
		bool Close();
	}

	/// <summary>
	/// Opens, finds and closes the document windows.
	/// </summary>
	public interface IRegisterHandler : System.Collections.IEnumerable
	{
		/// <summary>
		/// Carries one flag for all open documents, while each document raises DirtyStatusChanged
		/// for itself.
		/// </summary>
		event DocumentsDirtyHandler DocumentDirtyStatusChanged;
		event RegisterEventHandler AfterRegisterClosed;
		event RegisterEventHandler AfterRegisterAdded;
		event RegisterEventHandler ContentChanged;
		IRegister[] Registers { get; }
		int CountDocked { get; }
		int CountTabbed { get; }
		bool ShowDeviceNameInWindowCaption { get; set; }
		/// <summary>
		/// The four Add overloads differ only in whether args and a visible flag are passed, and
		/// each returns the new register.
		/// </summary>
		IRegister Add(IDocument doc, Image image);
		IRegister Add(IDocument doc, Image image, bool visible);
		IRegister Add(IDocument doc, Image image, params string[] args);
		IRegister Add(IDocument doc, Image image, string[] args, bool visible);
		/// <summary>
		/// Windows are found either by short name and path or by the culture-independent
		/// identification. Selecting by name returns a bool, selecting by register does not.
		/// </summary>
		bool Select(string shortName, string path);
		bool Select(string invariantCultureIdentification);
		void Select(IRegister register);
		IRegister SearchWindow(string shortName, string path);
		IRegister SearchWindow(string invariantCultureIdentification);
		bool IsWindow(string invariantCultureIdentification);
		bool IsWindow(string shortName, string path);
		void ChangeContent(IRegister Reg, IDocument newDoc, Image image);
		void ChangeContent(IRegister Reg, IDocument newDoc, Image image, string[] args);
		void Remove(IRegister register);
		void Close(IRegister register);
		/// <summary>
		/// The three close variants split the windows by the docked state that CountDocked and
		/// CountTabbed count.
		/// </summary>
		void CloseAll();
		void CloseTabbed();
		void CloseDocked();
		void OnContentChanged(IRegister register);
		void OnClosing(IRegister register);
		/// <summary>
		/// ConnectEvents and ReleaseEvents form a pair, and the On methods below match those of
		/// IApplication, each taking the object involved.
		/// </summary>
		void ConnectEvents();
		void ReleaseEvents();
		void SaveAll();
		void QuerySaveAll();
		bool IsDirtyDocument();
		void OnAfterDmObjectAdded(Vendor.DriveServiceTool.Interfaces.IDmObject obj);
		void OnBeforeDmObjectRemoved(Vendor.DriveServiceTool.Interfaces.IDmObject obj);
		void OnAfterOnlineStateChanged(Vendor.DriveServiceTool.Interfaces.IDmObject obj);
		void OnBeforeOnlineStateChanged(Vendor.DriveServiceTool.Interfaces.IDmObject obj);
		void OnUserlevelChanged(uint level);
	}
}
