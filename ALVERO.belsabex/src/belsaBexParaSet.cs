/*
 * Runs save, reset and set-copy commands for a parameter set on a connected device through
 * parameter 11. Elements 0, 2 and 4 of that parameter are the command slots, matching the Save,
 * Reset and RegisterUpload values of PARA_SetCmd_SubIds. A command writes 1 (Start) into its slot
 * while change detection on the ICom found by SearchBackward is switched off. Save and Reset then
 * poll that slot once per second until it reads 0 (Ready) or -1 (Error). Reset ends by running
 * Save, and EntrySetCopy and FinalizeSetCopy set and clear slot 4 around a copy.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.belsabex
{
	public class belsaBexParaSet : AParaSet
	{

		/// <summary>
		/// Builds the text id from the number, so id 3 gives "Dataset 3".
		/// </summary>
		public belsaBexParaSet(uint id)
		: base(id, "Dataset " + id.ToString())
		{
		}

		public belsaBexParaSet(uint id, string textId)
		: base(id, textId)
		{
		}

		public belsaBexParaSet(string textId, uint level)
		: base(textId, level)
		{
		}

		public belsaBexParaSet()
		{
		}

		public enum PARA_SetCmd_Status : int
		{
			Error = -1,
			Ready = 0,
			Start = 1
		}

		public enum PARA_SetCmd_SubIds : int
		{
			Save = 0,
			Restore = 1,
			Reset = 2,
			Check = 3,
			RegisterUpload = 4,
			// The names the smart- and wind-energy parameter sets (079, 069) use for a reset to the default settings and a save.
			DefaultSet = Reset, DEFAULT_SETTINGS = Reset, NonVolatileImageWrite = Save, SAVE_NONVOLATILE = Save
		}

		public override void Save()
		{
			if (!online)
			{
				return;
			}
			((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = false;
			try
			{
				// Change detection is off only around this write, and the finally turns it back on
				// even if the write throws.
				Parameter(11)[0].DirectAsDouble = 1;
			}
			finally
			{
				((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = true;
			}
			bool executionFinished = false;
			bool saveFailed = false;
			int executionTimeout = 30;
			// The post-decrement is compared before it counts down, so the body runs for 30, 29, …
			// 1: thirty polls of 1000 ms. Any slot value other than 0 or -1, such as 1 while the
			// save is still running, keeps the loop going.
			while (!executionFinished && executionTimeout-- > 0)
			{
				BService.Instance.Sleep(1000);
				// A device error (-1) is passed on to the caller; other errors are only logged and
				// polling goes on until Ready or the timeout.
				try
				{
					switch (Convert.ToInt32(Parameter(11)[0].DirectAsDouble))
					{
						case -1:
							saveFailed = true;
							throw new belsaBexException(ExceptionClassification.Wrong_DLL, Errors.SaveError, this);
						case 0:
							executionFinished = true;
							break;
					}
				}
				catch (Exception ex)
				{
					if (saveFailed)
						throw;
					BService.Instance.MessageCollection.AddLog(ex);
				}
			}
			// Only a save that never reached Ready within the polls is reported as a timeout.
			if (!executionFinished)
			{
				throw new belsaBexException(ExceptionClassification.Timeout, Errors.TimeOutDuringSave);
			}
		}

		/// <summary>
		/// The level and save groups are ignored, so every Save overload saves the whole set in the
		/// same way.
		/// </summary>
		public override void Save(uint level)
		{
			Save();
		}

		public override void Save(bool[] saveGroups, uint level)
		{
			Save();
		}

		public override void Save(bool[] saveGroups)
		{
			Save();
		}

		public enum Errors
		{
			SaveError,
			ResetError,
			TimeOutDuringSave
		}

		public override void Reset()
		{
			// When offline, Reset returns without doing anything, whereas Reset(uint) throws.
			if (!online)
			{
				return;
			}
			BService.Instance.MessageCollection.AddLog("Resetting device adjustment", this);
			((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = false;
			try
			{
				Parameter(11)[2].DirectAsInt = 1;
			}
			finally
			{
				((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = true;
			}
			var lastCatchedException = 0;
			bool executionFinished = false;
			bool resetFailed = false;
			// Unlike Save, this loop has no poll limit. It ends only on 0, on -1, or on the 21st
			// failed read.
			while (!executionFinished)
			{
				BService.Instance.Sleep(1000);
				try
				{
					int paraValue = Convert.ToInt32(Parameter(11)[2].DirectAsDouble);
					switch (paraValue)
					{
						case -1:
							resetFailed = true;
							break;
						case 0:
							executionFinished = true;
							break;
					}
				}
				catch (Exception ex)
				{
					// After 21 failed reads the exception is passed on instead of being logged.
					if ((++lastCatchedException) > 20)
						throw;
					else
						BService.Instance.MessageCollection.AddLog(ex);
				}
				// This check sits after the catch, so the ResetError is thrown directly and is not
				// counted as a read error.
				if (resetFailed)
					throw (new belsaBexException(ExceptionClassification.Wrong_DLL, belsaBexParaSet.Errors.ResetError, this));
			}
			// A successful reset is followed by a full Save, so a save failure or save timeout is
			// also thrown from Reset.
			Save();
		}

		public override void Reset(uint level)
		{
			if (!this.Online)
				throw new Exception("Function \"Reset\" is only online available");
			Reset();
		}

		protected override int CopyTimeOut
		{
			get {
				return 240000;
			}
		}

		public override void EntrySetCopy()
		{
			// The base runs first, then slot 4 is set to 1. FinalizeSetCopy clears it back to 0.
			base.EntrySetCopy();
			((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = false;
			try
			{
				Parameter(11)[4].DirectAsDouble = 1;
			}
			finally
			{
				((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = true;
			}
		}

		public override void FinalizeSetCopy()
		{
			try
			{
				((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = false;
				try
				{
					// When offline the slot is left as it is, but the outer finally still runs the
					// base finalization.
					if (this.Online)
					{
						Parameter(11)[4].DirectAsDouble = 0;
					}
				}
				finally
				{
					((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = true;
				}
			}
			finally
			{
				base.FinalizeSetCopy();
			}

		}

		public override void SaveSettingToFile(string FactorySettingsFilePath)
		{
			// Writes the values of the nearest IParaDevice above this set as a value file at the
			// given path, passing the program name and a fixed description.
			DeviceAdjustment.SaveAsValueFile(SearchBackward<IParaDevice>(), FactorySettingsFilePath, Vendor.DriveServiceTool.OEM_Resources.OEM.ProgramName, "Automatically generated file containing factory setting of the device");
		}
	}
}
