/*
 * Declares a scope's signal catalogue: an ISignal array, a signal group tree, lookups by id and
 * sub-id or by name for a given DsSignalTypes, an axis id offset, and start, progress and end
 * events for identification.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IDsSignals : Vendor.DriveServiceTool.Interfaces.IDigitalScopeContextObject, Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{				
		event Vendor.DriveServiceTool.Interfaces.StartScope      StartScopeIdent;
		event Vendor.DriveServiceTool.Interfaces.ProgressScope   ProgressScopeIdent;
		event Vendor.DriveServiceTool.Interfaces.EndScope		 EndScopeIdent;

		void DetermineSignals();
		Vendor.DriveServiceTool.Interfaces.IObjectTreeNode SignalGroupTree 
		{ 
			get; 
		}

		Vendor.DriveServiceTool.Interfaces.ISignal[] Array { get; }

		/// <summary>
		/// Overloaded on int and UInt32 ids, so callers holding either type need no cast.
		/// </summary>
		Vendor.DriveServiceTool.Interfaces.ISignal IdToSignal(int Id, int SubId, Vendor.DriveServiceTool.Interfaces.DsSignalTypes SignalType);
		Vendor.DriveServiceTool.Interfaces.ISignal IdToSignal(UInt32 Id, UInt32 SubId, Vendor.DriveServiceTool.Interfaces.DsSignalTypes SignalType);
		Vendor.DriveServiceTool.Interfaces.ISignal NameToSignal(string name, Vendor.DriveServiceTool.Interfaces.DsSignalTypes SignalType);

		int AxisIdOffset { get; }		
	}
}
