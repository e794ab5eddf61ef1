/*
 * Writes the current or the default value of each sub-parameter of one project device back to it,
 * limited to parameters at or below a chosen write level, and lists every failure as a row in an
 * error grid. Activated fills the device and level combo boxes, and Go runs the write loop on the
 * UI thread. The loop pumps messages with Application.DoEvents so the labels repaint and Cancel
 * clicks arrive. The started and breaked fields carry that state between the handlers, and
 * ListException turns any exception into one grid row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>
    /// This dialog writes the parameters of the selected device back to it and lists the errors.
    /// </summary>
    public class ParameterConformanceTest : CultureForm
    {
        /// <summary>
        /// Create a ParameterConformanceTest dialog.
        /// </summary>
        public ParameterConformanceTest()
        {
            // Wires the Go, Cancel and Activated handlers used below.
            InitializeComponent();
        }

        /// <summary>
        /// Writes the actual or default values of all parameters of the selected device back to it.
        /// </summary>
        /// <seealso cref="IParaDevice.Update"/>
        /// <seealso cref="IDmObject.Update"/>
        /// <seealso cref="IParaDevice.DownByClass"/>
        /// <seealso cref="ISubPara.DirectAsString"/>
        private void Go_button_Click(object sender, System.EventArgs e)
        {
            // A click on Go while a run is already processing messages is ignored.
            if (started)
                return;
            try
            {
                // Set inside the try so the finally clears it on every exit, including the early
                // return on cancel.
                started = true;
                breaked = false;
                // Level stays 2 when the combo box holds no valid UserLevels selection: the unbox
                // throws, User is selected for the next run, but this run still uses 2.
                uint Level = 2;
                try { Level = (UInt32)(UserLevels)Level_comboBox.SelectedItem; }
                catch { try { Level_comboBox.SelectedItem = UserLevels.User; } catch { } }

                // The combo box index maps straight into Project.Devices because Activated adds
                // the devices in that same order.
                IParaDevice Dev = BService.Instance.Project.Devices[device_comboBox.SelectedIndex];
                // Keeps row 0 and drops all error rows of the previous run.
                Error_c1FlexGrid.Rows.RemoveRange(1, Error_c1FlexGrid.Rows.Count - 1);
                

                // Only the parameters of Dev[0] are walked.
                foreach(IPara Para in Dev[0].Parameters)
                {
                    try
                    {
                        // Parameters above the chosen level are skipped with no write and no error
                        // row; with level 2, a parameter of WriteLevel 3 is ignored.
                        if (Para.WriteLevel <= Level)
                        {
                            if (radioButton_actualValue.Checked)
                            {
                                // If Update throws, the whole parameter goes to the per-parameter
                                // catch and none of its sub-parameters are written.
                                Para.Update();
                            }

                            #region Lesen der Parameter

                            foreach (ISubPara Sub in Para.Childs)
                            {
                                BService.Instance.DoDefault();
                                // A cancel seen here returns without clearing the labels; the
                                // finally still resets started.
                                if (breaked)
                                    return;

                                // Shows e.g. "100[3]" for ParaId 100 and sub Id 3.
                                Id_label.Text = string.Format("{0}[{1}]", Sub.ParaId, Sub.Id.ToString());
                                // The dotted Parent.Sub name is used only when the sub-parameter's
                                // text differs from its parent's.
                                if (Sub.ToString() != Sub.Parent.ToString())
                                {
                                    Name_label.Text = string.Format("{0}.{1}", Sub.Parent.ToString(), Sub.ToString()); 
                                }
                                else
                                    Name_label.Text = Sub.ToString();
                                // Lets the labels repaint and lets a Cancel click set breaked
                                // before the next sub-parameter's check.
                                Application.DoEvents();

                               // If neither radio button is checked, the empty string is written;
                               // if reading the value throws, the error row shows this empty
                               // string.
                               string newValue = "";
                                try
                                {

                                    if (radioButton_actualValue.Checked)
                                    {
                                        newValue = Sub.AsString;
                                    }
                                    else if (radioButton_defaultValue.Checked)
                                    { 
                                        newValue = Sub.SDefault;
                                    }

                                    // Each sub-parameter is written on its own, so one failing
                                    // value is listed and the loop goes on with the next.
                                    Sub.DirectAsString = newValue;
                                }
                                catch (Exception ex)
                                {
                                    ListException(ex, Para, Sub,newValue);
                                }
                            }
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        ListException(ex, Para);
                    }
                }
                Id_label.Text = "";
                Name_label.Text = "";
            }
            catch (Exception ex)
            {
                // Errors outside the per-parameter catch, such as while selecting the device or
                // clearing the grid, are shown as a message, not in the grid.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                started = false;
            }
        }

        /// <summary>
        /// Add a specified exception to the error list.
        /// </summary>
        /// <param name="ex">An Exception.</param>
        /// <param name="para">An IPara.</param>
        /// <param name="sub">An ISubPara.</param>
        /// <param name="newValue">The String representation of the new value.</param>
        /// <seealso cref="IDmObject.Id"/>
        /// <seealso cref="IDmObject.TextId"/>
        /// <seealso cref="Exception.Message"/>
        /// <seealso cref="AException.GetUnderlineExceptionMessages"/>
        /// <seealso cref="IException.AdditionalInfo"/>
        /// <seealso cref="IException.Error"/>
        private void ListException(Exception ex, IPara para = null, ISubPara sub = null,string newValue = null)
        {
            try
            {
                Row r = Error_c1FlexGrid.Rows.Add();
                // Renders e.g. "100-Speed" for Id 100 and TextId Speed.
                r["Parameter"] = para != null ? string.Format("{0}-{1}", para.Id,para.TextId) : "?";
                string SubTextId = "";
                if (sub != null)
                {
                    // The sub-parameter's TextId is appended only when it differs from the
                    // parent's, giving "3-Max" rather than plain "3". This reads para, so a sub
                    // passed without a para ends in the catch below.
                    if (!sub.TextId.Equals(para.TextId))
                    {
                        SubTextId = "-" + sub.TextId;
                    }
                    r["SubParameter"] = string.Format("{0}{1}",sub.Id, SubTextId);
                }
                else
                    r["SubParameter"] = "?";
                // Only a null value shows "?"; an empty string stays empty.
                r["Value"] = newValue != null ? newValue : "?";

                if (ex is IException)
                {
                    IException Ex = ex as IException;
                    r["Message"] = Ex.Message;
                    // For IException the first available detail wins: non-empty AdditionalInfo,
                    // then Error, then GetUnderlineExceptionMessages when there is an inner
                    // exception. If none applies, SubMessage stays blank.
                    if (Ex.AdditionalInfo != null && Ex.AdditionalInfo != "")
                    {
                        r["SubMessage"] = Ex.AdditionalInfo;
                    }
                    else if (Ex.Error != null)
                    {
                        r["SubMessage"] = Ex.Error;
                    }
                    else if (ex.InnerException != null)
                    {
                        r["SubMessage"] = AException.GetUnderlineExceptionMessages(ex, "--->");
                    }
                }
                else
                {
                    r["Message"] = ex.Message;
                    r["SubMessage"] = AException.GetUnderlineExceptionMessages(ex, "--->");
                }
            }
            catch (Exception ex2)
            {
                // A failure while filling the row leaves the partly filled row and adds a new one
                // for the wrapping exception, with "?" in the parameter, sub-parameter and value
                // columns.
                ListException(new Exception("Error while detection of parameter error reason", ex2));
            }
        }

        /// <summary>
        /// Set combo boxes to default values.
        /// </summary>
        private void ParameterConformanceTest_Activated(object sender, EventArgs e)
        {
            // Activated runs each time the form is activated, so both lists are rebuilt from the
            // current project every time.
            device_comboBox.Items.Clear();
            Level_comboBox.Items.Clear();

            // Without a project both combo boxes stay empty.
            if (BService.Instance.Project is null)
                return;

            foreach (IParaDevice Dev in BService.Instance.Project.Devices)
            {
                device_comboBox.Items.Add(Dev.RootPath);
            }
            if (device_comboBox.Items.Count > 0)
                device_comboBox.SelectedIndex = 0;
            // Distinct drops repeated values that Enum.GetValues returns when several UserLevels
            // names share one value.
            foreach (UserLevels Level in System.Linq.Enumerable.Distinct((UserLevels[])Enum.GetValues(typeof(UserLevels))))
            {
                Level_comboBox.Items.Add(Level);
            }
            // The level is preselected only on first activation. Items.Clear above leaves it
            // unselected afterwards, which Go covers with its fallback.
            if (IsFirstInit)
            {
                Level_comboBox.SelectedIndex = 0;
                IsFirstInit = false;
            }
        }

        /// <summary>
        /// If the scan is running, it will cancelled, otherwise the dialog will be closed.
        /// </summary>
        private void Cancel_button_Click(object sender, EventArgs e)
        {
            // During a run this only sets the flag; the loop checks it before each sub-parameter.
            if (started)
            {
                breaked = true;
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Clean resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Set by Cancel during a run and polled before each sub-parameter write; reset at the
        /// start of every run.
        /// </summary>
        private bool breaked;
        /// <summary>
        /// True while Go runs; blocks re-entry through DoEvents and makes Cancel stop the run
        /// instead of closing.
        /// </summary>
        private bool started;
        /// <summary>
        /// Limits the level preselection to the first activation.
        /// </summary>
        private bool IsFirstInit = true;

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox device_comboBox;
        private System.Windows.Forms.ComboBox Level_comboBox;
        private System.Windows.Forms.Label label2;
        private C1.Win.C1FlexGrid.C1FlexGrid Error_c1FlexGrid;
        private System.Windows.Forms.Button Go_button;
        private System.Windows.Forms.Button Cancel_button;
        private System.Windows.Forms.Label Id_label;
        private System.Windows.Forms.Label Name_label;
        private System.Windows.Forms.RadioButton radioButton_defaultValue;
        private System.Windows.Forms.RadioButton radioButton_actualValue;


 
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterConformanceTest));
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.device_comboBox = new System.Windows.Forms.ComboBox();
            this.Level_comboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Error_c1FlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.Go_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            this.Id_label = new System.Windows.Forms.Label();
            this.Name_label = new System.Windows.Forms.Label();
            this.radioButton_defaultValue = new System.Windows.Forms.RadioButton();
            this.radioButton_actualValue = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.Error_c1FlexGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // device_comboBox
            // 
            this.device_comboBox.FormattingEnabled = true;
            resources.ApplyResources(this.device_comboBox, "device_comboBox");
            this.device_comboBox.Name = "device_comboBox";
            // 
            // Level_comboBox
            // 
            this.Level_comboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Level_comboBox, "Level_comboBox");
            this.Level_comboBox.Name = "Level_comboBox";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // Error_c1FlexGrid
            // 
            resources.ApplyResources(this.Error_c1FlexGrid, "Error_c1FlexGrid");
            this.Error_c1FlexGrid.Name = "Error_c1FlexGrid";
            this.Error_c1FlexGrid.Rows.DefaultSize = 17;
            // 
            // Go_button
            // 
            resources.ApplyResources(this.Go_button, "Go_button");
            this.Go_button.Name = "Go_button";
            this.Go_button.UseVisualStyleBackColor = true;
            this.Go_button.Click += new System.EventHandler(this.Go_button_Click);
            // 
            // Cancel_button
            // 
            resources.ApplyResources(this.Cancel_button, "Cancel_button");
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
            // 
            // Id_label
            // 
            resources.ApplyResources(this.Id_label, "Id_label");
            this.Id_label.Name = "Id_label";
            // 
            // Name_label
            // 
            resources.ApplyResources(this.Name_label, "Name_label");
            this.Name_label.Name = "Name_label";
            // 
            // radioButton_defaultValue
            // 
            resources.ApplyResources(this.radioButton_defaultValue, "radioButton_defaultValue");
            this.radioButton_defaultValue.Name = "radioButton_defaultValue";
            this.radioButton_defaultValue.TabStop = true;
            this.radioButton_defaultValue.UseVisualStyleBackColor = true;
            // 
            // radioButton_actualValue
            // 
            resources.ApplyResources(this.radioButton_actualValue, "radioButton_actualValue");
            this.radioButton_actualValue.Checked = true;
            this.radioButton_actualValue.Name = "radioButton_actualValue";
            this.radioButton_actualValue.TabStop = true;
            this.radioButton_actualValue.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioButton_actualValue);
            this.Controls.Add(this.radioButton_defaultValue);
            this.Controls.Add(this.Name_label);
            this.Controls.Add(this.Id_label);
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.Go_button);
            this.Controls.Add(this.Error_c1FlexGrid);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Level_comboBox);
            this.Controls.Add(this.device_comboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MinimizeBox = false;
            this.Name = "ParameterConformanceTest";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Activated += new System.EventHandler(this.ParameterConformanceTest_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.Error_c1FlexGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
