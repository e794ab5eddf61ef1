/*
 * Runs device-side save, reset and data-set copy commands by writing to sub-entries of the
 * SetCommand parameter, and for save and reset it then polls the same entry once per second until
 * it reads Ready (0) or Error (-1). Every write turns ParameterChangesDetectionEnabled off on the
 * ICom found up the tree and turns it back on in a finally block. When the device exposes a
 * CurrentSaveGroup parameter, a save can target one group, and the group is set back to All
 * afterwards; otherwise every save is a full save. A reset always ends with a full save.
 * EntrySetCopy and FinalizeSetCopy start and end a register upload around the base copy.
 */
using System;
using System.Threading;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Abstracts.v5;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public class x2ParaSet : AParaSet
    {
        /// <summary>
        /// These are the error codes carried by the belsaBexException that Save and Reset throw.
        /// </summary>
        public enum Errors
        {
            SaveError = 0,
            ResetError,
            TimeOutDuringSave
        }

        /// <summary>
        /// These are sub-indexes into the SetCommand parameter: Save is 0, Reset 2, RegisterUpload
        /// 4 and ExtendedReset 7.
        /// </summary>
        public enum PARA_SetCmd_SubIds
        {
            Save = 0,
            Restore,
            Reset,
            Check,
            RegisterUpload,
            InitPowerStageData,
            FormatFLASH,
            ExtendedReset,
            ResetAxis,
        }

        /// <summary>
        /// These are the status values of a SetCommand sub-entry. Done shares 0 with Ready, and the
        /// 1 that Save writes equals Start.
        /// </summary>
        public enum PARA_SetCmd_Status
        {
            Error = -1,
            Ready,
            Start,
            Done = Ready
        }

        /// <summary>
        /// In these save-group numbers, All is -1, System is 0 and SAVE_BY_EVENT is 9, with COUNT
        /// at 10. Save(Boolean[]) passes array index i as the group, so index 1 selects Drive.
        /// </summary>
        public enum PARA_CURRENTSAVEGROUP_ENUM
        {
            All = -1,
            System,
            Drive,
            Diagnoses,
            Error,
            Calibration,
            Configuration,
            Powerstage,
            Autosave,
            FBUS_EEPROM,
            SAVE_BY_EVENT,
            COUNT
        }

        /// <summary>
        /// The text id is built from the number, so id 3 gives "Dataset 3".
        /// </summary>
        public x2ParaSet(UInt32 id) : base(id, "Dataset " + id.ToString()) { }
        public x2ParaSet(UInt32 id, string textId) : base(id, textId) { }
        public x2ParaSet(string textId, uint level) : base(textId, level) { }
        public x2ParaSet() { }

        #region dynamische Kommandos

        /// <summary>
        /// Saves one group, or all groups for -1, and blocks for up to about 20 seconds while the
        /// device reports progress.
        /// </summary>
        public void Save(int SaveGroup)
        {
            // When offline, the call returns without saving or throwing.
            if (!online)
                return;

            (SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = false;
            try
            {
                // Without a CurrentSaveGroup parameter the group argument is dropped, and only the
                // command is written.
                if (HasSingleSaveGroupAccess)
                    Parameter((uint)x2Para.SubPara_Ids.CurrentSaveGroup)[0].DirectAsInt = SaveGroup;

                Parameter((uint)x2Para.SubPara_Ids.SetCommand)[0].DirectAsInt = 1;
            }
            finally
            {
                (SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = true;
            }

            bool fertig = false;
            bool saveError = false;
            // i counts down from 20 and is decremented before each poll, so the catch sees 19 on
            // the first poll and 0 on the last.
            int i = 20;

            Guid guid = Guid.NewGuid();
            // If the halt is not granted, guid is cleared so that the finally block does not call
            // ProposeStartTimer.
            if (!BService.Instance.ProposeHaltTimer(guid))
                guid = Guid.Empty;

            try
            {
                // wir warten 20 sek auf den Status, danach brechen wir unsere Fehlersuche ab
                while ((fertig == false) && (i > 0))
                {
                    i--;
                    // The sleep comes before the first read, so the device gets one second before
                    // its status is checked.
                    BService.Instance.Sleep(1000);
                    try
                    {
                        int status = Convert.ToInt32(Parameter((uint)x2Para.SubPara_Ids.SetCommand)[0].DirectAsInt);
                        // Any value other than -1 or 0, such as 1 while the save is still running,
                        // leaves fertig false, and polling continues.
                        switch (status)
                        {
                            case (int)PARA_SetCmd_Status.Error:
                                saveError = true;
                                throw new belsaBexException(ExceptionClassification.Error, Errors.SaveError, this);
                            case (int)PARA_SetCmd_Status.Ready:
                                fertig = true;
                                break;
                        }
                    }
                    catch (Exception exc)
                    {
                        // An Error status always aborts the save. Other failures abort it within
                        // the first 9 polls. After that, they are only logged and polling continues
                        // until the polls run out.
                        if (saveError || (i > 10))
                            throw new belsaBexException(baseChannel.UpgradeExceptionClassToCommError(exc), Errors.SaveError, this, exc);
                        else
                            BService.Instance.MessageCollection.AddLog(exc);
                    }
                }
            }
            finally
            {
                // This runs on success, on timeout and on exceptions alike, so a granted halt is
                // always followed by ProposeStartTimer.
                if (guid != Guid.Empty)
                    BService.Instance.ProposeStartTimer(guid);
            }

            // The group is read back from the device, and if it is not All it is set to -1. This
            // runs before the timeout check, so a timed-out save also restores All, while an
            // exception thrown from the loop skips it.
            if (HasSingleSaveGroupAccess && Parameter((uint)x2Para.SubPara_Ids.CurrentSaveGroup)[0].DirectAsInt != (int)PARA_CURRENTSAVEGROUP_ENUM.All)
            {
                (SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = false;
                try
                {
                    if (HasSingleSaveGroupAccess)
                        Parameter((uint)x2Para.SubPara_Ids.CurrentSaveGroup)[0].DirectAsInt = -1;
                }
                finally
                {
                    (SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = true;
                }
            }


            // A Ready read on the last poll sets fertig, so it still counts as success even though
            // i has reached 0.
            if (!fertig && i <= 0)
                throw new belsaBexException(ExceptionClassification.Fatal, Errors.TimeOutDuringSave, this);
        }

        /// <summary>
        /// The level argument is ignored, and a full save runs.
        /// </summary>
        public override void Save(uint level)
        {
            Save();
        }

        /// <summary>
        /// The level argument is ignored here too.
        /// </summary>
        public override void Save(Boolean[] saveGroups, uint level)
        {
            Save(saveGroups);
        }

        public override void Save(Boolean[] saveGroups)
        {
            if (!HasSingleSaveGroupAccess)
            {
                Save();
                return;
            }

            // Each selected group gets its own Save(int) with its own wait of up to 20 seconds.
            // For {false, true, true}, Drive is saved and then Diagnoses. An array with no true
            // entry saves nothing.
            for (int i = 0; i < saveGroups.Length; i++)
                if (saveGroups[i])
                    Save(i);
        }

        public override void Save()
        {
            // -1 selects all groups in one command.
            Save((int)PARA_CURRENTSAVEGROUP_ENUM.All);
        }

        [XmlIgnore]
        public bool HasSingleSaveGroupAccess
        {
            get
            {
                // Any exception from the lookup, and a null result, both read as no single-group
                // access. The parameter is looked up again on every read of this property.
                try
                {
                    return (Parameter((uint)x2Para.SubPara_Ids.CurrentSaveGroup) != null);
                }
                catch
                {
                    return false;
                }
            }
        }

        public virtual void Reset(Boolean extended)
        { 
            // The device lookup runs before the online check, so it runs even offline. A device
            // without HasExtendedReset gets a standard reset.
            extended = extended && (SearchBackward(typeof(IParaDevice)) as IParaDevice).HasExtendedReset;

            if (!online)
                return;

            BService.Instance.MessageCollection.AddLog(String.Format("Resetting device adjustment {0}", extended ? "extended" : "standard"), this);
            (SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = false;
            try
            {
                // ExtendedReset is sub-entry 7 and Reset is sub-entry 2; the same sub-entry is
                // polled below.
                if (extended)
                    Parameter((uint)x2Para.SubPara_Ids.SetCommand)[(uint)PARA_SetCmd_SubIds.ExtendedReset].DirectAsDouble = 1;
                else
                    Parameter((uint)x2Para.SubPara_Ids.SetCommand)[(uint)PARA_SetCmd_SubIds.Reset].DirectAsDouble = 1;
            }
            finally
            {
                (SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = true;
            }


            int i = 0;

            bool fertig = false;
            bool resetError = false;
            // There is no poll limit. The loop ends on Ready, on an Error status or on the 21st
            // exception.
            while (fertig == false)
            {
                BService.Instance.Sleep(1000);
                try
                {
                    int status = -1;
                    if (extended)
                        status = Convert.ToInt32(Parameter((uint)x2Para.SubPara_Ids.SetCommand)[(uint)PARA_SetCmd_SubIds.ExtendedReset].DirectAsInt);
                    else
                        status = Convert.ToInt32(Parameter((uint)x2Para.SubPara_Ids.SetCommand)[(uint)PARA_SetCmd_SubIds.Reset].DirectAsInt);

                    switch (status)
                    {
                        case (int)PARA_SetCmd_Status.Error:
                            resetError = true;
                            break;
                        case (int)PARA_SetCmd_Status.Ready:
                            fertig = true;
                            break;
                    }
                }
                catch (Exception exc)
                {
                    // i counts only exceptions, not polls, and the 21st exception is rethrown
                    // unchanged.
                    if (++i > 20)
                        throw;
                    BService.Instance.MessageCollection.AddLog(exc);
                }
                // This check sits outside the try, so the ResetError exception escapes directly
                // instead of being counted and logged by the catch.
                if (resetError)
                    throw new belsaBexException(ExceptionClassification.Fatal, Errors.ResetError, this);
            }
            // After Ready, a full save runs, which adds up to 20 more seconds of polling and can
            // throw its own errors.
            Save();
        }

        public override void Reset()
        {
            Reset(false);
        }


        public override void ResetExtended()
        {
            Reset(true);
        }

        public override void Reset(uint level)
        {
            // Unlike Reset(), which returns silently when offline, this overload throws when
            // offline; the level argument is ignored.
            if (!this.Online)
                throw new Exception("Function \"Reset\" is only online available");

            Reset();
        }
        #endregion

        #region Parametersatz Übertrag
        protected override int CopyTimeOut
        {
            get
            {
                return 240000; //4 minuten
            }
        }

        public override void EntrySetCopy()
        {
            // The base entry step runs before the upload is started.
            base.EntrySetCopy();
            // Register-Upload starten
            (SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = false;
            try
            {
                // Sub-entry 0 of parameter 28 is set to All (-1) before the upload command is
                // written.
                Parameter(28)[0].DirectAsInt = (Int32)PARA_CURRENTSAVEGROUP_ENUM.All;
                // Start (1) goes to RegisterUpload, sub-entry 4.
                Parameter((uint)x2Para.SubPara_Ids.SetCommand)[(int)PARA_SetCmd_SubIds.RegisterUpload].DirectAsInt = (int)PARA_SetCmd_Status.Start;
            }
            finally
            {
                (SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = true;
            }
            // Blocks the calling thread for 1.2 s with Thread.Sleep, unlike the
            // BService.Instance.Sleep used while polling in Save and Reset.
            Thread.Sleep(1200);

        }

        public override void FinalizeSetCopy()
        {
            try
            {
                // A matching 1.2 s pause comes before the upload is ended.
                Thread.Sleep(1200);
                (SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = false;
                try
                {
                    // When offline, the upload is not ended on the device, but the base finalize
                    // still runs.
                    if (Online)
                    {
                        Parameter(28)[0].DirectAsInt = (Int32)PARA_CURRENTSAVEGROUP_ENUM.All;
                        // Writing Ready (0) to sub-entry 4 ends the register upload that
                        // EntrySetCopy started with Start (1).
                        Parameter((uint)x2Para.SubPara_Ids.SetCommand)[(int)PARA_SetCmd_SubIds.RegisterUpload].DirectAsDouble = (int)PARA_SetCmd_Status.Ready;
                    }
                }
                finally
                {
                    (SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = true;
                }

            }
            finally
            {
                // Because this sits in the outer finally, the base copy is finalized even when the
                // writes above throw.
                base.FinalizeSetCopy();
            }
            
        }
        #endregion

        public override void SaveSettingToFile(string FactorySettingsFilePath)
        {
            // Writes the values of the IParaDevice found up the tree to the given path, tagged
            // with the program name and a fixed description.
            DeviceAdjustment.SaveAsValueFile(
                SearchBackward<IParaDevice>(),
                FactorySettingsFilePath,
                OEM_Resources.OEM.ProgramName,
                "Automatically generated file containing factory setting of the device");
        }

    }
}
