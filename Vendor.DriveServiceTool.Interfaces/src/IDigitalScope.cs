using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// A device's digital scope: channels, trigger, time and control settings and its records.
	/// </summary>
	public interface IDigitalScope : IDmObject, IDigitalScopeContextObject
	{
		new uint AccessLevel { get; set; }
		bool AbortReadingScopeData { get; set; }
		IDsChannel[] Channels { get; }
		IDsControl Control { get; }
		IDsSignals Signals { get; }
		IDsTime Time { get; }
		IDsTrigger Trigger { get; }
		object PlotManager { get; }
		string StaticPlotName { get; }
		void DisableScopeChannels();
		DigitalScopeRecord GetLastRecord();
		void RestoreScopeAdjustment(DigitalScopeRecord record);
		void SaveScopeParameter();
		void RestoreScopeParameter();
	}

	/// <summary>
	/// A part of a digital scope that can tell whether an object belongs to its context.
	/// </summary>
	public interface IDigitalScopeContextObject
	{
		bool IsContextMember(IDmObject obj);
	}
}
