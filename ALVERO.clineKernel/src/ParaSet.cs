/*
 * Implements a drive parameter set that saves, factory-resets and copies its data by writing
 * command parameters (SAVE, PROG, SLOAD, PLRDY) on the device and polling them until the device
 * reports completion. While these commands run, the shared com object's parameter change detection
 * is switched off. Reset ends by calling Save, so the restored values are stored permanently.
 * EntrySetCopy writes SLOAD = -1 before the base copy, and FinalizeSetCopy writes -2 and waits for
 * the device to accept the set.
 */
using System;
using System.Resources;
using System.Reflection;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.cline
{
    public class ParaSet : AParaSet
    {
        private static ResourceManager rm = new ResourceManager(@"Text", Assembly.GetAssembly(typeof(ParaSet)));
        public enum Errors
        {
            /// <summary>
            /// Passed to ParaException in FinalizeSetCopy when SLOAD reads back a positive
            /// parameter number.
            /// </summary>
            DeviceRejectedParameterSet
        }

        #region *** constructors ***
        public ParaSet()
            :
            base()
        {
        }

        /// <summary>
        /// The text id is derived from the number, e.g. id 5 gives "Dataset 5".
        /// </summary>
        public ParaSet(uint id)
            :
            base(id, "Dataset " + id.ToString())
        {
        }

        public ParaSet(uint id, string textId)
            :
            base(0, id, textId)
        {
        }

        public ParaSet(string textId, uint level)
            :
                base(textId, level)
        {

        }
        #endregion

        /// <summary>
        /// Starts the device's EEPROM save and blocks until the device clears SAVE back to 0.
        /// Offline it does nothing except toggle change detection.
        /// </summary>
        public override void Save()
        {
            this.com.ParameterChangesDetectionEnabled = false;

            try
            {
                if (this.Online)
                {
                    // Start save to EEPROM
                    this.Parameter("SAVE")[0].DirectAsDouble = 1;
                    try
                    {
                        // Polls every 500 ms with no time limit; a read failure ends the wait, is
                        // logged and is not rethrown, so Save returns normally.
                        while (Parameter("SAVE")[0].DirectAsDouble != 0)
                        {
                            BService.Instance.Sleep(500);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Show exception as message
                        BService.Instance.MessageCollection.AddLog(ex);
                    }
                }
            }
            finally
            {
                this.com.ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// Group selections and levels are ignored; every overload performs the same full Save.
        /// </summary>
        public override void Save(bool[] saveGroups)
        {
            this.Save();
        }

        public override void Save(uint level)
        {
            this.Save();
        }

        public override void Save(bool[] saveGroups, uint level)
        {
            this.Save();
        }

        public override void Reset() 
        {
            // Level 4 is above 2, so the parameterless reset takes the PROG = 815 branch.
            this.Reset(4);
        }

        public override void Reset(uint level)
        {
            this.com.ParameterChangesDetectionEnabled = false;

            try
            {
                if (com.Online)
                {
                    if (level <= 2) Parameter("PROG")[0].DirectAsDouble = 1;          // reset factory
                    else Parameter("PROG")[0].DirectAsDouble = 815;                   // reset factory only active groups
                    // Starting below zero forces at least one read before the loop can end.
                    double retValue = -1;
                    // A read that still fails 20 seconds after the reset command is passed on.
                    DateTime timeOut = DateTime.Now + new TimeSpan(0, 0, 20);
                    // wait
                    while (retValue < 0)
                    {
                        // Polls every 300 ms until PROG reads a non-negative value.
                        BService.Instance.Sleep(300);
                        try
                        {
                            retValue = Parameter("PROG")[0].DirectAsDouble;
                        }
                        catch (Exception ex)
                        {
                            // Show exception as message
                            BService.Instance.MessageCollection.AddLog(ex);
                            // The deadline is checked only when a read throws, so a device that
                            // keeps answering with a negative value is polled without limit.
                            if (DateTime.Now > timeOut)
                                throw;
                        }
                    }
                    // set values permanent
                    this.Save();

                    // Reached after Save has stored the reset values; falling through means the
                    // device was offline.
                    return;
                }

                throw new Exception("Function \"Reset\" is only online available");
            }
            finally
            {
                this.com.ParameterChangesDetectionEnabled = true;
            }
        }

        protected override int CopyTimeOut
        {
            get { return 240000; }
        }

        public override void EntrySetCopy()
        {
            this.com.ParameterChangesDetectionEnabled = false;

            try
            {
                if (Online)
                {
                    // Clear download indication
                    IParaDevice dev = this.SearchBackward<IParaDevice>();
                    // A running PLC is stopped before the upload, and the user is informed through
                    // the message collection.
                    if (dev is ISmartPlcDevice && (dev as ISmartPlcDevice).PLC_State == PLC_Status.PLC_RUNNING)
                    {
                        (dev as ISmartPlcDevice).PLC_State = PLC_Status.PLC_STOP;
                        BService.Instance.MessageCollection.AddInformation("PLC switched off automatically before starting data set upload", this);
                    }

                    // Marks the start of a set download on the device before the base class copies
                    // the values.
                    Parameter("SLOAD")[0].DirectAsDouble = -1;
                }

                base.EntrySetCopy();
            }
            finally
            {
                this.com.ParameterChangesDetectionEnabled = false;
            }
        }

        public override void FinalizeSetCopy()
        {
            this.com.ParameterChangesDetectionEnabled = false;
            // The 20-second deadline is taken before the first write, so it also covers the time
            // the SLOAD write takes.
            DateTime timeOut = DateTime.Now + new TimeSpan(0, 0, 20);

            try
            {
                if (Online)
                {
                    Parameter("SLOAD")[0].DirectAsDouble = -2;
                    int errorparanr = 0;
                    while (true)
                    {
                        errorparanr = Convert.ToInt32(Parameter("SLOAD")[0].DirectAsDouble);
                        // A positive reading is the number of the parameter the device rejected,
                        // reported as e.g. "P17" for 17.
                        if ( errorparanr > 0 ) throw new ParaException(ExceptionClassification.Error, Errors.DeviceRejectedParameterSet, this, "P" + errorparanr.ToString());
                        if (errorparanr == 0) break;
                        BService.Instance.Sleep(500);
                        // Negative readings mean the device has not finished; after 20 s of them
                        // the copy fails.
                        if (DateTime.Now > timeOut)
                        {
                            throw new Exception(@"Set copy timed out! Device still messaging that download is not finalized. Maybe that it has to be restartet.");
                        }
                    }
                    // Written only after SLOAD has returned to 0.
                    Parameter("PLRDY")[0].DirectAsDouble = 1;
                }
            }
            finally
            {
                this.com.ParameterChangesDetectionEnabled = true;
                // Runs even when finalization threw, so the base class always completes its own
                // finalization step.
                base.FinalizeSetCopy();
            }
        }

        /// <summary>
        /// Writes the values of the owning device, found by searching back up the hierarchy, to the
        /// given file.
        /// </summary>
        public override void SaveSettingToFile(string FactorySettingsFilePath)
        {
            // Save parameters of the drive and the connection settings to file
            DeviceAdjustment.SaveAsValueFile(
                    this.SearchBackward<IParaDevice>(),
                    FactorySettingsFilePath,
                    OEM.ProgramName,
                    "Automatically generated file containing factory setting of the device");
        }

    }     // end ot class ParaSet
}
