/*
 * Shows a motor settings mask for one drive, bound to the device found backward from the linked
 * object and to that device's last parameter set. Building the mask from a group runs init, which
 * creates the controls, finds the device and parameter set, draws the motor icon and starts a
 * timer controller. Each tick of that timer redraws the icon when parameter 153 changes and
 * enables the load button from the user level and the device's control-menu flags. The load button
 * lets the user pick a CSV motor data set and passes it to the motor data loader. When the view
 * shuts down, the timer stops.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ZENROVEX_Motor : SignedAppli
    {
        #region Fields and Properties
        #region Enums
        /// <summary>
        /// Parameter numbers read from the parameter set; CFMOT's 153 is also the IdPara given to
        /// subParaComboBox2 in InitializeComponent.
        /// </summary>
        public enum ParameterList : int
        {
            CFMOT = 153
        }

        /// <summary>
        /// Values of parameter 153 that MotorIconSelection maps to an image: 0 picks the
        /// asynchronous image and 1 the other one, while any other value falls through to the
        /// question-mark image.
        /// </summary>
        public enum CFMOT_value : int
        {
            AS = 0,
            SM
        }
        #endregion

        //Declarations
        private IParaDevice device;
        private IParaSet paraSet;
        /// <summary>
        /// Set in init and nulled on view shutdown; the tick handler treats null as stopped and
        /// does nothing.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Last CFMOT value whose image was shown; init sets it to -1 so the first read draws an
        /// image, unless the parameter itself reads -1.
        /// </summary>
        private int oldMotorType;

        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label6;
        private CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Button button1;
        private CallParaAppli_Button callParaAppli_Button2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label7;
        private SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel image_panel;
        private System.Windows.Forms.Label label3;
        private CallParaAppli_Button callParaAppli_Button3;
        private MotorDataLoader motorDataLoader1;
        #endregion

        #region Constructors
        /// <summary>
        /// Designer constructor: it never calls init, so device, paraSet and the timer controller
        /// stay unset and the timer never starts.
        /// </summary>
        public ZENROVEX_Motor()
        {
            //for design time only
            Guid = new Guid("{c1c4cf04-e925-48c1-91a6-38ba23e7d1fc}");
            Description = "Motor mask for ZENROVEX.";
            DesignedBy = "Paul Sample";
            DesignedFor = "ZENROVEX";
            InitializeComponent();
        }

        public ZENROVEX_Motor(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Resolves args[0] as a child of the current project and passes it to the group
        /// constructor, so args needs at least one element.
        /// </summary>
        public ZENROVEX_Motor(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }
        #endregion

        /// <summary>
        /// Order matters: GetParaSet reads device, so GetActualDevice must run first, and
        /// MotorIconSelection reads paraSet and compares against oldMotorType, so both must be set
        /// before it runs.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            GetActualDevice();
            GetParaSet();
            oldMotorType = -1;
            MotorIconSelection();  //Grafiken werden eingesetzt:  0 = asynchron / 1 = Synchron
            //Timer for updating the ActivateAllowed property
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Stopping and nulling the controller makes later ticks return at once and keeps the tick
        /// handler's finally block from restarting it.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if(ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Takes the device's last parameter set: with three sets, Length 3 gives index 2. The
        /// device needs at least one set.
        /// </summary>
        private void GetParaSet()
        {
            int indexLastSubgoup = device.ParaSets.Length;
            paraSet = device.ParaSets[indexLastSubgoup - 1];
        }

        /// <summary>
        /// Reads the first element of parameter 153 and swaps the image only when the value differs
        /// from oldMotorType, so ticks with an unchanged value leave the panel alone. A failed read
        /// is logged as a warning and leaves oldMotorType unchanged, so the next tick tries again.
        /// </summary>
        private void MotorIconSelection()
        {
            try
            {
                int cfmot = Convert.ToInt32(paraSet.Parameter((int)ParameterList.CFMOT)[0].DirectAsInt);  //Data des Eintrages holen
                if(cfmot != oldMotorType)
                {
                    switch(cfmot)
                    {
                        case ((int)CFMOT_value.AS):
                            image_panel.BackgroundImage = Resource1.MotorAsynchron_98_64x64;
                            break;
                        case ((int)CFMOT_value.SM):
                            image_panel.BackgroundImage = Resource1.MotorSettings_43_64x64;
                            break;
                        default:
                            image_panel.BackgroundImage = Resource1.question_mark;
                            break;
                    }
                    oldMotorType = cfmot;
                }
            }
            catch(Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Opens a CSV data-set selector limited to the motor-data directories for this drive's Id
        /// and loads the chosen set through motorDataLoader1. Errors are shown to the user, and the
        /// selector is disposed on every path, cancel included.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Form_DataSetSelector dsSel = null;
            try
            {
                dsSel = new Form_DataSetSelector();
                dsSel._ShowPartialPath = false;
                dsSel._FileExtension = "csv";
                uint driveType = LinkObject.SearchBackward<IParaDevice>().Id;
                // Drive ids are grouped in thousands, e.g. Id 2150 gives 2. Groups 1 and 2 both
                // hide the "ZENROVEX_" file-name prefix; other groups leave the selector default.
                switch(driveType / 1000u)
                {
                case 1:
                    dsSel._HideFileNameStart = "ZENROVEX_";
                    break;
                case 2:
                    dsSel._HideFileNameStart = "ZENROVEX_";
                    break;
                }
                dsSel._Directories = BService.Instance.Directories.DirMotorData(driveType, false, true);
                dsSel.DataType = Form_DataSetSelector.DataSetDataType.íParaMotorDataSet;
                dsSel.Scan();
                // Cancel or close returns here without loading; the finally block still disposes
                // the dialog.
                if(dsSel.ShowDialog(FindForm()) != DialogResult.OK) return;
                // The loader is pointed at this mask's linked object just before loading, since
                // InitializeComponent leaves it null.
                motorDataLoader1.AnyDriveObject = LinkObject;
                motorDataLoader1.LoadMotorData(dsSel._SelectedDataSet);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if(dsSel != null) dsSel.Dispose();
            }
        }

        /// <summary>
        /// The controller is stopped while the handler works and restarted in finally, even after
        /// an exception, unless shutdown nulled it in between.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if(ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;
            try
            {
                MotorIconSelection();
                // Needs user level 1 or higher and a device whose control menu is allowed and not
                // locked; at level 0 the button stays disabled whatever the device reports.
                button1.Enabled = BService.Instance.GlobalUserLevel >= 1
                    && !device.ControlMenuLocked
                    && device.ControlMenuAllowed;
            }
            catch(Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if(ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// components owns the timer and motorDataLoader1, which were both created with it, so
        /// disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls from resources. subParaComboBox2 is bound to parameter
        /// 153, subParaComboBox1 to 888 and subParaTextBox1 to 839, each at subparameter 0, and the
        /// timer interval is 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_Motor));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.image_panel = new System.Windows.Forms.Panel();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.button1 = new System.Windows.Forms.Button();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.motorDataLoader1 = new Vendor.DriveServiceTool.Tools.MotorDataLoader(this.components);
            this.panel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.image_panel);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // callParaAppli_Button3
            // 
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.Guid = "0d8fbba9-8259-48d8-be3f-c5549ebdd9e7";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // image_panel
            // 
            resources.ApplyResources(this.image_panel, "image_panel");
            this.image_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.image_panel.Name = "image_panel";
            // 
            // subParaComboBox2
            // 
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "153";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaComboBox1
            // 
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "888";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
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
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "2f8b4c58-c105-4043-89e4-40496696ea51";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.Guid = "32afbaab-912f-4254-a9aa-ea1143173c54";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "839";
            this.subParaTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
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
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // motorDataLoader1
            // 
            this.motorDataLoader1.AnyDriveObject = null;
            // 
            // ZENROVEX_Motor
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Motor mask for ZENROVEX.";
            DesignedBy = "Paul Sample";
            DesignedFor = "ZENROVEX";
            this.Guid = new System.Guid("c1c4cf04-e925-48c1-91a6-38ba23e7d1fc");
            this.Name = "ZENROVEX_Motor";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
