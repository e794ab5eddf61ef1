/*
 * Keeps one device parameter set as a typed XML dataset and moves values between it and a live
 * device in either direction. A file-based instance reads the dataset and upgrades older formats
 * to the current one. LoadAdjustmentTo then walks the file's parameter rows, writes each selected
 * parameter's subparameter values into the device, and reports errors, warnings and progress
 * through the two events. The static SaveAsValueFile overloads go the other way: they update
 * parameters from the device and write either a CSV batch or a new dataset, and the AddTo* methods
 * append subparameter rows to an existing dataset. All copy work is bracketed by EntrySetCopy and
 * FinalizeSetCopy on the device's first set or on the target axis.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.DataSet
{
    /// <summary>
    /// Owns the DeviceSetting it holds, disposing it in Dispose. ErrorCount and WarningCount are
    /// instance state reset by each load, so one instance should not run two loads at once.
    /// </summary>
    public class DeviceAdjustment : IDisposable
    {
        #region Public structure

        /// <summary>USER_FILLED: the caller writes the protocol's header itself, as with None.</summary>
        public enum ProtocolHeaderLine { None, ShortFileName, FullFileName, USER_FILLED };

        /// <summary>
        /// Returned by GetContentFileTypeOf from a file extension and used by the axis overload of
        /// LoadAdjustmentTo to choose between the axis's setting subset and its motor data subset.
        /// </summary>
        public enum AxisDataFileContentType { Unknown, Setting, MotorData };

        /// <summary>
        /// Identifies one subparameter by parameter ID and subparameter index; it is used for
        /// password entries. As a struct without its own Equals, List.Contains compares it field by
        /// field, which AddToDeviceSetting relies on to skip duplicate passwords.
        /// </summary>
        public struct SubParaId
        {
            public UInt32 ParaID;
            public UInt32 ParaIndex;

            public SubParaId(UInt32 id, UInt32 idx)
            {
                ParaID = id;
                ParaIndex = idx;
            }
        }

        #endregion Public structure

        #region Constants

        /// <summary>
        /// Written into the header row of every dataset this class creates, and shown in the
        /// warning raised when an older file is converted.
        /// </summary>
        public const string ExpectedXmlVersion = "V2.0";

        /// <summary>
        /// CheckErrorCount tests the running error count modulo this value, so the abort prompt can
        /// appear at 5, 10, 15 errors and so on, not just once.
        /// </summary>
        private const int MaxErrorCount = 5; // zu viele Fehler dann zeige Abbruchdialog, bei Bedarf ein bestimmten Zahl an Fehlermeldungen erst wieder anzeigen

        /// <summary>
        /// Both extensions are compared case-insensitively by GetContentFileTypeOf, so
        /// "A.DMAXMOTDAT" is still recognised as motor data.
        /// </summary>
        public const string FileExtension_Axis_Setting = ".DmAxDataSet";
        public const string FileExtension_Axis_MotorData = ".DmAxMotDat";

        #endregion Constants

        #region Private data

        private DeviceSetting setting;      //Structured data of adjustment
        private string SettingName;         //Complete name of setting file
        private bool convertToV0ToV2BeforeLoad; //If an older file is loaded, first it is converted, but not if e.g. loaded in input mask, but if active
        private bool convertToV1ToV2BeforeLoad; //If an older file is loaded, first it is converted, but not if e.g. loaded in input mask, but if active
        private string ShortSettingName;    //File name without path and extension
        /// <summary>
        /// Reset to 0 at the start of every load; set to -1 when the user aborts, when an exception
        /// escapes the copy loop, or when finalizing the set copy fails.
        /// </summary>
        private int ErrorCount;             //Number of all occured errors, -1 = aborted
        /// <summary>
        /// Only incremented while a MessageHandler is attached, because each increment sits inside
        /// the handler check.
        /// </summary>
        private int WarningCount;           //Number of linked warnings/errors

        #endregion Private data

        #region Events

        /// <summary>
        /// I.e. parameter access errors, warnings, ....
        /// </summary>
        public event ParaAccessMessage MessageHandler;

        /// <summary>
        /// Receives an integer percentage before each involved parameter is copied; any exception
        /// thrown by a subscriber is swallowed.
        /// </summary>
        public event Progress ParaCopyProgress;

        #endregion Events

        #region Public properties

        /// <summary>
        /// These properties all read row 0 of their tables, so they need a loaded dataset with at
        /// least one description row; with an empty table the typed indexer throws.
        /// </summary>
        public string Originator { get { return setting.TB_SettingDescription[0].Originator; } }
        public string Description { get { return setting.TB_SettingDescription[0].Description; } }
        public string Version { get { return setting.TB_SettingDescription[0].Version; } }
        public string NumberDecimalSeparator { get { return setting.TB_SettingDescription[0].NumberDecimalSeparator; } }
        public string InfoName { get { return setting.TB_DeviceDescription[0].Name; } }
        public string InfoAlias { get { return setting.TB_DeviceDescription[0].Alias; } }
        public string InfoFamily { get { return setting.TB_DeviceDescription[0].Family; } }
        public string InfoVersion { get { return setting.TB_DeviceDescription[0].Version; } }
        public string InfoIntroduction { get { return setting.TB_DeviceDescription[0].Introduction; } }
        /// <summary>
        /// Selects every parameter of the set that belongs to at least one wanted save group, then
        /// removes the owning device's copy exclusion list. For example, with saveGroups {false,
        /// true} a parameter whose SaveGroups is {true, true} is taken at i = 1 and the inner loop
        /// stops there. The loop runs to saveGroups.Length, so the array must not be longer than
        /// each parameter's SaveGroups.
        /// </summary>
        private static UInt32[] DetermineInvolvedSaveParameters(IParaSet Set, bool[] saveGroups)
        {
            List<uint> ParaIds = new List<uint>();
            foreach (IPara PD in Set.Parameters)  //Check all available parameters
            {
                for (int i = 0; i < saveGroups.Length; i++) //check each save group
                    if (PD.SaveGroups[i] && saveGroups[i])   //related parameter is in save group and save group is wanted --> copy
                    {
                        ParaIds.Add(PD.Id);
                        break;
                    }
            }

            //Exclusion parameter to write back in file
            foreach (IPara ExParam in (Set.SearchBackward(typeof(IParaDevice)) as IParaDevice).SetCopyExclusionList)
            {
                // Contains is checked first so that excluded IDs not in the selection are simply
                // ignored; Remove deletes only the first match, which is enough because each ID is
                // added at most once here.
                if (ParaIds.Contains(ExParam.Id))
                    ParaIds.Remove(ExParam.Id);
            }

            return ParaIds.ToArray();
        }
        /// <summary>
        /// Same save group rule as the save variant, but it starts from the parameter rows stored
        /// in the file, not from the device, and also requires WriteLevel &lt;= 4. A parameter that
        /// the device has but the file lacks is therefore never selected.
        /// </summary>
        private UInt32[] DetermineInvolvedLoadParameters(IParaSet Set, bool[] saveGroups)
        {
            List<uint> ParaIds = new List<uint>();
            // The TB_Set rows are indexed by position using the set's ID, so the file's set rows
            // must be stored in ID order with the set's row at that position.
            foreach (DeviceSetting.TB_ParameterRow DevPara in setting.TB_Set[Convert.ToInt32(Set.Id)].GetTB_ParameterRows()) //Go through all parameters determined not only as file.
            {
                // Any exception from the lookup, like a null result, just skips the row, so IDs
                // from a file for other firmware do not stop the selection.
                try
                {
                    IPara P = Set.Parameter(DevPara.Id);
                    if (P != null)
                    {
                        for (int i = 0; i < saveGroups.Length; i++)
                            if (P.SaveGroups[i] && saveGroups[i] && (P.WriteLevel <= 4))
                            {
                                ParaIds.Add(P.Id);
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                    //ignore unknown parameter
                }
            }

            //Exclusion parameter to write in device
            foreach (IPara ExParam in (Set.SearchBackward(typeof(IParaDevice)) as IParaDevice).SetCopyExclusionList)
            {
                if (ParaIds.Contains(ExParam.Id))
                    ParaIds.Remove(ExParam.Id);
            }

            return ParaIds.ToArray();
        }
        /// <summary>
        /// Determine parameters in file within the given ID range
        /// </summary>
        private UInt32[] DetermineInvolvedLoadParameters(IParaSet Set, uint first, uint last)
        {
            // Applies the copy exclusion list by forwarding noneExclusion as false.
            return DetermineInvolvedLoadParameters(Set, first, last, false);
        }
        /// <summary>
        /// Takes file parameters whose device ID lies in the inclusive range first..last and whose
        /// WriteLevel is at most 4. For first = 100 and last = 199, IDs 100 and 199 are both taken
        /// and 200 is not. Passing noneExclusion as true keeps parameters from the device's copy
        /// exclusion list.
        /// </summary>
        private UInt32[] DetermineInvolvedLoadParameters(IParaSet Set, uint first, uint last, bool noneExclusion)
        {
            List<uint> ParaIds = new List<uint>();
            foreach (DeviceSetting.TB_ParameterRow DevPara in setting.TB_Set[Convert.ToInt32(Set.Id)].GetTB_ParameterRows()) //Go through all parameters determined not only as file.
            {
                try
                {
                    // Parameter lookup may throw or return null; both leave the row out.
                    IPara P = Set.Parameter(DevPara.Id);
                    if (P != null)
                        if (P.Id >= first)
                        {
                            if (P.Id <= last)
                                if (P.WriteLevel <= 4)
                                    ParaIds.Add(P.Id);
                        }
                }
                catch (Exception)
                {
                    //ignore unknown parameter
                }
            }

            //Exclusion parameter to write in device
            if (!noneExclusion)
                foreach (IPara ExParam in (Set.SearchBackward(typeof(IParaDevice)) as IParaDevice).SetCopyExclusionList)
                {
                    if (ParaIds.Contains(ExParam.Id))
                        ParaIds.Remove(ExParam.Id);
                }

            return ParaIds.ToArray();
        }
        /// <summary>
        /// Default selection: every file parameter known to the set that has any save group and a
        /// WriteLevel of at most 4. It is the same rule that the loader applies on its own when it
        /// is given no ID list.
        /// </summary>
        private UInt32[] DetermineInvolvedLoadParameters(IParaSet Set)
        {
            List<uint> ParaIds = new List<uint>();
            foreach (DeviceSetting.TB_ParameterRow DevPara in setting.TB_Set[Convert.ToInt32(Set.Id)].GetTB_ParameterRows()) //Go through all parameters determined not only as file.
            {
                try
                {
                    IPara P = Set.Parameter(DevPara.Id);
                    if (P != null)
                        if (P.HasSaveGroup)
                            if (P.WriteLevel <= 4)        //no maintenance and no engeneering parameter
                                ParaIds.Add(P.Id);
                }
                catch (Exception)
                {
                    //ignore unknown parameter
                }
            }

            //Exclusion parameter to write in device
            foreach (IPara ExParam in (Set.SearchBackward(typeof(IParaDevice)) as IParaDevice).SetCopyExclusionList)
            {
                // Null entries in the exclusion list are skipped here before their Id is read.
                if (ExParam == null) continue;
                if (ParaIds.Contains(ExParam.Id))
                    ParaIds.Remove(ExParam.Id);
            }

            return ParaIds.ToArray();
        }
        /// <summary>
        /// Returns the names of the save group rows under device description row 0, in row order;
        /// an empty array when the file has none.
        /// </summary>
        public string[] InfoSaveGroups
        {
            get
            {
                DataSet.DeviceSetting.TB_SaveGroupsRow[] Sg = setting.TB_DeviceDescription[0].GetTB_SaveGroupsRows();
                string[] val = new string[Sg.Length];
                for (int i = 0; i < val.Length; i++)
                {
                    val[i] = Sg[i].Name;
                }
                return val;
            }
        }
        /// <summary>
        /// Assigning replaces the dataset used by later loads and by Dispose; the previous dataset
        /// is not disposed by the setter.
        /// </summary>
        public DeviceSetting Setting
        {
            get
            {
                return setting;
            }
            set
            {
                setting = value;
            }
        }

        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Reads the file in two passes: first only the description table to learn the format
        /// version, then the full dataset in the matching schema. Older versions are converted in
        /// memory; the file itself is not rewritten here.
        /// </summary>
        public DeviceAdjustment(string fileName)
        {
            SettingName = fileName;
            ShortSettingName = Path.GetFileNameWithoutExtension(fileName);

            //Read setting description first
            setting = new DeviceSetting();
            // Only the description table is read at this point, so a file in an older layout can
            // be inspected without loading the whole current schema.
            setting.TB_SettingDescription.ReadXml(fileName);
            DeviceSetting.TB_SettingDescriptionRow SD = setting.TB_SettingDescription[0];
            // A missing Version column marks the oldest format, which is read with its own schema
            // and passed through both converters.
            if (SD.IsVersionNull())
            { //Version < V1.0
                DeviceSettingV0 devSetV0 = new DeviceSettingV0();
                devSetV0.ReadXml(fileName);
                // The warning goes to the global message collection and does not depend on
                // MessageHandler being attached.
                BService.Instance.MessageCollection.AddWarning(
                    "Attempt to load older version of device setting! Converter V0.1 to " + ExpectedXmlVersion + " activated.",
                    fileName,
                    "Actual version = " + ExpectedXmlVersion + "; file version = " + "V0.1");

                // Converted in two steps, V0 to V1 and then V1 to V2, so the result always has the
                // current layout.
                setting = DeviceSettingV1ToV2.ToV2(DeviceSettingV0ToV1.ToV1(devSetV0));
            }
            else
            {
                // Reads into the same dataset that already holds the description table, so the
                // full dataset is loaded on top of that table.
                setting.ReadXml(fileName);
                // Only the exact text "V1.0", compared without regard to case, triggers
                // conversion; any other version string is used as read.
                if (SD.Version.ToUpper(CultureInfo.InvariantCulture).Equals("V1.0"))
                    setting = DeviceSettingV1ToV2.ToV2(setting);
            }
        }

        /// <summary>
        /// Wraps a dataset already held in memory. Both name fields take the dataset's name, so the
        /// full and short protocol headers show the same text.
        /// </summary>
        public DeviceAdjustment(DeviceSetting Setting)
        {
            setting = Setting;
            SettingName = ShortSettingName = Setting.DataSetName;
        }

        /// <summary>
        /// Loads every default-selected parameter of the device's first set, letting the caller
        /// choose how the protocol header is written.
        /// </summary>
        public int LoadAdjustmentTo(IParaDevice device, ref int CopyCount, ProtocolHeaderLine headerType)
        {
            UInt32[] parameter = this.DetermineInvolvedLoadParameters(device[0]);
            return this.loadAdjustmentTo(device, parameter, ref CopyCount, headerType);
        }

        /// <summary>
        /// Loads only file parameters belonging to the flagged save groups, with the full file name
        /// as protocol header.
        /// </summary>
        public int LoadAdjustmentTo(IParaDevice device, bool[] saveGroups, ref int CopyCount)
        {
            UInt32[] parameter = this.DetermineInvolvedLoadParameters(device[0], saveGroups);
            return this.LoadAdjustmentTo(device, parameter, ref CopyCount);
        }

        /// <summary>
        /// Loads exactly the given device parameter IDs to the device itself, not to an axis.
        /// </summary>
        public int LoadAdjustmentTo(IParaDevice device, UInt32[] parameter, ref int CopyCount)
        {
            return this.loadAdjustmentTo(device, parameter, ref CopyCount, ProtocolHeaderLine.FullFileName);
        }
        /// <summary>
        /// Loads parameters in an inclusive ID range; noneExclusion set to true also writes
        /// parameters on the device's copy exclusion list.
        /// </summary>
        public int LoadAdjustmentTo(IParaDevice device, UInt32 firstId, UInt32 lastId, ref int CopyCount, bool noneExclusion)
        {
            UInt32[] parameter = this.DetermineInvolvedLoadParameters(device[0], firstId, lastId, noneExclusion);
            return this.LoadAdjustmentTo(device, parameter, ref CopyCount);
        }
        public int LoadAdjustmentTo(IParaDevice device, UInt32 firstId, UInt32 lastId, ref int CopyCount)
        {
            return this.LoadAdjustmentTo(device, firstId, lastId, ref CopyCount, false);
        }
        /// <summary>
        /// Forwards with a null axis, so values go to the device's first set.
        /// </summary>
        private int loadAdjustmentTo(IParaDevice device, UInt32[] parameter, ref int CopyCount, ProtocolHeaderLine headerType)
        {
            return this.LoadAdjustmentTo(device, null, parameter, ref CopyCount, headerType);
        }

        /// <summary>
        /// Chooses the content type from the file extension alone, ignoring case; the file does not
        /// have to exist, and any other extension yields Unknown.
        /// </summary>
        public static AxisDataFileContentType GetContentFileTypeOf(FileInfo file)
        {
            if (file.Extension.ToLower(CultureInfo.InvariantCulture).Equals(FileExtension_Axis_Setting.ToLower(CultureInfo.InvariantCulture)))
                return AxisDataFileContentType.Setting;
            else if (file.Extension.ToLower(CultureInfo.InvariantCulture).Equals(FileExtension_Axis_MotorData.ToLower(CultureInfo.InvariantCulture)))
                return AxisDataFileContentType.MotorData;
            else
                return AxisDataFileContentType.Unknown;
        }

        /// <summary>
        /// Loads value file depending of its file content type ('.DmAxDataSet' or '.DmAxMotDat') to axis depending related subset
        /// </summary>
        /// <param name="content">'.DmAxDataSet' or '.DmAxMotDat' content type</param>
        public int LoadAdjustmentTo(IParaDevice device, IParaAxis axis, AxisDataFileContentType content, ref int CopyCount)
        {
            // Loads the axis setting subset for Setting and the motor data subset for MotorData;
            // Unknown throws, so callers should check GetContentFileTypeOf first.
            if (content == AxisDataFileContentType.Setting) //Setting subset?
                return this.LoadAdjustmentTo(device, axis, axis.SettingParameter, ref CopyCount, ProtocolHeaderLine.FullFileName);
            else if (content == AxisDataFileContentType.MotorData) //Motor data subset?
                return this.LoadAdjustmentTo(device, axis, axis.MotorParameter, ref CopyCount, ProtocolHeaderLine.FullFileName);
            else
                throw new Exception(string.Format("Unknown content of adjustment for axis '{0}' of device '{1}'!", axis, device));
        }
        /// <summary>
        /// Loads value file to device
        /// </summary>
        /// <param name="axis">In order to load axis related values enter here the target axis. Set null to load to device.</param>
        public int LoadAdjustmentTo(IParaDevice device, IParaAxis axis, UInt32[] parameter, ref int CopyCount)
        {
            // Uses the full file name as protocol header.
            return this.LoadAdjustmentTo(device, axis, parameter, ref CopyCount, ProtocolHeaderLine.FullFileName);
        }

        /// <param name="axis">In order to load axis related values enter here the target axis. Set null to load to device.</param>
        public int LoadAdjustmentTo(IParaDevice device, IParaAxis axis, UInt32[] parameter, ref int CopyCount, ProtocolHeaderLine headerType)
        {
            // When set, the dataset is rebuilt from the file on disk using the device's first set,
            // and the flag is cleared so later loads on this instance reuse the converted result.
            // The V1 path is checked before the V0 path.
            if (convertToV1ToV2BeforeLoad) //If an older file is loaded, first it is converted, but not if e.g. loaded in input mask, but if active
            {
                setting = DeviceSettingV1ToV2.ToV2(SettingName, device[0]);
                convertToV1ToV2BeforeLoad = false;
            }
            else if (convertToV0ToV2BeforeLoad) //If an older file is loaded, first it is converted, but not if e.g. loaded in input mask, but if active
            {
                setting = DeviceSettingV1ToV2.ToV2(DeviceSettingV0ToV1.ToV1(SettingName, device[0]), device[0]);
                convertToV0ToV2BeforeLoad = false;
            }

            // The counters are reset on each call, so ResultErrorCount and ResultWarningCount only
            // describe the most recent load.
            ErrorCount = 0;
            WarningCount = 0;
            if (MessageHandler != null)
            {
                // FullFileName and ShortFileName each write a caption followed by a blank line;
                // None and USER_FILLED write nothing here.
                if (headerType == ProtocolHeaderLine.FullFileName) 
                {
                    MessageHandler(string.Format(Resource1.ProtocolCaption, SettingName, device.ToString()));
                    MessageHandler("");
                }
                else if (headerType == ProtocolHeaderLine.ShortFileName)
                {
                    MessageHandler(string.Format(Resource1.ProtocolCaption, ShortSettingName, device.ToString()));
                    MessageHandler("");
                }
            }

            // CopyCount is reset before any work, so callers see 0 if the copy fails at once.
            CopyCount = 0;
            IParaSet Set = device[0];

            try
            {
                // EntrySetCopy sits inside the try so that FinalizeSetCopy in the finally block
                // runs even if entering the copy fails.
                if (axis != null)
                    axis.EntrySetCopy();
                else
                    device[0].EntrySetCopy();

                //Fill parameter in device
                foreach (DeviceSetting.TB_ParameterRow DevPara in setting.TB_Set[Convert.ToInt32(Set.Id)].GetTB_ParameterRows()) //Goes through all device parameters. potentially all of them. even if not
                {
                    bool isReallyInvolved = false;
                    UInt32 realParaId = 0;
                    IPara P = null;
                    // Any problem finding the target parameter leads to one warning and skips the
                    // whole file row.
                    try {
                        //Get parameter ID: regarding load to device or axis
                        if (axis == null) //no axis specific loading?
                            realParaId = DevPara.Id;
                        else
                            realParaId = axis.AxisParaID(DevPara.Id);

                        //Try to load from device data set
                        P = Set.Parameter(realParaId); //may be never localized, or not available in actual running configuration
                        // A null lookup is turned into an exception so that it shares the warning
                        // path of a lookup that throws.
                        if (P == null)
                            throw new Exception(string.Format("No such parameter with ID {0} existing", realParaId));
                    }
                    catch (System.Exception exc)
                    {
                        if (MessageHandler != null)
                        {
                            // The warning names the ID stored in the file, not the mapped axis ID.
                            WarningCount++;
                            MessageHandler(Resource1.Warning + ": " + string.Format(Resource1.NoPara, DevPara.Id.ToString(), DevPara.Name, (Set.SearchBackward(typeof(IParaDevice)) as IParaDevice).ToString()));
                        }
                        continue;
                    }

                    // The given list is matched against the mapped ID, so for axis loads it must
                    // hold the axis's IDs. File rows are the driver: an ID in the list but absent
                    // from the file is never written.
                    if (parameter != null)
                    {
                        foreach (UInt32 l in parameter) //Is it a parameter that is available on the connected device?
                            if (l == realParaId)
                            {
                                isReallyInvolved = true;
                                break;
                            }
                    }
                    else
                        isReallyInvolved = P.HasSaveGroup && (P.WriteLevel <= 4);

                    if (isReallyInvolved) //Should be processed
                    {
                        bool onlyError = false;

                        if (ParaCopyProgress != null)
                        {
                            try
                            {
                                // Percentage of parameters done: with 10 copied and a 40-entry
                                // list this passes 25. Without a list the divisor is the number of
                                // parameter rows in the file.
                                ParaCopyProgress(CopyCount * 100 / (parameter != null ? parameter.Length : setting.TB_Set[Convert.ToInt32(Set.Id)].GetTB_ParameterRows().Length));
                            }
                            catch { }
                        }

                        //Ok, seems to be available
                        bool GotChangedValue = false; //In order to guarantee that writeToDevice has to be called even if subpara is changed multiple
                        // Each stored subparameter is written in turn; a failure on one is
                        // reported and the others are still tried.
                        foreach (DeviceSetting.TB_SubparameterRow DevSub in DevPara.GetTB_SubparameterRows()) //Get saved subparameter information
                        {
                            UInt32 realId = DevSub.Id;
                            ISubPara subP = null;
                            try
                            {
                                // Uses the subparameter index from the file; a missing index gives
                                // a warning and is skipped without counting as an error.
                                subP = P[realId];  //May not exist, because of firmware firmware differences, if file for newer firmware then this device may work with varying basic type definitions
                                if (subP == null)  // if not available, to segment correct reading of whole adjustment file
                                {
                                    if (MessageHandler != null)
                                    {
                                        WarningCount++;
                                        MessageHandler(Resource1.Warning + ": " + string.Format(Resource1.NoIndex, DevPara.Id.ToString(), DevSub.Id.ToString(), DevPara.Name, P.SearchBackward(typeof(IParaDevice)).ToString()));
                                    }
                                    continue;
                                }

                                // The value is assigned as the native string stored in the file;
                                // GotChangedValue is set only after an assignment that did not
                                // throw.
                                subP.AsNativeString = DevSub.Value;
                                GotChangedValue = true;
                            }
                            catch (Exception exc)
                            {
                                // A parameter counts as one error however many of its
                                // subparameters failed; the count is raised once after the loop.
                                onlyError = true;
                                if (exc is IException)
                                {
                                    // Errors of type IException carry the failing object's root
                                    // path and extra detail, which are added to both the message
                                    // collection and the protocol.
                                    IException ALVEROEx = exc as IException;
                                    BService.Instance.MessageCollection.AddWarning(
                                        ALVEROEx.ErrorObject.RootPath + ": " + ALVEROEx.Message + " ---> " + ALVEROEx.AdditionalInfo,
                                        P);
                                    if (MessageHandler != null)
                                        MessageHandler("\n" + Resource1.Error + ": " + Resource1.Error_in + " " + P.ToString() +
                                            ":\n" + ALVEROEx.ErrorObject.RootPath + ": " + ALVEROEx.Message + " ---> " + ALVEROEx.AdditionalInfo + "\n");
                                }
                                else
                                {
                                    BService.Instance.MessageCollection.AddWarning(
                                        exc.Message,
                                        exc.ToString(),
                                        P);

                                    if (MessageHandler != null)
                                        MessageHandler(Resource1.Error + ": " + Resource1.ErrorIndex + " " + string.Format("{2}-{0}[{1}]", DevPara.Id.ToString(), DevSub.Id.ToString(), DevPara.Name) +
                                            " (" + exc.Message + ")");
                                }
                            }
                        }


                        // Counted as copied even if some subparameters failed.
                        CopyCount++;
                        if (GotChangedValue)
                        {
                            try
                            {
                                // Flush runs once per parameter, after all of its subparameters
                                // are set, and only when at least one value was assigned.
                                P.Flush();
                            }
                            catch (Exception exc)
                            {
                                if (exc is IException)
                                {
                                    IException ALVEROEx = exc as IException;
                                    BService.Instance.MessageCollection.AddWarning(
                                        ALVEROEx.ErrorObject.RootPath + ": " + ALVEROEx.Message + " ---> " + ALVEROEx.AdditionalInfo,
                                        P);
                                    if (MessageHandler != null)
                                        MessageHandler("\n" + Resource1.Error + ": " + ALVEROEx.ErrorObject.RootPath + ": " + ALVEROEx.Message + " ---> " + ALVEROEx.AdditionalInfo + "\n");
                                }
                                else
                                {
                                    BService.Instance.MessageCollection.AddWarning(
                                        exc.Message,
                                        exc.ToString(),
                                        P);
                                    if (MessageHandler != null)
                                        MessageHandler(Resource1.Error + ": " + exc.Message);
                                }

                                // A flush failure is its own error; together with failed
                                // subparameters the same parameter can add two to ErrorCount.
                                if (CheckErrorCount(++ErrorCount, WarningCount, CopyCount) == false)
                                    return ErrorCount;
                            }
                        }

                        // When CheckErrorCount reports a user abort, the field is already -1 and
                        // that is returned, after the finally block has finalized the set copy.
                        if (onlyError)
                            if (CheckErrorCount(++ErrorCount, WarningCount, CopyCount) == false)
                                return ErrorCount;
                    }
                }
            }
            catch
            {
                // Marks the abort for ResultErrorCount before rethrowing; the finally block still
                // finalizes the set copy.
                ErrorCount = -1; //abort
                throw;
            }
            finally
            {
                try
                {
                    // FinalizeSetCopy is called on the same object that EntrySetCopy used: the
                    // axis if one was given, otherwise the first set.
                    if (axis != null)
                        axis.FinalizeSetCopy();
                    else
                        device[0].FinalizeSetCopy();
                }
                catch (Exception exc)
                {
                    // The nested try keeps an error while reporting from escaping the finally
                    // block; that error is shown through the service instead.
                    try
                    {
                        if (exc is IException)
                        {
                            IException ALVEROEx = exc as IException;
                            BService.Instance.MessageCollection.AddWarning(ALVEROEx);
                            if (MessageHandler != null)
                                MessageHandler("\n" + Resource1.Error + ": " + ALVEROEx.ErrorObject.RootPath + ": " + ALVEROEx.Message + " ---> " + ALVEROEx.AdditionalInfo + "\n");
                        }
                        else
                        {
                            BService.Instance.MessageCollection.AddWarning(exc);
                            if (MessageHandler != null)
                                MessageHandler(Resource1.Error + ": " + exc.Message);
                        }
                    }
                    catch (Exception exc2)
                    {
                        BService.Instance.ShowException(exc2, this);
                    }
                    // A failed finalize turns even an otherwise successful load into an abort
                    // result, and the summary below is suppressed.
                    ErrorCount = -1; //indicating abort    
                }
            }

            // The summary of copied parameters, errors and warnings is written only when the load
            // was not aborted.
            if (ErrorCount >= 0)
                if (MessageHandler != null)
                {
                    MessageHandler("");
                    MessageHandler(string.Format(Resource1.ParametersCopied, CopyCount));
                    MessageHandler(string.Format(Resource1.ErrorsDected, ErrorCount, WarningCount));
                }

            return ErrorCount;
        }
        /// <summary>
        /// Warnings of the most recent load; only counted while a MessageHandler was attached.
        /// </summary>
        public int ResultWarningCount
        {
            get
            {
                return WarningCount;
            }
        }
        /// <summary>
        /// Errors of the most recent load, or -1 when it was aborted.
        /// </summary>
        public int ResultErrorCount
        {
            get
            {
                return ErrorCount;
            }
        }
        /// <summary>
        /// Returns false only when the user chooses to stop; in that case the summary and a stop
        /// notice are written and the ErrorCount field is set to -1. The parameters shadow the
        /// fields of the same name, so the test uses the count passed in.
        /// </summary>
        private bool CheckErrorCount(int ErrorCount, int WarningCount, int ParaCount)
        {
            // With MaxErrorCount 5 the prompt is considered at the 5th, 10th, 15th error; at 7
            // errors this returns true without asking.
            if (ErrorCount % MaxErrorCount == 0) // zu viele Fehler dann zeige Abbruchdialog, bei Bedarf ein bestimmten Zahl an Fehlermeldungen anzeigen
            {
                // Without a register service or without a main form no prompt is shown and copying
                // always goes on.
                if (BService.Instance is IFrame.IRegisterService)
                {
                    IWin32Window iwin = (BService.Instance as IFrame.IRegisterService).SynchronMainForm;
                    if (iwin != null && MessageBox.Show(iwin, String.Format(Resource1.MaxErrorCountExceeded, ErrorCount),
                                        "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        if (MessageHandler != null)
                        {
                            MessageHandler("");
                            MessageHandler(string.Format(Resource1.ParametersCopied, ParaCount));
                            MessageHandler(string.Format(Resource1.ErrorsDected, ErrorCount, WarningCount));
                            MessageHandler("User breaked copy operation");
                        }
                        // Writes the field, not the shadowing parameter, so the caller's following
                        // return yields -1.
                        this.ErrorCount = -1; //indicating abort
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        #region Save file

        /// <summary>
        /// Selects parameters by save group, applying the copy exclusion list, and saves them with
        /// a progress view.
        /// </summary>
        public static void SaveAsValueFile(IParaDevice device, string filename, string Originator, string Description, bool[] SaveGroups, IProgressView progress)
        {
            UInt32[] ParaIds = DetermineInvolvedSaveParameters(device[0], SaveGroups);
            SaveAsValueFile(device, filename, Originator, Description, ParaIds, progress);
        }
        /// <summary>
        /// Same as above without a progress view.
        /// </summary>
        public static void SaveAsValueFile(IParaDevice device, string filename, string Originator, string Description, bool[] SaveGroups)
        {
            UInt32[] ParaIds = DetermineInvolvedSaveParameters(device[0], SaveGroups);
            SaveAsValueFile(device, filename, Originator, Description, ParaIds, null);
        }
        /// <summary>
        /// Saves the given IDs of the device, not mapped to an axis.
        /// </summary>
        public static void SaveAsValueFile(IParaDevice device, string filename, string Originator, string Description, UInt32[] ParaSelection)
        {
            SaveAsValueFile(device, filename, Originator, Description, ParaSelection, null);
        }
        /// <summary>
        /// Saves parameter of a selected device to a file
        /// </summary>
        public static void SaveAsValueFile(IParaDevice device, string filename, string Originator, string Description, UInt32[] ParaSelection, IProgressView progress)
        {
            // An empty progress text makes the target overload build its default progress caption.
            SaveAsValueFile(device, null, filename, Originator, Description, ParaSelection, progress, "");
        }
        /// <summary>
        /// Axis-related save without progress; a non-null axis requires the device to be a
        /// multi-axis device.
        /// </summary>
        public static void SaveAsValueFile(IParaDevice device, IParaAxis axis, string filename, string Originator, string Description, UInt32[] ParaSelection)
        {
            SaveAsValueFile(device, axis, filename, Originator, Description, ParaSelection, null, "");
        }
        /// <summary>
        /// Writes the selected parameters either as a CSV write batch or as an XML dataset, chosen
        /// by file name. Each selected parameter is updated from the device before its values are
        /// read. IDs unknown to the first set only add a warning.
        /// </summary>
        public static void SaveAsValueFile(IParaDevice device, IParaAxis axis, string filename, string Originator, string Description, UInt32[] ParaSelection, IProgressView progress, string _progressText)
        {
            // The test is case-sensitive, so a name ending in ".CSV" takes the XML branch.
            if (filename.EndsWith(".csv"))
            {
                IParaSet Set = device[0];
                try
                {
                    // The progress view is shown only for online devices, but its percentage is
                    // set and it is closed whenever one was passed.
                    if (device.Online)
                        if (progress != null)
                        {
                            if (_progressText == "")
                                progress.Show(string.Format(Resource1.SavingDeviceParameter, device.ToString()));
                            else
                                progress.Show(string.Format(_progressText));
                        }
                    List<string> CSV_LinesOut = new List<string>();

                    CSV_LinesOut.Clear();

                    // Header lines start with "//", followed by the vendor name, the current time,
                    // the description and the current user name.
                    CSV_LinesOut.Add(string.Format("// Parameter write batch automatic designed by {0}", device.ID_ProductName));
                    CSV_LinesOut.Add(string.Format("// {0}, {1}", device.ID_VendorName, DateTime.Now));
                    CSV_LinesOut.Add(string.Format("// {0}", Description));
                    CSV_LinesOut.Add(string.Format(""));
                    CSV_LinesOut.Add(string.Format("// Author: {0}", Environment.UserName));
                    CSV_LinesOut.Add(string.Format(""));

                    int progressCounter = 0;
                    foreach (UInt32 paraID in ParaSelection)
                    {
                        IPara Para = Set.Parameter(paraID);
                        if (Para == null)  //Not existing parameter
                            BService.Instance.MessageCollection.AddWarning("No such parameter ID existing", paraID.ToString(), Set);
                        else
                        {

                            // The counter only advances for existing parameters, so with missing
                            // IDs the last value shown stays below 100.
                            if (progress != null)
                                progress.ValueInPercent = (++progressCounter * 100) / ParaSelection.Length;

                            // Unlike the XML branch, the CSV branch leaves out parameters above
                            // write level 4.
                            if (Para.WriteLevel <= 4)
                            {
                                Para.Update();   //Update local cache from connected device

                                UInt32 filePara;
                                // On multi-axis devices the ID of the matching first-axis
                                // parameter is written when one exists, otherwise the parameter's
                                // own ID.
                                if (device is IParaMultiAxisDevice)
                                {
                                    IPara axisSpecificP = (device as IParaMultiAxisDevice).GetFirstAxisParaOf(Para);
                                    if (axisSpecificP != null)
                                        filePara = axisSpecificP.Id;
                                    else
                                        filePara = Para.Id;
                                }
                                else
                                    filePara = Para.Id;

                                foreach (ISubPara SubPara in Para.Childs)
                                {
                                    // Empty values are left out. A parameter 120 with subparameter
                                    // 2 holding "15" becomes the line "P120[2];15".
                                    if (SubPara.AsNativeString.Length > 0)
                                    {
                                        //Add(new parameter line)
                                        CSV_LinesOut.Add(string.Format("P{0}[{1}];{2}", filePara, SubPara.Id, SubPara.AsNativeString));
                                    }
                                }
                            }
                        }
                    }

                    // Encoding.ASCII writes any character outside ASCII as '?'.
                    File.WriteAllLines(filename, CSV_LinesOut.ToArray(), Encoding.ASCII);
                }
                finally
                {
                    if (progress != null)
                        progress.Close();
                }
            }
            else  //XML, default expected
            {
                // The XML branch builds a fresh dataset: header row, device description, password
                // entries, one set row, and then for each parameter a parameter row, its save
                // group state rows and its subparameter rows.
                DeviceSetting setting = new DeviceSetting();
                //Header 
                setting.TB_SettingDescription.AddTB_SettingDescriptionRow(Originator, Description, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ExpectedXmlVersion);

                //Device description
                DeviceSetting.TB_DeviceDescriptionRow DD = setting.TB_DeviceDescription.NewTB_DeviceDescriptionRow();
                DD.Name = device.TextId;
                DD.Alias = device.AliasName;
                DD.Family = device.ID_FamilyName;
                DD.Version = device.SwVersionString;
                DD.Introduction = device.Introduction;
                DD.DeviceTypeID = Convert.ToInt32(device.DeviceType);
                setting.TB_DeviceDescription.AddTB_DeviceDescriptionRow(DD);

                // Password entries come from the device's own password parameters; if reading them
                // throws, none are written.
                foreach (DeviceAdjustment.SubParaId P in DeterminePasswordParameter(device))
                {
                    setting.TB_Passwords.AddTB_PasswordsRow(DD, P.ParaID, P.ParaIndex);
                }

                //Structure: Save group line
                bool[] validSaveGroups = new bool[device.SaveGroupCount];
                // Starts all save groups as unused; each saved parameter then ORs in its own
                // flags.
                for (int i = 0; i < device.SaveGroupCount; i++) validSaveGroups[i] = false;
                IParaSet ParaSet1 = device[0];

                // There is only one set row, created from the device's first set and parented to
                // the device description row.
                DeviceSetting.TB_SetRow Set = setting.TB_Set.NewTB_SetRow();
                Set.SetParentRow(DD);
                Set.Id = ParaSet1.Id;
                Set.Name = ParaSet1.TextId;
                setting.TB_Set.AddTB_SetRow(Set);

                try
                {
                    if (device.Online)
                        if (progress != null)
                        {
                            if (_progressText == "")
                                progress.Show(string.Format(Resource1.SavingDeviceParameter, device.ToString()));
                            else
                                progress.Show(string.Format(_progressText));
                        }

                    int progressCounter = 0;
                    foreach (UInt32 paraID in ParaSelection)
                    {
                        IPara Para = ParaSet1.Parameter(paraID);
                        if (Para == null)  //Not existing parameter
                            BService.Instance.MessageCollection.AddWarning("No such parameter ID existing", paraID.ToString(), ParaSet1);
                        else
                        {
                            if (progress != null)
                                progress.ValueInPercent = ((++progressCounter * 100) / ParaSelection.Length);

                            // Update refreshes the local cache from the device, so the file holds
                            // current device values, not only cached ones.
                            Para.Update();   //Update local cache from connected device

                            //Parameter line
                            DeviceSetting.TB_ParameterRow PR = setting.TB_Parameter.NewTB_ParameterRow();
                            PR.SetParentRow(Set);

                            IPara axisSpecificP;
                            // When an axis is given, the device is cast to IParaMultiAxisDevice,
                            // so an axis must only be passed for multi-axis devices. The
                            // first-axis ID is stored when a match exists.
                            if (axis != null &&  //Axis related as target, need to check if ID of target axis differs
                                (axisSpecificP = (device as IParaMultiAxisDevice).GetFirstAxisParaOf(Para)) != null) // and related parameter found in axis specific subset
                                PR.Id = axisSpecificP.Id;
                            else
                                PR.Id = Para.Id;
                            PR.Name = Para.TextId;
                            setting.TB_Parameter.AddTB_ParameterRow(PR);

                            //First line: Save group line
                            for (int i = 0; i < device.SaveGroupCount; i++) validSaveGroups[i] = validSaveGroups[i] || Para.SaveGroups[i];
                            // One state row per save group of the parameter, in index order, so a
                            // reader can rebuild SaveGroups by position.
                            foreach (bool b in Para.SaveGroups)
                                setting.TB_SaveGroupState.AddTB_SaveGroupStateRow(PR, b);

                            //2 Lines: Values and Indices
                            foreach (ISubPara SubPara in Para.Childs)
                            {
                                // Every subparameter is stored, including empty values, unlike the
                                // CSV branch.
                                DeviceSetting.TB_SubparameterRow SR = setting.TB_Subparameter.NewTB_SubparameterRow();
                                SR.SetParentRow(PR);
                                SR.Id = SubPara.Id;
                                SR.Name = SubPara.TextId;
                                SR.Value = SubPara.AsNativeString;
                                setting.TB_Subparameter.AddTB_SubparameterRow(SR);
                            }
                        }
                    }
                }
                finally
                {
                    if (progress != null)
                        progress.Close();
                }

                //Fill group name line; at the end because afterwords only it is known which save groups participant
                string[] SaveGroupNames = device.SaveGroupText();
                // Writes one name row for each save group index from 0 to SaveGroupCount - 1,
                // taking names from SaveGroupText by position, so that array must be at least that
                // long.
                for (int i = 0; i < validSaveGroups.Length; i++)
                {
                    setting.TB_SaveGroups.AddTB_SaveGroupsRow(DD, SaveGroupNames[i]);
                }

                //Write out file
                setting.WriteXml(filename);
            }
        }
        /// <summary>
        /// Saves all parameters that have a save group, without a progress view.
        /// </summary>
        public static void SaveAsValueFile(IParaDevice device, string filename, string Originator, string Description)
        {
            SaveAsValueFile(null, device, filename, Originator, Description);
        }
        /// <summary>
        /// Saves parameter of a selected device to a file
        /// </summary>
        public static void SaveAsValueFile(IProgressView progress, IParaDevice device, string filename, string Originator, string Description)
        {
            DeviceSetting setting = new DeviceSetting();
            //Header 
            setting.TB_SettingDescription.AddTB_SettingDescriptionRow(Originator, Description, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ExpectedXmlVersion);

            //Device description
            DeviceSetting.TB_DeviceDescriptionRow DD = setting.TB_DeviceDescription.NewTB_DeviceDescriptionRow();
            DD.Name = device.TextId;
            DD.Alias = device.AliasName;
            DD.Family = device.ID_FamilyName;
            DD.Version = device.SwVersionString;
            DD.Introduction = device.Introduction;
            DD.DeviceTypeID = Convert.ToInt32(device.DeviceType);
            setting.TB_DeviceDescription.AddTB_DeviceDescriptionRow(DD);

            foreach (DeviceAdjustment.SubParaId P in DeterminePasswordParameter(device))
            {
                setting.TB_Passwords.AddTB_PasswordsRow(DD, P.ParaID, P.ParaIndex);
            }

            //Save groups
            foreach (string S in device.SaveGroupText())
            {
                setting.TB_SaveGroups.AddTB_SaveGroupsRow(DD, S);
            }

            //Structure: Save group line
            IParaSet ParaSet1 = device[0];

            DeviceSetting.TB_SetRow Set = setting.TB_Set.NewTB_SetRow();
            Set.Id = ParaSet1.Id;
            Set.Name = ParaSet1.TextId;
            setting.TB_Set.AddTB_SetRow(Set);

            // Holds the parameter being updated, so an error can name the parameter at fault.
            IPara LastUpdatedPara = null;
            try
            {
                if (progress != null)
                    progress.Show(string.Format(Resource1.SavingDeviceParameter, device.ToString()));
                // Percent example: at the 3rd of 8 parameters, 3 * 100 / 8 gives 37 with integer
                // division.
                int noOfPara = ParaSet1.Parameters.Length;
                int nowOfPara = 0;
                foreach (IPara P in ParaSet1.Parameters)
                {
                    // Cleared at the start of each pass, so a failure while handling a parameter
                    // without a save group is reported against the device instead.
                    LastUpdatedPara = null;

                    if (progress != null) 
                        progress.ValueInPercent = (++nowOfPara * 100) / noOfPara;

                    // Parameters without any save group are not updated or written.
                    if (P.HasSaveGroup)
                    {
                        LastUpdatedPara = P;

                        P.Update();

                        //Parameter line
                        DeviceSetting.TB_ParameterRow PR = setting.TB_Parameter.NewTB_ParameterRow();
                        PR.Id = P.Id;
                        PR.Name = P.TextId;
                        setting.TB_Parameter.AddTB_ParameterRow(PR);

                        //first line: Save group line
                        foreach (bool b in P.SaveGroups)
                            setting.TB_SaveGroupState.AddTB_SaveGroupStateRow(PR, b);

                        //2 Lines: Values and Indices
                        foreach (ISubPara SubPara in P.Childs)
                        {
                            DeviceSetting.TB_SubparameterRow SR = setting.TB_Subparameter.NewTB_SubparameterRow();
                            SR.SetParentRow(PR);
                            SR.Id = SubPara.Id;
                            SR.Name = SubPara.TextId;
                            SR.Value = SubPara.AsNativeString;
                            setting.TB_Subparameter.AddTB_SubparameterRow(SR);
                        }

                        // Each parameter row is attached to the set only after its subparameter
                        // rows were added.
                        PR.SetParentRow(Set);
                    }
                }
            }
            catch (Exception exc)
            {
                // Exceptions of this framework's own type are rethrown unchanged; others are
                // wrapped with the parameter ID and name, or with the device's root path when no
                // parameter was being updated.
                if (exc is Abstracts.AException) //Try not to nest exceptions repeatedly, if it is not necessary
                    throw;
                else if (LastUpdatedPara != null)
                    throw new Exception(string.Format("Error while update of parameter {0}-{1}",
                        LastUpdatedPara.Id, LastUpdatedPara.TextId), exc);
                else
                    throw new Exception(string.Format("Error while update parameter of device {0}",
                        device.RootPath), exc); 
            }
            finally
            {
                if (progress != null)
                    progress.Close();
            }

            // The set row is linked to the device description only after all parameters were
            // gathered, and the file is written only when no exception escaped.
            Set.SetParentRow(DD);
            setting.WriteXml(filename);
        }
        /// <summary>
        /// Saves parameter of a selected device to a file
        /// </summary>
        public static void SaveAsValueFile(IProgressView progress, IParaDevice device, ASSubPara[] subParaList, string filename, string Originator, string Description)
        {
            DeviceSetting setting = new DeviceSetting();
            //Header 
            setting.TB_SettingDescription.AddTB_SettingDescriptionRow(Originator, Description, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ExpectedXmlVersion);

            //Device description
            DeviceSetting.TB_DeviceDescriptionRow DD = setting.TB_DeviceDescription.NewTB_DeviceDescriptionRow();
            DD.Name = device.TextId;
            DD.Alias = device.AliasName;
            DD.Family = device.ID_FamilyName;
            DD.Version = device.SwVersionString;
            DD.Introduction = device.Introduction;
            DD.DeviceTypeID = Convert.ToInt32(device.DeviceType);
            setting.TB_DeviceDescription.AddTB_DeviceDescriptionRow(DD);

            foreach (DeviceAdjustment.SubParaId P in DeterminePasswordParameter(device))
            {
                setting.TB_Passwords.AddTB_PasswordsRow(DD, P.ParaID, P.ParaIndex);
            }

            //Save groups
            foreach (string S in device.SaveGroupText())
            {
                setting.TB_SaveGroups.AddTB_SaveGroupsRow(DD, S);
            }

            //Structure: Save group line
            IParaSet ParaSet1 = device[0];

            DeviceSetting.TB_SetRow Set = setting.TB_Set.NewTB_SetRow();
            Set.Id = ParaSet1.Id;
            Set.Name = ParaSet1.TextId;
            setting.TB_Set.AddTB_SetRow(Set);

            Set.SetParentRow(DD);

            // Password entries are passed again; AddToDeviceSetting only adds those not already
            // present, so the entries written above are not duplicated.
            AddToDeviceSetting(progress, subParaList, setting, DeterminePasswordParameter(device));
            setting.WriteXml(filename);
        }
        /// <summary>
        /// Saves subparameters described by a set object with no live device, so the family is "?",
        /// the device type ID is -1 and only one generic save group is written.
        /// </summary>
        public static void SaveAsValueFile(IProgressView progress, ASSet set, ASSubPara[] subParaList, string filename, string Originator, string Description)
        {
            DeviceSetting setting = new DeviceSetting();
            //Header 
            setting.TB_SettingDescription.AddTB_SettingDescriptionRow(Originator, Description, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ExpectedXmlVersion);

            //Device description
            DeviceSetting.TB_DeviceDescriptionRow DD = setting.TB_DeviceDescription.NewTB_DeviceDescriptionRow();
            DD.Name = set.DeviceName;
            DD.Alias = set.DeviceAliasName;
            DD.Family = "?";
            DD.Version = set.DeviceVersion;
            DD.Introduction = set.Introduction;
            DD.DeviceTypeID = -1;
            setting.TB_DeviceDescription.AddTB_DeviceDescriptionRow(DD);

            //Save groups
            setting.TB_SaveGroups.AddTB_SaveGroupsRow(DD, "General device settings");

            DeviceSetting.TB_SetRow Set = setting.TB_Set.NewTB_SetRow();
            // The set ID is fixed at 0, matching AddToDeviceSetting's use of the first set row.
            Set.Id = 0;
            Set.Name = set.SettingName;
            setting.TB_Set.AddTB_SetRow(Set);

            Set.SetParentRow(DD);

            // The family "?" matches no case in the family lookup, so no password entries are
            // added.
            AddToDeviceSetting(progress, subParaList, setting, DeterminePasswordParameter(DD.Family));
            
            setting.WriteXml(filename);
        }

        /// <summary>
        /// Appends subparameters to an existing file and writes it back under the same name. Older
        /// files are converted when read, so they are rewritten in the current format.
        /// </summary>
        public static void AddToValueFile(IProgressView progress, ASSubPara[] subParaList, string filename)
        {
            DeviceAdjustment ADJ = new DeviceAdjustment(filename);

            // An empty password list keeps only the password entries already in the file.
            AddToDeviceSetting(progress, subParaList, ADJ.setting, new SubParaId[0]);
            
            ADJ.setting.WriteXml(filename);
        }
        
        public static void AddToValueFile(ASSubPara[] subParaList, string filename)
        {
            AddToValueFile(null, subParaList, filename);
        }
        
        /// <summary>
        /// Appends to a dataset in memory without writing any file.
        /// </summary>
        public static void AddToValueFile(ASSubPara[] subParaList, DeviceSetting setting)
        {
            AddToDeviceSetting(null, subParaList, setting, new SubParaId[0]); 
        }

        /// <summary>
        /// Appends parameter and subparameter rows to the first set of a dataset that already holds
        /// a device description row and a set row. Subparameters are grouped under their parent in
        /// first-seen order, and new password entries are added without duplicates.
        /// </summary>
        public static void AddToDeviceSetting(IProgressView progress, ASSubPara[] subParaList, DeviceSetting setting, SubParaId[] Passwords)
        {
            List<SubParaId> oldPasswords = new List<SubParaId>();
            try
            {


                // Reading existing passwords can fail; that case only adds a warning, and every
                // given password is then treated as new.
                foreach (DeviceSetting.TB_PasswordsRow PR in setting.TB_DeviceDescription[0].GetTB_PasswordsRows())
                {
                    oldPasswords.Add(new SubParaId(PR.ParaID, PR.ParaIndex));
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
            foreach (SubParaId P in Passwords)
            {
                // SubParaId equality compares both fields, so an entry is new only when the same
                // parameter ID and index pair is not present yet.
                if (oldPasswords.Contains(P) == false) //is new password info
                {
                    setting.TB_Passwords.AddTB_PasswordsRow(setting.TB_DeviceDescription[0], P.ParaID, P.ParaIndex);
                }
            }
            // Rows are always added to the first set row; other set rows are never used here.
            DeviceSetting.TB_SetRow Set = setting.TB_Set[0];

            //Get parameter of filled subparameters
            List<ASPara> involvedPara = new List<ASPara>();
            
            // Builds the distinct parent parameters in the order their first subparameter appears.
            foreach (ASSubPara SubPara in subParaList)
            {
                if (involvedPara.Contains(SubPara.Parent) == false)
                {
                    involvedPara.Add(SubPara.Parent);
                }
            }

            try
            {
                if (progress != null)
                    progress.Show(string.Format(Resource1.SavingDeviceParameter, setting.TB_DeviceDescription[0].Name));
                int noOfPara = involvedPara.Count;
                int nowOfPara = 0; //Expect = 0 ... No of parameters - 1
                foreach (ASPara Para in involvedPara)
                {
                    // An empty subparameter list gives no parameters, so the loop never runs and
                    // no division by zero occurs.
                    if (progress != null)
                        progress.ValueInPercent = (++nowOfPara * 100) / noOfPara;
                    
                    //Parameter line
                    DeviceSetting.TB_ParameterRow PR = setting.TB_Parameter.NewTB_ParameterRow();
                    // Stores the parameter's AxisId as the row ID.
                    PR.Id = Para.AxisId;
                    PR.Name = Para.Name;
                    setting.TB_Parameter.AddTB_ParameterRow(PR);
             
                    //first line: Save group line
                    if (Para.HasSaveGroup)
                        setting.TB_SaveGroupState.AddTB_SaveGroupStateRow(PR, true);
                
                    //2 Lines: Values and Indices
                    foreach (ASSubPara SubPara in subParaList)
                    {
                        // Scans the whole subparameter list for each parent, keeping their
                        // original order within the parameter.
                        if (SubPara.Parent == Para)  // fill parameter
                        {
                            DeviceSetting.TB_SubparameterRow SR = setting.TB_Subparameter.NewTB_SubparameterRow();
                            SR.SetParentRow(PR);
                            SR.Id = SubPara.Id;
                            SR.Name = SubPara.Name;
                            SR.Value = SubPara.Value;
                            setting.TB_Subparameter.AddTB_SubparameterRow(SR);
                        }
                    }
                    // Attached to the set only after all its subparameter rows exist.
                    PR.SetParentRow(Set);  //Add finished parameter
                }
            }
            finally
            {
                if (progress != null)
                    progress.Close();
            }
        }

        #endregion Save file

        #region Password

        //This function may not be compatible for all vendors
        //It is currently a stop gap
        public static SubParaId[] DeterminePasswordParameter(IParaSet set) 
        {
            // Finds the owning device of the set and returns that device's password subparameters.
            return DeterminePasswordParameter(set.SearchBackward<IParaDevice>());
        }
        //This function may not be compatible for all vendors
        //It is currently a stop gap
        public static SubParaId[] DeterminePasswordParameter(IParaDevice dv) 
        {
            // Any exception while reading the password parameters is swallowed; the entries
            // gathered so far, possibly none, are returned.
            List<SubParaId> all = new List<SubParaId>();
            try
            {
                ISubPara[] pws = dv.PasswordParameter;
                foreach (ISubPara sp in pws)
                {
                    // Each entry pairs the parent parameter ID with the subparameter's own ID as
                    // index.
                    all.Add(new SubParaId(sp.ParaId, sp.Id));
                }
            }
            catch { }
            return all.ToArray();
        }
        /// <summary>
        /// Fixed password lists for two family names, compared without regard to case; any other
        /// name, such as "?", returns an empty array.
        /// </summary>
        public static SubParaId[] DeterminePasswordParameter(string familyName)
        {
            List<SubParaId> all = new List<SubParaId>();
            switch (familyName.ToLower(CultureInfo.InvariantCulture))
            {
                case "cline":
                    all.Add(new SubParaId(362, 0));
                    all.Add(new SubParaId(363, 0));
                    all.Add(new SubParaId(364, 0));
                    all.Add(new SubParaId(365, 0));
                    all.Add(new SubParaId(366, 0));
                    all.Add(new SubParaId(367, 0));
                    break;
                case "belsabex":
                    all.Add(new SubParaId(90, 0));
                    all.Add(new SubParaId(91, 0));
                    all.Add(new SubParaId(92, 0));
                    all.Add(new SubParaId(93, 0));
                    all.Add(new SubParaId(94, 0));
                    break;
                default:
                    break;
            }
            return all.ToArray();
        }
        #endregion Password


        #region Destructor

        /// <summary>
        /// Disposes the dataset and removes every subscriber from both events, once; later calls
        /// return at once. The doIt argument is not read.
        /// </summary>
        public virtual void Dispose(bool doIt)
        {
            //Check dependency problem: if destructor already called, remaining actions may not be performed, because referenced objects may already be destroyed
            if (_disposed)
                return;

            // The dataset is disposed even when it was passed in from outside, so the caller
            // should not use it after this.
            if (setting != null) setting.Dispose();

            //Perform optional cut off all event delegates
            if (MessageHandler != null)
            {   //DE-register event handlers
                // Each delegate in the invocation list is removed one by one, leaving the event
                // empty.
                Delegate[] delegateList = MessageHandler.GetInvocationList();
                if (delegateList != null)
                    foreach (Delegate delHandler in delegateList)
                        MessageHandler -= (ParaAccessMessage)delHandler;
            }
            if (ParaCopyProgress != null)
            {   //DE-register event handlers
                Delegate[] delegateList = ParaCopyProgress.GetInvocationList();
                if (delegateList != null)
                    foreach (Delegate delHandler in delegateList)
                        ParaCopyProgress -= (Progress)delHandler;
            }           

            // Set last, so a failure above leaves the object able to try disposal again.
            _disposed = true;
        }

        /// <summary>
        /// Standard dispose entry point; SuppressFinalize tells the runtime not to run a finalizer
        /// for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool _disposed = false;

        #endregion Destructor
    }
}
