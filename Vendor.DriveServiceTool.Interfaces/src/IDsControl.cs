/*
 * Declares scope control on top of IDmObject: start, stop and manual trigger, the scope state,
 * reading recorded data, recording-time and startup settings, and a RecordFinishedEvent.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IDsControl : Vendor.DriveServiceTool.Interfaces.IDigitalScopeContextObject, Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{
		event Vendor.DriveServiceTool.Interfaces.RecordFinished RecordFinishedEvent;
        
        void Start();
        void Stop();

        bool StartScope(); 
        bool StopScope();
        
		void TriggerManually();
		
		Vendor.DriveServiceTool.Interfaces.DsScopeStates State
		{
			get;
		}

		bool EnableSerial
		{
			set;
			get;
		}

		bool CreateAlwaysNewContainer		
        {
			set;
			get;
		}
				
		bool CanSaveScopeSettings();		

		bool AbortReadingScopeData
		{
			set;
			get;
		}

		void ReadScopeData (string RecordFilePath);

		void ReadScopeData();

		/// <summary>
		/// Both take a TimeSpan timeout; GetSimpleScopeState returns bool, and
		/// StartRecordingSequence returns a DigitalScopeRecord.
		/// </summary>
		bool GetSimpleScopeState(TimeSpan TimeOut);
		Vendor.DriveServiceTool.Interfaces.DigitalScopeRecord StartRecordingSequence(TimeSpan TimeOut);		
		
		object Filter
		{
			set;
		   	get;
		}
				
		bool CanStartScopeOnDeviceStartup
		{
			get;
		}

		bool StartScopeOnDeviceStartup
		{
			set;
			get;
		}

		bool HasAdjustableMaximumRecordingTime
		{
			get;
		}

		int AdjustableMaximumRecordingTime
		{
			set;
			get;
		}		
		
		/// <summary>
		/// The three Cache_ getters mirror properties declared above, read-only here, and
		/// Cache_Update takes and returns nothing.
		/// </summary>
		int Cache_AdjustableMaximumRecordingTime
		{
			get;
		}

		Vendor.DriveServiceTool.Interfaces.DsScopeStates Cache_State
		{
			get;
		}

		bool Cache_StartScopeOnDeviceStartup
		{
			get;
		}
	
		void Cache_Update();

		Vendor.DriveServiceTool.Interfaces.DigitalScopeRecord CreateEmptyRecord();
	}
}
