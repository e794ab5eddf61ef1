using System;
using System.Globalization;
using System.Net;
using Vendor.DriveServiceTool.Interface_ManagerForwardDeclarations;
using Vendor.VisualTools.Interface_ConfigurableSetting;
using Vendor.VisualTools.Interface_GraficUserInterface;
using Vendor.VisualTools.Interface_DataManager;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface zur Repräsentation von Projekt- Container ComManagern.
	/// </summary>
	public interface IProject : IDmObject, ICultureDictionaryClient
	{
		#region Methods_DeviceManagement
		/// <summary>
		/// Adds a device offline, created from a type signature; the cluster manager is optional
		/// and defaults to null.
		/// </summary>
		IParaDevice AddDeviceOffline(
			ICom theCom,
			IComManager theComMan,
			ICachedDeviceTypeSignature sig,
			IDeviceClusterManager cluster = null
		);
		
		/// <summary>
		/// Communication manager at the given index.
		/// </summary>
		IComManager this[uint Index]
		{
			get;
		}
		/// <summary>
		/// Communication manager with the given group name.
		/// </summary>
		IComManager this[string GroupName]
		{
			get;
		}

		/// <summary>
		/// Devices of the project; AllDevices also includes the ones not yet read online.
		/// </summary>
		IParaDevice[] Devices { get; }
		
		/// <summary>
		/// gibt alle Geräte im Projektbaum zurück, inklus. der unbekannten, die noch nicht online neueingelesen wurden
		/// </summary>
		IParaDevice[] AllDevices { get; }

		/// <summary>
		/// gibt alle Geräte im Projektbaum zurück, die noch nicht online neueingelesen wurden
		/// </summary>
		IParaDevice[] UnloadedDevices { get; }
		#endregion
		
		#region Properties_ActiveObjectManagement
		/// <summary>
		/// Gibt aktiven Antrieb entsprechend der Fenstervisalisierung zurück
		/// </summary>
		IParaDevice ActualDevice { get; set; }
		/// <summary>
		/// Gibt aktive Geräteachse entsprechend der Fenstervisalisierung zurück
		/// </summary>
		IParaAxis ActualAxis { get; set; }
		/// <summary>
		/// Setzt und gib aufgrunddessen den aktiven Achs-Guid zurück.
		/// </summary>
		Guid ActualAxisGuid{ get; set;}
		/// <summary>
		/// ändert die aktive achse beliebig.
		/// </summary>
		/// <param name="guid">die guid der achse.</param>
		void SetActualAxis(Guid guid);
		/// <summary>
		/// setzt die aktive achse auf die erste.
		/// </summary>
		void SetActualAxis();

		
		/// <summary>
		/// Setzt und gibt aufgrunddessen den aktiven Geräte-Guid zurück.
		/// </summary>
		Guid ActualDeviceGuid { get; set;}
		/// <summary>
		/// Makes the device with the given GUID the active one.
		/// </summary>
		void SetActualDevice(Guid guid);
		/// <summary>
		/// Makes the first device the active one, in the same way as SetActualAxis() does for axes.
		/// </summary>
		void SetActualDevice();
		#endregion

		#region Method_ProjectTurnover
		/// <summary>
		/// holt den hoechsten passwortfreien userlevel.
		/// </summary>
		UserLevels GetHighestFreeUserLevel();
		#endregion
		
		#region Method_TreeViewAccess
		/// <summary>
		/// aktiviert ein Objekt, dabei müssen zum Beispiel passwortabfragen modal erfolgen.
		/// </summary>
		/// <param name="ObjectGuid">der Guid des Objekts</param>
		void SelectObject(Guid ObjectGuid);
		/// <summary>
		/// setzt das aktive Objekt in der TreeView
		/// </summary>
		/// <param name="Object">das Objekt selbst</param>
		void SelectObject(IDmObject Object);
		#endregion
		
		#region xmlManagement

		/// <summary>
		/// Asynchrones Speichern in XML
		/// </summary>
		/// <param name="FileName">zu schreibender Dateiname</param>
		void BeginSerialize(string FileName);
		
		/// <summary>
		/// Asynchrones Speichern in XML
		/// </summary>
		/// <param name="FileName">zu schreibender Dateiname</param>
		/// <param name="excludeNotOpenedSubProjects">true: !SubProject.Inited nicht einbeziehen</param>
		void BeginSerialize(string FileName, bool excludeNotOpenedSubProjects);

		/// <summary>
		/// Serializes only the given device into a subproject; the callback runs on completion.
		/// </summary>
		ISubProject BeginSerialize(string FileName, IParaDevice device, AsyncCallback callback);
		
		
		/// <summary>
		/// Reads a project from the given XML file and returns it.
		/// </summary>
		IProject DeSerialize(string FileName);
		#endregion

		#region culture
		/// <summary>
		/// Culture used for this project's texts.
		/// </summary>
		CultureInfo Culture{ get; set; }
		#endregion
		
		#region Method_FindWhichDevice

		/// <summary>
		/// Communication managers of the given interface type.
		/// </summary>
		IComManager[] GetComManager(InterfaceType itf);

		/// <summary>
		/// Subproject that belongs to the given manager and communication object.
		/// </summary>
		ISubProject GetSubProject(IComManager man, ICom com);

		/// <summary>
		/// Checks whether a subproject exists for the given manager and communication object.
		/// </summary>
		bool HasSubProject(IComManager man, ICom com);

		/// <summary>
		/// Closes the project.
		/// </summary>
		void Close();
		
		/// <summary>
		/// Checks whether the address is in use on the given interface type.
		/// </summary>
		bool IsIP(InterfaceType itf, IPAddress address);
	
		/// <summary>
		/// Next free IP address after the given one on the interface type.
		/// </summary>
		IPAddress GetNextFreeIP(InterfaceType itf, IPAddress address);

		#endregion
	}
}
