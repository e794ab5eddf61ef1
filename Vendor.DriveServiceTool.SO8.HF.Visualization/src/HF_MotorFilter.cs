/*
 * Shows a mask whose combo box, bound to parameter 2900 subparameter 0, decides which of two text
 * boxes for parameter 2901 subparameters 0 and 1 can be edited. The group constructors call init,
 * which binds the ParaView and starts a controller wrapping a one-second timer. Each tick stops
 * the controller, updates the labels and text boxes from the combo box value, and starts it again.
 * When the ParaView shuts down, the controller is stopped and cleared, so later ticks return at
 * once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;

using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
	public class HF_Motorfilter : SignedAppli
	{
        private ITimerController ActivateAllowedTimer;
        private IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private SubParaComboBox subParaComboBox1;
        private Label label1;
        private Timer timer_ActivateAllowedChecker;
        private Label label2;
        private Label label3;
        private SubParaFullTextBox subParaFullTextBox1;
        private SubParaFullTextBox subParaFullTextBox2;
		private Label label4;

        /// <summary>
        /// Builds the controls only; init is not called, so ActivateAllowedTimer stays null and
        /// ParaView is not bound.
        /// </summary>
        public HF_Motorfilter()
        {
			Guid = new Guid("c5110d8e-7d63-4cd2-9557-fdd5a852286c");
            Description = "HF motor filter entry mask";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne HF";
            InitializeComponent();
        }

        public HF_Motorfilter(IDmObject group)
            : base(group)
		{
			init();
		}

		/// <summary>
		/// args[0] names the child of the current project used as the group; an empty array throws.
		/// </summary>
		public HF_Motorfilter(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		private void init()
		{
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

		private void paraView1_AfterShutDown(IParaView view)
		{
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
		}

        private void MotorFilter_SetControls()
        {
            if (subParaComboBox1 == null)
            {
                return;
            }

        	try
        	{
				// Convert.ToInt32 rounds to the nearest integer and rounds halves to even, so 1.4
				// gives 1 and 2.5 gives 2.
				int val = Convert.ToInt32(this.subParaComboBox1.SubPara.DirectAsDouble);

				// 0 disables both pairs, 1 enables only label2 and the first text box, 2 enables
				// both pairs, and any other value disables all.
				if (val == 0)
				{
					label2.Enabled = false;
					this.subParaFullTextBox1.Enabled = false;
					label3.Enabled = false;
					this.subParaFullTextBox2.Enabled = false;					
				}
				else if ((val == 1))
				{
					label2.Enabled = true;
					this.subParaFullTextBox1.Enabled = true;
					label3.Enabled = false;
					this.subParaFullTextBox2.Enabled = false;										
				}
				else if ((val == 2))
				{
					label2.Enabled = true;
					this.subParaFullTextBox1.Enabled = true;
					label3.Enabled = true;
					this.subParaFullTextBox2.Enabled = true;														
				}
				else
				{
					label2.Enabled = false;
					this.subParaFullTextBox1.Enabled = false;
					label3.Enabled = false;
					this.subParaFullTextBox2.Enabled = false;
				}
		    }
		    catch (Exception e)
		    {
				BService.Instance.MessageCollection.AddWarning(e);
		    }
        }

		#region Timer-Event-Handler

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
			// A false result from Stop skips the update and leaves the controller stopped, with no
			// restart.
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
			{
				return;
			}
			
			try
			{
				MotorFilter_SetControls();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
                // Null here means the ParaView shut down during the update, so the timer must not
                // be restarted.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
			}
        }

		#endregion


		#region Vom Designer generierter Code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components owns timer_ActivateAllowedChecker, so disposing it disposes the timer
                // too.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HF_Motorfilter));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);

            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AccessibleDescription = null;
            this.subParaFullTextBox2.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.BackgroundImage = null;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.Font = null;
            this.subParaFullTextBox2.IdPara = "2901";
            this.subParaFullTextBox2.IdSubPara = "1";
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox2.TextBox.AccessibleName = null;
            this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
            this.subParaFullTextBox2.TextBox.BackgroundImage = null;
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Font = null;
            this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
            this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
            this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
            this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AccessibleDescription = null;
            this.subParaFullTextBox1.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.BackgroundImage = null;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.Font = null;
            this.subParaFullTextBox1.IdPara = "2901";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox1.TextBox.AccessibleName = null;
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = null;
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = null;
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
            this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
            this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
            this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // subParaComboBox1
            // 
            this.subParaComboBox1.AccessibleDescription = null;
            this.subParaComboBox1.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.BackgroundImage = null;
            // 
            // subParaComboBox1.ComboBox
            // 
            this.subParaComboBox1.ComboBox.AccessibleDescription = null;
            this.subParaComboBox1.ComboBox.AccessibleName = null;
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = null;
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = null;
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.Font = null;
            this.subParaComboBox1.IdPara = "2900";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ParameterAccessPriority = Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.SignalTry;
            this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // HF_Motorfilter
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "HF motor filter entry mask";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne HF";
            this.Font = null;
            this.Guid = new System.Guid("c5110d8e-7d63-4cd2-9557-fdd5a852286c");
            this.Name = "HF_Motorfilter";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
