/*
 * Lets the user view and edit, in a grid, two indexed parameters that are read and written as
 * pairs, next to four text boxes bound to single parameters. When opened on a project object, init
 * builds the controls, finds the device and its last parameter set, fills the grid and starts a
 * one-second checker timer. Filling the grid copies each index of both parameters into one row.
 * The apply button writes every row back in the same order. Read and write failures are added as
 * warnings, and write failures are also shown in a dialog. The timer controller is dropped when
 * the parameter view shuts down.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using Abstracts;
    using C1.Win.C1FlexGrid;
    using Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Interfaces;
    using IFrame;
    using ParaControlLibrary;
    using ParaApplications;
    using GeneralRessources;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.AFrame;

    /// <summary>"CDx KP200" applic element/dialog for the LControl KP200 display.</summary>
    public class CDx_KP200 : SignedAppli
    {
        IParaDevice device;
        IParaSet paraSet;
        ITimerController ActivateAllowedTimer;

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Button apply_button;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private C1.Win.C1FlexGrid.C1FlexGrid kp200FlexGrid;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;

        /// <summary>
        /// Parameter ids passed to paraSet.Parameter; UAPSP and UAVAL hold matching entries at each
        /// index.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>UAPSP</summary>
            UAPSP = 13,
            /// <summary>UAVAL</summary>
            UAVAL = 12,
        };

        /// <inheritdoc/>
        public CDx_KP200()
            : base()
        {
            // The parameterless constructor sets metadata and builds the controls only; it does
            // not fill the grid or start the timer.
            Guid = new Guid("55D8C9D2-1ED7-41E8-8DF4-F6964212C754");
            Description =
                "Entry mask for KP200 display.";
            DesignedBy = "John Doe";
            DesignedFor = "CDx";
            InitializeComponent();
            return;
        }

        public CDx_KP200(IDmObject group)
            : base(group)
        {
            // init calls InitializeComponent itself, so this constructor does not call it.
            init();
        }

        /// <summary>Construtor for startup via command line.</summary>
        public CDx_KP200(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            // Must come first: the ParaView wiring, the grid and the timer below all use controls
            // created here.
            InitializeComponent();
            
            this.ParaView = paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);

            this.GetActualDevice();
            this.GetParaSet();
            // Needs paraSet, so it must follow GetActualDevice and GetParaSet.
            this.InitiateGridView();
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Setting the field to null makes later Tick calls return at their first check.
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>This routine determines an ancestor IParaDevice for this appli.</summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>This routine determines the last parameter set for this dialog.</summary>
        private void GetParaSet()
        {
            // Requires a device with at least one parameter set; an empty ParaSets array makes the
            // index below -1 and throws.
            int item_count = device.ParaSets.Length;

            paraSet = device.ParaSets[item_count - 1] as IParaSet;
        }
        
        private void InitiateGridView()
        {
            IWaitMessage waitMessage = BService.Instance.WaitMessage;
            waitMessage.ShowMessage(Resource1.WaitReadParameter);
            try
            {
                // The row count comes from UAPSP alone, and UAVAL is read at the same indices. For
                // example, with 3 children the grid goes from 1 row to 4, and rows 1 to 3 hold
                // indices 0, 1 and 2.
                int item_count = paraSet.Parameter(((uint)ParameterList.UAPSP)).ChildCount;
                kp200FlexGrid.Rows.Add(item_count);
                
                C1.Win.C1FlexGrid.Column colKP200       = kp200FlexGrid.Cols[0];
                C1.Win.C1FlexGrid.Column colKP200param  = kp200FlexGrid.Cols[1];
                C1.Win.C1FlexGrid.Column colKP200value  = kp200FlexGrid.Cols[2];

                for (int i = 0; i < item_count; i++)
                {
                    // Row 0 is the header row that InitializeComponent leaves, so index i goes in
                    // row i + 1.
                    colKP200[i + 1]         = string.Format("{0}", i);

                    long Param              = paraSet.Parameter(((uint)ParameterList.UAPSP))[(uint)i].DirectAsInt;
                    colKP200param[i + 1]    = Param;
                    long Value              = paraSet.Parameter(((uint)ParameterList.UAVAL))[(uint)i].DirectAsInt;
                    colKP200value[i + 1]    = Value;
                }
            }
            catch(Exception e)
            {
                // Any failure while reading is added as a warning, and the rows filled before it
                // stay in the grid.
                BService.Instance.MessageCollection.AddWarning(e);
            }
            finally
            {
                if(waitMessage != null)
                {
                    waitMessage.Close();
                }
            }
        }

        private void apply_button_Click(object sender, EventArgs e)
        {
            IWaitMessage waitMessage = BService.Instance.WaitMessage;
            waitMessage.ShowMessage(Resource1.WaitWriteParameter);
            try
            {
                // The count is read again from the parameter, not from the grid's row count.
                int item_count = paraSet.Parameter(((uint)ParameterList.UAPSP)).ChildCount;
                
                C1.Win.C1FlexGrid.Column colKP200       = kp200FlexGrid.Cols[0];
                C1.Win.C1FlexGrid.Column colKP200param  = kp200FlexGrid.Cols[1];
                C1.Win.C1FlexGrid.Column colKP200value  = kp200FlexGrid.Cols[2];

                for (int i = 0; i < item_count; i++)
                {
                    // Each row is written UAPSP first and then UAVAL, so a failing cell stops the
                    // loop and leaves earlier rows already written. Convert.ToInt32 gives 0 for a
                    // null cell and throws for text that is not a number.
                    paraSet.Parameter(((uint)ParameterList.UAPSP))[(uint)i].DirectAsInt = Convert.ToInt32(colKP200param[i + 1]);
                    paraSet.Parameter(((uint)ParameterList.UAVAL))[(uint)i].DirectAsInt = Convert.ToInt32(colKP200value[i + 1]);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);

                // Besides the warning, the user sees the exception message in a modal dialog.
                OKCancelDialog messageDialog = new OKCancelDialog(
                    GeneralRessources.Text.Caption_Caution,
                    ex.Message,
                    GeneralRessources.Text.OK, true, "",
                    false,Images.Note);
                messageDialog.ShowDialog();
            }
            finally
            {
                if (waitMessage != null)
                {
                    waitMessage.Close();
                }
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null)
                return;

            // When Stop returns false, the tick ends without restarting the timer.
            if (!ActivateAllowedTimer.Stop())
                return;

            try
            {

            }
            finally
            {
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns the Forms timer, since the timer was created with
                // this.components.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Leaves the grid with its one header row for InitiateGridView to extend. Each text box is
        /// bound to one parameter id with sub-parameter 0, and apply_button's Click event goes to
        /// apply_button_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_KP200));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.apply_button = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.kp200FlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kp200FlexGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaTextBox3);
            this.panel1.Controls.Add(this.subParaTextBox4);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaTextBox2);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.apply_button);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.kp200FlexGrid);
            this.panel1.Name = "panel1";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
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
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "374";
            this.subParaTextBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox4
            // 
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "361";
            this.subParaTextBox4.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "375";
            this.subParaTextBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "360";
            this.subParaTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // apply_button
            // 
            this.apply_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.apply_button, "apply_button");
            this.apply_button.Name = "apply_button";
            this.apply_button.UseVisualStyleBackColor = false;
            this.apply_button.Click += new System.EventHandler(this.apply_button_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // kp200FlexGrid
            // 
            resources.ApplyResources(this.kp200FlexGrid, "kp200FlexGrid");
            this.kp200FlexGrid.Name = "kp200FlexGrid";
            this.kp200FlexGrid.Rows.Count = 1;
            this.kp200FlexGrid.Rows.DefaultSize = 17;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDx_KP200
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for KP200 display.";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("55d8c9d2-1ed7-41e8-8df4-f6964212c754");
            this.Name = "CDx_KP200";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kp200FlexGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
