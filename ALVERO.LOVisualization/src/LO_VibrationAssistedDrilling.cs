/*
 * Implements a drive-parameter entry form that finds its parameter set by searching backward from
 * the linked object and then reads and writes drive parameters through it. At start-up it reads
 * TECFN and STAT to decide whether the vibration controls are usable, and mirrors bit 0x100 of
 * STEU2 into the activation checkbox. Ticking the checkbox writes that bit back. Switching it on
 * also zeroes I_MAX subparameter 4 and every SOLLF subparameter not listed as used. A one-second
 * timer redraws a bar for I_MAX subparameter 4 until the view shuts down and the timer is
 * released.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.LO.Visualization
{
    public class LO_VibrationAssistedDrilling : SignedAppli
    {
        /// <summary>
        /// Values are the parameter numbers passed to ParaSet.Parameter; the designer binds
        /// controls to the same numbers as strings (3435, 3407, 3800).
        /// </summary>
        public enum ParameterList
        {
			STAT	= 3403,
			REF_V	= 3407,
			I_MAX	= 3435,
			TECFN	= 3725,
			SOLLF	= 3800,
			STEU2	= 3811,
		};

		#region ***** Class Atributes *****
        /// <summary>
        /// SOLLF subparameter indices kept when vibration is switched on; every other index up to
        /// SOLLF_MAX is zeroed.
        /// </summary>
        int[] SOLLF_used = {0, 2};
		const int SOLLF_MAX = 43;
        /// <summary>
        /// Bar range: an I_MAX value outside 0 to 20 is drawn in red instead of green.
        /// </summary>
        const float GRAPH_MAX_VALUE = 20f;
        const float GRAPH_MIN_VALUE = 0f;
		#endregion

		IParaDevice device;
		ITimerController ActivateAllowedTimer;

		/// <summary>
		/// Used by the designer only; it builds the controls but does not look up the parameter set
		/// or start the timer.
		/// </summary>
		public LO_VibrationAssistedDrilling()
        {
            Guid = new Guid("b8ac5668-ca89-4158-86ba-2d07b1735c19");
            this.Description = "Vibration assisted drilling entry mask.";
            DesignedBy = "Alex Example";
            DesignedFor = "CaldeVel";

            InitializeComponent();
        }

        public LO_VibrationAssistedDrilling(IDmObject group)
            : base(group)
        {
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;

            init();
        }

        /// <summary>
        /// Resolves args[0] as a child of the current project and passes it to the group
        /// constructor.
        /// </summary>
        public LO_VibrationAssistedDrilling(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        void init()
        {
            // Controls must exist before paraView1 is wired, and ParaSet must be assigned before
            // the two checks read parameters from it.
            InitializeComponent();

            //Zuweisung für designer
            paraView1.ParentControl = this;
            this.ParaView = paraView1;

            //Zuweisung auf RestExitView Akt. Versteckt
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

			GetParaSet();
			CheckVibrationAcitve();
			CheckVibrationAvailable();

			
			// Wraps the designer timer in a controller; its Tick handler relies on this field
			// being non-null.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}
		
		
		/// <summary>
		///
		/// PARAVIEW_SELFUNFENTION
		/// 
		/// <summary>
		
		
        void paraView1_AfterShutDown(IParaView view)
        {
            // Clearing the field makes any later tick return at once and stops the finally block
            // from restarting the timer.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
		
		
		/// <summary>
		///
		/// FUNKTIONEN
		/// 
		/// <summary>
		
		
		void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            
        }
		void GetParaSet()
		{
			this.ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

		
		void CheckVibrationAvailable()
		{
			try
			{
				if(vibration_panel == null)
					return;
				// Enabled only when bit 0x1 of TECFN and bit 0x8 of STAT are both set. For
				// example, TECFN 0x5 with STAT 0x9 enables the panel, while STAT 0x1 leaves it
				// visible but disabled and shows the message panel.
				long TECFN = ParaView.ParaSet.Parameter((uint)ParameterList.TECFN)[0].DirectAsInt;
				long STAT = ParaView.ParaSet.Parameter((uint)ParameterList.STAT)[0].DirectAsInt;
				
				// Drive is in CL4 default control method.
				if( ((TECFN & 0x1) == 0x1) && ((STAT & 0x8) == 0x8))
				{
					vibration_panel.Visible = true;
					vibration_panel.Enabled = true;
					message_panel.Visible = false;
				}
				else
				{
					vibration_panel.Visible = true;
					vibration_panel.Enabled = false;
					message_panel.Visible = true;
				}
			}
			catch(Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
		}
		void CheckVibrationAcitve()
		{
			try
			{
				if(activateVibration_checkBox == null)
					return;
				long STEU2 = ParaView.ParaSet.Parameter((uint)ParameterList.STEU2)[0].DirectAsInt;
				
				// The handler is detached while Checked is set from the drive value, so syncing
				// the display does not write STEU2 back.
				activateVibration_checkBox.CheckedChanged -= activateVibration_checkBox_CheckedChanged;
				if( (STEU2 & 0x100) == 0x100)
				{
					activateVibration_checkBox.Checked = true;
				}
				else
				{
					activateVibration_checkBox.Checked = false;
				}
				activateVibration_checkBox.CheckedChanged += activateVibration_checkBox_CheckedChanged;
			}
			catch(Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
		}

		void activateVibration_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				long STEU2 = ParaView.ParaSet.Parameter((uint)ParameterList.STEU2)[0].DirectAsInt;
				
				if((sender as CheckBox).Checked == true)
				{
					STEU2 = STEU2 | 0x100;
					// Subparameter 4 of I_MAX is the value the bar graph and the reset button also
					// use.
					ParaView.ParaSet.Parameter((uint)ParameterList.I_MAX)[4].DirectAsInt = 0;
					
					// Loop all SOLLF parameters, if not used set to zero.
					for(uint i = 0; i <= SOLLF_MAX; i++ )
					{
						bool use = false;
						for(uint j = 0; j < SOLLF_used.Length; j++)
						{
							if(i == SOLLF_used[j])
								use = true;
						}
						if(use == false)
							ParaView.ParaSet.Parameter((uint)ParameterList.SOLLF)[i].DirectAsInt = 0;
					}
				}
				else
				{
					// Clears only bit 0x100 and keeps every other STEU2 bit as read.
					STEU2 = STEU2 & ~0x100L;
				}
				// The read-modify-write means bits outside 0x100 keep the value they had when this
				// handler read STEU2.
				ParaView.ParaSet.Parameter((uint)ParameterList.STEU2)[0].DirectAsInt = STEU2;
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		void reset_button_Click(object sender, EventArgs e)
		{
			try
			{
				ParaView.ParaSet.Parameter((uint)ParameterList.I_MAX)[4].DirectAsInt = 0;
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}
		
		
	
		void CreateGraph ()
        {
            try
            {
                // Draws into an off-screen bitmap first, then copies it to the panel in one call.
                using (Graphics grp = graph_panel.CreateGraphics())
                using (Bitmap b = new Bitmap(graph_panel.Width, graph_panel.Height, PixelFormat.Format32bppRgb))
                using (Graphics g = Graphics.FromImage(b))
                {
                g.FillRectangle(Brushes.White, new Rectangle(new Point(0, 0), new Size(graph_panel.Width, graph_panel.Height)));

				double I_MAX_act = ParaView.ParaSet.Parameter((uint)ParameterList.I_MAX)[4].DirectAsDouble;

				Brush b_active = Brushes.LightSeaGreen;
				if ((I_MAX_act > GRAPH_MAX_VALUE) || (I_MAX_act < GRAPH_MIN_VALUE))
					b_active = Brushes.Red;

                // Scales the panel width into 20 units. On a 200-pixel panel, a value of 5 gives a
                // 50-pixel bar.
                float actWidth = (System.Convert.ToSingle(graph_panel.Width) / 20F) * (System.Convert.ToSingle(I_MAX_act));

				g.FillRectangle(b_active, 0, 0, actWidth, graph_panel.Height);

                grp.DrawImageUnscaled(b, 0, 0);
                }
            }
            catch (Exception e1)
            {
                BService.Instance.MessageCollection.AddWarning(e1);
            }
        }
		void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// Returns when the controller is gone or its Stop call returns false. Otherwise the
			// timer stays stopped while drawing and is restarted in finally.
			if((ActivateAllowedTimer == null) || !ActivateAllowedTimer.Stop())
				return;
			try
            {
				CreateGraph();
			}
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
		}
        #region Vom Designer generierter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which owns the WinForms timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LO_VibrationAssistedDrilling));
			this.components = new System.ComponentModel.Container();
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.message_panel = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.vibration_panel = new System.Windows.Forms.Panel();
			this.graph_panel = new System.Windows.Forms.Panel();
			this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.reset_button = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.activateVibration_checkBox = new System.Windows.Forms.CheckBox();
			this.panel1.SuspendLayout();
			this.message_panel.SuspendLayout();
			this.vibration_panel.SuspendLayout();
			this.SuspendLayout();
			//
			// paraView1
			//
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";
			this.paraView1.TabStop = false;
			//
			// panel1
			//
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.message_panel);
			this.panel1.Controls.Add(this.vibration_panel);
			this.panel1.Name = "panel1";
			//
			// message_panel
			//
			resources.ApplyResources(this.message_panel, "message_panel");
			this.message_panel.Controls.Add(this.label9);
			this.message_panel.Name = "message_panel";
			//
			// label9
			//
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			//
			// vibration_panel
			//
			resources.ApplyResources(this.vibration_panel, "vibration_panel");
			this.vibration_panel.Controls.Add(this.graph_panel);
			this.vibration_panel.Controls.Add(this.subParaUnitLabel2);
			this.vibration_panel.Controls.Add(this.subParaValueLabel1);
			this.vibration_panel.Controls.Add(this.reset_button);
			this.vibration_panel.Controls.Add(this.label8);
			this.vibration_panel.Controls.Add(this.label7);
			this.vibration_panel.Controls.Add(this.label6);
			this.vibration_panel.Controls.Add(this.subParaFullTextBox3);
			this.vibration_panel.Controls.Add(this.label5);
			this.vibration_panel.Controls.Add(this.subParaFullTextBox2);
			this.vibration_panel.Controls.Add(this.subParaFullTextBox1);
			this.vibration_panel.Controls.Add(this.label4);
			this.vibration_panel.Controls.Add(this.label3);
			this.vibration_panel.Controls.Add(this.label2);
			this.vibration_panel.Controls.Add(this.label1);
			this.vibration_panel.Controls.Add(this.activateVibration_checkBox);
			this.vibration_panel.Name = "vibration_panel";
			//
			// graph_panel
			//
			resources.ApplyResources(this.graph_panel, "graph_panel");
			this.graph_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.graph_panel.Name = "graph_panel";
			//
			// subParaUnitLabel2
			//
			resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
			this.subParaUnitLabel2.AutoEllipsis = true;
			this.subParaUnitLabel2.F1Enable = true;
			this.subParaUnitLabel2.IdPara = "3435";
			this.subParaUnitLabel2.IdSubPara = "4";
			((SubParaLabel)(this.subParaUnitLabel2)).Label.AutoEllipsis = true;
			((SubParaLabel)(this.subParaUnitLabel2)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
			((SubParaLabel)(this.subParaUnitLabel2)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
			((SubParaLabel)(this.subParaUnitLabel2)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
			((SubParaLabel)(this.subParaUnitLabel2)).Label.Name = "label1";
			((SubParaLabel)(this.subParaUnitLabel2)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
			((SubParaLabel)(this.subParaUnitLabel2)).Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
			((SubParaLabel)(this.subParaUnitLabel2)).Label.Text = resources.GetString("subParaUnitLabel2.Label.Text");
			this.subParaUnitLabel2.Name = "subParaUnitLabel2";
			this.subParaUnitLabel2.TabStop = false;
			((SubParaLabel)(this.subParaUnitLabel2)).TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel2.ToolTipEnable = true;
			//
			// subParaValueLabel1
			//
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.AutoEllipsis = true;
			this.subParaValueLabel1.F1Enable = true;
			this.subParaValueLabel1.IdPara = "3435";
			this.subParaValueLabel1.IdSubPara = "4";
			((SubParaLabel)(this.subParaValueLabel1)).Label.AutoEllipsis = true;
			((SubParaLabel)(this.subParaValueLabel1)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
			((SubParaLabel)(this.subParaValueLabel1)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
			((SubParaLabel)(this.subParaValueLabel1)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
			((SubParaLabel)(this.subParaValueLabel1)).Label.Name = "label1";
			((SubParaLabel)(this.subParaValueLabel1)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
			((SubParaLabel)(this.subParaValueLabel1)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
			((SubParaLabel)(this.subParaValueLabel1)).Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
			((SubParaLabel)(this.subParaValueLabel1)).Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.TabStop = false;
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel1.Timer_ms = 3000;
			this.subParaValueLabel1.ToolTipEnable = true;
			//
			// reset_button
			//
			resources.ApplyResources(this.reset_button, "reset_button");
			this.reset_button.BackColor = System.Drawing.SystemColors.Control;
			this.reset_button.Name = "reset_button";
			this.reset_button.UseVisualStyleBackColor = false;
			this.reset_button.Click += new System.EventHandler(this.reset_button_Click);
			//
			// label8
			//
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			//
			// label7
			//
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			//
			// label6
			//
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			//
			// subParaFullTextBox3
			//
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "3407";
			this.subParaFullTextBox3.IdSubPara = "0";
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			//
			// label5
			//
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			//
			// subParaFullTextBox2
			//
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "3800";
			this.subParaFullTextBox2.IdSubPara = "0";
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			//
			// subParaFullTextBox1
			//
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "3800";
			this.subParaFullTextBox1.IdSubPara = "2";
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			//
			// label4
			//
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			//
			// label3
			//
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			//
			// label2
			//
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			//
			// label1
			//
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			//
			// activateVibration_checkBox
			//
			resources.ApplyResources(this.activateVibration_checkBox, "activateVibration_checkBox");
			this.activateVibration_checkBox.Name = "activateVibration_checkBox";
			this.activateVibration_checkBox.UseVisualStyleBackColor = true;
			this.activateVibration_checkBox.CheckedChanged += new System.EventHandler(this.activateVibration_checkBox_CheckedChanged);
			//
			// timer_ActivateAllowedChecker
			//
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			//
			// LO_VibrationAssistedDrilling
			//
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Vibration assisted drilling entry mask.";
			this.DesignedBy = "Alex Example";
			this.DesignedFor = "CaldeVel";
			this.Guid = new System.Guid("b8ac5668-ca89-4158-86ba-2d07b1735c19");
			this.Name = "LO_VibrationAssistedDrilling";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.message_panel.ResumeLayout(false);
			this.vibration_panel.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #region Designervariablen

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components;
        private ParaView paraView1;
        private Panel panel1;
		/// <summary>
		/// Interval is 1000 ms; it is driven through ActivateAllowedTimer rather than started
		/// directly.
		/// </summary>
		private Timer timer_ActivateAllowedChecker;
		private CheckBox activateVibration_checkBox;
		private Label label1;
		/// <summary>
		/// Holds the checkbox, bar graph, reset button and parameter fields that
		/// CheckVibrationAvailable enables or disables together.
		/// </summary>
		private Panel vibration_panel;
		private Label label3;
		private Label label2;
		private SubParaFullTextBox subParaFullTextBox3;
		private Label label5;
		private SubParaFullTextBox subParaFullTextBox2;
		private SubParaFullTextBox subParaFullTextBox1;
		private Label label4;
		private Button reset_button;
		private Label label8;
		private Label label7;
		private Label label6;
		private SubParaUnitLabel subParaUnitLabel2;
		private SubParaValueLabel subParaValueLabel1;
		private Panel graph_panel;
		/// <summary>
		/// Shown only while the vibration panel is disabled.
		/// </summary>
		private Panel message_panel;
		private Label label9;
        #endregion
    }
}
