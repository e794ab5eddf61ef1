/*
 * Implements menu, toolbar, grid and help handlers of the main window. It writes the parameter
 * change log as semicolon-separated lines, taking done changes from AllChanges_List when the
 * project is online and changed sub-parameters from the project tree when offline. It also turns
 * changes into a parameter batch file, replays a CSV macro onto the active device, and opens scope
 * plot or file system views through the register handler. Other handlers compress or decompress
 * project files, restart a device, load a standard desktop layout, set the frame size, expand the
 * project tree and show help. Most handlers catch their own exceptions and report them through
 * BService.Instance, either as a shown exception or as a message collection entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.OEM_Dialogs;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.Version5.Resources;
using Vendor.DriveServiceTool.DigitalScopeModel;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ImportFilter;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

namespace Vendor.DriveServiceTool.Version5
{
    //####################################################################
    public partial class Form1 : Form, IMainForm
    {
        //---------------------------------------------------------------------------------
        private void AllChangesOnline_WriteToFile()
        {
            // Nothing is written unless logging is switched on and a log file is set. If
            // CreateText throws, the exception leaves this method, because only the finally block
            // surrounds it.
            if (this.AllChanges_Log && this.AllChanges_LogFile != null)
            {
                // The writer is declared outside the try block so the finally block can close it
                // on any exit.
                StreamWriter writer = null;
                try
                {
                    // CreateText creates or truncates the file, so each call rewrites the whole
                    // log from the current list instead of appending.
                    writer = System.IO.File.CreateText(this.AllChanges_LogFile.FullName);
                    // The list is walked in order, and each qualifying change produces exactly one
                    // line.
                    foreach (IParaChange actualChange in this.AllChanges_List)
                    {
                        // Changes not marked Done are skipped and leave no trace in the log.
                        if (actualChange.Done)
                        {
                            // A failure on a single change is added to the message collection, and
                            // the loop goes on with the next change.
                            try
                            {
                                // A sub-parameter whose parent is not an IPara makes this cast
                                // throw, and the catch below records the error.
                                IPara actualPara = (IPara)actualChange.SubPara.Parent;
                                // Only parameters that belong to a save group are logged.
                                if (actualPara.HasSaveGroup)
                                {
                                    // The EtherCAT layout is used only when
                                    // AllChanges_AsEtherCatID is set and the first
                                    // ObjectIdEnumeration entry of the owning device equals the
                                    // EtherCAT name. The Length check keeps an empty array from
                                    // throwing on index 0.
                                    if (AllChanges_AsEtherCatID && actualChange.SubPara.SearchBackward<IParaDevice>().ObjectIdEnumeration.Length > 0 && actualChange.SubPara.SearchBackward<IParaDevice>().ObjectIdEnumeration[0] == ObjectIdEnumeration.EtherCAT.ToString())
                                    {
                                        String actualObjectId;
                                        // C# evaluates arguments left to right, so ObjectId
                                        // assigns actualObjectId through its out parameter before
                                        // the next argument reads it. The columns are:
                                        // communication TextId, the ObjectId result, the out
                                        // object id, the parsed new value, the native data type
                                        // and the EtherCAT marker.
                                        writer.WriteLine("{0}; {1}; {2}; {3}; {4}; {5}",
                                                   ((ICom)(actualChange.SubPara.SearchBackward<ICom>())).TextId,
                                                   actualChange.SubPara.SearchBackward<IParaDevice>().ObjectId(actualChange.SubPara.ParaId, actualChange.SubPara.Id, 0, out actualObjectId),
                                                   actualObjectId,
                                                   actualChange.SubPara.Parse(actualChange.NewValue),
                                                   actualChange.SubPara.NativeDataType.ToString(),
                                                   ObjectIdEnumeration.EtherCAT);
                                    }
                                    else
                                    {
                                        // The internal layout writes ParaId and sub-parameter Id
                                        // directly in columns two and three, and it ends with the
                                        // Internal marker.
                                        writer.WriteLine("{0}; {1}; {2}; {3}; {4}; {5}",
                                                    ((ICom)(actualChange.SubPara.SearchBackward<ICom>())).TextId,
                                                    actualChange.SubPara.ParaId,
                                                    actualChange.SubPara.Id,
                                                    actualChange.SubPara.Parse(actualChange.NewValue),
                                                    actualChange.SubPara.NativeDataType.ToString(),
                                                    ObjectIdEnumeration.Internal);
                                    }
                                }
                            }
                            catch (System.Exception e)
                            {
                                (BService.Instance).MessageCollection.AddError(e);
                            }
                        }
                    }
                }
                finally
                {
                    // The writer is closed whether the loop finishes or an exception escapes it.
                    if (writer != null)
                    {
                        writer.Close();
                        writer = null;
                    }
                }
            }
        }
        //---------------------------------------------------------------------------------
        private void AllChanges_WriteToFile()
        {
            // Online projects are logged from the recorded change list. Offline projects are
            // logged from the sub-parameters marked as changed in the project tree.
            if (BService.Instance.Project.Online)
            {
                // The online variant checks AllChanges_Log and AllChanges_LogFile again by itself.
                this.AllChangesOnline_WriteToFile();
            }
            else if (this.AllChanges_Log && this.AllChanges_LogFile != null)
            {
                // The writer is kept outside the try block so the finally block can close it.
                StreamWriter writer = null;
                try
                {
                    // The file is truncated here as well, so the log holds only the current
                    // offline state.
                    writer = System.IO.File.CreateText(this.AllChanges_LogFile.FullName);

                    // GetOfflineChangedChilds fills this untyped list with children of type
                    // ISubPara, and the foreach below casts each element back.
                    System.Collections.ArrayList actualChilds = new System.Collections.ArrayList();
                    ((BService.Instance.Project as IADmObject)).GetOfflineChangedChilds(actualChilds, typeof(ISubPara));
                    // There is no Done flag here. Each changed sub-parameter is written with its
                    // current AsObject value, where the online variant writes the parsed NewValue.
                    foreach (ISubPara actualOfflineSubPara in actualChilds)
                    {
                        try
                        {
                            // If the parent is not an IPara, the as-cast yields null and the
                            // property access throws. The catch below records this and the
                            // sub-parameter is skipped.
                            if ((actualOfflineSubPara.Parent as IPara).HasSaveGroup)
                            {
                                // The EtherCAT rule is the same as online: the option must be set
                                // and the device's first ObjectIdEnumeration entry must be
                                // EtherCAT.
                                if (AllChanges_AsEtherCatID && actualOfflineSubPara.SearchBackward<IParaDevice>().ObjectIdEnumeration.Length > 0 && actualOfflineSubPara.SearchBackward<IParaDevice>().ObjectIdEnumeration[0] == ObjectIdEnumeration.EtherCAT.ToString())
                                {
                                    // The out parameter of ObjectId assigns this before it is read
                                    // as the next argument.
                                    String actualObjectId;
                                    // The column layout matches the online EtherCAT line, so both
                                    // modes produce files with the same shape.
                                    writer.WriteLine("{0}; {1}; {2}; {3}; {4}; {5}",
                                                      ((ICom)(actualOfflineSubPara.SearchBackward<ICom>())).TextId,
                                                      actualOfflineSubPara.SearchBackward<IParaDevice>().ObjectId(actualOfflineSubPara.ParaId, actualOfflineSubPara.Id, 0, out actualObjectId),
                                                      actualObjectId,
                                                      actualOfflineSubPara.AsObject,
                                                      actualOfflineSubPara.NativeDataType.ToString(),
                                                      ObjectIdEnumeration.EtherCAT);
                                }
                                else
                                {
                                    // The internal layout writes the raw ParaId and Id, as the
                                    // online variant does.
                                    writer.WriteLine("{0}; {1}; {2}; {3}; {4}; {5}",
                                                        ((ICom)(actualOfflineSubPara.SearchBackward<ICom>())).TextId,
                                                        actualOfflineSubPara.ParaId,
                                                        actualOfflineSubPara.Id,
                                                        actualOfflineSubPara.AsObject,
                                                        actualOfflineSubPara.NativeDataType.ToString(),
                                                        ObjectIdEnumeration.Internal);
                                }
                            }
                        }
                        catch (System.Exception e)
                        {
                            // The error is logged per sub-parameter, so one bad entry does not
                            // stop the rest of the file.
                            BService.Instance.MessageCollection.AddError(e);
                        }
                    }
                }
                finally
                {
                    // The writer is closed in every case, including when an exception escapes the
                    // loop.
                    if (writer != null)
                    {
                        writer.Close();
                        writer = null;
                    }
                }
            }
        }
        //---------------------------------------------------------------------------------
        private void ParaMacro_PlayRecord_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The device is captured before the modal dialog opens, so the macro targets the
                // device that was active at click time.
                IParaDevice actDevice = this.ActualDevice;
                // The project-workspace setting decides whether the dialog returns to its starting
                // folder afterwards.
                openFileDialog_CSVparameterData.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
                // The device-settings folder is used only when no folder has been remembered yet.
                if (openFileDialog_CSVparameterData.InitialDirectory == null || openFileDialog_CSVparameterData.InitialDirectory == "")
                {
                    openFileDialog_CSVparameterData.InitialDirectory = (BService.Instance as IRegisterService).Directories.DirDocuments_DeviceSettings;
                }
                // Any result other than Cancel goes on to run the file.
                if (openFileDialog_CSVparameterData.ShowDialog(this) != DialogResult.Cancel)
                {
                    // The folder of the chosen file is remembered for the next time this dialog
                    // opens.
                    openFileDialog_CSVparameterData.InitialDirectory = Path.GetDirectoryName(openFileDialog_CSVparameterData.FileName);
                    // The CSV is executed against the captured device, and afterwards the file is
                    // added to the recent-file list.
                    CsvMacroToDevice.ExecuteCSV(openFileDialog_CSVparameterData.FileName, actDevice, null);
                    (BService.Instance as IRegisterService).AddRecentFile(openFileDialog_CSVparameterData.FileName);
                }
            }
            catch (System.Exception exc)
            {
                (BService.Instance as IRegisterService).ShowException(exc, this);
            }
        }

        //---------------------------------------------------------------------------------
        private void ConvertChangesToParameterBatch(string batchfile, List<IParaChange> changes, IParaDevice device, bool native)
        {
            try
            {
                // All lines are built in memory and written in one call, so an exception while
                // building leaves the target file untouched.
                List<string> file = new List<string>();
                // The header lines begin with "//": program name, vendor key with local date and
                // time, source device, then author.
                file.Add(string.Format("// Parameter write batch automatic designed by {0}", OEM.ProgramName));
                file.Add(string.Format("// {0}, {1} {2}", OEM.VendorKeyName, DateTime.Now.ToLocalTime().ToLongDateString(), DateTime.Now.ToLocalTime().ToLongTimeString()));
                // The header identifies the source device by its ToString text and its RootPath.
                file.Add(string.Format("// Record generated with changes of device {0} ({1})", device.ToString(), device.RootPath));
                file.Add("");
                // The author is the Windows user name of the current process.
                file.Add(string.Format("// Author: {0}", System.Environment.UserName));
                file.Add("");
                // The change list is walked in order, and only changes marked Done become batch
                // lines.
                foreach (IParaChange actualChange in changes)
                {
                    if (actualChange.Done)
                    {
                        if (native)
                        {
                            // The native form is marker, numeric parameter Id, sub-parameter Id in
                            // brackets, then the parsed value in quotes. For example, parameter
                            // 12, sub 3 and value 5 give marker followed by 12[3];"5".
                            file.Add(string.Format("{3}{0}[{1}];\"{2}\"", ((IPara)(actualChange.SubPara.Parent)).Id, actualChange.SubPara.Id, actualChange.SubPara.Parse(actualChange.NewValue), CsvMacroToDevice.ParaIdMarker));
                        }
                        else
                        {
                            // The text form uses the parameter's TextId and the unparsed NewValue,
                            // for example TextId[3];"5".
                            file.Add(string.Format("{0}[{1}];\"{2}\"", ((IPara)(actualChange.SubPara.Parent)).TextId, actualChange.SubPara.Id, actualChange.NewValue));
                        }
                    }
                }
                // WriteAllLines overwrites any existing file. Encoding.ASCII replaces characters
                // outside ASCII, such as umlauts in a user name, with '?'.
                System.IO.File.WriteAllLines(batchfile, file.ToArray(), System.Text.Encoding.ASCII);
            }
            catch (System.Exception exc)
            {
                // Any failure is shown to the user as a dialog instead of being added to the
                // message collection.
                BService.Instance.ShowException(exc, this);
            }
        }

        //------------------------------------------------------------------------
        private void scopePlotContainerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when no project is loaded.
                if (BService.Instance.Project != null)
                {
                    // A new empty scope record gets a header with the current user, a resource
                    // description, the current time and the project root path.
                    DigitalScopeRecord actualRecord = ADsControl.CreateEmptyScopeRecord();
                    actualRecord.Header.Originator = System.Environment.UserName;
                    actualRecord.Header.Description = Resource1.Text_NewRecord;
                    actualRecord.Header.Time = DateTime.Now;
                    actualRecord.Header.Path = BService.Instance.Project.RootPath;
                    // The record is wrapped in a PlotAppli, and the resulting container is
                    // registered with its icon and no key array.
                    PlotContainer actualContainer = new DigitalScope.PlotContainer(new PlotAppli(actualRecord));
                    (BService.Instance as IRegisterService).RegisterHandler.Add(actualContainer, actualContainer.Icon, null);
                }
            }
            catch (System.Exception exc)
            {
                (BService.Instance as IRegisterService).ShowException(exc, this);
            }
        }

        //------------------------------------------------------------------------
        private void updateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The tag of the selected tree node is passed in, and any exception from this
                // lookup is shown by the catch.
                ShowFileSystem(dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject);
            }
            catch (System.Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        //------------------------------------------------------------------------
        private void ShowFileSystem(IDmObject node)
        {
            try
            {
                // A node that is not itself a file system is replaced by its nearest IFS_System
                // ancestor.
                if (!(node is IFS_System))
                {
                    node = node.SearchBackward(typeof(IFS_System));
                }
                // A view is opened only for an online file system.
                if (node.Online)
                {
                    // The view is registered under a key array of the node's IdRootPath and Guid.
                    FileSystemNodeAppli actualLibView = new FileSystemNodeAppli(node);
                    (BService.Instance as IRegisterService).RegisterHandler.Add(actualLibView, node.Icon, new string[] { node.IdRootPath, node.Guid.ToString() });
                }
            }
            catch (System.Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        //---------------------------------------------------------------------------------
        private void inhaltToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Help failures are added as warnings instead of being shown as dialogs.
                this.StandardHelp.Show();
            }
            catch (System.Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The toolbar button opens the same help as the menu entry.
                this.StandardHelp.Show();
            }
            catch (System.Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        //------------------------------------------------------------------------
        private void Form1_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                // This opens the same help as the menu and the toolbar.
                this.StandardHelp.Show();
                // The event counts as handled only when StandardHelp reports Valid. Otherwise it
                // stays unhandled after the help has been shown.
                hlpevent.Handled = this.StandardHelp.Valid;
            }
            catch (System.Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }
        void Form1_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            try
            {
                // Cancel on the event arguments is left unset, so the standard help-button
                // behaviour still follows.
                this.StandardHelp.Show();
            }
            catch (System.Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        //------------------------------------------------------------------------
        private void decompressProjectFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The project dialog's start folder falls back to the projects folder when none
                // has been remembered.
                openFileDialog_Project.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
                if (openFileDialog_Project.InitialDirectory == null || openFileDialog_Project.InitialDirectory == "")
                {
                    openFileDialog_Project.InitialDirectory = (BService.Instance as IRegisterService).Directories.DirProjects;
                }
                // The file name is cleared so the previous selection is not preselected.
                openFileDialog_Project.FileName = "";
                if (openFileDialog_Project.ShowDialog(this) == DialogResult.OK)
                {
                    // The output name is the input name plus ".xml", for example plant.prj becomes
                    // plant.prj.xml. This handler does not store the chosen folder.
                    BProject.DecompressFile(openFileDialog_Project.FileName, openFileDialog_Project.FileName + ".xml");
                }
            }
            catch (System.Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        //------------------------------------------------------------------------
        private void compressProjectFileToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The dialog accepts all files, and it starts in the projects folder when none has
                // been remembered.
                openFileDialog_All.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
                if (openFileDialog_All.InitialDirectory == null || openFileDialog_All.InitialDirectory == "")
                {
                    openFileDialog_All.InitialDirectory = (BService.Instance as IRegisterService).Directories.DirProjects;
                }
                openFileDialog_All.FileName = "";
                if (openFileDialog_All.ShowDialog(this) == DialogResult.OK)
                {
                    // Unlike the decompress handler, this one remembers the chosen folder.
                    openFileDialog_All.InitialDirectory = Path.GetDirectoryName(openFileDialog_All.FileName);
                    // The target is the same folder with the last extension removed. For example,
                    // p\plant.prj.xml gives p\plant.prj, which reverses the decompress naming.
                    string xmlfilename = Path.Combine(Path.GetDirectoryName(openFileDialog_All.FileName), Path.GetFileNameWithoutExtension(openFileDialog_All.FileName));
                    BProject.CompressFile(openFileDialog_All.FileName, xmlfilename);
                }
            }
            catch (System.Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        //------------------------------------------------------------------------
        private void restartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The device comes from the selected tree node's tag.
                DeviceActionSequences devSequences = new DeviceActionSequences(dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice);
                // The flag passed in tells whether the global user level reaches
                // Level_SaveInsideDevice.
                devSequences.RestartDevice(BService.Instance.GlobalUserLevel >= settings.Level_SaveInsideDevice);
            }
            catch (System.Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        //------------------------------------------------------------------------
        public bool LoadDeviceStandardDesktop(IParaDevice device)
        {
            try
            {
                // A null preset means no layout applies, and the method then returns false.
                IDesktopPresetting desktopPreset = DetermineBestDesktopLayout(device.DesktopPresettings);
                if (desktopPreset != null)
                {
                    IParaAxis actAxis = null;
                    // Multi-axis devices with at least one axis pass their first axis. All other
                    // devices pass null.
                    if (device is IParaMultiAxisDevice && ((IParaMultiAxisDevice)device).Axis.Length > 0)
                    {
                        actAxis = ((IParaMultiAxisDevice)device).Axis[0];
                    }
                    // The preset file is resolved as a Standard layout and then loaded for the
                    // device and axis.
                    LoadLayout(SearchLayoutFile(desktopPreset.File, DesktopLayoutTypes.Standard), device, actAxis, DesktopLayoutTypes.Standard);
                    return true;
                }
            }
            catch (System.Exception exc)
            {
                // Failures become warnings and return false, the same result as having no preset,
                // so callers cannot tell the two apart.
                BService.Instance.MessageCollection.AddWarning(exc);
            }
            return false;
        }

        //------------------------------------------------------------------------
        private void loadStandardDesktopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IParaDevice actualDevice = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice;
                // When no standard desktop can be loaded, all registered views are closed.
                if (!LoadDeviceStandardDesktop(actualDevice))
                {
                    (BService.Instance as IRegisterService).RegisterHandler.CloseAll();
                }
            }
            catch (System.Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }

        }
        //---------------------------------------------------------------------------------
        private void setFrameSizeToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The text boxes are filled with the current window size each time the menu opens.
            Horizontal_toolStripTextBox.Text = Size.Width.ToString();
            Vertical_toolStripTextBox.Text = Size.Height.ToString();
        }

        //---------------------------------------------------------------------------------
        private void setFrameSizeToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            // Non-numeric text throws FormatException here; it is shown like other handler errors.
            try
            {
                // The window keeps its position, and only the width and height are taken from the
                // boxes. A number too large for Int32 raises OverflowException, which the catch
                // also shows.
                SetDesktopBounds(DesktopLocation.X, DesktopLocation.Y, Convert.ToInt32(Horizontal_toolStripTextBox.Text), Convert.ToInt32(Vertical_toolStripTextBox.Text));
            }
            catch (System.Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        //---------------------------------------------------------------------------------
        private void showFocusWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDocument actDoc = null;
            // The registered documents are scanned, and the loop stops at the first one whose
            // content contains focus.
            for (int i = 0; i < (BService.Instance as IRegisterService).RegisterHandler.Registers.Length; i++)
            {
                actDoc = (BService.Instance as IRegisterService).RegisterHandler.Registers[i].Document;
                // ContainsFocus is true when the content or any descendant of it holds the focus.
                if (actDoc.Content.ContainsFocus)
                {
                    // Each top-level child is searched separately. If the content itself holds
                    // focus, nothing is printed.
                    foreach (Control actualControl in actDoc.Content.Controls)
                    {
                        Control focusedControl = GetFocusedControl(actualControl);
                        if (focusedControl != null)
                        {
                            // The found control is a child or a deeper descendant of the content,
                            // so its Parent is not null.
                            Console.WriteLine(String.Format("document: {0}   -   control: {1}   -   parent: {2}", actDoc.ShortName, focusedControl.Name, focusedControl.Parent.Name));
                        }
                    }
                    break;
                }
            }
        }
        //---------------------------------------------------------------------------------
        private Control GetFocusedControl(Control control)
        {
            // The search is depth-first in child order and returns the first focused control
            // found.
            if (control.Focused)
            {
                return control;
            }
            else
            {
                if (control.Controls.Count > 0)
                {
                    foreach (Control subControl in control.Controls)
                    {
                        Control focusedSubControl = GetFocusedControl(subControl);
                        if (focusedSubControl != null)
                        {
                            return focusedSubControl;
                        }
                    }
                }
                // Null means neither this control nor any of its descendants is focused.
                return null;
            }
        }

        //------------------------------------------------------------------------
        private void ShowProjectIndentLevel(int level)
        {
            try
            {
                // The tree is expanded only when it is visible and has at least one node.
                if (dmTreeView_Project.treeView1.Visible && dmTreeView_Project.treeView1.Nodes.Count > 0)
                {
                    // The level is passed through unchanged, from 1 to 6 as the menu items supply.
                    dmTreeView_Project.Expand(level);
                }
            }
            catch (System.Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        //---------------------------------------------------------------------------------
        private void toolStripMenuItem_IndentLevel1_Click(object sender, EventArgs e)
        {
            // Each indent-level menu item expands the project tree to its own depth.
            ShowProjectIndentLevel(1);
        }

        private void toolStripMenuItem_IndentLevel2_Click(object sender, EventArgs e)
        {
            ShowProjectIndentLevel(2);
        }

        private void toolStripMenuItem_IndentLevel3_Click(object sender, EventArgs e)
        {
            ShowProjectIndentLevel(3);
        }

        private void toolStripMenuItem_IndentLevel4_Click(object sender, EventArgs e)
        {
            ShowProjectIndentLevel(4);
        }

        private void toolStripMenuItem_IndentLevel5_Click(object sender, EventArgs e)
        {
            ShowProjectIndentLevel(5);
        }

        private void toolStripMenuItem_IndentLevel6_Click(object sender, EventArgs e)
        {
            ShowProjectIndentLevel(6);
        }
        private void toolStripSplitButton_Indent_ButtonClick(object sender, EventArgs e)
        {
            // Clicking the split button itself expands the tree to level 5.
            ShowProjectIndentLevel(5);
        }

        //---------------------------------------------------------------------------------
        private void ParaChanges_c1FlexGrid_DoubleClick(object sender, EventArgs e)
        {
            // The change is read from the UserData of the selection's top row, so in a multi-row
            // selection only the first row is edited.
            if (IsActualChangesSelectionEditable())
            {
                IParaChange actualChange = (ParaChanges_c1FlexGrid.Rows[ParaChanges_c1FlexGrid.Selection.TopRow].UserData) as IParaChange;
                // Rows without an IParaChange in UserData are ignored.
                if (actualChange != null)
                {
                    EditChange(actualChange);
                }
            }
        }

        //---------------------------------------------------------------------------------
        private void ParaChanges_c1FlexGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key triggers editing.
            if (e.KeyChar == '\r')
            {
                // Handled is set before the editability check, so Enter is consumed even when no
                // edit follows.
                e.Handled = true;
                if (IsActualChangesSelectionEditable())
                {
                    // The same top-row lookup as for a double-click is used.
                    IParaChange actualChange = (ParaChanges_c1FlexGrid.Rows[ParaChanges_c1FlexGrid.Selection.TopRow].UserData) as IParaChange;
                    if (actualChange != null)
                    {
                        EditChange(actualChange);
                    }
                }
            }
        }

        private void checkCompatibilityOfParameterViewDefinitionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected node is replaced by its nearest IParaDevice ancestor when it is not
                // a device itself.
                IDmObject actObj = dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject;
                if (!(actObj is IParaDevice))
                {
                    // The as-cast yields null when no device ancestor exists, and the type check
                    // below then skips the whole action.
                    actObj = actObj.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                }
                if (actObj is IParaDevice)
                {
                    try
                    {
                        // The local parameter-views folder is used only when no start folder has
                        // been remembered.
                        if (openFileDialog_ParameterView.InitialDirectory.Length == 0)
                        {
                            openFileDialog_ParameterView.InitialDirectory = BService.Instance.Directories.DirLocalParameterViews;
                        }
                        // A cancelled dialog ends the handler without any check.
                        if (openFileDialog_ParameterView.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }
                        // The folder of the chosen view file is remembered for the next time.
                        openFileDialog_ParameterView.InitialDirectory = Path.GetDirectoryName(openFileDialog_ParameterView.FileName); 

                        // The wait cursor stays on while the check runs, and it is reset both
                        // after success and in the catch.
                        this.Cursor = Cursors.WaitCursor;
                        (actObj as IParaDevice).ViewCompatibilityCheck(openFileDialog_ParameterView.FileName);
                        this.Cursor = Cursors.Default;
                    }
                    catch (System.Exception exc)
                    {
                        // The cursor is reset before the error dialog appears.
                        this.Cursor = Cursors.Default;
                        (BService.Instance as IRegisterService).ShowException(exc, this);
                    }
                }
            }
            catch (System.Exception exc)
            {
                (BService.Instance as IRegisterService).ShowException(exc, this);
            }
        }
    }
    //---------------------------------------------------------------------------------
}
