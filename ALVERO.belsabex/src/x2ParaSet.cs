/*
 * Runs dataset commands on a device by writing 1 to one element of parameter 20, then reading that
 * element back once per second until it reads 0 (done) or -1 (failed). Each command write is made
 * with change detection switched off on the ICom found by searching backward from this set, and is
 * switched back on in a finally block. Save and Reset(bool) return quietly when offline. The
 * set-copy hooks raise element 4 on entry and clear it on finalize, around the base class steps.
 */
#region usings

using System;
using System.Globalization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

#endregion

namespace Vendor.DriveServiceTool.belsabex {
    [Serializable]
    public class x2ParaSet : AParaSet {
        /// <summary>
        /// Codes passed to belsaBexException: SaveError for a failed save poll, ResetError for a
        /// reset status of -1, and TimeOutDuringSave when the save poll limit runs out.
        /// </summary>
        public enum Errors {
            SaveError,
            ResetError,
            TimeOutDuringSave
        }

        /// <summary>
        /// The ordinals match the element indexes of parameter 20 used below: Save is 0, Reset 2,
        /// RegisterUpload 4 and ExtendedReset 7.
        /// </summary>
        public enum PARA_SetCmd_SubIds {
            // ReSharper disable UnusedMember.Global
            Save, Restore, Reset, Check, RegisterUpload,
            InitPowerStageData,
            FormatFLASH,
            ExtendedReset,
            ResetAxis
            // ReSharper restore UnusedMember.Global
        }

        /// <summary>
        /// These values match what the polling loops read back: 0 (Ready) ends a command and -1
        /// (Error) fails it.
        /// </summary>
        public enum PARA_SetCmd_Status {
            // ReSharper disable UnusedMember.Global
            Error = - 1,
            Ready,
            Start
            // ReSharper restore UnusedMember.Global
        }

        #region construction and destruction

        #region Construction

        /// <summary>
        /// The text id is built from the id with the current culture, so id 3 gives "Dataset 3".
        /// </summary>
        public x2ParaSet(uint id) : base(id, "Dataset " + id.ToString(CultureInfo.CurrentCulture)) {
        }

        public x2ParaSet(uint id, string textId)
            : base(id, textId) {
        }

        public x2ParaSet(string textId, uint level)
            : base(textId, level) {
        }

        public x2ParaSet() {
        }

        #endregion

        #endregion

        public override void Save() {
            if(!online) {
                return;
            }
            ((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = false;
            // Element 0 is the save command, and its value is also the save status polled below.
            try {
                Parameter(20)[0].DirectAsDouble = 1;
            }
            finally {
                ((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = true;
            }
            var complete = false;
            var saveError = false;
            // The limit counts polls. It is decremented before each one-second wait, so there are
            // at most 20 polls, about 20 seconds in all.
            var limit = 20;
            while(!complete && limit > 0) {
                limit --;
                BService.Instance.Sleep(1000);
                try {
                    // A 0 ends the save. Any value other than 0 or -1, such as 1, leaves complete
                    // false, so polling goes on.
                    switch(Convert.ToInt32(Parameter(20)[0].DirectAsDouble)) {
                        case 0:
                            complete = true;
                            break;
                        case - 1:
                            // This exception is caught just below, which passes a reported
                            // failure on at any poll.
                            saveError = true;
                            throw new belsaBexException(
                                ExceptionClassification.CommunicationError, Errors.SaveError,	this);
                    }
                }
                catch(Exception exception) {
                    // A reported failure always aborts the save. During the first nine polls
                    // (limit 19 down to 11), any other error aborts it too. After that, those
                    // errors are only logged and polling goes on.
                    if(saveError || limit > 10) {
                        throw new belsaBexException(
                            baseChannel.UpgradeExceptionClassToCommError(exception), 
                            Errors.SaveError, 
                            this, 
                            exception);
                    }
                    BService.Instance.MessageCollection.AddLog(exception);
                }
            }
            // This is reached only after the twentieth poll has passed without reading 0.
            if(!complete && limit <= 0) {
                throw new belsaBexException(ExceptionClassification.InternalError, Errors.TimeOutDuringSave, this);
            }
        }

        /// <summary>
        /// The level and save groups are ignored, so each overload saves the whole set through
        /// Save().
        /// </summary>
        public override void Save(uint level) {
            Save();
        }

        public override void Save(bool[] saveGroups, uint level) {
            Save();
        }

        public override void Save(bool[] saveGroups) {
            Save();
        }

        public virtual void Reset(bool extended) {
            // A device without extended reset gets a standard reset instead. This device lookup
            // runs before the online check, so it also happens offline.
            extended = extended && ((IParaDevice)SearchBackward(typeof(IParaDevice))).HasExtendedReset;
            if(!online) {
                return;
            }
            BService.Instance.MessageCollection.AddLog(
                "Resetting device adjustment " + (extended ? "extended" : "standard"), this);
            (ADmObject.SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = false;
            try {
                if(extended) {
                    Parameter(20)[7].DirectAsDouble = 1;
                }
                else {
                    Parameter(20)[2].DirectAsDouble = 1;
                }
            }
            finally {
                (ADmObject.SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = true;
            }
            // A successful read never resets errorCount, so read errors add up over the whole
            // loop, not just in a row.
            var errorCount = 0;
            var complete = false;
            var resetError = false;
            // There is no time limit. The loop ends when the status reads 0 or -1, or on the 21st
            // error.
            while(!complete) {
                BService.Instance.Sleep(1000);
                try {
                    var status = -1;
                    if(extended) {
                        // Element 7 holds the extended reset status and element 2 the standard
                        // one, matching the element that was written above.
                        status = Convert.ToInt32(Parameter(20)[7].DirectAsInt);
                    }
                    else {
                        status = Convert.ToInt32(Parameter(20)[2].DirectAsInt);
                    }
                    switch(status) {
                        case 0:
                            complete = true;
                            break;
                        case - 1:
                            resetError = true;
                            break;
                    }
                }
                catch(Exception ex) {
                    if((++ errorCount) > 20) {
                        throw ex;
                    }
                    BService.Instance.MessageCollection.AddLog(ex);
                }
                // The check sits outside the try, so a -1 status ends the loop as ResetError at
                // once and is not caught and counted as a read error.
                if(resetError) {
                    throw new belsaBexException(
                        ExceptionClassification.InternalError, Errors.ResetError, this);
                }
            }
        }
        public override void Reset() {
            Reset(false);
        }

        public override void ResetExtended() {
            Reset(true);
        }

        /// <summary>
        /// Unlike Reset(), which returns silently when offline, this overload throws. The level is
        /// ignored.
        /// </summary>
        public override void Reset(uint level) {
            if(!Online) {
                throw new Exception("Function \"Reset\" is only online available");
            }
            Reset();
        }

        /// <summary>
        /// Replaces the base class copy timeout with a fixed value.
        /// </summary>
        protected override int CopyTimeOut {
            get {
                return 240000;
            }
        }

        /// <summary>
        /// After the base entry step, element 4 is set to 1, with change detection off. Nothing
        /// here polls it; FinalizeSetCopy sets it back to 0.
        /// </summary>
        public override void EntrySetCopy() {
            base.EntrySetCopy();
            ((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = false;
            try {
                Parameter(20)[4].DirectAsDouble = 1;
            }
            finally {
                ((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// The outer finally runs base.FinalizeSetCopy even if clearing element 4 throws. Element 4
        /// is cleared only while online.
        /// </summary>
        public override void FinalizeSetCopy() {
            try {
                ((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = false;
                try {
                    if(Online) {
                        Parameter(20)[4].DirectAsDouble = 0;
                    }
                }
                finally {
                    ((ICom)ADmObject.SearchBackward(typeof(ICom), this)).ParameterChangesDetectionEnabled = true;
                }
            }
            finally {
                base.FinalizeSetCopy();
            }
        }
    }
}
