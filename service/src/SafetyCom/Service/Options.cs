/*
 * Shows a modal options dialog that loads an OptionSettings object into its controls, lets the
 * user edit error handling, logging, connection and delay options, and writes them back. The
 * constructor builds the controls, creates the settings and calls ShowSettings to fill the
 * controls. The check box and radio handlers only toggle visibility and supply default log paths.
 * On Ok, OvertakeSettings copies the control values into the same settings object and Save
 * persists it before the form closes with DialogResult.OK; Cancel closes without copying anything.
 * Exceptions caught in the constructor and most handlers are reported through ShowErrorMessage,
 * while the two open-log handlers swallow theirs.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Diagnostics;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SafetyCom.Service
{
    public partial class Options : Form
    {
        /// <summary>
        /// Created in the constructor, read by ShowSettings, written by OvertakeSettings and
        /// persisted on Ok.
        /// </summary>
        OptionSettings settings;

        /// <summary>
        /// Creates an instance of the Options class
        /// </summary>
        public Options()
        {
            try
            {
                InitializeComponent();

                ServiceProvider serviceProvider = null;
                // A ServiceProvider is created here only when BService.Instance is not already
                // one; it is then handed the new settings object below.
                if (!(BService.Instance is ServiceProvider))
                {
                    serviceProvider = new ServiceProvider(settings);
                }

                settings = new OptionSettings();
                if (serviceProvider != null)
                {
                    serviceProvider.Settings = settings;
                }

                // If this throws, for example because the stored address cannot be parsed, the
                // catch reports it and the controls set after the failing step keep their designer
                // defaults.
                ShowSettings();
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
        }

        private void ShowSettings()
        {
            checkBox_errorMessageBox.Checked = settings.ShowErrorMessageBox;
            checkBox_errorOnEmptyRead.Checked = settings.SetErrorOnEmptyReadTelegrams;

            radioButton_ConnectionTCPIP.Checked = settings.EnableTcpIp;
            radioButton_ConnectionUSB.Checked = !settings.EnableTcpIp;
            IPAddress address = IPAddress.Parse(settings.TcpIpAddress);
            Byte[] bytes = address.GetAddressBytes();
            textBox1.Text = bytes[0].ToString();
            textBox2.Text = bytes[1].ToString();
            textBox3.Text = bytes[2].ToString();
            textBox4.Text = bytes[3].ToString();

            // An empty path means that logging is disabled. Setting Checked to true raises the
            // CheckedChanged handler before the next line runs: the handler finds the text box
            // empty and fills in the default path, which the stored path then overwrites.
            if (settings.ErrorLogFile != "")
            {
                checkBox_errorLogFileEnable.Checked = true;
                textBox_ErrorLogFile.Text = settings.ErrorLogFile;
            }
            else
            {
                // The box starts unchecked, so this assignment raises no CheckedChanged event.
                checkBox_errorLogFileEnable.Checked = false;
            }
            if (settings.SequenceLogFile != "")
            {
                checkBox_monitoringLogEnable.Checked = true;
                textBox_MonitoringLogFile.Text = settings.SequenceLogFile;
            }
            else
            {
                checkBox_monitoringLogEnable.Checked = false;
            }

            // The chained assignment sets the check box first and then gives the label and text
            // box the same visibility.
            label_DelayTime.Visible = textBox_DelayTime.Visible = checkBox_EnableDelayTime.Checked = settings.EnableDelayTime;
            textBox_DelayTime.Text = settings.DelayTime.ToString();
            checkBox_ResetLogOnOpen.Checked = settings.ResetLogFileOnOpen;
        }

        /// <summary>
        /// Copies the control values back into the settings object. If a later step throws, the
        /// assignments made before it have already changed that object.
        /// </summary>
        private void OvertakeSettings()
        {
            settings.ShowErrorMessageBox = checkBox_errorMessageBox.Checked;
            settings.SetErrorOnEmptyReadTelegrams = checkBox_errorOnEmptyRead.Checked;

            if (radioButton_ConnectionTCPIP.Checked)
            {
                settings.EnableTcpIp = true;
                // Each box must hold a value from 0 to 255, and the address is only replaced when
                // TCP/IP is selected. For USB the previously stored address is kept.
                settings.TcpIpAddress = IP;
            }
            else
            {
                settings.EnableTcpIp = false;
            }

            // Disabling a log is stored as an empty path, which is the form ShowSettings reads
            // back as disabled.
            if (checkBox_errorLogFileEnable.Checked)
            {
                settings.ErrorLogFile = textBox_ErrorLogFile.Text;
            }
            else
            {
                settings.ErrorLogFile = "";
            }
            if (checkBox_monitoringLogEnable.Checked)
            {
                settings.SequenceLogFile = textBox_MonitoringLogFile.Text;
            }
            else
            {
                settings.SequenceLogFile = "";
            }

            settings.EnableDelayTime = checkBox_EnableDelayTime.Checked;
            // The text is converted even when the delay is disabled, so it must still hold a
            // number. An empty or non-numeric value throws FormatException, and a negative value
            // or one above 4294967295 throws OverflowException.
            settings.DelayTime = Convert.ToUInt32(textBox_DelayTime.Text);
            settings.ResetLogFileOnOpen =  checkBox_ResetLogOnOpen.Checked;
        }

        /// <summary>
        /// Retrieves the IP-address field values in form of a string like "192.168.55.2"
        /// </summary>
        public string IP
        {
            get
            {
                return new IPAddress(new Byte[] { Convert.ToByte(textBox1.Text), Convert.ToByte(textBox2.Text), Convert.ToByte(textBox3.Text), Convert.ToByte(textBox4.Text) }).ToString();
            }
        }

        /// <summary>
        /// Runs on both checking and unchecking. It fills an empty path box with the default before
        /// the visibility follows the check box.
        /// </summary>
        private void checkBox_errorLogFileEnable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox_ErrorLogFile.Text == "")
                {
                    textBox_ErrorLogFile.Text = DefaultPath_ErrorLogFile;
                }

                label_errorLogfile.Visible = textBox_ErrorLogFile.Visible = button_SelectErrorLogFile.Visible = button_OpenErrorLogFile.Visible = checkBox_errorLogFileEnable.Checked;
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Also wired to the reset-log check box; in that case it re-applies visibility from the
        /// monitoring check box's state.
        /// </summary>
        private void checkBox_monitoringLogEnable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox_MonitoringLogFile.Text == "")
                {
                    textBox_MonitoringLogFile.Text = DefaultPath_CommunicationLogFile;
                }

                label_monitoring.Visible = textBox_MonitoringLogFile.Visible = button_SelectMonitoringLogFile.Visible = button_OpenCommunicationLogFile.Visible = checkBox_monitoringLogEnable.Checked;
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
        }

        private string DefaultPath_CommunicationLogFile
        {
            get
            {
                // Uses the same file name as the default in saveFileDialog_MonitorLogFile.
                return Path.Combine(OptionSettings.UserAppDocPath(this.GetType()), "SafetyComMonitor.txt");
            }
        }

        private string DefaultPath_ErrorLogFile
        {
            get
            {
                return Path.Combine(OptionSettings.UserAppDocPath(this.GetType()), "SafetyComErrors.txt");
            }
        }

        private void button_SelectErrorLogFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The initial directory is reset on every click. The text box changes only when
                // the user confirms with OK.
                saveFileDialog_ErrorLogFile.InitialDirectory = OptionSettings.UserAppDocPath(this.GetType());
                if (saveFileDialog_ErrorLogFile.ShowDialog() == DialogResult.OK)
                {
                    textBox_ErrorLogFile.Text = saveFileDialog_ErrorLogFile.FileName;
                }
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
        }

        private void button_SelectMonitoringLogFile_Click(object sender, EventArgs e)
        {
            try
            {
                saveFileDialog_MonitorLogFile.InitialDirectory = OptionSettings.UserAppDocPath(this.GetType());
                if (saveFileDialog_MonitorLogFile.ShowDialog() == DialogResult.OK)
                {
                    textBox_MonitoringLogFile.Text = saveFileDialog_MonitorLogFile.FileName;
                }
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // The order matters: values are copied, then saved, and only then is the result
                // set. If any step throws, the message is shown and the dialog stays open.
                OvertakeSettings();
                settings.Save();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
        }

        private void radioButton_ConnectionTCPIP_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Also raised when this button is unchecked because USB was picked, which hides
                // the address boxes again.
                tableLayoutPanel1.Visible = radioButton_ConnectionTCPIP.Checked;
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Prefers the shared service's exception display. If that throws, it falls back to a plain
        /// message box, and a failure there is ignored.
        /// </summary>
        private void ShowErrorMessage(Exception ex)
        {
            try
            {
                BService.Instance.ShowException(ex, this);
            }
            catch
            {
                try { MessageBox.Show(this, ex.Message, "Error while saving option settings!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                catch { }
            }
        }

        private void button_OpenErrorLogFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Tests the text box rather than the check box, and the text box is usually
                // already filled with the default path.
                if (textBox_ErrorLogFile.Text == "")
                {
                    MessageBox.Show(this, "No error-log-file defined!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                FileInfo info = new FileInfo(textBox_ErrorLogFile.Text);
                if (!info.Exists)
                {
                    MessageBox.Show(this, string.Format("Error-log-file \"{0}\" actually doesn´t exist.\nYou have to start and stop communication first before opening it´s log file.", textBox_ErrorLogFile.Text), "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // UseShellExecute opens the file in the application registered for its type.
                // ErrorDialog lets the shell show its own message if that fails, and any exception
                // thrown here is swallowed by the empty catch.
                Process p = new Process();
                p.StartInfo.FileName = textBox_ErrorLogFile.Text;
                p.StartInfo.Arguments = "";
                p.StartInfo.ErrorDialog = true;
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.LoadUserProfile = true;
                p.Start();
            }
            catch
            {

            }
        }

        private void button_OpenCommunicationLogFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the error-log handler, using the monitoring path instead.
                if (textBox_MonitoringLogFile.Text == "")
                {
                    MessageBox.Show(this, "No monitoring-log-file defined!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                FileInfo info = new FileInfo(textBox_MonitoringLogFile.Text);
                if (!info.Exists)
                {
                    MessageBox.Show(this, string.Format("Monitoring-log-file \"{0}\" actually doesn´t exist.\nYou have to start and stop communication first before opening it´s log file.", textBox_MonitoringLogFile.Text), "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                Process p = new Process();
                p.StartInfo.FileName = textBox_MonitoringLogFile.Text;
                p.StartInfo.Arguments = "";
                p.StartInfo.ErrorDialog = true;
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.LoadUserProfile = true;
                p.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only toggles visibility. The text box keeps its value, which OvertakeSettings still
        /// converts.
        /// </summary>
        private void checkBox_EnableDelayTime_CheckedChanged(object sender, EventArgs e)
        {
            label_DelayTime.Visible = textBox_DelayTime.Visible = checkBox_EnableDelayTime.Checked;
        }
    }
}
