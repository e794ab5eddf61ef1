/*
 * Saves the loaded project either as one .pmt package or as loose files next to a .PeXml document.
 * It also provides file-dialog helpers, report-setting helpers and a nested Parameter type that
 * turns one configuration field into an XML export node. SaveProject picks its branch from
 * Config.FormCase and rebuilds or builds the XML held in MyParentClass.peXml. It then reads the
 * package, encryption and password choices from the export dialog on Device.Exp, asks for a target
 * path on Save As, serialises any original CRC table and writes every blob that is present. All
 * output names share one stem, MyParentClass.outputFilename without its extension. A successful
 * save copies Device.Cfg into Device.BakCfg and clears DataIsDirty, and the next plain save in the
 * PMT case compares against that state to skip unchanged work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Drawing.Text;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Globalization;
using static LorbeRex_Conf.smx_cfg;
using Tools;
using SimplePackage;
using AlneZo;
using LorbeRex.Properties;

using LibSMXReport;

namespace LorbeRex
{
    /// <summary>
    /// Defines the <see cref="DataClass" />
    /// </summary>
    public partial class DataClass : IDisposable
    {
        /// <summary>
        /// The SaveProject
        /// </summary>
        /// <param name="error_message">The error_message<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public bool SaveProject(out string error_message, bool warn = true, bool Saveas = false, bool ForcedToSave = false)
        {
            // The starting package, encryption and password choices come from Config. Both
            // FormCase branches overwrite them with the export dialog's controls, so these values
            // survive only when FormCase is neither PMT nor Export.
            bool PCPvalid = (bool)Config.PackageContainer;
            bool EPvalid = (bool)Config.PassProtect;
            string Passvalid = Config.password;
            error_message = "";
            // Stays null unless the device type is Compact or Modular and the matching original
            // CRC table exists. A null buffer means no .CRC or .CRCM output is written later, in
            // either output form.
            byte[] Bytebuffer = null;
            #region save as .pmt
            if (Config.FormCase == Config.ShowingCase.PMT)
            {
                // Without a loaded configuration there is nothing to serialise, so the save fails.
                // error_message is set in every case, but the message box appears only when warn
                // is true.
                if (!MyParentClass.IsConfigLoaded)
                {
                    // The text goes through FastTranslate with the parent's language, as every
                    // other user-facing message in this method does.
                    error_message = FastTranslate.Translate("No Project loaded !", (int)MyParentClass.languageID);
                    if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Refreshes MyParentClass.peXml from the current data before anything is written;
                // both the package and loose-file branches below save this document.
                ReBuildPEXML(false);
                // The dialog is given the current language and a translated Save caption before it
                // may be shown.
                Device.Exp.LanguageID = MyParentClass.languageID;
                Device.Exp.Okbutton.Text = FastTranslate.Translate("Save",(int)MyParentClass.languageID);
                // The export dialog is shown modally only for Save As. A plain save skips it, yet
                // the reads just below still take whatever state its controls hold.
                if (Saveas)
                {
                    Device.Exp.ShowDialog();
                    if(Device.Exp.DialogResult==DialogResult.Cancel)
                    {
                        // Cancelling the export dialog ends the save before any file, CRC or
                        // backup is touched.
                        error_message = FastTranslate.Translate("Save Canceled !", (int)MyParentClass.languageID);
                        return false;
                    }
                }

                // PCradioButton selects a package, EPcheckBox turns on password protection, and
                // PasstextBox holds the password that is later passed to SavePackage.
                PCPvalid = Device.Exp.PCradioButton.Checked;
                EPvalid = Device.Exp.EPcheckBox.Checked;
                Passvalid = Device.Exp.PasstextBox.Text;
                // Value locking is stored only inside a package, as the .PSW entry, so with loose
                // files the user is warned but the save still continues.
                if (!PCPvalid)
                {
                    if (MyParentClass.IsValuesLocked)
                        DiMessageHelper.ShowMessage(FastTranslate.Translate("Warning! The lock values functionality will be activated only when using file container.",
                        (int)MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } 

                if(Saveas)
                {
                    // The dialog starts in the current output folder with the current stem. Its
                    // filter and default extension follow the chosen output form.
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.InitialDirectory =Path.GetDirectoryName(MyParentClass.outputFilename);
                    saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(MyParentClass.outputFilename);

                    if (PCPvalid)
                    {
                        saveFileDialog1.DefaultExt = "pmt";
                        saveFileDialog1.Filter = "All Files|*.*|Pmt Package Files|*.Pmt";
                    }
                    else
                    {
                        saveFileDialog1.DefaultExt = "pexml";
                        saveFileDialog1.Filter = "All Files|*.*|PeXml Files|*.PeXml";
                    }
                    // Filter indices are 1-based, so 2 preselects the specific file type rather
                    // than All Files.
                    saveFileDialog1.FilterIndex = 2;
                    // A cancelled file dialog returns false with a translated message but shows no
                    // message box, even when warn is true.
                    if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        error_message = FastTranslate.Translate("Save Canceled !", (int)MyParentClass.languageID);
                        return false;
                    }
                    // The extension is dropped, so picking Plant.pmt contributes the stem Plant.
                    // Every suffix added later (.pmt, .CFD, .PeXml and so on) is appended to that
                    // one stem, and GetDirectoryNameX supplies the folder part.
                    MyParentClass.outputFilename = MyParentClass.GetDirectoryNameX(saveFileDialog1.FileName) + Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                }
                else
                {
                    // A plain save that is not forced returns true without writing when the
                    // working configuration still equals the backup taken at the last successful
                    // save.
                    if (!ForcedToSave)
                        if (ByteArrayCompare(Device.Cfg, Device.BakCfg) && !MyParentClass.DataIsDirty)//.pmt数据没变化并且pmt报表也没变化
                            return true;
                    // Even without a dialog the stored name is reduced to a stem, so appending
                    // extensions below cannot produce doubled ones such as Plant.pmt.pmt.
                    MyParentClass.outputFilename = MyParentClass.GetDirectoryNameX(MyParentClass.outputFilename) + Path.GetFileNameWithoutExtension(MyParentClass.outputFilename);
                }

                //Does not export TransferlogErrors!!!
                byte[] tmp = new byte[Device.Cfg.Length - 500];
                // tmp holds Device.Cfg from byte 500 to the end. For a 2000-byte Cfg that is 1500
                // bytes starting at offset 500, so the first 500 bytes never reach the CRC
                // routines.
                Buffer.BlockCopy(Device.Cfg, 500, tmp, 0, tmp.Length);
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    // SetCRC_Compact returns a structure for the section. It is converted back to
                    // bytes and copied over Device.Cfg from offset 500 onwards, so Cfg itself
                    // carries the updated CRC values before it is written or backed up.
                    tmp = Device.StructureToByteArray(MyParentClass.SetCRC_Compact(tmp));
                    Buffer.BlockCopy(tmp, 0, Device.Cfg, 500, tmp.Length);

                    // The original CRC table is marshalled into a byte array of exactly the
                    // structure's unmanaged size. The steps are: allocate unmanaged memory, copy
                    // the structure in, copy the bytes out, then free the memory.
                    if (MyParentClass.OriCRC_Table_Compact != null)
                    {
                        Bytebuffer = new byte[Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact))];
                        IntPtr buffer = Marshal.AllocHGlobal(Bytebuffer.Length);
                        Marshal.StructureToPtr(MyParentClass.OriCRC_Table_Compact, buffer, true);
                        Marshal.Copy(buffer, Bytebuffer, 0, Bytebuffer.Length);
                        Marshal.FreeHGlobal(buffer);
                    }
                }
                else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    // For Modular devices SetCRC_Modular receives the section and
                    // MyParentClass.ProgBuffer by reference. Any change it makes to ProgBuffer is
                    // what the .CFD100PROG1 output carries.
                    MyParentClass.SetCRC_Modular(ref tmp, ref MyParentClass.ProgBuffer);
                    // This table is serialised the same way as the Compact one, but with the
                    // PMT_CRC_Modular size, and it is later written under the .CRCM suffix instead
                    // of .CRC.
                    if (MyParentClass.OriCRC_Table_Modular != null)
                    {
                        Bytebuffer = new byte[Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular))];
                        IntPtr buffer = Marshal.AllocHGlobal(Bytebuffer.Length);
                        Marshal.StructureToPtr(MyParentClass.OriCRC_Table_Modular, buffer, true);
                        Marshal.Copy(buffer, Bytebuffer, 0, Bytebuffer.Length);
                        Marshal.FreeHGlobal(buffer);
                    }
                }

            }
            #endregion

            #region save as .pexml
            // The export case has neither the loaded-config check nor the unchanged check. Unless
            // a dialog is cancelled, it goes on to write.
            if (Config.FormCase == Config.ShowingCase.Export)
            {
                // The stem is normalised before the XML is built, so the later writes use the same
                // base name as in the PMT branch.
                MyParentClass.outputFilename = MyParentClass.GetDirectoryNameX(MyParentClass.outputFilename) + Path.GetFileNameWithoutExtension(MyParentClass.outputFilename);
                // Builds the XML for this export before any dialog, so the document is ready
                // whichever output form is chosen.
                BuildPEXML(false);
                //Does not export TransferlogErrors!!!
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    // No CRC is recalculated in the export case. Only an existing original table
                    // is serialised, and Device.Cfg is written unchanged.
                    if (MyParentClass.OriCRC_Table_Compact != null)
                    {
                        Bytebuffer = new byte[Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact))];
                        IntPtr buffer = Marshal.AllocHGlobal(Bytebuffer.Length);
                        Marshal.StructureToPtr(MyParentClass.OriCRC_Table_Compact, buffer, true);
                        Marshal.Copy(buffer, Bytebuffer, 0, Bytebuffer.Length);
                        Marshal.FreeHGlobal(buffer);
                    }
                }
                else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    // This is the Modular counterpart of the block above and likewise only
                    // serialises an existing table.
                    if (MyParentClass.OriCRC_Table_Modular != null)
                    {
                        Bytebuffer = new byte[Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular))];
                        IntPtr buffer = Marshal.AllocHGlobal(Bytebuffer.Length);
                        Marshal.StructureToPtr(MyParentClass.OriCRC_Table_Modular, buffer, true);
                        Marshal.Copy(buffer, Bytebuffer, 0, Bytebuffer.Length);
                        Marshal.FreeHGlobal(buffer);
                    }
                }
                // From here the dialog handling mirrors the PMT branch: the dialog is shown only
                // for Save As, but its controls are read in either case.
                Device.Exp.LanguageID = MyParentClass.languageID;
                Device.Exp.Okbutton.Text = FastTranslate.Translate("Save", (int)MyParentClass.languageID);
                if (Saveas)
                {
                    Device.Exp.ShowDialog();
                    if (Device.Exp.DialogResult == DialogResult.Cancel)
                    {
                        error_message = FastTranslate.Translate("Save Canceled !", (int)MyParentClass.languageID);
                        return false;
                    }

                }

                PCPvalid = Device.Exp.PCradioButton.Checked;
                EPvalid = Device.Exp.EPcheckBox.Checked;
                Passvalid = Device.Exp.PasstextBox.Text;
                // The lock warning is the same as in the PMT branch and does not stop the save.
                if (!PCPvalid)
                {
                    if (MyParentClass.IsValuesLocked)
                        DiMessageHelper.ShowMessage(FastTranslate.Translate("Warning! The lock values functionality will be activated only when using file container.",
                        (int)MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (Saveas)
                {
                    // This Save As path builds its dialog and stem the same way as the PMT branch,
                    // including FilterIndex 2 and the stripped extension.
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.InitialDirectory = Path.GetDirectoryName(MyParentClass.outputFilename);
                    saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(MyParentClass.outputFilename);
                    if (PCPvalid)
                    {
                        saveFileDialog1.DefaultExt = "pmt";
                        saveFileDialog1.Filter = "All Files|*.*|Pmt Package Files|*.Pmt";
                    }
                    else
                    {
                        saveFileDialog1.DefaultExt = "pexml";
                        saveFileDialog1.Filter = "All Files|*.*|PeXml Files|*.PeXml";
                    }
                    saveFileDialog1.FilterIndex = 2;
                    if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        error_message = FastTranslate.Translate("Save Canceled !", (int)MyParentClass.languageID);
                        return false;
                    }

                    MyParentClass.outputFilename = MyParentClass.GetDirectoryNameX(saveFileDialog1.FileName) + Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                }
            }
            #endregion

            // Every write below runs inside this try. Any exception, such as an unwritable path,
            // becomes error_message and a false result, and the backup copy and dirty flag then
            // stay as they were.
            try
            {
                #region Export filetype as Package File
                if ((bool)PCPvalid)
                {
                    // A package collects all outputs as named entries. Each entry name is the
                    // file-name part of the stem plus a suffix, so the folder never appears inside
                    // the package.
                    Package package = new Package();
                    Stream stream1 = new MemoryStream();
                    // The XML is saved into a memory stream, and StreamToByteArray turns that
                    // stream into the .PEXML entry added below.
                    MyParentClass.peXml.Save(stream1);

                    // An image entry is added only when Picstream has been set.
                    if (Picstream != null)
                        package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".IMG"), StreamToByteArray(Picstream), true);

                    // When values are locked, the password hash is stored as ASCII bytes under
                    // .PSW. The loose-file branch has no counterpart to this entry.
                    if (MyParentClass.IsValuesLocked)
                        package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".PSW"), System.Text.ASCIIEncoding.ASCII.GetBytes(MyParentClass.PasswordHash), true);
                    package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".PEXML"), StreamToByteArray(stream1), true);

                    // The CRC entry suffix follows the device type: .CRC for Compact, .CRCM for
                    // Modular.
                    if (Bytebuffer != null)
                    {
                        if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                        {
                            package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".CRC"), Bytebuffer, true);
                        }
                        else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                        {
                            package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".CRCM"), Bytebuffer, true);
                        }
                    }
                    // The PRF, PDF and SMF blobs are each optional and added only when non-null;
                    // the PDF blob is stored under the .PDFbin suffix.
                    if (MyParentClass.PRF != null)
                        package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".PRF"), MyParentClass.PRF, true);
                    if (MyParentClass.PDF != null)
                        package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".PDFbin"), MyParentClass.PDF, true);
                    if (MyParentClass.SMF != null)
                        package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".SMF"), MyParentClass.SMF, true);
                    // The configuration is stored twice: the current bytes and a reference copy.
                    // The copy is Device.OrgCfg in the PMT case but the same Device.Cfg in the
                    // export case, so an exported project starts with both copies equal.
                    if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".CFD"), Device.Cfg, true);
                        if (Config.FormCase == Config.ShowingCase.PMT)
                            package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".CFD_ORI"), Device.OrgCfg, true);
                        else
                            package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".CFD_ORI"), Device.Cfg, true);
                    }
                    else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                    {
                        package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".CFD100CONF1"), Device.Cfg, true);
                        package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".CFD100PROG1"), MyParentClass.ProgBuffer, true);
                        // Modular devices also store the program buffer, and they pick their
                        // reference copy by the same PMT-versus-export rule.
                        if (Config.FormCase == Config.ShowingCase.PMT)
                            package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".CFD100CONF1_ORI"), Device.OrgCfg, true);
                        else
                            package.AddFile(Path.GetFileName(MyParentClass.outputFilename + ".CFD100CONF1_ORI"), Device.Cfg, true);
                    }
                    // Reports keep their own stored file names rather than the output stem; only
                    // the file-name part is used as the entry name.
                    if (MyParentClass.ValidationReport != null)
                        package.AddFile(Path.GetFileName(MyParentClass.ValidationReportFileName), MyParentClass.ValidationReport, true);
                    if (MyParentClass.ExportReport != null)
                        package.AddFile(Path.GetFileName(MyParentClass.ExportReportFileName), MyParentClass.ExportReport, true);
                    // With encryption chosen, the dialog's password is passed; otherwise null is
                    // passed. A SavePackage result of 0 is treated as failure in both cases.
                    if (EPvalid)
                    {
                        if (package.SavePackage(MyParentClass.outputFilename + ".pmt", Passvalid) == 0)
                        {
                            error_message = FastTranslate.Translate("Cannot export Package File!", (int)MyParentClass.languageID);
                            if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                    else
                    {
                        if (package.SavePackage(MyParentClass.outputFilename + ".pmt", null) == 0)
                        {
                            error_message = FastTranslate.Translate("Cannot export Package File!", (int)MyParentClass.languageID);
                            if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
                #endregion
                #region Export filetype as File
                else
                {
                    // The loose-file branch writes the same blobs as separate files beside the
                    // stem. It writes no image or .PSW file and saves the XML last, as .PeXml.
                    BinaryWriter Binwriter;
                    #region Export CFD
                    if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        // FileMode.Create truncates an existing file, so each file holds exactly
                        // the bytes written now, as with the CRC files.
                        using (Binwriter = new BinaryWriter(File.Open(MyParentClass.outputFilename + ".CFD", System.IO.FileMode.Create)))
                        {
                            Binwriter.Write(Device.Cfg);
                            Binwriter.Close();
                        }
                        // The reference file follows the same rule as in the package: OrgCfg in
                        // the PMT case, the current Cfg otherwise.
                        if (Config.FormCase == Config.ShowingCase.PMT)
                        {
                            using (Binwriter = new BinaryWriter(File.Open(MyParentClass.outputFilename + ".CFD_ORI", System.IO.FileMode.Create)))
                            {
                                Binwriter.Write(Device.OrgCfg);
                                Binwriter.Close();
                            }
                        }
                        else
                        {
                            using (Binwriter = new BinaryWriter(File.Open(MyParentClass.outputFilename + ".CFD_ORI", System.IO.FileMode.Create)))
                            {
                                Binwriter.Write(Device.Cfg);
                                Binwriter.Close();
                            }
                        }
                    }
                    else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                    {
                        // Modular devices write the configuration, the program buffer and the
                        // reference copy under the CFD100 suffixes.
                        using (Binwriter = new BinaryWriter(File.Open(MyParentClass.outputFilename + ".CFD100CONF1", System.IO.FileMode.Create)))
                        {
                            Binwriter.Write(Device.Cfg);
                            Binwriter.Close();
                        }

                        using (Binwriter = new BinaryWriter(File.Open(MyParentClass.outputFilename + ".CFD100PROG1", System.IO.FileMode.Create)))
                        {
                            Binwriter.Write(MyParentClass.ProgBuffer);
                            Binwriter.Close();
                        }

                        if (Config.FormCase == Config.ShowingCase.PMT)
                        {
                            using (Binwriter = new BinaryWriter(File.Open(MyParentClass.outputFilename + ".CFD100CONF1_ORI", System.IO.FileMode.Create)))
                            {
                                Binwriter.Write(Device.OrgCfg);
                                Binwriter.Close();
                            }
                        }
                        else
                        {
                            using (Binwriter = new BinaryWriter(File.Open(MyParentClass.outputFilename + ".CFD100CONF1_ORI", System.IO.FileMode.Create)))
                            {
                                Binwriter.Write(Device.Cfg);
                                Binwriter.Close();
                            }
                        }
                    }
                    #endregion
                    #region Export CRC
                    // The CRC file is written only when a table was serialised above, with its
                    // suffix chosen by device type.
                    if (Bytebuffer != null)
                    {
                        if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                        {
                            using (Binwriter = new BinaryWriter(File.Open(MyParentClass.outputFilename + ".CRC", FileMode.Create)))
                            {
                                Binwriter.Write(Bytebuffer);
                                Binwriter.Close();
                            }
                        }
                        else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                        {
                            using (Binwriter = new BinaryWriter(File.Open(MyParentClass.outputFilename + ".CRCM", FileMode.Create)))
                            {
                                Binwriter.Write(Bytebuffer);
                                Binwriter.Close();
                            }
                        }
                    }
                    #endregion
                    #region Export PRF
                    // File.WriteAllBytes creates or overwrites the file, matching the
                    // FileMode.Create writes above.
                    if (MyParentClass.PRF != null)
                        File.WriteAllBytes(MyParentClass.outputFilename + ".PRF", MyParentClass.PRF);
                    #endregion
                    #region Export PDF
                    if (MyParentClass.PDF != null)
                        File.WriteAllBytes(MyParentClass.outputFilename + ".PDFbin",MyParentClass.PDF);
                    #endregion
                    #region Export SMF
                    if (MyParentClass.SMF != null)
                        File.WriteAllBytes(MyParentClass.outputFilename + ".SMF", MyParentClass.SMF);
                    #endregion
                    #region Export Validation Report
                    // Report files go to their own full stored paths, which need not be in the
                    // output folder.
                    if (MyParentClass.ValidationReport != null)
                        File.WriteAllBytes(MyParentClass.ValidationReportFileName, MyParentClass.ValidationReport);
                    #endregion
                    #region Export Export Report
                    if (MyParentClass.ExportReport != null)
                        File.WriteAllBytes(MyParentClass.ExportReportFileName, MyParentClass.ExportReport);
                    #endregion
                    // The XML is saved last, after all binary outputs.
                    MyParentClass.peXml.Save(MyParentClass.outputFilename + ".PeXml");
                }
                #endregion
                // The backup is refreshed and the dirty flag cleared only after every write has
                // succeeded, so the next plain save compares against what was actually written.
                // CopyTo needs BakCfg to be at least as long as Cfg.
                Device.Cfg.CopyTo(Device.BakCfg, 0);
                MyParentClass.DataIsDirty = false;
            }
            catch (Exception e)
            {
                // Only the exception message is kept; the caller receives it through error_message
                // together with the false result.
                error_message = e.Message;
                if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// The SMFStructureToByteArray
        /// </summary>
        /// <param name="obj">The obj<see cref="SMF_Transfer_Typ"/></param>
        /// <returns>The <see cref="byte[]"/></returns>
        public static byte[] SMFStructureToByteArray(SMF_Transfer_Typ obj)
        {
            // Any exception, including a copy length beyond the serialised structure, yields null
            // instead of propagating.
            try
            {
                // A null serialisation is passed on as null rather than copied.
                byte[] dummy = Device.StructureToByteArray(obj);
                if (dummy == null) return null;
                // The file keeps a 208-byte prefix plus one byte per grid cell. With Anzahl_Y 4
                // and Anzahl_X 10 that is 208 + 40 = 248 bytes, and anything after that in the
                // serialised structure is dropped.
                int length = 208 + obj.Anzahl_Y * obj.Anzahl_X;
                byte[] SMFfileBuff = new byte[length];
                Buffer.BlockCopy(dummy, 0, SMFfileBuff, 0, length);

                return SMFfileBuff;
            }
            catch
            { return null; }
        }

        /// <summary>
        /// The LoadfileRequest
        /// </summary>
        /// <param name="Filter">The Filter<see cref="string"/></param>
        /// <param name="headerlength">The headerlength<see cref="int"/></param>
        /// <returns>The <see cref="byte[]"/></returns>
        public byte[] LoadfileRequest(string Filter, int headerlength)
        {

            // Returns null when the dialog is cancelled or the file is no longer than
            // headerlength; otherwise it returns the bytes after the first headerlength bytes.
            OpenFileDialog fileDialog1 = new OpenFileDialog();

            fileDialog1.Filter = Filter;
            if (fileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return null;
            FileStream fileStream1 = null;
            fileStream1 = new FileStream(fileDialog1.FileName, FileMode.Open);
            // A file exactly headerlength long would leave no data, so it is rejected like a
            // shorter one.
            if ((fileStream1.Length <= headerlength))
            {
                fileStream1.Close();
                return null;
            }
            // For a 1024-byte file and a headerlength of 24, the buffer holds the 1000 bytes read
            // from position 24.
            byte[] buffer = new byte[fileStream1.Length - headerlength];
            fileStream1.Position = headerlength;
            fileStream1.Read(buffer, 0, buffer.Length);
            fileStream1.Close();
            return buffer;
        }

        /// <summary>
        /// The SavefileRequest
        /// </summary>
        /// <param name="buffer">The buffer<see cref="byte[]"/></param>
        /// <param name="filter">The filter<see cref="string"/></param>
        /// <param name="headerlength">The headerlength<see cref="int"/></param>
        /// <param name="DefaultFN">The DefaultFN<see cref="string"/></param>
        public void SavefileRequest(byte[] buffer, string filter, int headerlength, string DefaultFN = "")
        {
            // A null buffer returns at once, before any dialog is shown.
            if (buffer == null) return;
            SaveFileDialog fileDialog1 = new SaveFileDialog();
            fileDialog1.Filter = filter;
            fileDialog1.FileName = DefaultFN;
            // The dialog is owned by the main form, and cancelling it writes nothing.
            if (fileDialog1.ShowDialog(MyParentClass.mform) == System.Windows.Forms.DialogResult.Cancel)
                return;

            // The saved file starts with headerlength zero bytes, since a new array is
            // zero-filled. A 1000-byte buffer with headerlength 24 gives a 1024-byte file, the
            // reverse of LoadfileRequest stripping the same header.
            byte[] buffercopy = new byte[buffer.Length + headerlength];
            buffer.CopyTo(buffercopy, headerlength);

            FileStream fileStream1 = null;
            // Create overwrites an existing file and CreateNew makes a new one, so either way the
            // file ends up holding only buffercopy.
            if (File.Exists(fileDialog1.FileName))
                fileStream1 = new FileStream(fileDialog1.FileName, FileMode.Create);
            else
                fileStream1 = new FileStream(fileDialog1.FileName, FileMode.CreateNew);
            fileStream1.Write(buffercopy, 0, buffercopy.Length);
            fileStream1.Close();
        }

        public void FillReportWithDescriptions(bool useDynamicDesc)
        {
            // With dynamic descriptions, each entry supplies its own report key and value.
            // Otherwise the fixed set of Fld_Des_ keys below is filled from the Description
            // properties, so only one of the two sets reaches ReportGen per call.
            if(useDynamicDesc)
            {
                foreach (DynamicDescription desc in MyParentClass.Description.DynamicDescriptions)
                {
                    ReportGen.AddSetting(desc.ReportKey, desc.Value);
                }
            } else {
                // Each key is paired with the Description property of the same suffix; adding a
                // field to the report means adding a line here.
                ReportGen.AddSetting("Fld_Des_Installation", MyParentClass.Description.Installation);
                ReportGen.AddSetting("Fld_Des_Customer", MyParentClass.Description.Customer);
                ReportGen.AddSetting("Fld_Des_Supplier", MyParentClass.Description.Supplier);
                ReportGen.AddSetting("Fld_Des_Installer", MyParentClass.Description.Installer);
                ReportGen.AddSetting("Fld_Des_Version", MyParentClass.Description.Version);
                ReportGen.AddSetting("Fld_Des_Phone1", MyParentClass.Description.Phone1);
                ReportGen.AddSetting("Fld_Des_Phone2", MyParentClass.Description.Phone2);
                ReportGen.AddSetting("Fld_Des_Phone3", MyParentClass.Description.Phone3);
                ReportGen.AddSetting("Fld_Des_Phone4", MyParentClass.Description.Phone4);
                ReportGen.AddSetting("Fld_Des_AKZ", MyParentClass.Description.AKZ);
                ReportGen.AddSetting("Fld_Des_Fax1", MyParentClass.Description.Fax1);
                ReportGen.AddSetting("Fld_Des_Fax2", MyParentClass.Description.Fax2);
                ReportGen.AddSetting("Fld_Des_Fax3", MyParentClass.Description.Fax3);
                ReportGen.AddSetting("Fld_Des_Fax4", MyParentClass.Description.Fax4);
                ReportGen.AddSetting("Fld_Des_FunctionalCharacteristic", MyParentClass.Description.FunctionalCharacteristic);
                ReportGen.AddSetting("Fld_Des_Desc", MyParentClass.Description.Desc);
                ReportGen.AddSetting("Fld_Des_EndCustomer", MyParentClass.Description.EndCustomer);
                ReportGen.AddSetting("Fld_Des_Labelling", MyParentClass.Description.Labelling);
                ReportGen.AddSetting("Fld_Des_Location", MyParentClass.Description.Location);
                ReportGen.AddSetting("Fld_Des_InstallerDesc", MyParentClass.Description.InstallerDesc);
                ReportGen.AddSetting("Fld_Des_Configuration", MyParentClass.Description.Configuration);
                ReportGen.AddSetting("Fld_Des_Date", MyParentClass.Description.Date);
                ReportGen.AddSetting("Fld_Des_Hardware", MyParentClass.Description.Hardware);
            }

        }

        /// <summary>
        /// The GetReportPath
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        private static string GetReportPath()
        {
            // The configured file is first tried next to the executable by plain string
            // concatenation. Path.GetDirectoryName returns no trailing separator, so
            // Config.ReportDefFile must begin with one: C:\App joined with \Reports\def.xml gives
            // C:\App\Reports\def.xml.
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + Config.ReportDefFile)) return Path.GetDirectoryName(Application.ExecutablePath) + Config.ReportDefFile;
            // Otherwise a rooted setting is returned as it is, and a relative one falls back to
            // the executable folder.
            return Path.IsPathRooted(Config.ReportDefFile) ? Config.ReportDefFile : Path.GetDirectoryName(Application.ExecutablePath);
        }
		
		/// <summary>
        /// Gets report directory path.
        /// </summary>
        /// <returns></returns>
        private static string GetReportDirPath()
        {
            // Works the same way as GetReportPath but checks for a directory, so Config.ReportDir
            // also needs a leading separator for the first check.
            if (Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + Config.ReportDir)) return Path.GetDirectoryName(Application.ExecutablePath) + Config.ReportDir;
            return Path.IsPathRooted(Config.ReportDir) ? Config.ReportDir : Path.GetDirectoryName(Application.ExecutablePath);
        }

        #region PArameter ERRRRRRRRRR
        /// <summary>
        /// Defines the <see cref="Parameter" />
        /// </summary>
        public partial class Parameter : IDisposable
        {
            #region Parameterparams
            /// <summary>
            /// Defines the Name
            /// </summary>
            public string Name;
            /// <summary>
            /// Defines the NormFkt
            /// </summary>
            public int NormFkt;
            /// <summary>
            /// Defines the DataList
            /// </summary>
            public string[] DataList;
            /// <summary>
            /// Defines the DataList_DE
            /// </summary>
            public string[] DataList_DE;
            /// <summary>
            /// Defines the DefVal
            /// </summary>
            public double DefVal;
            /// <summary>
            /// Defines the Val
            /// </summary>
            public double Val;
            /// <summary>
            /// Defines the IsUsed
            /// </summary>
            public Boolean IsUsed = false;
            /// <summary>
            /// Defines the IsMinMaxUsed
            /// </summary>
            public Boolean IsMinMaxUsed = true;
            /// <summary>
            /// Defines the MinMaxShow
            /// </summary>
            public Boolean MinMaxShow = true;
            /// <summary>
            /// Defines the Parent
            /// </summary>
            public Element Parent = null;
            /// <summary>
            /// Defines the XML_Category
            /// </summary>
            public XmlNode XML_Category = null;
            /// <summary>
            /// Defines the XML_FieldsWithID
            /// </summary>
            public XmlNode XML_FieldsWithID = null;
            /// <summary>
            /// Defines the PType
            /// </summary>
            public short PType = 0;
            /// <summary>
            /// Defines the NormStyle
            /// </summary>
            public string NormStyle = null;
            /// <summary>
            /// Defines the NormConstFactor
            /// </summary>
            public double NormConstFactor = 0;
            /// <summary>
            /// Defines the RoundFkt
            /// </summary>
            public int RoundFkt = -1;
            /// <summary>
            /// Defines the ByteOffs
            /// </summary>
            public int ByteOffs = 0;
            /// <summary>
            /// Defines the BitOffs
            /// </summary>
            public int BitOffs = 0;
            /// <summary>
            /// Defines the BitLength
            /// </summary>
            public int BitLength = 0;
            /// <summary>
            /// Defines the Visible
            /// </summary>
            public Boolean Visible = false;
            /// <summary>
            /// Defines the Editable
            /// </summary>
            public Boolean Editable = false;
            /// <summary>
            /// Defines the Active
            /// </summary>
            public Boolean Active = false;
            /// <summary>
            /// Defines the ParamType
            /// </summary>
            public string ParamType = "";
            /// <summary>
            /// Defines the DefParamName
            /// </summary>
            public string DefParamName = "";
            /// <summary>
            /// Defines the ParamName
            /// </summary>
            public string ParamName = "";
            /// <summary>
            /// Defines the ParamText_EN
            /// </summary>
            public string ParamText_EN = "";
            /// <summary>
            /// Defines the ParamText_DE
            /// </summary>
            public string ParamText_DE = "";
            /// <summary>
            /// Defines the RangeFlag
            /// </summary>
            public bool RangeFlag = true;
            /// <summary>
            /// Defines the DefMinVal
            /// </summary>
            public double DefMinVal = 0;
            /// <summary>
            /// Defines the DefMaxVal
            /// </summary>
            public double DefMaxVal = 0;
            /// <summary>
            /// Defines the MinVal
            /// </summary>
            public double MinVal = 0;
            /// <summary>
            /// Defines the MaxVal
            /// </summary>
            public double MaxVal = 0;
            /// <summary>
            /// Defines the Unit
            /// </summary>
            public string Unit = "";
            /// <summary>
            /// Defines the Descr
            /// </summary>
            public string Descr = "";
            /// <summary>
            /// Defines the DefDescr
            /// </summary>
            public string DefDescr = "";
            /// <summary>
            /// Defines the EncodedVal
            /// </summary>
            public double EncodedVal = 0;
            /// <summary>
            /// Defines the bindata
            /// </summary>
            public BinData bindata = null;
            /// <summary>
            /// Defines the RowID
            /// </summary>
            public int RowID = -1;
            #endregion
            /// <summary>
            /// Initializes a new instance of the <see cref="Parameter"/> class.
            /// </summary>
            /// <param name="P">The P<see cref="Element"/></param>
            /// <param name="Category">The Category<see cref="XmlNode"/></param>
            /// <param name="FieldsWithID">The FieldsWithID<see cref="XmlNode"/></param>
            /// <param name="Configuration">The Configuration<see cref="byte[]"/></param>
            public Parameter(Element P, XmlNode Category, XmlNode FieldsWithID, byte[] Configuration)
            {
                // Parent is stored first so the Parent-based properties are available even for an
                // unused parameter. Without a FieldsWithID node the constructor stops early,
                // leaving IsUsed false, Name null and Load never called.
                Parent = P;
                XML_FieldsWithID = FieldsWithID;
                if (XML_FieldsWithID == null) return;
                IsUsed = true;
                // The XML element name of the field node becomes the parameter Name used in
                // PMT_ID.
                Name = XML_FieldsWithID.Name;

                XML_Category = Category;
                NormFkt = 0;
                // Category and NormFkt are set before Load receives the configuration bytes.
                Load(Configuration);
            }

            /// <summary>
            /// Gets the Function
            /// </summary>
            public string Function
            {
                get {
                    // Function, FunctionID, ParameterCat and the axis IDs below are read from
                    // Parent on each access rather than stored.
                    return Parent.Name;
                }
            }

            /// <summary>
            /// Gets the FunctionID
            /// </summary>
            public int FunctionID
            {
                get
                {
                    return Parent.ID; 
                }
            }

            /// <summary>
            /// Gets the ParameterCat
            /// </summary>
            public string ParameterCat
            {
                get {
                    return Parent.MasterCategory;
                }
            }

            /// <summary>
            /// Gets the InternalAxisID
            /// </summary>
            public int InternalAxisID
            {
                get
                {
                    return Parent.GetInternalAxisID;
                }
            }

            /// <summary>
            /// Gets the AxisID
            /// </summary>
            public int AxisID
            {
                get
                {
                    return Parent.GetAxisID;
                }
            }

            /// <summary>
            /// Gets the AchsBGID
            /// </summary>
            public int AchsBGID
            {
                get
                {
                    return Parent.GetAchsBGID;
                }
            }

            /// <summary>
            /// Gets the PMT_ID
            /// </summary>
            public string PMT_ID
            {
                get
                {
                    // Builds a path-like identifier from category, axis, function and name. The
                    // category match ignores case, and an unrecognised category returns an empty
                    // string.
                    string returnstring = "";
                    switch (ParameterCat.ToUpper())
                    {
                        case "SUPERVISION":
                            // With AxisID -1, Function Limit, FunctionID 3 and Name Speed this
                            // gives <PMT/Supervision/Limit(Id="3")/Speed>. With AxisID 2 it gives
                            // <PMT/Supervision(Axis="2")/Limit(Id="3")/Speed>.
                            if (AxisID == -1)
                                returnstring="<PMT/Supervision/" + Function + "(Id=\"" + FunctionID + "\")/" + Name + ">";
                            else
                                returnstring = "<PMT/Supervision(Axis=\"" + AxisID + "\")/" + Function + "(Id=\"" + FunctionID + "\")/" + Name + ">";
                            break;
                        case "ACHSBG":
                            if (AxisID == -1)
                                returnstring = "<PMT/AchsBG(Id=\"" + AchsBGID + "\")/" + Function + "(Id=\"" + FunctionID + "\")/" + Name + ">";
                            else
                            {
                                // An Axis function is addressed directly under the AchsBG. Any
                                // other function on an axis gets an extra Axis segment that uses
                                // InternalAxisID, not AxisID.
                                if (Function.ToUpper() == "Axis".ToUpper())
                                    returnstring = "<PMT/AchsBG(Id=\"" + AchsBGID + "\")/" + Function + "(Id=\"" + FunctionID + "\")/" + Name + ">";
                                else
                                    returnstring = "<PMT/AchsBG(Id=\"" + AchsBGID + "\")/Axis(Id=\"" + InternalAxisID + "\")/" + Function + "(Id=\"" + FunctionID + "\")/" + Name + ">";
                            }
                            break;
                        case "TIMER":
                            // Timer identifiers always include AxisID, even when it is -1.
                            returnstring = "<PMT/Timer(Axis=\"" + AxisID + "\")/" + Name + ">";
                            break;
                        case "CONFIGURATION":
                            // Configuration identifiers always carry Axis 0 and include the parent
                            // name when a parent exists.
                            if (Parent != null)
                                returnstring = "<PMT/Configuration(Axis=\"" + 0 + "\")/" + Parent.Name + "/" + Name + ">";
                            else
                                returnstring = "<PMT/Configuration(Axis=\"" + 0 + "\")/" + Name + ">";
                            break;
                    }
                    return returnstring;
                }
            }

            /// <summary>
            /// The CreateXML
            /// </summary>
            /// <param name="doc">The doc<see cref="XmlDocument"/></param>
            /// <param name="refrence">The refrence<see cref="int"/></param>
            /// <param name="LangID">The LangID<see cref="int"/></param>
            /// <returns>The <see cref="XmlNode"/></returns>
            public XmlNode CreateXML(XmlDocument doc, int refrence, int LangID)
            {
                // Produces one Parameter element numbered by refrence, with typed child elements.
                // The node is created but not appended, so the caller must attach it to doc.
                XmlNode nodewithinfo = doc.CreateNode(XmlNodeType.Element, "Parameter", "");

                XmlAttribute att1 = doc.CreateAttribute("Nbr");
                att1.Value = refrence.ToString();
                nodewithinfo.Attributes.Append(att1);

                XmlNode w = doc.CreateNode(XmlNodeType.Element, "PMT_ID", "");
                att1 = doc.CreateAttribute("Type");
                att1.Value = "str";
                w.Attributes.Append(att1);
                // PMT_ID is recomputed here from the current Parent, category and name.
                w.InnerText = PMT_ID;
                nodewithinfo.AppendChild(w);

                w = doc.CreateNode(XmlNodeType.Element, "DispTxt", "");
                att1 = doc.CreateAttribute("Type");
                att1.Value = "str";
                w.Attributes.Append(att1);
                w.InnerText = ParamName;
                nodewithinfo.AppendChild(w);

                w = doc.CreateNode(XmlNodeType.Element, "Descr", "");
                att1 = doc.CreateAttribute("Type");
                att1.Value = "str";
                w.Attributes.Append(att1);
                w.InnerText = Descr;
                nodewithinfo.AppendChild(w);

                // A fixed en-GB culture keeps a point as the decimal separator whatever the user's
                // locale, so 12.5 is written as 12.5, never 12,5.
                var ExportCultureInfo = new CultureInfo("en-GB");

                w = doc.CreateNode(XmlNodeType.Element, "Min", "");
                att1 = doc.CreateAttribute("Type");
                att1.Value = "dbl";
                w.Attributes.Append(att1);
                w.InnerText = MinVal.ToString(ExportCultureInfo.NumberFormat);
                nodewithinfo.AppendChild(w);
                // Max is written only when RangeFlag is true, so readers must treat it as
                // optional, while Min is always present.
                if(RangeFlag)
                {
                    w = doc.CreateNode(XmlNodeType.Element, "Max", "");
                    att1 = doc.CreateAttribute("Type");
                    att1.Value = "dbl";
                    w.Attributes.Append(att1);
                    w.InnerText = MaxVal.ToString(ExportCultureInfo.NumberFormat);
                    nodewithinfo.AppendChild(w);
                }
                w = doc.CreateNode(XmlNodeType.Element, "Unit", "");
                att1 = doc.CreateAttribute("Type");
                att1.Value = "str";
                w.Attributes.Append(att1);
                w.InnerText = Unit;
                nodewithinfo.AppendChild(w);
                // IgnoreAttrb holds the fixed text Axis for every parameter.
                w = doc.CreateNode(XmlNodeType.Element, "IgnoreAttrb", "");
                att1 = doc.CreateAttribute("Type");
                att1.Value = "str";
                w.Attributes.Append(att1);
                w.InnerText = "Axis";
                nodewithinfo.AppendChild(w);
                return nodewithinfo;
            }

            #region IDisposable Member
            /// <summary>
            /// The Dispose
            /// </summary>
            public void Dispose()
            {
                // Nothing is released here; the call only suppresses finalization.
                GC.SuppressFinalize(this);
            }
            #endregion
        }
        #endregion
    }
}
