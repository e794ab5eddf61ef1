/*
 * A modal progress dialog for a loader. Callers set public properties such as Progress, FilePath,
 * LoaderTitle, ProgressMessage, PrintName and VariantName, which only store values in fields. A
 * one-second timer started by ShowDialog copies those fields into the labels and the progress bar
 * on each tick. Close() only raises a flag, and the next tick closes the form. A change of file
 * path restarts the remaining-time computer, which is fed the progress on every tick and reports
 * its text back through an event. FormClosed stops the timer and clears the flag so the dialog can
 * be shown again.
 */
using System.Windows.Forms;
using System;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.clineHelper.Properties;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.clineHelper
{

    public class LoaderProgressVisu : Form, ILoaderProgressVisu
    {
        /// <summary>
        /// Stored percentage; the setter turns any value above 100 into 100, and the timer tick
        /// pushes it to the bar.
        /// </summary>
        private int progress = 0;
        /// <summary>
        /// Created on the first ShowDialog and set back to null on FormClosed, so each showing gets
        /// its own timer.
        /// </summary>
        private Timer updateTimer;
        /// <summary>
        /// Receives the progress on every tick; it is reset and started again whenever the
        /// displayed file path changes.
        /// </summary>
        private ProgressRemainTimeComputer Remainder;
        
        #region private data
        
        /// <summary>
        /// Backing fields written by the public setters and read only by the timer tick, so a new
        /// value appears on screen up to one second later.
        /// </summary>
        private string progressMessage = "";
        private string filePath = "";
        private string loaderTitle = "";
        private string printName;
        private string variantName;
        
        /// <summary>
        /// Set by Close() and acted on by the next timer tick; reset in FormClosed so a later
        /// showing does not close at once.
        /// </summary>
        private bool close = false;

        #endregion

        #region construction

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button _Cancel_button;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label _ActivityText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label _Title;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label _FilePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _ProgressText;
        private System.Windows.Forms.Label _PrintName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;

        public LoaderProgressVisu()
        {
            InitializeComponent();
            Remainder = new ProgressRemainTimeComputer();
            // The remaining-time text reaches the form only through this event.
            Remainder.RemainTimeTextChanged += new ProgressRemainTime_delegate(Remainder_RemainTimeTextChanged);
        }

        #endregion

        #region ILoaderProgressVisu default implementation

        /// <summary>
        /// Hides Form.ShowDialog so that the refresh timer is always set up before the dialog
        /// opens.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        public new DialogResult ShowDialog(IWin32Window parent)
        {

            // The null check stops a second timer and a second Tick handler from being added while
            // one is still running.
            if (updateTimer == null)
            {
                updateTimer = new Timer();
                updateTimer.Interval = 1000;
                updateTimer.Tick += new EventHandler(updateTimer_Tick);
                updateTimer.Start();
            }

            // Blocks until the form closes, either by the close flag on a tick or by the Cancel
            // button.
            return base.ShowDialog(parent);
        }
                
        /// <summary>
        /// refresh the date showed in this dialog
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Progress is pushed before the file path. A new file therefore resets the
                // remaining-time computer after this tick's Compute, and the first Compute for the
                // new file happens on the next tick.
                _progress = Progress;
                _filePath = FilePath;
                _loaderTitle = LoaderTitle;
                _progressMessage = ProgressMessage;
                setFinalPrintName();

                // Closing comes after the refresh, so the last values set by the caller are shown
                // before the form goes away.
                if (close)
                {
                    base.Close();
                }
            }
            catch (Exception x)
            {
                // An exception is reported with this form as owner; the timer keeps ticking, so a
                // lasting fault is reported once per second.
                BService.Instance.ShowException(x, this);
            }
        }

        private void LoaderProgressVisu_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (updateTimer != null)
            {
                // Stopping the timer and dropping it lets the next ShowDialog create a fresh one.
                updateTimer.Stop();
                updateTimer = null;
            }
            close = false;
        }

        /// <summary>
        /// progress to be shown
        /// </summary>
        public int Progress
        {
            get
            {
                return progress;
            }
            set
            {
                // Example: 150 is stored as 100, and 42 is stored as 42.
                if (value <= 100)
                {
                    progress = value;
                }
                else
                {
                    progress = 100;
                }
            }
        }

        /// <summary>
        /// private conversion of Progress to the progress bar
        /// </summary>
        private int _progress
        {
            get { return progressBar1.Value; }
            set
            {
                if (value <= 100)
                {
                    progressBar1.Value = value;
                }
                else
                {
                    progressBar1.Value = 100;
                }
                // Called on every tick with the current progress, even when the value has not
                // changed.
                Remainder.Compute(value);
            }
        }

        public string ProgressMessage
        {
            get
            {
                return progressMessage;
            }
            set
            {
                progressMessage = value;
            }
        }

        private string _progressMessage
        {
            get { return _ActivityText.Text; }
            set { _ActivityText.Text = value; }
        }

        public string FilePath
        {
            get
            {
                return filePath;
            }
            set
            {
                filePath = value;
            }
        }

        private string _filePath
        {
            get { return _FilePath.Text; }
            set 
            {
                // Comparing with the label text makes Reset and Start run once per new path
                // instead of on every tick.
                if (!_FilePath.Text.Equals(value))
                {
                    _FilePath.Text = value;
                    Remainder.Reset(); 
                    Remainder.Start();
                }
            }
        }

        private void Remainder_RemainTimeTextChanged(ProgressRemainTimeComputer instance, string remainText)
        {
            // Writes the remaining-time text into its label.
            _ProgressText.Text = remainText;
        }
        public string LoaderTitle
        {
            get
            {
                return loaderTitle;
            }
            set
            {
                loaderTitle = value;
            }
        }

        private string _loaderTitle
        {
            get { return _Title.Text; }
            set { _Title.Text = value; }
        }

        private void _Cancel_button_Click(object sender, System.EventArgs e)
        {
            // Asks for a Yes/No confirmation; No leaves the loading dialog open.
            if (MessageBox.Show(this, Resources.Ask_CancelFirmwareLoader, GeneralRessources.Text.Caption_Question,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
                // Close() has just set DialogResult to OK, so this later assignment makes the
                // result Cancel.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void setFinalPrintName()
        {
            // The variant is appended only when it is longer than one character. For print name
            // "X", variant "B2" gives "X (B2)", while variant "B" gives "X".
            if (variantName != null && variantName.Length > 1)
            {
                this._PrintName.Text = $"{printName} ({variantName})";
            }
            else
            {
                this._PrintName.Text = printName;
            }
        }

        public string PrintName
        {
            get { return printName; }
            set
            {
                printName = value;
            }
        }

        public string VariantName
        {
            get { return variantName; }
            set
            {
                variantName = value;
            }
        }

        /// <summary>
        /// close the loader progress visualizer
        /// </summary>
        public new void Close()
        {
            // Does not call base.Close. It marks the result as OK and raises the flag that the
            // next timer tick acts on.
            this.DialogResult = DialogResult.OK;
            close = true;
        }

        public bool LoadInBackground
        {
            get { return true; } // never show this in standard dialog (use system Label)
        }
              
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoaderProgressVisu));
            this._Cancel_button = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this._ActivityText = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this._Title = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._FilePath = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._ProgressText = new System.Windows.Forms.Label();
            this._PrintName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Cancel_button
            // 
            resources.ApplyResources(this._Cancel_button, "_Cancel_button");
            this._Cancel_button.Name = "_Cancel_button";
            this._Cancel_button.UseVisualStyleBackColor = true;
            this._Cancel_button.Click += new System.EventHandler(this._Cancel_button_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // _ActivityText
            // 
            resources.ApplyResources(this._ActivityText, "_ActivityText");
            this._ActivityText.Name = "_ActivityText";
            // 
            // label4
            // 
            this.label4.Image = global::Vendor.DriveServiceTool.clineHelper.Properties.Resources.FlashDevice200;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // _Title
            // 
            resources.ApplyResources(this._Title, "_Title");
            this._Title.BackColor = System.Drawing.Color.Transparent;
            this._Title.Name = "_Title";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // _FilePath
            // 
            resources.ApplyResources(this._FilePath, "_FilePath");
            this._FilePath.Name = "_FilePath";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _ProgressText
            // 
            resources.ApplyResources(this._ProgressText, "_ProgressText");
            this._ProgressText.Name = "_ProgressText";
            // 
            // _PrintName
            // 
            this._PrintName.AutoEllipsis = true;
            resources.ApplyResources(this._PrintName, "_PrintName");
            this._PrintName.Name = "_PrintName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = global::Vendor.DriveServiceTool.clineHelper.Properties.Resources.BlueDawn21;
            this.panel1.Controls.Add(this._Title);
            this.panel1.Name = "panel1";
            // 
            // LoaderProgressVisu
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._PrintName);
            this.Controls.Add(this._ProgressText);
            this.Controls.Add(this._FilePath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._ActivityText);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this._Cancel_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoaderProgressVisu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LoaderProgressVisu_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
