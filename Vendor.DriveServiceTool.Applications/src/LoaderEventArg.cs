/*
 * Defines event argument types for loader actions. LoaderEventArgs derives from
 * LoaderJournalEventArgs, so a handler written for journal arguments can also take a loader result
 * and read its commissioning file, device and loader references. Every property is set only in the
 * constructors, so each instance holds fixed values.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.Applications
{
	#region EventHandlers
	
	//**********************************************
	// 								Event Arguments
	//**********************************************
	/// <summary>
	/// Event Arguments for loading actions with a return code
	/// </summary>
	public class LoaderEventArgs : LoaderJournalEventArgs
	{
		/// <summary>
		/// The base receives an empty message, so a result event carries its text in ReturnMessage
		/// rather than Message; returnMessage defaults to empty and the loader references default
		/// to null.
		/// </summary>
		public LoaderEventArgs(string commissioningFile, IParaDevice device, Vendor.DriveServiceTool.IFrame.LoaderReturnCode returnCode, string returnMessage = "", IxLoaderDevice loaderDevice = null, IxLoader loader = null) : base("", commissioningFile, device, loaderDevice, loader)
		{
			ReturnMessage = returnMessage;
			ReturnCode = returnCode;
		}
		
		public Vendor.DriveServiceTool.IFrame.LoaderReturnCode ReturnCode { get; private set;}
		public string ReturnMessage { get; private set;}
	}
	/// <summary>
	/// Event Arguments for journal messages
	/// </summary>
	public class LoaderJournalEventArgs : EventArgs
	{
		/// <summary>
		/// Arguments are stored as given without checks, so any of them may be null.
		/// </summary>
		public LoaderJournalEventArgs(string message, string commissioningFile, IParaDevice device, IxLoaderDevice loaderDevice = null, IxLoader loader = null)
		{
			Message = message;
			CommissioningFile = commissioningFile;
			Device = device;
			LoaderDevice = loaderDevice;
			Loader = loader;
		}
		
		public string Message { get; private set;}
		public IParaDevice Device { get; private set;}
		public IxLoaderDevice LoaderDevice { get; private set;}
		public IxLoader Loader { get; private set;}
		public string CommissioningFile { get; private set;}
	}
	
	#endregion
}
