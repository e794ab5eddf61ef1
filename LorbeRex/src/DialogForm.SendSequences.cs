/*
 * Runs the send sequence for the dialog's current mode. Applybutton_Click picks the device, export
 * or PMT sequence from Config.FormCase, and each sequence walks a fixed list of steps in
 * top-to-bottom order, one step per checkbox. A checked step calls into DataDoc or a run helper
 * and writes a translated progress line to LogtextBox. If it fails, the error icon is shown and
 * the sequence stops; an unchecked step counts as passed. StatuspictureBox and ErrorpictureBox are
 * shared by all three sequences and are moved beside the checkbox of the step in progress. The
 * file also holds the program-upload menu action, the Apply/agreement wiring and the lock checkbox
 * icon switch.
 */
using System;
using System.Windows.Forms;

using ConnectionClassLibrary;
using LibSMXReport;
using AlneZo;

namespace LorbeRex
{
    public partial class DialogForm : Form
    {
        //==========================================
        // D_ : Device
        private void D_SendSeq()
        {
            // Device sequence: configuration, PRF, PDF, SMF, validation report, RUN, then lock.
            // noError is the pass flag for one step at a time. It is cleared before each step, set
            // only by that step's success or by the step being unchecked, and tested right after.
            // Example: Config checked and sent, PRF unchecked, PDF checked but SendPDF not
            // returning Success. The log then shows "Sending PDF failed !", the error icon sits
            // beside D_SendPDFcheckBox, and SMF, report, RUN and lock never run.
            bool noError = false;
            // Holds the new Top for the icons, so one chained assignment gives both picture boxes
            // the same height.
            int t;

            // An exception from any step lands in the catch at the end, which logs its message
            // instead of the success line.
            try
            {
                // The status icon is shown at the start and hidden again when a step fails, when
                // the sequence finishes, or when an exception is caught.
                StatuspictureBox.Visible = true;
                // Hides the report link left from an earlier run; it comes back only if this run's
                // report step succeeds.
                D_ValidationReportOpen.Visible = false;
                if (D_ConfigcheckBox.Checked)
                {
                    // Puts both icons 5 pixels above the checkbox's Top. For example, a checkbox
                    // at Top 140 puts them at 135, level with the configuration row.
                    StatuspictureBox.Top = t = D_ConfigcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // A null Device_event is logged as "Cannot compile" and fails this step,
                    // because noError stays false on that path.
                    if (MyParentClass.Device_event != null)
                    {
                        // The compile request comes first, then InitLoad(true). IsConfigLoaded is
                        // read only after both, so the check below sees the state they leave
                        // behind.
                        MyParentClass.Device_event.OnCompileRequest();
                        {
                            InitLoad(true);
                            if (MyParentClass.IsConfigLoaded)
                            {
                                // Each log line is prefixed with Jetz and translated for
                                // MyParentClass.languageID; the same pattern is used for every
                                // message in this file.
                                LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending Configuration", MyParentClass.languageID) + Environment.NewLine);
                                // DeviceSendConfig is called with both flags false. Only
                                // UploadState.Success counts as a pass; any other state is logged
                                // as failed.
                                if (DataDoc.DeviceSendConfig(false, false) == DataClass.UploadState.Success)
                                {
                                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending Configuration done", MyParentClass.languageID) + Environment.NewLine);
                                    // Set only here on the configuration path. Both "No file
                                    // loaded" and a failed upload leave it false.
                                    noError = true;
                                }
                                else
                                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending Configuration failed!", MyParentClass.languageID) + Environment.NewLine);
                            }
                            else
                                LogtextBox.AppendText(Jetz + FastTranslate.Translate("No file loaded !", MyParentClass.languageID) + Environment.NewLine);
                        }
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Cannot compile digram.\nPlease correct error(s) in function plane and compile again", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    // An unchecked step is a pass, so the sequence moves on to the next checkbox.
                    noError = true;
                }

                // Stops on the first failure. The error icon appears at the row set for this step,
                // and none of the later steps run.
                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                // Cleared so this step cannot inherit the previous step's success.
                noError = false;
                if (D_SendPRFcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PRF Data", MyParentClass.languageID) + Environment.NewLine);
                    // Moves both icons to the PRF row with the same 5-pixel offset.
                    StatuspictureBox.Top = t = D_SendPRFcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // With no PRF table loaded, the method returns right after logging, and the
                    // remaining steps are skipped.
                    if (MyParentClass.PRF == null)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("No PRF Table loaded !", MyParentClass.languageID) + Environment.NewLine);
                        return;
                    }
                    // Same rule as the configuration upload: only UploadState.Success sets
                    // noError.
                    if (DataDoc.SendPRF(false, false) == DataClass.UploadState.Success)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PRF done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PRF failed !", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                // PDF step, built the same way as the PRF step: an unchecked box passes, a missing
                // table returns, and only Success passes.
                noError = false;
                if (D_SendPDFcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PDF Data", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = D_SendPDFcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // A null PDF table ends the sequence right after the log line.
                    if (MyParentClass.PDF == null)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("No PDF Table loaded !", MyParentClass.languageID) + Environment.NewLine);
                        return;
                    }
                    if (DataDoc.SendPDF(false, false) == DataClass.UploadState.Success)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PDF done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PDF failed !", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                // SMF step, same pattern again, with the icons moved to D_SendSMFcheckBox.
                noError = false;
                if (D_SendSMFcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending SMF Matrix", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = D_SendSMFcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // A null SMF matrix ends the sequence right after the log line.
                    if (MyParentClass.SMF == null)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("No SMF Martix loaded !", MyParentClass.languageID) + Environment.NewLine);
                        return;
                    }
                    if (DataDoc.SendSMF(false, false) == DataClass.UploadState.Success)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending SMF done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending SMF failed !", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                noError = false;
                // Validation fills this through its out parameter. On failure that text is logged
                // as given, without translation.
                string errorReport = "";
                if (D_GenerateReportcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Report", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = D_GenerateReportcheckBox.Top - 5; ErrorpictureBox.Top = t;

                    // The format defaults to HTML. It becomes Excel only when the combo box has a
                    // selection whose text is exactly "Excel"; no selection, or any other text,
                    // gives HTML.
                    ReportGenerator.ReportType type = ReportGenerator.ReportType.HTML;
                    if (D_ReportTypecomboBox.SelectedItem != null && (D_ReportTypecomboBox.SelectedItem.ToString() == "Excel")) type = ReportGenerator.ReportType.Excel;
                    // On success the validation report link is made visible so the user can open
                    // the file just generated.
                    if (DataDoc.Validation(type, out errorReport))
                    {
                        D_ValidationReportOpen.Visible = true;
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Report done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + errorReport + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                noError = false;
                string stringReturn;
                // RUN step. Its pass or fail depends only on the bool that Exe_Run returns.
                if (D_GotoRUNcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Setting device state to RUN", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = D_GotoRUNcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // A false result is logged with a fixed translated message.
                    if (Exe_Run(out stringReturn))
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Setting device state to RUN done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Cannot make device state to RUN !", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                noError = false;
                // Lock step. The bool from LockConfigbutton(false) alone decides pass or fail.
                if (D_LockcheckBox.Checked)
                {
                    StatuspictureBox.Top = t = D_LockcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Locking device", MyParentClass.languageID) + Environment.NewLine);
                    if (DataDoc.LockConfigbutton(false))
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Config checked and locked", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Cannot lock the device !", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }
                {
                    // Last check of the device sequence. Passing it means every step was either
                    // unchecked or succeeded.
                    if (!noError)
                    {
                        ErrorpictureBox.Visible = true;
                        StatuspictureBox.Visible = false;
                        return;
                    }
                }


				// Both icons are hidden on success, so neither stays beside the last step's row.
				ErrorpictureBox.Visible = false;
                StatuspictureBox.Visible = false;

                // Written only when the whole sequence got through without a stop.
                LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sequence ended Successfully", MyParentClass.languageID) + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // The exception message goes to the log untranslated. The error icon appears at
                // whichever step last moved it.
                LogtextBox.AppendText(Jetz + ex.Message + Environment.NewLine);
                ErrorpictureBox.Visible = true;
                StatuspictureBox.Visible = false;
            }
        }

        //==========================================
        // E_ : Export
        private void E_SendSeq()
        {
            // Export sequence: export, PRF, PDF, SMF, export report, validation report, then
            // validate-and-save. It uses the same per-step noError rule as the device sequence.
            // ErrorReport is shared by the export and report steps; each failing step logs the
            // text its DataDoc call returned in it.
            bool noError = false;
            string ErrorReport = "";
            int t;

            try
            {
                // Status icon shown for the run; the failure paths, the success path and the catch
                // hide it again.
                StatuspictureBox.Visible = true;
                // Both report links from a previous run are hidden. Each reappears only when its
                // own report step succeeds in this run.
                E_ExportReportOpen.Visible = false;
                E_ValidationReportOpen.Visible = false;
                if (E_GenerateExportcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Export", MyParentClass.languageID) + Environment.NewLine);
                    // Icons moved beside the export checkbox with the 5-pixel offset.
                    StatuspictureBox.Top = t = E_GenerateExportcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // PMTExport passes its error text back through ErrorReport. On failure that
                    // text is logged as is, not as a fixed translated message.
                    if (DataDoc.PMTExport(out ErrorReport, false, false))
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Export done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + ErrorReport + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                // The export must pass before any table is sent.
                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                // PRF
                noError = false;
                // PRF step, identical to the device sequence but using the E_ checkbox for the
                // icon position.
                if (E_SendPRFcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PRF Data", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = E_SendPRFcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // No PRF table: log and return, skipping the rest of the export sequence.
                    if (MyParentClass.PRF == null)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("No PRF Table loaded !", MyParentClass.languageID) + Environment.NewLine);
                        return;
                    }
                    // Only UploadState.Success from SendPRF passes.
                    if (DataDoc.SendPRF(false, false) == DataClass.UploadState.Success)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PRF done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PRF failed !", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                // PDF
                noError = false;
                // PDF step: same checks, with the icons placed at E_SendPDFcheckBox.
                if (E_SendPDFcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PDF Data", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = E_SendPDFcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // No PDF table: log and return.
                    if (MyParentClass.PDF == null)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("No PDF Table loaded !", MyParentClass.languageID) + Environment.NewLine);
                        return;
                    }
                    if (DataDoc.SendPDF(false, false) == DataClass.UploadState.Success)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PDF done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PDF failed !", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                // SMF
                noError = false;
                // SMF step: same checks, with the icons placed at E_SendSMFcheckBox.
                if (E_SendSMFcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending SMF Matrix", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = E_SendSMFcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // No SMF matrix: log and return.
                    if (MyParentClass.SMF == null)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("No SMF Martix loaded !", MyParentClass.languageID) + Environment.NewLine);
                        return;
                    }
                    if (DataDoc.SendSMF(false, false) == DataClass.UploadState.Success)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending SMF done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending SMF failed !", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                noError = false;
                // Cleared before the export report, as before each later reporting step.
                ErrorReport = "";
                if (E_GenerateExportReportcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Export Report", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = E_GenerateExportReportcheckBox.Top - 5; ErrorpictureBox.Top = t;

                    ReportGenerator.ReportType type = ReportGenerator.ReportType.HTML;
                    // HTML unless the export report combo has "Excel" selected.
                    if (E_ExportReportTypecomboBox.SelectedItem != null && (E_ExportReportTypecomboBox.SelectedItem.ToString() == "Excel")) type = ReportGenerator.ReportType.Excel;
                    // On success E_ExportReportOpen is shown; on failure the returned ErrorReport
                    // text is logged.
                    if (DataDoc.ExportReport(type, out ErrorReport))
                    {
                        E_ExportReportOpen.Visible = true;
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Export Report done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + ErrorReport + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                noError = false;
                ErrorReport = "";
                // Validation report step, with its own format combo, E_ReportTypecomboBox.
                if (E_GenerateReportcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Report", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = E_GenerateReportcheckBox.Top - 5; ErrorpictureBox.Top = t;

                    ReportGenerator.ReportType type = ReportGenerator.ReportType.HTML;
                    // Same format rule: Excel only for an exact "Excel" selection, HTML otherwise.
                    if (E_ReportTypecomboBox.SelectedItem != null && (E_ReportTypecomboBox.SelectedItem.ToString() == "Excel")) type = ReportGenerator.ReportType.Excel;
                    // Success shows E_ValidationReportOpen.
                    if (DataDoc.Validation(type, out ErrorReport))
                    {
                        E_ValidationReportOpen.Visible = true;
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Report done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + ErrorReport + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                noError = false;
                ErrorReport = "";
                // Validate-and-save is the last export step. PMTValidateExport decides the result
                // and supplies the failure text.
                if (E_ValidateSavecheckBox.Checked)
                {
                    StatuspictureBox.Top = t = E_ValidateSavecheckBox.Top - 5; ErrorpictureBox.Top = t;
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Validate and Save Export", MyParentClass.languageID) + Environment.NewLine);
                    if (DataDoc.PMTValidateExport(out ErrorReport, false))
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Validate and Save done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + ErrorReport + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

				// Success path: both icons hidden, then the success line is logged.
				ErrorpictureBox.Visible = false;
                StatuspictureBox.Visible = false;
                LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sequence ended Successfully", MyParentClass.languageID) + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // Any exception in the export steps is logged by message, and the error icon is
                // shown.
                LogtextBox.AppendText(Jetz + ex.Message + Environment.NewLine);
                ErrorpictureBox.Visible = true;
                StatuspictureBox.Visible = false;
            }
        }

        //==========================================
        // P_ : PMT
        private void P_SendSeq()
        {
            // PMT sequence: save project, send PMT configuration, PRF, PDF, SMF, PMT report,
            // validation report, complete report, then lock. Same pass/stop rule as the other
            // sequences. Unlike them, it opens reports automatically: the PMT report when no
            // complete report is requested, and the complete report whenever it succeeds.
            bool noError = false;
            string ErrorReport = "";
            int t;

            try
            {
                StatuspictureBox.Visible = true;

                // A chained assignment hides all three report links from an earlier run in one
                // statement.
                P_PMTReportOpen.Visible = P_ValidationReportOpen.Visible = P_CompleteReportOpen.Visible = false;
                if (P_SavecheckBox.Checked)
                {
                    // Icons moved beside the save checkbox.
                    StatuspictureBox.Top = t = P_SavecheckBox.Top - 5; ErrorpictureBox.Top = t;
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Saving Project", MyParentClass.languageID) + Environment.NewLine);
                    // Saving comes first, so if SaveProject fails nothing is sent or generated.
                    // Its error text is logged on failure.
                    if (DataDoc.SaveProject(out ErrorReport, false, false, true))
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Saving Project done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + ErrorReport + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                noError = false;
                // PMT configuration step. PMTSendConfig returns a bool and fills ErrorReport for
                // the failure log.
                if (P_ConfigcheckBox.Checked)
                {
                    StatuspictureBox.Top = t = P_ConfigcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PMT Configuration", MyParentClass.languageID) + Environment.NewLine);
                    if (DataDoc.PMTSendConfig(out ErrorReport, false))
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PMT Configuration done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + ErrorReport + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                // PRF
                noError = false;
                // PRF step, same checks as in the other sequences, with the icons at
                // P_SendPRFcheckBox.
                if (P_SendPRFcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PRF data", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = P_SendPRFcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // No PRF table: log and return.
                    if (MyParentClass.PRF == null)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("No PRF Table loaded !", MyParentClass.languageID) + Environment.NewLine);
                        return;
                    }
                    // Only UploadState.Success passes.
                    if (DataDoc.SendPRF(false, false) == DataClass.UploadState.Success)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PRF done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PRF failed !", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                // PDF
                noError = false;
                // PDF step: same pattern, with the icons at P_SendPDFcheckBox.
                if (P_SendPDFcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PDF data", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = P_SendPDFcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // No PDF table: log and return.
                    if (MyParentClass.PDF == null)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("No PDF Table loaded !", MyParentClass.languageID) + Environment.NewLine);
                        return;
                    }
                    if (DataDoc.SendPDF(false, false) == DataClass.UploadState.Success)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PDF done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending PDF failed !", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                // SMF
                noError = false;
                // SMF step: same pattern, with the icons at P_SendSMFcheckBox.
                if (P_SendSMFcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending SMF Matrix", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = P_SendSMFcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // No SMF matrix: log and return.
                    if (MyParentClass.SMF == null)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("No SMF Martix loaded !", MyParentClass.languageID) + Environment.NewLine);
                        return;
                    }
                    if (DataDoc.SendSMF(false, false) == DataClass.UploadState.Success)
                    {
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending SMF done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sending SMF failed !", MyParentClass.languageID) + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                noError = false;
                ErrorReport = "";
                if (P_GeneratePMTReportcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating PMT Report", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = P_GeneratePMTReportcheckBox.Top - 5; ErrorpictureBox.Top = t;

                    ReportGenerator.ReportType type = ReportGenerator.ReportType.HTML;
                    // HTML unless the PMT report combo has exactly "Excel" selected.
                    if (P_PMTReportTypecomboBox.SelectedItem != null && (P_PMTReportTypecomboBox.SelectedItem.ToString() == "Excel")) type = ReportGenerator.ReportType.Excel;
                    // PMTValidation builds the PMT report. On success its link is shown; on
                    // failure ErrorReport is logged.
                    if (DataDoc.PMTValidation(type, out ErrorReport, false))
                    {
                        P_PMTReportOpen.Visible = true;
                        // The PMT report opens by itself only when the complete report is not
                        // checked, so with both checked only the complete report opens. The
                        // handler is called directly with a null sender.
                        if (!P_GenerateCompleteReportcheckBox.Checked)
                            P_PMTReportOpen_Click(null, EventArgs.Empty);

                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating PMT Report done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + ErrorReport + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                noError = false;
                ErrorReport = "";
                if (P_GenerateReportcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Report", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = P_GenerateReportcheckBox.Top - 5; ErrorpictureBox.Top = t;

                    ReportGenerator.ReportType type = ReportGenerator.ReportType.HTML;
                    if (P_ReportTypecomboBox.SelectedItem != null && (P_ReportTypecomboBox.SelectedItem.ToString() == "Excel")) type = ReportGenerator.ReportType.Excel;
                    // Validation is called here with an extra false argument, unlike in the device
                    // and export sequences. Success shows P_ValidationReportOpen.
                    if (DataDoc.Validation(type, out ErrorReport, false))
                    {
                        P_ValidationReportOpen.Visible = true;
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Report done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + ErrorReport + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                noError = false;
                ErrorReport = "";
                if (P_GenerateCompleteReportcheckBox.Checked)
                {
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Complete Report", MyParentClass.languageID) + Environment.NewLine);
                    StatuspictureBox.Top = t = P_GenerateCompleteReportcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    // On success the complete report link is shown and the report is opened
                    // straight away through its click handler, again with a null sender.
                    if (DataDoc.GenerateCompleteReport(out ErrorReport, false))
                    {
                        P_CompleteReportOpen.Visible = true;
                        P_CompleteReportOpen_Click(null, EventArgs.Empty);
                        LogtextBox.AppendText(Jetz + FastTranslate.Translate("Generating Complete Report done", MyParentClass.languageID) + Environment.NewLine);
                        noError = true;
                    }
                    else
                        LogtextBox.AppendText(Jetz + ErrorReport + Environment.NewLine);
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                noError = false;
                if (P_LockcheckBox.Checked)
                {
                    StatuspictureBox.Top = t = P_LockcheckBox.Top - 5; ErrorpictureBox.Top = t;
                    LogtextBox.AppendText(Jetz + FastTranslate.Translate("Locking device", MyParentClass.languageID) + Environment.NewLine);
                    // When a configuration is loaded, PMTLockConfigbutton is used; otherwise the
                    // plain LockConfigbutton is. Both branches log the same fixed messages.
                    if (MyParentClass.IsConfigLoaded)
                    {
                        if (DataDoc.PMTLockConfigbutton(out ErrorReport, false))
                        {
                            LogtextBox.AppendText(Jetz + FastTranslate.Translate("Config checked and locked", MyParentClass.languageID) + Environment.NewLine);
                            noError = true;
                        }
                        else
                            LogtextBox.AppendText(Jetz + FastTranslate.Translate("Cannot lock the device !", MyParentClass.languageID) + Environment.NewLine);
                    }
                    else
                    {
                        if (DataDoc.LockConfigbutton(false))
                        {
                            LogtextBox.AppendText(Jetz + FastTranslate.Translate("Config checked and locked", MyParentClass.languageID) + Environment.NewLine);
                            noError = true;
                        }
                        else
                            LogtextBox.AppendText(Jetz + FastTranslate.Translate("Cannot lock the device !", MyParentClass.languageID) + Environment.NewLine);

                    }
                }
                else
                {
                    noError = true;
                }

                if (!noError)
                {
                    ErrorpictureBox.Visible = true;
                    StatuspictureBox.Visible = false;
                    return;
                }

                // Success path of the PMT sequence: icons hidden and the success line logged.
                ErrorpictureBox.Visible = false;
                StatuspictureBox.Visible = false;
                LogtextBox.AppendText(Jetz + FastTranslate.Translate("Sequence ended Successfully", MyParentClass.languageID) + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // Any exception in the PMT steps is logged by message, and the error icon is
                // shown.
                LogtextBox.AppendText(Jetz + ex.Message + Environment.NewLine);
                ErrorpictureBox.Visible = true;
                StatuspictureBox.Visible = false;
            }
        }

        //==========================================
        private void Applybutton_Click(object sender, EventArgs e)
        {
            // Apply and the agreement checkbox are disabled while a sequence runs and re-enabled
            // at the end, whatever the outcome, so a second click cannot start another run
            // meanwhile.
            Applybutton.Enabled = AgreementcheckBox.Enabled = false;

            // In Export and PMT modes the project tab's Leave handler runs first, so its work is
            // done before the sequence starts. Device mode skips it.
            switch (Config.FormCase)
            {
                case Config.ShowingCase.Export:
                case Config.ShowingCase.PMT:
                    ProjecttabPage_Leave(sender, e);
                    break;
            }

            // SendSeqStart(LogtextBox, AgreementcheckBox) gates the run. When it returns false no
            // sequence runs, but the controls are still re-enabled below.
            if (SendSeqStart(LogtextBox, AgreementcheckBox))
            {
                // A 500 ms wait through ConnectClass.Wait comes before the chosen sequence starts.
                ConnectClass.Wait(500);
                // Exactly one sequence runs for the current FormCase; any other value runs none.
                switch (Config.FormCase)
                {
                    case Config.ShowingCase.Device:
                        D_SendSeq();
                        break;
                    case Config.ShowingCase.Export:
                        E_SendSeq();
                        break;
                    case Config.ShowingCase.PMT:
                        P_SendSeq();
                        break;
                }
            }

            // Both controls are set back to enabled together after the sequence returns.
            Applybutton.Enabled = AgreementcheckBox.Enabled = true;
            // E_PRFMessageCRClabel is hidden after every Apply, in every mode.
            E_PRFMessageCRClabel.Visible = false;
        }

        //==========================================
        private void ParameterstabPage_Leave(object sender, EventArgs e)
        {
            // close parameters tab display
            if (ParametersdataGridView.CurrentCell != null)
                ParametersdataGridView_CellEndEdit(sender, new DataGridViewCellEventArgs(ParametersdataGridView.CurrentCell.ColumnIndex, ParametersdataGridView.CurrentCell.RowIndex));
        }

        //===========================================
        private void AgreementcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Apply is enabled exactly when the agreement box is checked, so the user must tick it
            // before a run can start.
            Applybutton.Enabled = AgreementcheckBox.Checked;
        }

        //===========================================
        #region Menu
        public bool CanExe_SendProgramSubmenu
        {
            // True only when both sendToolStripMenuItem and UL_programToolStripMenuItem are
            // enabled; the menu state is the only input.
            get
            {
                return sendToolStripMenuItem.Enabled && UL_programToolStripMenuItem.Enabled;
            }
        }
        /// <summary>
        /// Program upload. The order is: device-type check, StartDevice, GotoStop, a one-second
        /// wait, flash sector selection, then the upload of a file the user picks. If any gate
        /// fails, the method returns without a message.
        /// </summary>
        public void Exe_SendProgramSubmenu()
        {
            // The upload is skipped for a connected device whose type equals the Compact value
            // that DynEnums gives for this DeviceId.
            if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                return;

            // StartDevice(true, false) must succeed, and then GotoStop must be true, before
            // anything is written to the device.
            if (!DataDoc.StartDevice(true, false)) return;
            if (ConnectClass.GotoStop)
            {
                // One-second pause between the stop state and selecting the flash sector.
                ConnectClass.Wait(1000);
                // Builds the file filter "Binary Files|*.CFD100PROG1": the text before the bar is
                // the label, the text after it is the pattern. LoadfileRequest receives it with
                // index 0.
                string Extension = "Binary Files|*";
                Extension += ".CFD100PROG1";
                // The upload happens only if SetFlashSector accepts the DS_SETFLASHSECTOR2 command
                // code resolved for this DeviceId.
                if (ConnectClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", DeviceId)))
                {
                    // Boarding is set to the translated "Sending Program" text before the upload
                    // starts.
                    DataDoc.Boarding = FastTranslate.Translate("Sending Program", MyParentClass.languageID);
                    // Upload returns an int state for the chosen file, sent with the Config upload
                    // command for this DeviceId.
                    int val_connect = ConnectClass.Upload(DataDoc.LoadfileRequest(Extension, 0),
                        DynEnums.ValueOf("UploadCommand.Config", DeviceId));
                    // Any state other than this device's Success value is shown as its number
                    // after the translated prefix. For example, a return of 3 shows "Program Data
                    // send state : 3".
                    if (val_connect != DynEnums.ValueOf("Upload_State.Success", DeviceId))
                        DiMessageHelper.ShowMessage(FastTranslate.Translate("Program Data send state : ", MyParentClass.languageID) + val_connect.ToString());
                }
            }
        }

        /// <summary>
        /// The menu item delegates to Exe_SendProgramSubmenu, so the same device checks apply.
        /// </summary>
        private void programToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exe_SendProgramSubmenu();
        }
        #endregion

        /// <summary>
        /// The sender is cast to CheckBox, so the handler only suits CheckBox controls. The image
        /// key becomes "Lock" when checked and "Unlock" otherwise; an icon shows only if the
        /// checkbox's ImageList has that key.
        /// </summary>
        private void LockUnlockcheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
                ((CheckBox)sender).ImageKey = "Lock";
            else
                ((CheckBox)sender).ImageKey = "Unlock";
        }
    }
}
