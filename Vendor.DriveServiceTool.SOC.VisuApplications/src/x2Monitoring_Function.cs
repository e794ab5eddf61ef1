/*
 * Builds an Excel workbook of drive device and axis parameters and opens it once it is saved.
 * ExportDataToExcel asks the user for a file path and sheet name, then writes sections in a fixed
 * order: device load values, load values per axis, general device parameters, then motor
 * parameters per axis. The four static ParameterElement tables choose which parameter number and
 * sub-index go into each section, and CreateExcelRow turns each table entry into one shaded value
 * row. Progress and skipped parameters are reported through the base service's message collection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Threading;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.DigitalScope;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    // ================================================================
    // Function
    // ================================================================
    public class x2Monitoring_Function
    {
        #region Private Members

        //Object for thread synchronization in SaveProject()
        private Object deviceCounter_SaveProject_syncObj = new Object();

        /// <summary>
        /// Access to the base service
        /// </summary>
        private static IBaseService GetBase
        {
            // Each access casts the BService.Instance singleton to IBaseService; it supplies the
            // message collection, the default directories and exception display.
            get { return (IBaseService)BService.Instance; }
        }

        #endregion


        #region Constructors/Destructors

        /// <summary>
        /// No state is set here; the only instance field is the lock object created by its
        /// initializer.
        /// </summary>
        public x2Monitoring_Function()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Public entry point; obj must be a Control hosted on a form, because the save dialog is
        /// made modal to that form.
        /// </summary>
        public void StartMonitoring(IParaDevice device,Object obj, IParaView paraView)
        {
            // Monitoring here consists only of the Excel export; all errors are handled inside it.
            ExportDataToExcel(device, obj, paraView);
        }

        /// <summary>
        /// The user can stop the export at two points: by cancelling the save dialog, or by
        /// declining to rename a sheet name that is too long. Either way nothing is written.
        /// </summary>
        private void ExportDataToExcel(IParaDevice device, Object obj, IParaView paraView)
        {
            // Paired with the "finished" message in the finally block, so every call logs both a
            // start and an end entry.
            GetBase.MessageCollection.AddInformation("Starting creating excel sheet.", device);

            // Any exception from the dialogs, parameter reads or saving is reported through
            // ShowException; the finally block still logs completion, including after the early
            // returns.
            try
            {
                // Defines this code block as critical section using the Object deviceCounter_SaveProject_syncObj for Monitor.
                // Only one thread is able to execute the code block at the same time
                lock (deviceCounter_SaveProject_syncObj)
                {

                }

                // A new dialog is created on each call, so no folder is remembered from a previous
                // export.
                SaveFileDialog saveDlg = new System.Windows.Forms.SaveFileDialog();
                // Restricts the dialog to the legacy .xls format, which matches the default
                // extension set below.
                saveDlg.Filter = "MS Excel file|*.xls";
                saveDlg.DefaultExt = "xls";
                // A newly created dialog has an empty InitialDirectory, so in practice the device
                // settings documents folder is always used as the start folder.
                if (saveDlg.InitialDirectory == null || saveDlg.InitialDirectory == "")
                {
                    saveDlg.InitialDirectory = GetBase.Directories.DirDocuments_DeviceSettings;
                }

                //Place the file name from the folder prefix, Device Id, direction of rotation, load Curve App, Date and Time in the file name
                saveDlg.FileName = Para2Excel.GenMonitoringFilename(device);

                // FindForm locates the form that contains the calling control, so the dialog opens
                // in front of it.
                Form frm = (obj as Control).FindForm();
                DialogResult res = saveDlg.ShowDialog(frm);
                // Only Cancel aborts; any other result continues with the chosen saveDlg.FileName.
                if (res == DialogResult.Cancel)
                {
                    GetBase.MessageCollection.AddInformation("Excel save dialog cancelled.", device);
                    return;
                }
                // The log records the full path chosen by the user, not the suggested name.
                GetBase.MessageCollection.AddInformation(String.Format("Creating Excel file {0}.", saveDlg.FileName), device);
                saveDlg.InitialDirectory = Path.GetDirectoryName(saveDlg.FileName);

                // File name does not need the new naming convention
                // Sheet name has to follow the naming convention
                string fileName = Para2Excel.GenFileName(device);
                // The file path comes from the dialog, while the sheet name is built separately
                // from the device.
                string sheetName = Para2Excel.GenSheetName(device);

                // make sure the sheet name does not contain any illegal characters
                sheetName = CheckIllegalCharacters(sheetName);

                //the name is longer then 31 letters, therefore a new name has to be entered
                if (sheetName.Length > 31)
                {
                    // The dialog receives a warning caption, a message that names the sheet and
                    // the 31-character limit, the current name as a starting value, and 31 as the
                    // maximum length.
                    NewNameDialog newNameDlg = new NewNameDialog(
                        Text.NameTooLongCaution,
                        Text.NameTooLongText(sheetName, Text.ExcelSheetText, "31"),
                        sheetName, 
                        31);
                    // Shown modally without an owner; its result is read from the DialogResult
                    // property afterward.
                    newNameDlg.ShowDialog();
                    // The new name is accepted only if the user pressed OK and the dialog reports
                    // it as valid.
                    if ((newNameDlg.DialogResult == DialogResult.OK) && newNameDlg.ValidName)
                    {
                        sheetName = newNameDlg.NewNameString;
                        // The dialog is disposed before the name is cleaned again, because the
                        // user may have typed forbidden characters.
                        newNameDlg.Dispose();

                        // make sure the sheet name does not contain any illegal characters
                        sheetName = CheckIllegalCharacters(sheetName);
                    }
                    else
                    {
                        // Declining the rename disposes the dialog and ends the export; the
                        // finally block still logs "finished".
                        newNameDlg.Dispose();
                        // Returning here leaves no file on disk, because the Para2Excel object is
                        // only created after this check.
                        return;
                    }
                }

                // The converter is created for the chosen path and the final sheet name.
                Para2Excel Convert = new Para2Excel(saveDlg.FileName, sheetName);
                // Existing sheets are removed so that the saved workbook contains only the single
                // sheet added next.
                Convert.Book.Sheets.Clear();
                C1.C1Excel.XLSheet actualSheet = Convert.Book.Sheets.Add(sheetName);
                // SheetName is kept in line with the sheet just added under the same name.
                Convert.SheetName = sheetName;

                // Nine column headers; CreateExcelRow writes its values in the same order:
                // parameter id, sub-index, text, value, unit, default, description, EtherCat
                // object id and object index.
                Convert.AddCaptionRow(actualSheet, new object[] { "Parameter ID", "Index", "Name", "Value", "Unit", "Default value", "Introduction", "EtherCat Object ID", "Index" });


                // ============== Device load parameters
                CreateExcelRow(Convert, actualSheet, DeviceLoadParameterTable, device, null, paraView);

                // ============== Axis load parameters

                long countOfAxis = paraView.ParaSet.Parameter((uint)ParameterList.DV_AxisCount)[0].DirectAsInt;
                // The axis count is read from index 0 of the axis-count parameter; with a count of
                // 2 the loop visits axis numbers 0 and 1.
                for (int axis = 0; axis < countOfAxis; axis++)
                {
                    IParaAxis curAxis = null;
                    // A linear search through the axes found by ParaSet.Search; if several share
                    // an Id, the last one wins.
                    foreach (IParaAxis ax in paraView.ParaSet.Search<IParaAxis>(2))
                    {
                        if (ax.Id == axis)
                        {
                            curAxis = ax;
                        }
                    }
                    // An axis number with no matching axis object is skipped silently, with no
                    // caption row.
                    if(curAxis != null)
                    {
                        // Despite its name, compVersion holds the axis alias, read at the
                        // sub-index equal to the axis number.
                        string compVersion = paraView.ParaSet.Parameter((uint)ParameterList.DV_AxisAlias)[(uint)axis].DirectAsString;
                        // Captions count from one for the user: axis 0 with alias "X" becomes
                        // "Values of axis 1 - X".
                        Convert.AddCaptionRow(actualSheet, new object[] { string.Format("Values of axis {0} - {1}", axis + 1, compVersion) });
                        CreateExcelRow(Convert, actualSheet, AxisLoadParameterTable, device, curAxis, paraView);
                    }
                }
                // ============== Device general parameters
                Convert.AddCaptionRow(actualSheet, new object[] { "Parameters of device" });
                // The general device block follows all axis load blocks and has its own caption,
                // unlike the first device block.
                CreateExcelRow(Convert, actualSheet, DeviceGeneralParameterTable, device, null, paraView);

                // ============== Axis Motor parameters

                for (int axis = 0; axis < countOfAxis; axis++)
                {
                    // Same lookup as in the load loop; it is repeated so that all motor sections
                    // come after the device general section.
                    IParaAxis curAxis = null;
                    foreach (IParaAxis ax in paraView.ParaSet.Search<IParaAxis>(2))
                    {
                        if (ax.Id == axis)
                        {
                            curAxis = ax;
                        }
                    }
                    // Missing axes are skipped here too, so the load and motor sections list the
                    // same axes.
                    if (curAxis != null)
                    {
                        // The alias lookup is repeated for this section's caption.
                        string compVersion = paraView.ParaSet.Parameter((uint)ParameterList.DV_AxisAlias)[(uint)axis].DirectAsString;
                        Convert.AddCaptionRow(actualSheet, new object[] { string.Format("Parameters of axis {0} - {1}", axis + 1, compVersion) });
                        // Axis-level rows resolve parameter numbers through curAxis, as
                        // CreateExcelRow shows.
                        CreateExcelRow(Convert, actualSheet, AxisMotorParameterTable, device, curAxis, paraView);
                    }
                }

                // The save path is set explicitly from the dialog result right before saving.
                Convert.FilePathName = saveDlg.FileName;
                // Saves the workbook and then opens it; failures here end up in the catch below.
                Convert.SaveAndShow();
            }
            catch (Exception exc)
            {
                // this is passed as the source of the exception display.
                GetBase.ShowException(exc, this);
            }
            finally
            {
                // Runs on success, on error and on both early returns.
                GetBase.MessageCollection.AddInformation("Creating excel sheet finished.", device);
            }
        }

        
        /// <summary>
        /// Checks a string for illegal characters, replaces them with "_"
        /// </summary>
        /// <param name="givenString"></param>
        /// <returns></returns>
        private string CheckIllegalCharacters(string givenString)
        {
            // *, /, \, [, ], ?

            return givenString.Replace('*', '_').Replace('[', '_').Replace(']', '_').Replace('/', '_').Replace('\\', '_').Replace('?', '_');
        }

        /// <summary>
        /// Read the given table and add a row to the excel sheet
        /// </summary>
        /// <param name="convert"></param>
        /// <param name="actualSheet"></param>
        /// <param name="table"></param>
        /// <param name="device"></param>
        /// <param name="ax"></param>
        /// <param name="paraView"></param>
        private void CreateExcelRow(Para2Excel convert, C1.C1Excel.XLSheet actualSheet, ParameterElement[] table, IParaDevice device, IParaAxis ax, IParaView paraView)
        {
            // No table uses parameter number 0, so the first row written always flips shading to
            // true.
            int actParID = 0;
            bool shadeFlag = false;

            // Table order sets the row order in the sheet; entries that share a number must stay
            // adjacent for the shading to group them.
            foreach (ParameterElement param in table)
            {
                // A negative index marks a table entry to skip; the current tables have none.
                if(param.index <0)
                { 
                    // If index = -1 skip this line
                    continue;
                }
                ISubPara subpara = null;
                // For an axis, the table number is translated through AxisParaID into that axis's
                // parameter number before the sub-index is read.
                if (ax != null)
                {
                    try
                    {
                        // A lookup that throws is treated as "not available", the same as a null
                        // result.
                        subpara = paraView.ParaSet.Parameter(ax.AxisParaID((uint)param.number))[(uint)param.index];
                    }
                    catch (Exception ex)
                    {
                        string mess = ex.Message;
                        // The warning names the table number and sub-index, with the axis as
                        // context; for device-level tables ax is null.
                        GetBase.MessageCollection.AddWarning(
                            String.Format("Creating the Excel sheet: Parameter {0}[{1}] not available, skip this parameter"
                            , param.number, param.index), ax);
                        continue;
                    }
                }
                else
                {
                    try
                    {
                        // Device-level entries use the table number directly as the parameter
                        // number.
                        subpara = paraView.ParaSet.Parameter((uint)param.number)[(uint)param.index];
                    }
                    catch (Exception ex)
                    {
                        string mess = ex.Message;
                        // Device-level failures log the same warning and skip the entry.
                        GetBase.MessageCollection.AddWarning(
                            String.Format("Creating the Excel sheet: Parameter {0}[{1}] not available, skip this parameter"
                            , param.number, param.index), ax);
                        continue;
                    }
                }
                // A lookup that returns null without throwing is skipped with the same warning.
                if (subpara == null)
                {
                    GetBase.MessageCollection.AddWarning(
                        String.Format("Creating the Excel sheet: Parameter {0}[{1}] not available, skip this parameter"
                        , param.number, param.index), ax);
                    continue;
                }

                // Shading flips only when the parameter number changes. In the device load table,
                // 1004 gives true and all seven 1005 rows give false. Skipped entries change
                // neither the flag nor actParID.
                if (actParID != param.number)
                {
                    // A new par shade the colors
                    shadeFlag = !shadeFlag;
                }

                // Read the EtherCat ID
                string oIndex;
                // The EtherCat object id is returned as a string and its index through oIndex;
                // both fill the last two columns.
                string ethercatID = device.ObjectId(subpara.ParaId, subpara.Id, 0, out oIndex);

                // Values follow the nine caption columns; the description comes from the table,
                // while the id, sub-index, name, value, unit and default come from the
                // sub-parameter itself.
                convert.AddValueRow(actualSheet, shadeFlag, new object[]
                                                {
                                                    subpara.ParaId,
                                                    subpara.Id,
                                                    subpara.TextId,
                                                    subpara.AsObject,
                                                    subpara.Unit,
                                                    subpara.ODefault,
                                                    param.introduction,
                                                    ethercatID,
                                                    oIndex
                                                });

                // Updated only after a row is written, so the next entry's shading is compared
                // with the last row actually written.
                actParID = param.number;
            }
        }

        #endregion

        #region Constant Tables



        /// <summary>
        /// Parameter list for device load parameters
        /// </summary>
        private static ParameterElement[] DeviceLoadParameterTable =
        {
                        new ParameterElement() {number=1004, index=0, introduction="Cycle time of working cycle"},
                        
                        new ParameterElement() {number=1005, index=0, introduction="PSU nominal load"},
                        new ParameterElement() {number=1005, index=1, introduction="PSU short time overload (I2t)"},
                        new ParameterElement() {number=1005, index=2, introduction="PSU peak load"},
                        new ParameterElement() {number=1005, index=3, introduction="Brake chopper nominal load"},
                        new ParameterElement() {number=1005, index=4, introduction="Brake chopper peak load"},
                        new ParameterElement() {number=1005, index=5, introduction="DC-Link capacity utilization"},
                        new ParameterElement() {number=1005, index=6, introduction="Actual cycle time"},                        
        };

        /// <summary>
        /// Parameter list for axis load parameters
        /// </summary>
        private static ParameterElement[] AxisLoadParameterTable =
        {
                        new ParameterElement() {number=3074, index=0, introduction="Motor nominal load"},
                        new ParameterElement() {number=3074, index=1, introduction="Power stage nominal load"},

                        new ParameterElement() {number=3074, index=2, introduction="Motor short time overload (I2t)"},
                        new ParameterElement() {number=3074, index=3, introduction="Power stage short time overload (I2t)"},

                        new ParameterElement() {number=3074, index=4, introduction="Motor peak load"},
                        new ParameterElement() {number=3074, index=5, introduction="Power stage peak load"},

                        new ParameterElement() {number=3074, index=6, introduction="Mean torque"},
                        new ParameterElement() {number=3074, index=7, introduction="Mean speed"},

                        new ParameterElement() {number=3074, index=9, introduction="Maximum torque"},
                        new ParameterElement() {number=3074, index=10, introduction="Maximum speed"},

                        new ParameterElement() {number=3074, index=14, introduction="Speed at maximum torque"},
                        new ParameterElement() {number=3074, index=15, introduction="Torque at maximum speed"},
                        new ParameterElement() {number=3074, index=16, introduction="Inertia Ratio"},

                        new ParameterElement() {number=3074, index=17, introduction="Motor maximum temperature"},
                        new ParameterElement() {number=3074, index=18, introduction="Power stage maximum temperature"},
                        new ParameterElement() {number=3074, index=19, introduction="Encoder maximum temperature"},
        };

        /// <summary>
        /// Parameter list for device general parameters
        /// </summary>
        private static ParameterElement[] DeviceGeneralParameterTable =
        {
                        new ParameterElement() {number=2, index=0, introduction="Device vendor name or product name"},
                        new ParameterElement() {number=3, index=0, introduction="Device alias name"},
                        new ParameterElement() {number=4, index=0, introduction="Plain text software version"},
                        new ParameterElement() {number=9, index=0, introduction="Internal serial number"},

                        new ParameterElement() {number=702, index=0, introduction="Supply unit software version"},
                        new ParameterElement() {number=702, index=3, introduction="Supply unit type"},

                        new ParameterElement() {number=704, index=37, introduction="DC-Link capacity"},
                        new ParameterElement() {number=704, index=39, introduction="Supply unit serial number"},

                        new ParameterElement() {number=712, index=0, introduction="Resistance of external brake chopper"},
                        new ParameterElement() {number=712, index=1, introduction="Continuous power of external brake chopper"},
                        new ParameterElement() {number=712, index=2, introduction="Peak power of external brake chopper"},
        };

        /// <summary>
        /// Parameter list for axis motor parameters Reihenfolge
        /// </summary>
        private static ParameterElement[] AxisMotorParameterTable =
        {
                        new ParameterElement() {number=2648, index=3, introduction="ModuleTempMax"},

                        new ParameterElement() {number=2964, index=14, introduction="Motor name"},
                        new ParameterElement() {number=2964, index=0, introduction="Motor type"},
                        new ParameterElement() {number=2964, index=2, introduction="Motor nominal speed"},
                        new ParameterElement() {number=2964, index=4, introduction="Motor nominal torque"},
                        new ParameterElement() {number=2964, index=5, introduction="Motor nominal current"},
                        new ParameterElement() {number=2964, index=6, introduction="Motor maximum current"},
                        new ParameterElement() {number=2964, index=18, introduction="Motor maximum speed"},

                        new ParameterElement() {number=2958, index=0, introduction="Maximum speed"},
                        new ParameterElement() {number=2958, index=2, introduction="Maximum torque"},

                        new ParameterElement() {number=3063, index=1, introduction="Motor maximum temperature"},

                        new ParameterElement() {number=3074, index=13, introduction="Motor maximum torque"},
                        new ParameterElement() {number=3074, index=20, introduction="Encoder temperature limit"},

                        new ParameterElement() {number=3075, index=0, introduction="Motor maximum speed at 0 Nm"},
                        new ParameterElement() {number=3075, index=1, introduction="Motor maximum speed at maximum torque"},
        };

        #endregion

        #region Public Structures

        /// <summary>
        /// Stucture for parameter list entries
        /// </summary>
        public struct ParameterElement
        {
            /// <summary>
            /// Number of parameter
            /// </summary>
            public int number;
            /// <summary>
            /// Index in parameter
            /// </summary>
            public int index;
            /// <summary>
            /// Descriptive text for parameter
            /// </summary>
            public string introduction;
        }


        /// <summary>
        /// Parameter numbers for device-level values; members are cast to uint and passed to
        /// ParaSet.Parameter.
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// Holds one alias string per axis, read at the sub-index equal to the axis number.
            /// </summary>
            DV_AxisAlias = 12,
            /// <summary>
            /// Read at sub-index 0 as the number of axes to visit in both axis loops.
            /// </summary>
            DV_AxisCount = 14,
            MON_Load_Device_Control = 1006,


        }

        #endregion
    }

}
