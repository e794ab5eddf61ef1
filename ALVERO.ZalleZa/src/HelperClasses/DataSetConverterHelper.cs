/*
 * Holds a table of parameter mappings between devices and uses it to rewrite one device's saved
 * settings for another device. The table is built either by reading tab-separated text files, each
 * adding one device entry, or by loading a whole table from XML. Save writes the table back as
 * XML. Convert takes one device entry's connections and copies each mapped source parameter and
 * subparameter into a new settings dataset under its destination ids. It checks values against the
 * destination device's parameter types, writes the dataset to a file and returns the collected
 * problems as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DataSet;

namespace Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses
{
    public class DataSetConverterHelper
    {

        #region Public Properties

        /// <summary>
        /// Get - Set the Converter
        /// </summary>
        public ConverterSettings Converter
        {
            get { return _converter; }
            set { _converter = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DataSetConverterHelper()
        {
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Starts as an empty table so LoadTextFile can append devices without a prior Load; Load
        /// replaces the whole instance.
        /// </summary>
        private ConverterSettings _converter = new ConverterSettings();

        #endregion

        #region Public Functions

        /// <summary>
        /// load converter file from path --> text file
        /// </summary>
        /// <param name="path">path to file</param>
        public void LoadTextFile(string path)
        {
            // Builds one device entry per file; calling this repeatedly appends further entries
            // and does not check for an existing device of the same name.
            ConverterDeviceSettings con = new ConverterDeviceSettings();

            FileInfo info = new FileInfo(path);

            // Device name is the file name without its folder, with every ".txt" occurrence
            // removed, e.g. "DriveA.txt" gives "DriveA".
            con.Device = info.Name.Replace(".txt", "");

            string[] lines = File.ReadAllLines(path);

            foreach (string line in lines)
            {
                // Each line must hold at least four tab-separated unsigned integers: source id,
                // source subid, destination id, destination subid; an empty line or non-numeric
                // cell makes uint.Parse throw, a line with fewer cells throws on indexing, and
                // either way the table is left unchanged.
                string[] cells = line.Split('\x9');

                con.Connections.Add(new ConverterConnections { OriginalParameterId = uint.Parse(cells[0]), OriginalParameterSubId = uint.Parse(cells[1]), DestParameterId = uint.Parse(cells[2]), DestParameterSubId = uint.Parse(cells[3]) });
            }

            // A file that yields no connections adds no device entry.
            if (con.Connections.Count > 0)
            {
                _converter.Devices.Add(con);
            }
        }

        /// <summary>
        /// Load current converter from path
        /// </summary>
        /// <param name="path">path to file</param>
        public void Load(string path)
        {
            // FileMode.Open throws if the file is missing; on success the previous table,
            // including devices added from text files, is replaced.
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                XmlSerializer ser = new XmlSerializer(typeof(ConverterSettings));

                Converter = ser.Deserialize(fs) as ConverterSettings;

                fs.Close();
            }
        }

        /// <summary>
        /// Save current converter to path
        /// </summary>
        /// <param name="path">Path to file</param>
        public void Save(string path)
        {
            // FileMode.Create overwrites an existing file.
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                XmlSerializer ser = new XmlSerializer(typeof(ConverterSettings));

                ser.Serialize(fs, Converter);

                fs.Close();
            }
        }

        /// <summary>
        /// Converts settings from a device to settings for another device  
        /// </summary>
        public string Convert(ICultureDictionary dic, IParaDevice device, ConverterDeviceSettings convertTable, DeviceSetting sourceSettings, string pathToSave)
        {
            // Collects one CRLF-prefixed message per problem; an empty result means every mapped
            // value was converted without a reported issue.
            string retVal = String.Empty;

            DeviceSetting newSetting = new DeviceSetting();

            // The description row records the current culture's decimal separator with the fixed
            // version text.
            newSetting.TB_SettingDescription.AddTB_SettingDescriptionRow("", "Converter generated",
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "V2.0");

            // Device identity in the output comes from the target device, not from the source
            // settings.
            DeviceSetting.TB_DeviceDescriptionRow drNew = newSetting.TB_DeviceDescription.NewTB_DeviceDescriptionRow();
            
            drNew.Name = device.TextId;
            drNew.Alias = device.AliasName;
            drNew.Version = device.SwVersionString;
            drNew.Introduction = device.Introduction;
            drNew.Family = "SmartEnergy";
            drNew.DeviceTypeID = System.Convert.ToInt32(device.DeviceType);

            newSetting.TB_DeviceDescription.AddTB_DeviceDescriptionRow(drNew);

            // A single set with id 0 holds every converted parameter; parameter rows below
            // reference it through TB_Set_Id.
            newSetting.TB_Set.AddTB_SetRow(0, "Converted");

            // parameters, which are used for convertion
            List<uint> parameterIds = convertTable.Connections.GroupBy(x => x.OriginalParameterId)
                .Select(g => g.Key)
                .ToList();


            /// Fill dataset with previously converted setting
            /// -->  we take all the parameters
            for (int i = 0; i < parameterIds.Count; i++)
            {
                uint devCon = parameterIds[i];

                // Source ids absent from sourceSettings are skipped, but i still advances, so
                // parameter row keys can have gaps: ids [5, 7, 9] with 7 missing give keys 1 and
                // 3.
                if (sourceSettings.TB_Parameter.Where(x => x.Id == devCon).FirstOrDefault() != null)
                {
                    // is there a source parameter using this setting
                    DeviceSetting.TB_ParameterRow rowP = newSetting.TB_Parameter.NewTB_ParameterRow();
                    // First cannot fail here because devCon was taken from these connections; when
                    // several connections share a source id, the destination of the first one
                    // becomes this parameter row's id.
                    uint paraToStore = convertTable.Connections
                           .Where(x => x.OriginalParameterId == devCon)
                        .Select(x => x.DestParameterId)
                        .First();

                    try
                    {
                        // Only the first parameter set of the target device is consulted for names
                        // and types.
                        rowP.Name = device.ParaSets[0].Parameter(paraToStore).TextId;
                    }
                    catch( Exception exc )
                    {
                        // A failed lookup leaves the row with an empty name and still adds it, so
                        // the conversion continues.
                        BService.Instance.MessageCollection.AddWarning(exc);
                        rowP.Name = String.Empty;
                        retVal += "\r\n" + dic.Translate(String.Format("Could not get name for dest parameter {0}", devCon));
                    }

                    rowP.Id = paraToStore;
                    // TB_Parameter_Id is the key that subparameter rows use to point back to this
                    // parameter row.
                    rowP.TB_Parameter_Id = i + 1;
                    rowP.TB_Set_Id = 0;

                    newSetting.TB_Parameter.AddTB_ParameterRow(rowP);

                    // If the source holds several parameters with this id, only the first one's
                    // subparameters are converted.
                    DeviceSetting.TB_SubparameterRow[] subRows = sourceSettings.TB_Parameter
                        .Where(x => x.Id == devCon)
                        .FirstOrDefault().GetTB_SubparameterRows();

                    for (int j = 0; j < subRows.Length; j++)
                    {
                        // find connection for modified id and subid
                        ConverterConnections con = convertTable.Connections
                            .Where(x => x.OriginalParameterId == devCon && x.OriginalParameterSubId == subRows[j].Id)
                            .FirstOrDefault();

                        if (con != null)
                        {
                            try
                            {
                                DeviceSetting.TB_SubparameterRow rowS = newSetting.TB_Subparameter.NewTB_SubparameterRow();

                                rowS.Id = con.DestParameterSubId;

                                string value = String.Empty;
                                bool error = false;
                                try
                                {
                                    // The source text is copied first, so it stays in the row even
                                    // if the type lookup or conversion check below fails.
                                    rowS.Value = subRows[j].Value;
                                        Type newTpe = device.ParaSets[0].Parameter(con.DestParameterId)[con.DestParameterSubId].NativeDataType;
                                        value = subRows[j].Value;
                                        // decode string if values is hex string ( value ends with h )
                                        if (value.EndsWith("h"))
                                        {
                                            int b;
                                            if (Int32.TryParse(value.Substring(0, value.Length - 1), System.Globalization.NumberStyles.AllowHexSpecifier, null, out b))
                                            {
                                                value = b.ToString();

                                                rowS.Value = value;
                                            }
                                        }

                                        //  will cause an exception if not successfully
                                        System.Convert.ChangeType(value, newTpe);
                                    }
                                    catch (Exception)
                                    {
                                        error = true;

                                        // check if it is only a bool or a number interpretted as boolean
                                        Type tp = null;
                                        try
                                        {
                                            tp = device.ParaSets[0].Parameter(con.DestParameterId)[con.DestParameterSubId].NativeDataType;

                                            bool bolval = false;

                                            // Because of short-circuit evaluation Boolean.TryParse
                                            // only runs for Int32, so for UInt16, UInt32 and Int16
                                            // bolval stays false and the value becomes "0"; for
                                            // Int32, "True" becomes "1", and text that is not a
                                            // boolean keeps the error.
                                            if (tp == typeof(UInt16)
                                                || tp == typeof(UInt32)
                                                || tp == typeof(Int16)
                                                || (tp == typeof(Int32) && Boolean.TryParse(value, out bolval)))
                                            {
                                                rowS.Value = (bolval) ? "1" : "0";

                                                error = false;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            error = true;
                                        }

                                        // When no fallback applies, the row is still added with
                                        // the copied value, and an untranslated message names the
                                        // destination ids, the expected type (empty if its lookup
                                        // failed) and the source value.
                                        if (error)
                                        {
                                            retVal += "\r\n" + String.Format("DataType for parameter {0} [{1}] is not valid. Need {2} as type! Value is {3}",
                                                       con.DestParameterId, con.DestParameterSubId,
                                                       tp, subRows[j].Value);
                                        }
                                    }

                                // Links the subparameter to the parameter row created for this
                                // source id in the same iteration.
                                rowS.TB_Parameter_Id = i + 1;

                                try
                                {
                                    rowS.Name = device.ParaSets[0].Parameter(con.DestParameterId)[con.DestParameterSubId].TextId;
                                }
                                catch (Exception)
                                {
                                    rowS.Name = String.Empty;
                                    retVal += "\r\n" + dic.Translate(String.Format("Could not get name for dest parameter {0}", con.DestParameterId));
                                }

                                newSetting.TB_Subparameter.AddTB_SubparameterRow(rowS);
                            }
                            catch (Exception exc)
                            {
                                // Any other failure while building this subparameter is reported,
                                // and if it happens before the add, the row is left out.
                                retVal += "\r\n" + dic.Translate(String.Format("Error {0}", exc.Message));
                            }
                        }

                    }

                }
            }

            // The dataset is written as XML to pathToSave even when messages were collected.
            newSetting.WriteXml(pathToSave);

            return retVal;
        }

        #endregion
    }
}
