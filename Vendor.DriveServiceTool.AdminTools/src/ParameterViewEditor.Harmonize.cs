/*
 * Checks, compares and adjusts a parameter view (a TB_ParameterView table set) for the editor
 * control, both against dialogs and against the parameters of a project device. CheckDialog opens
 * a group's dialog offline and checks that its parameters belong to the group and to the view,
 * adding to the shared warnings and errors counters. GetGroupPath and str2Guid build readable
 * group paths for those messages. The Harmonize menu handlers rebuild their drop-downs with one
 * item per project device each time they open. Choosing a device either hands the view to the
 * device or runs a three-step assistant whose third step is
 * HarmonizeViewAssistant_FoundChangedValueRange.
 */
#region ALVERO namespace imports
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.AFrame.DummyServices;
using Vendor.DriveServiceTool.AFrame.SimpleServices;
using Vendor.DriveServiceTool.AFrame.Threading;
using Vendor.DriveServiceTool.AFrame.Threading.CyclicTask;
using Vendor.DriveServiceTool.AuxML;
using Vendor.DriveServiceTool.AuxTypes;
using Vendor.DriveServiceTool.AuxTypes.ID;
using Vendor.DriveServiceTool.AuxTypes.LanguageResource;
using Vendor.DriveServiceTool.AuxTypes.LanguageResource.LangID;
using Vendor.DriveServiceTool.AuxTypes.ScriptingIntegration;
using Vendor.DriveServiceTool.clineHelper;
using Vendor.DriveServiceTool.Com;
using Vendor.DriveServiceTool.Communication.CIP;
using Vendor.DriveServiceTool.Communication.CIP.CIPCommandRepAssist;
using Vendor.DriveServiceTool.Communication.CIP.CIPConnectionManagement;
using Vendor.DriveServiceTool.Communication.CIP.CIPObjects;
using Vendor.DriveServiceTool.Communication.CIP.CPF;
using Vendor.DriveServiceTool.Communication.CIP.Ethernet;
using Vendor.DriveServiceTool.Communication.CIP.EtherNetIP;
using Vendor.DriveServiceTool.Communication.CIP.EtherNetIP.EIPObjects;
using Vendor.DriveServiceTool.Communication.PLC;
using Vendor.DriveServiceTool.Communication.PLC.CBridge;
using Vendor.DriveServiceTool.Communication.PLC.PLCDataExchange;
using Vendor.DriveServiceTool.Communication.PLC.PLCDataExchange.PLCDataExchangeConfig;
using Vendor.DriveServiceTool.Communication.PLC.PLCDataExchange.PLCDataExchangeConfig.PLCToParaAdrHandler;
using Vendor.DriveServiceTool.Communication.PLC.PLCObjects.PLCSMBA;
using Vendor.DriveServiceTool.Communication.PLC.PLCObjects.PLCSUI;
using Vendor.DriveServiceTool.Communication.PLC.PLCObjects.Profinet;
using Vendor.DriveServiceTool.Communication.PwdManagement;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Controls.C1FlexGridCustom;
using Vendor.DriveServiceTool.Controls.C1FlexGridCustom.C1FlexGridData;
using Vendor.DriveServiceTool.Controls.C1FlexGridCustom.C1FlexGridInterface;
using Vendor.DriveServiceTool.Controls.C1OrganizingControlCustom;
using Vendor.DriveServiceTool.Controls.Chart;
using Vendor.DriveServiceTool.Controls.Chart.ChartTrace;
using Vendor.DriveServiceTool.Controls.CustomControlIntegration;
using Vendor.DriveServiceTool.Controls.DialogEditor;
using Vendor.DriveServiceTool.Controls.OrganizingData;
using Vendor.DriveServiceTool.Controls.OrganizingData.Filter;
using Vendor.DriveServiceTool.Controls.OrganizingData.Generic;
using Vendor.DriveServiceTool.Controls.OrganizingData.SearchableComboBox;
using Vendor.DriveServiceTool.Controls.OrganizingData.SelectableListView;
using Vendor.DriveServiceTool.Controls.OrganizingData.Sorter;
using Vendor.DriveServiceTool.Controls.RichTextBox_V2;
using Vendor.DriveServiceTool.Controls.TableOrganizer;
using Vendor.DriveServiceTool.DCEditor;
using Vendor.DriveServiceTool.DeviceManagement;
using Vendor.DriveServiceTool.DeviceManagement.ParaDevice;
using Vendor.DriveServiceTool.DeviceManagement.ParaDevice.Container;
using Vendor.DriveServiceTool.DeviceManagement.ParaDevice.Container.ParaAxis;
using Vendor.DriveServiceTool.DeviceManagement.ParaDevice.Container.ParaAxis.Diagnosis;
using Vendor.DriveServiceTool.DeviceManagement.ParaDevice.Container.ParaAxis.Setting;
using Vendor.DriveServiceTool.DeviceManagement.ParaDevice.Parameter;
using Vendor.DriveServiceTool.DeviceManagement.RealParaDevice;
using Vendor.DriveServiceTool.DeviceManagement.RealParaDevice.Communication;
using Vendor.DriveServiceTool.DeviceManagement.RealParaDevice.Communication.CommunicationDataSets;
using Vendor.DriveServiceTool.Diagnostics;
using Vendor.DriveServiceTool.DialogManagement;
using Vendor.DriveServiceTool.DialogManagement.ChangeManagement;
using Vendor.DriveServiceTool.DialogManagement.ChangeManagement.Comments;
using Vendor.DriveServiceTool.DialogManagement.ChangeManagement.OwnerIdentifications;
using Vendor.DriveServiceTool.DialogManagement.Data;
using Vendor.DriveServiceTool.DialogManagement.Layout;
using Vendor.DriveServiceTool.DialogManagement.Layout.Placeholder;
using Vendor.DriveServiceTool.DialogManagement.Layout.Placeholder.PlaceholderControlData;
using Vendor.DriveServiceTool.DialogManagement.Layout.TableOrganizer;
using Vendor.DriveServiceTool.DialogManagement.ParameterValidationData;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Logger;
using Vendor.DriveServiceTool.MainInit;
using Vendor.DriveServiceTool.MainInit.VisuGen;
using Vendor.DriveServiceTool.Plugins;
using Vendor.DriveServiceTool.Plugins.Jump;
using Vendor.DriveServiceTool.Plugins.Jump.Communication.RequestTypes;
using Vendor.DriveServiceTool.Plugins.Jump.Communication.RequestTypes.Modifiers.RequestTypeFilter;
using Vendor.DriveServiceTool.Plugins.Jump.Communication.SWDicViewer;
using Vendor.DriveServiceTool.Plugins.Jump.Communication.SWDicViewer.DataView;
using Vendor.DriveServiceTool.Plugins.Jump.Communication.SWDicViewer.DataView.PreView;
using Vendor.DriveServiceTool.Plugins.Jump.Communication.SWDicViewer.DataView.Sorting;
using Vendor.DriveServiceTool.Plugins.Jump.CommunicationTroubleShooting;
using Vendor.DriveServiceTool.Plugins.Jump.Representations.RepresentationTypeCreation.RequestTypeViewer;
using Vendor.DriveServiceTool.Plugins.Jump.Representations.RepresentationTypeCreation.RequestTypeViewer.Sorting;
using Vendor.DriveServiceTool.Plugins.Jump.Variables.Monitoring;
using Vendor.DriveServiceTool.Plugins.Jump.Variables.Monitoring.MasterAssigner;
using Vendor.DriveServiceTool.Plugins.ParaReferenceByIDMng;
using Vendor.DriveServiceTool.Plugins.ParaReferenceByIDMng.Structs;
using Vendor.DriveServiceTool.Plugins.ParaReferenceByIDMng.VariablesByID;
using Vendor.DriveServiceTool.Plugins.ParaReferenceByIDMng.VariablesByID.CommandLibrary;
using Vendor.DriveServiceTool.Plugins.ParaReferenceByIDMng.VariablesByID.Variables;
using Vendor.DriveServiceTool.Plugins.TimeFunctionManager;
using Vendor.DriveServiceTool.Plugins.TimeManager;
using Vendor.DriveServiceTool.ProjectManagement;
using Vendor.DriveServiceTool.ProjectManagement.Annotations;
using Vendor.DriveServiceTool.ProjectManagement.Annotations.AnnotationDialogData;
using Vendor.DriveServiceTool.ProjectManagement.DemandMaintenance;
using Vendor.DriveServiceTool.ProjectManagement.ExceptionHandler;
using Vendor.DriveServiceTool.ProjectManagement.ExceptionManager;
using Vendor.DriveServiceTool.ProjectManagement.HelpDocument;
using Vendor.DriveServiceTool.ProjectManagement.HelpFile;
using Vendor.DriveServiceTool.ProjectManagement.LanguageResources;
using Vendor.DriveServiceTool.ProjectManagement.Metadata;
using Vendor.DriveServiceTool.ProjectManagement.MetaData.PcEditor;
using Vendor.DriveServiceTool.ProjectManagement.MetaData.PcEditor.ParameterConditionData;
using Vendor.DriveServiceTool.ProjectManagement.PC_Editor;
using Vendor.DriveServiceTool.ProjectManagement.PC_Editor.ParameterConditionData;
using Vendor.DriveServiceTool.ProjectManagement.ScriptingIntegration;
using Vendor.DriveServiceTool.ProjectManagement.ScriptingIntegration.AssignOrDefineReferenceToObject;
using Vendor.DriveServiceTool.ProjectManagement.ScriptingIntegration.SearchOrAssignReferenceToObject;
using Vendor.DriveServiceTool.ProjectManagement.ScriptingIntegration.SubstitutionsForScriptingIntegration;
using Vendor.DriveServiceTool.ProjectManagement.SoftwareUpdate;
using Vendor.DriveServiceTool.ProjectManagement.VisuGeneratorWebErrorMessage;
using Vendor.DriveServiceTool.Screenshot;
using Vendor.DriveServiceTool.Screenshot.Auxiliaries.ScenblockEditor;
using Vendor.DriveServiceTool.Screenshot.Auxiliaries.Selectioneditors.Bookmark;
using Vendor.DriveServiceTool.Screenshot.Auxiliaries.Selectioneditors.Pagebreak;
using Vendor.DriveServiceTool.Screenshot.DocEdit;
using Vendor.DriveServiceTool.Screenshot.DocEdit.DocList;
using Vendor.DriveServiceTool.Screenshot.DocEdit.DocList.Tree;
using Vendor.DriveServiceTool.Screenshot.DocEdit.DocList.Tree.Nodes;
using Vendor.DriveServiceTool.Screenshot.DocEdit.DocList.Tree.Nodes.Blocks;
using Vendor.DriveServiceTool.Screenshot.Document;
using Vendor.DriveServiceTool.Screenshot.Document.Header;
using Vendor.DriveServiceTool.Screenshot.Footer;
using Vendor.DriveServiceTool.Screenshot.Header;
using Vendor.DriveServiceTool.Screenshot.ImportExportOfMacros;
using Vendor.DriveServiceTool.Screenshot.ParaValueEditor;
using Vendor.DriveServiceTool.Screenshot.ParaValueEditor.Automation;
using Vendor.DriveServiceTool.Screenshot.ParaValueEditor.Automation.DialogsSelect;
using Vendor.DriveServiceTool.Screenshot.ParaValueEditor.Automation.PersistentSettings;
using Vendor.DriveServiceTool.Screenshot.ParaValueEditor.Automation.PersistentSettings.PatternRegister;
using Vendor.DriveServiceTool.Screenshot.Performance;
using Vendor.DriveServiceTool.Setup;
using Vendor.DriveServiceTool.Setup.Localinstall;
using Vendor.DriveServiceTool.Sigmatek;
using Vendor.DriveServiceTool.SnapShotEditor;
using Vendor.DriveServiceTool.SnapShotEditor.Parts;
using Vendor.DriveServiceTool.Testing;
using Vendor.DriveServiceTool.TraceMngT;
using Vendor.DriveServiceTool.Updata;
using Vendor.DriveServiceTool.Updata.VarListGenTool;
using Vendor.DriveServiceTool.VisualModifier;
using Vendor.DriveServiceTool.VisualModifier.Converter;
using Vendor.DriveServiceTool.VisualModifier.Representation;
using Vendor.DriveServiceTool.VisualModifier.Representation.RepresentationBasics;
using Vendor.DriveServiceTool.VisualModifier.Representation.RepresentationBasics.RepresentationAdditionalData;
using Vendor.DriveServiceTool.VisualModifier.RequestTypeCreationLib;
using Vendor.DriveServiceTool.VisualModifier.Selection;
using Vendor.DriveServiceTool.VisualModifier.Site;
#endregion

#region .Net NameSpaceImports
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Schema;
using System.Xml.Serialization;
#endregion

namespace Vendor.DriveServiceTool.AdminTools
{
    public partial class ParameterViewEditor : UserControl
    {
        /// <summary>
        /// Returns false only when the group's dialog uses a parameter that is neither in
        /// availableParas nor in allParas; every other outcome, including failures, returns true.
        /// Each parameter that is missing from the group adds one to warnings, and one missing from
        /// the whole view also adds one to errors. Both counters are fields, so totals build up
        /// across calls.
        /// </summary>
        private bool CheckDialog(TB_ParameterView view, TB_ParameterView.TB_GroupRow grp, uint[] availableParas, uint[] allParas)
        {
            // A group with no dialog GUID, or one that cannot be parsed, turns into Guid.Empty
            // through str2Guid and is accepted without any check.
            Guid dlgID = str2Guid(grp.DialogGuid);
            if (dlgID == Guid.Empty)
            {
                return true;
            }

            // The dialog manager comes from the first plugin definition found for the DeviceID in
            // the view's first header row, so the header must hold at least one row.
            IDialogManager mng = BService.Instance.PlugInManager.GetPluginDefinitions(Convert.ToUInt32(view.TB_Header[0].DeviceID))[0].DialogManager;
            object dlg = null;
            try
            {
                // The dialog is created passively, without a device connection, so that its
                // InvolvedParameters can be read offline.
                dlg = mng.CreatePassiveInstance(dlgID);
            }
            catch
            {
                try
                {
                    IDialogData dlgData = mng.Entry(dlgID);
                    BService.Instance.MessageCollection.AddWarning(string.Format("Dialog \"{0}\" cannot be created offline", dlgData.Description), ((IDialogID)dlgData).FullTypeName, "Group dialog check");
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
                // A dialog that cannot be created counts as one warning but does not reject the
                // group, because its parameters cannot be checked.
                warnings++;
                return true; // don't reject
            }

            IApplication app = null;
            // Only dialogs that implement IApplication report their parameters, so any other
            // dialog is accepted without a check.
            if (dlg is IApplication)
            {
                app = dlg as IApplication;
                app.InitOffline();
            }
            else
            {
                return true; // don't reject
            }

            bool bRet = true;
            // The arrays are copied into lists so that List.Contains can be used for the
            // membership tests in the loop.
            List<uint> groupParas = new List<uint>(availableParas);
            List<uint> allParas2 = new List<uint>(allParas);
            foreach (uint p in app.InvolvedParameters)
            {
                // A parameter outside the group is only a warning. It becomes an error, and
                // rejects the group, only when the view as a whole lacks it as well.
                if (!groupParas.Contains(p))
                {
                    warnings++;
                    BService.Instance.MessageCollection.AddWarning(string.Format("Parameter {0} used by group dialog is not a member of the group \"{1}\"", p.ToString(), GetGroupPath(view, grp, "")), p.ToString(), string.Format("{0} (Dialog {1})", GetGroupPath(view, grp, ""), dlg.ToString()));
                    if (!allParas2.Contains(p))
                    {
                        errors++;
                        BService.Instance.MessageCollection.AddError(string.Format("Parameter {0} used by dialog \"{1}\" is not a view member", p.ToString(), dlg.ToString()), p.ToString(), string.Format("View \"{0}\", {1}", view.TB_Header[0].ViewName, view.TB_Header[0].Introduction));
                        bRet = false; // Reject
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// Builds the group's path from the root group down, joining names with pathSeparator, by
        /// walking parent GUIDs upward through recursion. Callers pass an empty path. Example: if
        /// C's parent is B and B's parent is the root A, then GetGroupPath(view, C, "") goes from
        /// "C" to "B"+sep+"C" and returns "A"+sep+"B"+sep+"C".
        /// </summary>
        private string GetGroupPath(TB_ParameterView view, TB_ParameterView.TB_GroupRow grp, string path)
        {
            Guid pg = Guid.Empty;
            try
            {
                // The parent GUID is read only when the ParentGroup column is not empty. Any
                // exception while reading it leaves pg as Guid.Empty, so the group is then handled
                // as a root.
                if (!grp.ParentGroup.Equals(""))
                {
                    pg = str2Guid(grp.ParentGroupGuid);
                }
            }
            catch
            {
            }

            // The group has no parent, so its own name is the first segment of the path and the
            // recursion ends here.
            if (pg == Guid.Empty)
            {
                if (path.Equals(""))
                {
                    path = grp.Name;
                }
                else
                {
                    path = grp.Name + pathSeparator + path;
                }
                return path;
            }

            // Rows that are null, have a null Guid, or throw when their Guid is read are skipped
            // while the parent is looked up.
            foreach (TB_ParameterView.TB_GroupRow g2 in view.TB_Group)
            {
                try
                {
                    if ((object)g2 == null)
                    {
                        continue;
                    }
                    if (g2.Guid == null)
                    {
                        continue;
                    }
                }
                catch
                {
                    continue;
                }

                if (str2Guid(g2.Guid).Equals(pg))
                {
                    // The group's own name is prepended here, and the recursive call then handles
                    // the parent as grp; when the parent in turn has no parent, its name goes in
                    // front of path.
                    path = path.Equals("") ? grp.Name : grp.Name + pathSeparator + path;
                    return GetGroupPath(view, g2, path);
                }
            }
            // If no group in the table has the parent GUID, path is returned as it came in,
            // without grp's own name.
            return path;
        }

        /// <summary>
        /// Turns a GUID string into a Guid. Null, empty and unparseable strings all give
        /// Guid.Empty, which callers treat as "no GUID".
        /// </summary>
        private Guid str2Guid(string guidStr)
        {
            if (guidStr == null)
            {
                return Guid.Empty;
            }
            if (guidStr.Length == 0)
            {
                return Guid.Empty;
            }
            try
            {
                return new Guid(guidStr);
            }
            catch
            {
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Rebuilds the submenu each time it opens, so it always lists the project's current
        /// devices. With no project open, the submenu is left empty.
        /// </summary>
        private void HarmonizeParaIDsWithDevice_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                HarmonizeParaIDsWithDevice.DropDownItems.Clear();
                if (BService.Instance.Project != null)
                {
                    foreach (IParaDevice dev in BService.Instance.Project.Devices)
                    {
                        // The device is kept in the item's Tag so that HarmonizeIDsWithDeviceCB
                        // can read it back from the sender.
                        ToolStripMenuItem mi = new ToolStripMenuItem(dev.ToString(), dev.Icon, new EventHandler(HarmonizeIDsWithDeviceCB));
                        mi.Tag = dev;
                        HarmonizeParaIDsWithDevice.DropDownItems.Add(mi);
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Handles a device chosen from the HarmonizeParaIDsWithDevice submenu. While a wait
        /// message is shown, the editor's pending edits are flushed, and the view is passed to the
        /// device's HarminzeViewParaIDs only if that flush succeeds.
        /// </summary>
        private void HarmonizeIDsWithDeviceCB(object sender, EventArgs e)
        {
            IWaitMessage wait = null;
            try
            {
                AParaDevice dev = (sender as ToolStripMenuItem).Tag as AParaDevice;

                wait = BService.Instance.WaitMessage;
                wait.ShowMessage(string.Format(Resource1.Text_CheckViewWithDevice, dev.RootPath));

                // If FlushData returns false, the device is not called and only the wait message
                // is closed.
                if (FlushData())
                {
                    dev.HarminzeViewParaIDs(view);
                }

                // The wait message is closed on the normal path and again in the catch block, so
                // it is never left open after an exception.
                wait.Close();
            }
            catch (Exception ex)
            {
                if (wait != null)
                {
                    wait.Close();
                }
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Fills the assistant submenu with one item per device. It does so only when a project is
        /// open and OptionalFileInformation points to an existing file, because the assistant may
        /// save the view to that file. Otherwise the submenu stays empty.
        /// </summary>
        private void _HarmonizeViewAssistant_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                _HarmonizeViewAssistant.DropDownItems.Clear();
                if (BService.Instance.Project != null && OptionalFileInformation != null && OptionalFileInformation.Exists)
                {
                    foreach (IParaDevice dev in BService.Instance.Project.Devices)
                    {
                        ToolStripMenuItem mi = new ToolStripMenuItem(dev.ToString(), dev.Icon, new EventHandler(HarmonizeViewAssistant_function));
                        mi.Tag = dev;
                        _HarmonizeViewAssistant.DropDownItems.Add(mi);
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Opens the SelectExistingTopic dialog on the current view and parameter list, then only
        /// reports the chosen node path, or that nothing was chosen, in a message box.
        /// </summary>
        private void _HarmonizeViewAssistant_function_test(object sender, EventArgs e)
        {
            SelectExistingTopic frm = new SelectExistingTopic();
            frm.SetView(view, Parameterlist, imageList1);
            if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                MessageBox.Show(this.FindForm(), string.Format("'{0}' was selected", frm.SelectedNodePath));
            }
            else
            {
                MessageBox.Show(this.FindForm(), string.Format("Nothing was selected"));
            }
        }

        /// <summary>
        /// Runs the view harmonization assistant against the device stored in the clicked menu
        /// item. The user first decides whether to save. Three optional steps follow, each behind
        /// its own Yes/No/Cancel prompt. Cancel at any prompt ends the assistant, and changes made
        /// by earlier steps stay in the view.
        /// </summary>
        private void HarmonizeViewAssistant_function(object sender, EventArgs e)
        {
            try
            {
                AParaDevice dev = (sender as ToolStripMenuItem).Tag as AParaDevice;
                DialogResult rs = DialogResult.OK;
                // Yes saves the view to OptionalFileInformation before any step runs, No goes on
                // without saving, and Cancel stops at once.
                rs = MessageBox.Show(this.FindForm(), "Before performing view harmonize assistant all changes have to be saved.\n\nDo you want to save changes now?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (rs == DialogResult.Cancel)
                {
                    return;
                }
                else if (rs == DialogResult.Yes)
                {
                    // FlushData and AcceptChanges come before WriteXml, so that pending editor
                    // input is in the table and the saved rows count as unchanged.
                    FlushData();
                    view.AcceptChanges();
                    view.WriteXml(OptionalFileInformation.FullName);
                }

                // Pending edits must be flushed successfully before any step runs. Otherwise the
                // assistant stops without changing anything.
                if (!FlushData())
                {
                    return;
                }

                bool rslt = false;

                rs = MessageBox.Show(this.FindForm(), "Step 1:\nDetermination of none assigned parameter from native data set (native view) of the device.\nBefore performing changes, the user is prompted to select the parameters to change from a result list.\n\nNote: This function is recommend for top level views or base view which host most of the device parameter.\n\nDo you want to start this function now?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (rs == DialogResult.Cancel)
                {
                    return;
                }
                else if (rs == DialogResult.Yes)
                {
                    rslt = false;
                    // Step 1 calls HarmonizeViewAssistant_DetermineNewParameter again as long as
                    // it returns true. After each pass the view is flushed and reloaded through
                    // SetView, so the next pass sees the rows just added. rslt records whether at
                    // least one pass returned true.
                    while (true == HarmonizeViewAssistant_DetermineNewParameter(dev))
                    {
                        rslt = true;
                        FlushData();
                        SetView(view, ViewId, _parentViewPath);
                    }
                    if (!rslt)
                    {
                        MessageBox.Show(this.FindForm(), "Note for step 1:\nNo unassigned parameters found or selected.", "Information", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    }
                }

                rs = MessageBox.Show(this.FindForm(), "Step 2:\nDetermination of differences in sub parameter list (index list) of a native single parameter and it´s corresponding view definition.\nBefore performing changes, the user is prompted to select the parameters to change from a result list.\n\nDo you want to start this function now?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (rs == DialogResult.Cancel)
                {
                    return;
                }
                else if (rs == DialogResult.Yes)
                {
                    // Step 2 flushes and reloads the view only when differences in the
                    // sub-parameter lists were found and applied.
                    if (false == HarmonizeViewAssistant_FoundChangedSubIndexes(dev))
                    {
                        MessageBox.Show(this.FindForm(), "Note for step 2: No differences found or selected.", "Information", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        FlushData();
                        SetView(view, ViewId, _parentViewPath);
                    }
                }

                rs = MessageBox.Show(this.FindForm(), "Step 3:\nFound value range reduction in sub parameter definition of the view.\nThe corresponding value substitution text list is selected automatically (abort assistant for manually changes).\nBefore each planned change, the user will be asked for permission.\n\nDo you want to start this function now?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (rs == DialogResult.Cancel)
                {
                    return;
                }
                else if (rs == DialogResult.Yes)
                {
                    // Step 3 widens value ranges and string lengths that the view has narrowed. A
                    // true result means at least one sub-parameter row was changed, so the view is
                    // reloaded.
                    if (false == HarmonizeViewAssistant_FoundChangedValueRange(dev))
                    {
                        MessageBox.Show(this.FindForm(), "Note for step 3: No differences found or selected.", "Information", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        FlushData();
                        SetView(view, ViewId, _parentViewPath);
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Compares each view parameter's sub-parameter limits with the native parameter of
        /// devicePattern[0]. The user is asked about every range or string length that the view
        /// narrows, and each accepted change is written into the view row. Returns true if at least
        /// one sub-parameter row was changed. Cancel returns early, and changes already made are
        /// kept.
        /// </summary>
        public bool HarmonizeViewAssistant_FoundChangedValueRange(IParaDevice devicePattern)
        {
            bool bChanged = false;

            // enumerate all view parameters
            TB_ParameterView view = this.view;
            List<TB_ParameterView.TB_ParameterRow> list2 = new List<TB_ParameterView.TB_ParameterRow>();
            SortedList<uint, TB_ParameterView.TB_ParameterRow> viewIDs = new SortedList<uint, TB_ParameterView.TB_ParameterRow>();
            // First pass: collect the view rows the current user may read. A row with no ReadLevel
            // set is always included. list2 keeps every such row, while viewIDs keeps only the
            // first row for each Id, for fast lookup.
            foreach (TB_ParameterView.TB_ParameterRow row99 in view.TB_Parameter.Rows)
            {
                try
                {
                    // if not of permitted ReadLevel do not consider
                    bool bInclude = true;
                    if (row99.IsReadLevel)
                    {
                        if (row99.ReadLevel > BService.Instance.GlobalUserLevel)
                        {
                            bInclude = false;
                        }
                    }
                    if (bInclude)
                    {
                        list2.Add(row99);
                        // Rows with the same Id can occur more than once, and ContainsKey keeps
                        // SortedList.Add from throwing on a duplicate key.
                        if (!viewIDs.ContainsKey(row99.Id))
                        {
                            viewIDs.Add(row99.Id, row99);
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (!BService.Instance.ProceedException(ex, this))
                    {
                        return false;
                    }
                }
            }

            // Second pass: walk the native parameters of the device's first container, skipping
            // any whose ReadLevel is above the global user level.
            foreach (IPara para in devicePattern[0].Parameters)
            {
                IPara nativePara = para;

                List<TB_ParameterView.TB_ParameterRow> rows = new List<TB_ParameterView.TB_ParameterRow>();
                try
                {
                    // if not of permitted ReadLevel do not consider
                    if (nativePara.ReadLevel > BService.Instance.GlobalUserLevel)
                    {
                        continue;
                    }

                    try
                    {
                        try
                        {
                            // This lookup only tests whether the Id exists. The SortedList indexer
                            // throws when the key is missing, and that throw moves control to the
                            // axis fallback.
                            TB_ParameterView.TB_ParameterRow rowDummy = viewIDs[nativePara.Id];
                        }
                        catch
                        {
                            // An Id not in the view may belong to an axis-specific copy of a
                            // parameter. If the parameter sits under an axis with Id greater than
                            // 0, nativePara is swapped for the basic parameter that GetBasicParaID
                            // maps to, so that its Id can match the view.
                            IParaAxis axis = nativePara.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                            if ((axis != null) && (axis.Id > 0))
                            {
                                nativePara = devicePattern[0].Parameter(axis.GetBasicParaID(nativePara.Id));
                            }
                        }

                        // Every permitted view row with the matching Id is collected, including
                        // duplicates. Any exception in this block is swallowed, which can leave
                        // rows empty, in which case the parameter is skipped.
                        foreach (TB_ParameterView.TB_ParameterRow row99 in list2)
                        {
                            if (row99.Id == nativePara.Id)
                            {
                                rows.Add(row99);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddError(ex);
                    continue;
                }

                // Each row is handled on its own. An exception logs an error against the native
                // parameter and skips the rest of that row's sub-parameters, and the loop goes on
                // with the next row.
                foreach (TB_ParameterView.TB_ParameterRow row in rows)
                {
                    try
                    {
                        int npix = -1;
                        foreach (TB_ParameterView.TB_SubParameterRow subrow in row.GetTB_SubParameterRows())
                        {
                            // npix starts at -1 and is raised before each use, so the first
                            // sub-parameter row maps to native sub-index 0 and the next to 1. The
                            // view's sub-row order must therefore match the native index order.
                            uint n = Convert.ToUInt32(npix = npix + 1);
                            if (subrow.IsNumerical)
                            {
                                double min = nativePara[n].Min;
                                double max = nativePara[n].Max;
                                bool bChanges = false;
                                // A narrowed range is one where the view's Min lies above the
                                // native Min or its Max below the native Max. Example: native
                                // [0;100] with view Min 10 and Max 50 sets bChanges. A view range
                                // that is equal or wider is left alone.
                                if (subrow.IsMin && (subrow.Min > min))
                                {
                                    min = subrow.Min;
                                    bChanges = true;
                                }
                                if (subrow.IsMax && (subrow.Max < max))
                                {
                                    max = subrow.Max;
                                    bChanges = true;
                                }
                                if (bChanges)
                                {
                                    // A sub-parameter shown as value substitution with a non-empty
                                    // key needs new texts for the widened values, so that case
                                    // gets its own prompt and handling.
                                    if (subrow.ShowType == ShowTypes.ValueSubst.ToString() && subrow.ValueSubstitutionKey != null && subrow.ValueSubstitutionKey != "")
                                    {
                                        // The substitution node and its key are selected in the
                                        // editor before the prompt, so the user can see the list
                                        // that will be extended.
                                        SelectNode(SubstNode);
                                        this.Selected_PV_ValueSubst_of_SelectedNode.SelectKey(subrow.ValueSubstitutionKey);
                                        DialogResult rs = MessageBox.Show(this.FindForm(), string.Format("Native range [{0};{1}] of parameter {2}[{3}] is reduced by view to [{4};{5}].\nThe parameter has value substitution text.\n\nDo you want to expand view range to the native value range of the parameter and initialize the new substitution text with standard names based on the extended value itself like \"VALUE_23\"?", nativePara[n].Min, nativePara[n].Max, nativePara, nativePara[n], subrow.Min, subrow.Max), "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                        if (rs == DialogResult.Cancel)
                                        {
                                            return bChanged;
                                        }
                                        // Only Yes applies the change, because Cancel has already
                                        // returned and No skips this sub-parameter. The
                                        // substitution texts are added before Min and Max are set
                                        // to the native range.
                                        if (rs != DialogResult.No)
                                        {
                                            BService.Instance.MessageCollection.AddInformation(string.Format("Range [{0};{1}] of parameter {2}[{3}] is enlarged to [{4};{5}]. Parameters value substitution text war fill up with standard name base on value like \"VALUE_23\".", nativePara[n].Min, nativePara[n].Max, nativePara, nativePara[n], subrow.Min, subrow.Max), "Assistant for view harmonization", nativePara);
                                            // New substitution texts are added in this branch and
                                            // the view range is set to the full native range.
                                            valSubstRegistry.AddText(nativePara[n], subrow.ValueSubstitutionKey);
                                            subrow.Min = nativePara[n].Min;
                                            subrow.Max = nativePara[n].Max;
                                            bChanged = true;
                                        }
                                    }
                                    else
                                    {
                                        DialogResult rs = MessageBox.Show(this.FindForm(), string.Format("Native range [{0};{1}] of parameter {2}[{3}] is reduced by view to [{4};{5}].\n\nDo you want to expand view range to the native value range of the parameter?", nativePara[n].Min, nativePara[n].Max, nativePara, nativePara[n], subrow.Min, subrow.Max), "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                        if (rs == DialogResult.Cancel)
                                        {
                                            return bChanged;
                                        }
                                        if (rs != DialogResult.No)
                                        {
                                            BService.Instance.MessageCollection.AddInformation(string.Format("Range [{0};{1}] of parameter {2}[{3}] is enlarged to [{4};{5}].", nativePara[n].Min, nativePara[n].Max, nativePara, nativePara[n], subrow.Min, subrow.Max), "Assistant for view harmonization", nativePara);
                                            subrow.Min = nativePara[n].Min;
                                            subrow.Max = nativePara[n].Max;
                                            bChanged = true;
                                        }
                                    }
                                }
                            }
                            else if (subrow.IsMaxStringLen && subrow.MaxStringLen < nativePara[n].MaxStringLength)
                            {
                                DialogResult rs = MessageBox.Show(this.FindForm(), string.Format("Maximum string length ({0} characters) of parameter {1}[{2}] is reduced by view to {3} characters.\n\nDo you want to expand string length of view definition to the native string length of the parameter?", nativePara[n].MaxStringLength, nativePara, nativePara[n], subrow.MaxStringLen), "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                if (rs == DialogResult.Cancel)
                                {
                                    return bChanged;
                                }
                                if (rs != DialogResult.No)
                                {
                                    BService.Instance.MessageCollection.AddInformation(string.Format("Max. string length ({0}) of parameter {1}[{2}] is enlarged to {3}. Parameters value substitution text war fill up with standard name base on value like \"VALUE_23\".", nativePara[n].MaxStringLength, nativePara, nativePara[n], subrow.MaxStringLen), "Assistant for view harmonization", nativePara);
                                    subrow.MaxStringLen = nativePara[n].MaxStringLength;
                                    bChanged = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is logged with the native parameter's RootPath and the stack
                        // trace, and then processing goes on with the next row.
                        BService.Instance.MessageCollection.AddError(ex.Message, nativePara.RootPath, ex.StackTrace);
                    }
                }
            }

            // True here means at least one sub-parameter row was changed. Step 3 of the assistant
            // uses that result to decide whether to flush and reload the view.
            return bChanged;
        }
    }
}
