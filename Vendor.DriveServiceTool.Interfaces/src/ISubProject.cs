using System;
using Vendor.DriveServiceTool.Interface_ManagerForwardDeclarations;
using Vendor.VisualTools.Interface_GraficUserInterface;
using Vendor.VisualTools.Interface_DataManager;
using Vendor.VisualTools.Interface_ConfigurableSetting;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface zur Repräsentation von Projekt- Knoten Subprojekten.
	/// </summary>
	public interface ISubProject : IDmObject, ICultureDictionaryClient
	{
		#region Method_DSTforwardDeclaration

		/// <summary>
		/// Virtueller Dateiname des Unterprojektes
		/// </summary>
		string SubProjectFileNameWithoutDirectory
		{
			// Sets the file name without the directory part.
			set;
			// Returns the file name without the directory part.
			get;
		}

		/// <summary>
		/// bringt die Eigenschaften des verlinkten Drives zurück
		/// </summary>
		IDeviceIdentification DeviceType { set;get;}

		#endregion
		//----------------------- END LOADDEVICE -----------------------------





		//----------------------- CONFIGURATION OF THE EXECUTED DRIVE -----------------------------
		#region Method_OfflineSerialization
		/// <summary>
		/// Lädt das Gerät des Unterprojektes in das Projekt und gibt es zurück.
		/// </summary>
		/// <param name="subProject">Das Projekt, in das geladen wird.</param>
		/// <param name="workingDirectory">Das Arbeitsverzeichnis.</param>
		IParaDevice LoadToProject(
			IProject subProject,
			string workingDirectory
			);
		/// <summary>
		/// Loads into the given project without a working directory.
		/// </summary>
		IParaDevice LoadToProject(
			IProject subProject
			);
		/// <summary>
		/// Loads the device without specifying a target project.
		/// </summary>
		IParaDevice LoadToProject();

		/// <summary>
		/// Asynchronous load; the callback runs on completion.
		/// </summary>
		void BeginLoadToProject(IProject subProject,
			string workingDirectory,
			AsyncCallback callback);
		/// <summary>
		/// Asynchronous load without project or working directory.
		/// </summary>
		void BeginLoadToProject(AsyncCallback callback);
		
		/// <summary>
		/// Stores the device as a subproject in the given working directory.
		/// </summary>
		void SaveAsSubProject(IParaDevice device, string workingDirectory);
		#endregion


		/// <summary>
		/// GUID of the device this subproject is linked to.
		/// </summary>
		Guid DeviceGuid { get; set; }

	}
}
