/*
 * Shows a grid-frequency settings page for a drive parameter set. It walks up the object tree to
 * the nearest device, takes that device's parameter set, and binds two pairs of radio buttons to
 * two parameters: one pair swaps the picture between two images, the other shows or hides the
 * detail panel. Each pair is synced from its stored value before its handlers are attached, so
 * opening the page writes nothing back. A controlled timer then refills the read-only value boxes
 * with live grid and power values, pausing while it reads and restarting afterwards. Shutting the
 * view down stops the timer for good.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;
using Vendor.DriveServiceTool.Abstracts; 
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

    #endregion

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class Frequency : SignedAppli
    {
        #region Attribut

        /// <summary>
        /// Raw nominal-frequency code from the last timer read. ReadFMax uses a 50 Hz base for 0
        /// and a 60 Hz base for any other value. The field is 0 until the first tick.
        /// </summary>
        int _gridMonFreq;
        private IParaDevice _device;
        private IParaSet _paraSet;
        /// <summary>
        /// Wraps the designer timer. Shutdown sets it to null, which is how the tick handler knows
        /// not to restart it.
        /// </summary>
        private ITimerController _activateAllowedTimer;
      
        #endregion

        #region Constructors

        /// <summary>
        /// Builds only the controls, with no device, parameter set or timer controller bound.
        /// </summary>
        public Frequency()
        {
            InitializeComponent();
        }

        public Frequency(IDmObject group)
            : base(group)
        {
            InitializeComponent();
            
            Init();

            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// args[0] names a child of the current project, which becomes the group for the main
        /// constructor. An empty array throws before anything is built.
        /// </summary>
        public Frequency(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void Init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            

            // Order matters here: GetParaSet searches below _device, and every parameter lookup
            // after it needs _paraSet.
            GetActualDevice();
            GetParaSet();

            // Started once here. After that, each tick pauses and restarts it, and only
            // paraView1_AfterShutDown stops it.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();

            // First subparameter of the enable parameter. VisualizeImage reads it before the
            // delegates below are attached, so the initial Checked change cannot write a value
            // back.
            ISubPara gridfStaPos = _paraSet.Parameter(ParaID.GRID_fSTA_dPposEnable)[0];

            // Visualisierung (unzulässiger Bereich, begrenzt oder unbegrenzt) durchführen  
            VisualizeImage(gridfStaPos);

            // radioButtonCurve wurde gedrückt = unzulässiger Bereich begrenzt
            radioButtonCurve.CheckedChanged += delegate 
            {
                // CheckedChanged fires on both buttons when the selection moves, so only the newly
                // checked one acts. VisualizeImage then sets Checked on that same button again,
                // which raises no further event because the value does not change.
                if (radioButtonCurve.Checked)
                { 
                    // abschalten im unzulässigen Bereich  
                    gridfStaPos.DirectAsInt = 1;

                    // Visualisierung durchführen 
                    VisualizeImage(gridfStaPos);
                }               
            };

            // radioButtonHsyt wurde gedrückt = unzulässiger Bereich wird unbegrenzt
            radioButtonHsyt.CheckedChanged += delegate
            {
                // Mirror of the handler above: writing 0 also swaps the picture back to
                // Frequency_1.
                if (radioButtonHsyt.Checked)
                {
                    // kein Abschalten im unzulässigen Bereich 
                    gridfStaPos.DirectAsInt = 0;

                    // Visualisierung durchführen
                    VisualizeImage(gridfStaPos);
                }
            };

            // Schaltbild-Konfiguration (Aktiv oder Inaktiv) durchführen
            ISubPara gridfStaCfg = _paraSet.Parameter(ParaID.GRID_fSTA_Cfg)[0];

            // Runs before the two handlers below are attached. For example, a stored 1 checks
            // radioButtonFreqStabil and shows the panel without writing to the parameter.
            FreqActiveOrInactive(gridfStaCfg);

            // radioButtonFreqNUsed wurde gedrückt = Schaltbild inaktiv
            radioButtonFreqNUsed.CheckedChanged += delegate
            {
                if (radioButtonFreqNUsed.Checked)
                {
                    // Writing 0 hides the whole detail panel, including the value boxes the timer
                    // keeps filling.
                    gridfStaCfg.DirectAsInt = 0;
                    FreqActiveOrInactive(gridfStaCfg);
                }
            };

            // radioButtonFreqStabil wurde gedrückt = Schaltbild aktiv
            radioButtonFreqStabil.CheckedChanged += delegate
            {
                if (radioButtonFreqStabil.Checked)
                {
                    gridfStaCfg.DirectAsInt = 1;
                    FreqActiveOrInactive(gridfStaCfg);
                }
            };
        }

        /// <summary>
        /// Only the value 1 counts as active. A value of 0, or any other value, hides the panel and
        /// checks radioButtonFreqNUsed.
        /// </summary>
        private void FreqActiveOrInactive(ISubPara gridfStaCfg)
        {
            if (gridfStaCfg.DirectAsInt == 1)
            {
                // Sichtbarmachen der Parameter im Form, wenn das Schaltbild visualisiert werden soll
                panel.Visible = true;

                // radioButtonFreqStabil wird gesetzt
                radioButtonFreqStabil.Checked = true;
            }
            else
            {
                // Verstecken der Parameter im Form, wenn das Schaltbild nicht visualisiert werden soll
                panel.Visible = false;

                // radioButtonFreqNUsed wird gesetzt
                radioButtonFreqNUsed.Checked = true;
            }          
        }

        /// <summary>
        /// Any value other than 1 is treated like 0: radioButtonHsyt is checked and Frequency_1 is
        /// shown. If this is called after Init, checking a button fires its handler, so a stored 2
        /// would be written back as 0.
        /// </summary>
        public void VisualizeImage(ISubPara gridfStaPos)
        {
            bool curve = gridfStaPos.DirectAsInt == 1;

            if  (curve ) 
            {
                // radioButtonCurve wird gesetzt, weil direkt gelesene Wert den Wert 1 annimmt, d.h. unzulässiger Bereich begrenzt
                radioButtonCurve.Checked = true;
            }
            else
            {
                // radioButtonHsyt wird gesetzt, weil direkt gelesene Wert den Wert 0 annimmt, d.h. unzulässiger Bereich unbegrenzt
                radioButtonHsyt.Checked = true;
            }

            if (curve)
            {
                // Visualisierung des unzulässigen Bereichs begrenzt (mithilfe von radioButtonCurve)
                pictureBox.Image = FormsResource.Frequency_2;
            }
            else
            {
                // Visualisierung des unzulässigen Bereichs unbegrenzt (mithilfe von radioButtonHsyt)
                pictureBox.Image = FormsResource.Frequency_1;
            }
        }

        /// <summary>
        /// Stops the timer and drops the reference. A tick already running then sees null in its
        /// finally block and does not restart the timer.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Walks up from LinkObject to the nearest IParaDevice. If none is found, _device stays
        /// null and GetParaSet cannot run.
        /// </summary>
        private void GetActualDevice()
        {
            IDmObject obj = LinkObject.SearchBackward(typeof(IParaDevice));
            _device = obj as IParaDevice;
        }

        private void GetParaSet()
        {
            IDmObject obj = _device.SearchFirst(typeof(IParaSet));
            _paraSet = obj as IParaSet;
        }

        // Lesen und Anzeigen des Wertes für GRID_F_Max in Hz
        private void ReadFMax()
        {
            // Index 6 of GRID_MON_F is treated as a percentage of nominal frequency. For example,
            // 104 with code 0 gives 104 / 100 * 50 = 52, rounded to three decimals.
            double gridFreqmax = _paraSet.Parameter(ParaID.GRID_MON_F)[6].DirectAsDouble;

            // Depends on _gridMonFreq, so it must run after Read_GRID_NomFrequency in the same
            // tick.
            labelfMax.Text = _gridMonFreq == 0 ? (Math.Round(gridFreqmax / 100 * 50, 3)).ToString() : (Math.Round(gridFreqmax / 100 * 60, 3).ToString());
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Pauses the timer during the read so ticks cannot overlap. If the controller is gone
            // or Stop returns false, nothing is read and the return skips the restart in finally.
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
                return;

            try
            {
                // Must come first, because it refreshes _gridMonFreq, which ReadFMax uses at the
                // end.
                Read_GRID_NomFrequency();

                // Lesen und Anzeigen des Wertes für App_Power_L1
                double appPowerL1 = _paraSet.Parameter(ParaID.PARA_DISP_FLOAT32)[4].DirectAsDouble;
                // Divided by 1000 and rounded to one decimal, so 4560 becomes 4.6.
                labelAppPowerL1.Text = Math.Round(appPowerL1 / 1000, 1).ToString();

                // Lesen und Anzeigen des Wertes für GRID_FREQ
                labelGridFreq.Text = Math.Round(_paraSet.Parameter(ParaID.ACT_GRID_FREQ)[0].DirectAsDouble, 2).ToString();

                /*Lesen und Anzeigen des Wertes von GridfSTA_PWR*/
                double PM = _paraSet.Parameter(ParaID.ACT_GRID_FSTA_PM)[0].DirectAsDouble;
                double DP = _paraSet.Parameter(ParaID.ACT_GRID_FSTA_DP)[0].DirectAsDouble;
                double PMax1 = PM - DP;

                // A value of zero is shown as a dash instead of 0. For example, PM 5400 and DP
                // 1200 give 4.2, 5.4 and 1.2.
                labelPMax.Text = (PMax1 != 0) ? Math.Round((PM - DP) / 1000, 1).ToString() : "-";
                labelPM.Text = (PM != 0) ? Math.Round(PM / 1000, 1).ToString() : "-";
                labelDeltaP.Text = (DP != 0) ? Math.Round(DP / 1000, 1).ToString() : "-";
                // Index 3 of the limits parameter, shown to two decimals without scaling.
                labelActGridfSTA_PWR.Text = Math.Round(_paraSet.Parameter(ParaID.ACT_GRID_PACLIMITS)[3].DirectAsDouble, 2).ToString();

                ReadFMax();
            }
            catch (Exception ex)
            {
                // Any read error is shown to the user and the finally block still restarts the
                // timer, so a persistent error reappears on every tick.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The null check skips the restart when shutdown happened during this tick.
                if (_activateAllowedTimer != null)
                {
                    _activateAllowedTimer.Start();
                }
            }
        }

        // Lesen und Anzeigen des Netzstandardparameters
        private void Read_GRID_NomFrequency()
        {
            long gridNOMFreq = _paraSet.Parameter(ParaID.GRID_NOMFREQUENCY)[0].DirectAsInt;

            // Code 0 shows 50, code 1 shows 60, and anything else shows 0.
            labelnomFrequency.Text = (gridNOMFreq == 0 ? 50 : (gridNOMFreq == 1 ? 60 : 0)).ToString();

            _gridMonFreq = (int)gridNOMFreq;
        }

        private void subParaFullTextBox5_Load(object sender, EventArgs e)
        {

        }

        private void radioButtonFreqNUsed_CheckedChanged(object sender, EventArgs e)
        {
         
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void radioButtonFreqStabil_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Designer

        private IContainer components;
        private ParaView paraView1;
        private ImageList imageList1;
        private Panel panel1;
        /// <summary>
        /// Tick source handed to the timer controller in Init. InitializeComponent sets its
        /// interval to 1000 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private RadioButton radioButtonFreqStabil;
        private RadioButton radioButtonFreqNUsed;
        private PictureBox pictureBox;
        private SubParaFullTextBox subParaFullTextBoxPM;
        private SubParaFullTextBox subParaFullTextBoxFend;
        private Label label5;
        private Label label3;
        private Label label2;
        private Label label8;
        private Label label7;
        private Label label6;
        private GroupBox groupBox1;
        private Panel panel;
        private GroupBox groupBox;
        private RadioButton radioButtonCurve;
        private RadioButton radioButtonHsyt;
        private Label label4;
        private PictureBox pictureBox1;
        private TextBox labelnomFrequency;
        private TextBox labelActGridfSTA_PWR;
        private TextBox labelDeltaP;
        private TextBox labelGridFreq;
        private TextBox labelPM;
        private TextBox labelPMax;
        private TextBox labelAppPowerL1;
        private SubParaFullTextBox subParaFullTextBoxFstart;
        private TextBox labelfMax;
        private Label label14;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label10;
        private Label label19;
        private Label label12;
        private Label label11;
        private Label label1;
        private Label label15;

        /// <summary>
        /// components owns imageList1 and the timer, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: panel1 holds the detail panel and the on/off group.
        /// radioButtonFreqNUsed starts checked and pictureBox starts on Frequency_1 until Init
        /// syncs both with the parameters. The last SetChildIndex call puts panel1 in front of
        /// paraView1.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frequency));
            paraView1 = new ParaView();
            imageList1 = new ImageList(components);
            panel1 = new Panel();
            panel = new Panel();
            label15 = new Label();
            label1 = new Label();
            label11 = new Label();
            label19 = new Label();
            label12 = new Label();
            label18 = new Label();
            label17 = new Label();
            label16 = new Label();
            label10 = new Label();
            label14 = new Label();
            labelfMax = new TextBox();
            labelnomFrequency = new TextBox();
            labelActGridfSTA_PWR = new TextBox();
            labelDeltaP = new TextBox();
            labelGridFreq = new TextBox();
            labelPM = new TextBox();
            labelPMax = new TextBox();
            labelAppPowerL1 = new TextBox();
            groupBox = new GroupBox();
            radioButtonCurve = new RadioButton();
            radioButtonHsyt = new RadioButton();
            label4 = new Label();
            pictureBox1 = new PictureBox();
            label8 = new Label();
            label7 = new Label();
            label6 = new Label();
            label5 = new Label();
            label3 = new Label();
            label2 = new Label();
            subParaFullTextBoxPM = new SubParaFullTextBox();
            subParaFullTextBoxFstart = new SubParaFullTextBox();
            subParaFullTextBoxFend = new SubParaFullTextBox();
            pictureBox = new PictureBox();
            groupBox1 = new GroupBox();
            radioButtonFreqStabil = new RadioButton();
            radioButtonFreqNUsed = new RadioButton();
            timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(components);
            panel1.SuspendLayout();
            panel.SuspendLayout();
            groupBox.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pictureBox).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();

            // paraView1
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.BackColor = Color.Red;
            paraView1.LinkObject = null;
            paraView1.Name = "paraView1";

            // imageList1
            imageList1.ColorDepth = ColorDepth.Depth8Bit;
            resources.ApplyResources(imageList1, "imageList1");
            imageList1.TransparentColor = Color.Fuchsia;

            // panel1
            resources.ApplyResources(panel1, "panel1");
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(panel);
            panel1.Controls.Add(groupBox1);
            panel1.Name = "panel1";

            // panel
            resources.ApplyResources(panel, "panel");
            panel.Controls.Add(label15);
            panel.Controls.Add(label1);
            panel.Controls.Add(label11);
            panel.Controls.Add(label19);
            panel.Controls.Add(label12);
            panel.Controls.Add(label18);
            panel.Controls.Add(label17);
            panel.Controls.Add(label16);
            panel.Controls.Add(label10);
            panel.Controls.Add(label14);
            panel.Controls.Add(labelfMax);
            panel.Controls.Add(labelnomFrequency);
            panel.Controls.Add(labelActGridfSTA_PWR);
            panel.Controls.Add(labelDeltaP);
            panel.Controls.Add(labelGridFreq);
            panel.Controls.Add(labelPM);
            panel.Controls.Add(labelPMax);
            panel.Controls.Add(labelAppPowerL1);
            panel.Controls.Add(groupBox);
            panel.Controls.Add(label4);
            panel.Controls.Add(pictureBox1);
            panel.Controls.Add(label8);
            panel.Controls.Add(label7);
            panel.Controls.Add(label6);
            panel.Controls.Add(label5);
            panel.Controls.Add(label3);
            panel.Controls.Add(label2);
            panel.Controls.Add(subParaFullTextBoxPM);
            panel.Controls.Add(subParaFullTextBoxFstart);
            panel.Controls.Add(subParaFullTextBoxFend);
            panel.Controls.Add(pictureBox);
            panel.Name = "panel";

            // labels
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";

            // value boxes
            resources.ApplyResources(labelfMax, "labelfMax");
            labelfMax.Name = "labelfMax";
            resources.ApplyResources(labelnomFrequency, "labelnomFrequency");
            labelnomFrequency.Name = "labelnomFrequency";
            resources.ApplyResources(labelActGridfSTA_PWR, "labelActGridfSTA_PWR");
            labelActGridfSTA_PWR.Name = "labelActGridfSTA_PWR";
            resources.ApplyResources(labelDeltaP, "labelDeltaP");
            labelDeltaP.Name = "labelDeltaP";
            resources.ApplyResources(labelGridFreq, "labelGridFreq");
            labelGridFreq.Name = "labelGridFreq";
            resources.ApplyResources(labelPM, "labelPM");
            labelPM.Name = "labelPM";
            resources.ApplyResources(labelPMax, "labelPMax");
            labelPMax.Name = "labelPMax";
            resources.ApplyResources(labelAppPowerL1, "labelAppPowerL1");
            labelAppPowerL1.Name = "labelAppPowerL1";

            // groupBox
            resources.ApplyResources(groupBox, "groupBox");
            groupBox.Controls.Add(radioButtonCurve);
            groupBox.Controls.Add(radioButtonHsyt);
            groupBox.Name = "groupBox";
            groupBox.TabStop = false;

            // radioButtonCurve
            resources.ApplyResources(radioButtonCurve, "radioButtonCurve");
            radioButtonCurve.Name = "radioButtonCurve";
            radioButtonCurve.TabStop = true;
            radioButtonCurve.UseVisualStyleBackColor = true;

            // radioButtonHsyt
            resources.ApplyResources(radioButtonHsyt, "radioButtonHsyt");
            radioButtonHsyt.Name = "radioButtonHsyt";
            radioButtonHsyt.TabStop = true;
            radioButtonHsyt.UseVisualStyleBackColor = true;

            // label4
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";

            // pictureBox1
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.Image = FormsResource.activeDerating4;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;

            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";

            // subParaFullTextBoxPM
            SetupSubParaBox(resources, subParaFullTextBoxPM, "subParaFullTextBoxPM", "478");
            subParaFullTextBoxPM.Load += subParaFullTextBox5_Load;

            // subParaFullTextBoxFstart
            SetupSubParaBox(resources, subParaFullTextBoxFstart, "subParaFullTextBoxFstart", "476");

            // subParaFullTextBoxFend
            SetupSubParaBox(resources, subParaFullTextBoxFend, "subParaFullTextBoxFend", "477");

            // pictureBox
            resources.ApplyResources(pictureBox, "pictureBox");
            pictureBox.Image = FormsResource.Frequency_1;
            pictureBox.Name = "pictureBox";
            pictureBox.TabStop = false;

            // groupBox1
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Controls.Add(radioButtonFreqStabil);
            groupBox1.Controls.Add(radioButtonFreqNUsed);
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            groupBox1.Enter += groupBox1_Enter;

            // radioButtonFreqStabil
            resources.ApplyResources(radioButtonFreqStabil, "radioButtonFreqStabil");
            radioButtonFreqStabil.Name = "radioButtonFreqStabil";
            radioButtonFreqStabil.TabStop = true;
            radioButtonFreqStabil.UseVisualStyleBackColor = true;
            radioButtonFreqStabil.CheckedChanged += radioButtonFreqStabil_CheckedChanged;

            // radioButtonFreqNUsed
            resources.ApplyResources(radioButtonFreqNUsed, "radioButtonFreqNUsed");
            radioButtonFreqNUsed.Checked = true;
            radioButtonFreqNUsed.Name = "radioButtonFreqNUsed";
            radioButtonFreqNUsed.TabStop = true;
            radioButtonFreqNUsed.UseVisualStyleBackColor = true;
            radioButtonFreqNUsed.CheckedChanged += radioButtonFreqNUsed_CheckedChanged;

            // timer_ActivateAllowedChecker
            timer_ActivateAllowedChecker.Interval = 1000;
            timer_ActivateAllowedChecker.Tick += timer_ActivateAllowedChecker_Tick;

            // Frequency
            resources.ApplyResources(this, "$this");
            Controls.Add(panel1);
            Controls.Add(paraView1);
            Description = "Grid Frequency";
            DesignedBy = "Alex Example";
            DesignedFor = "SmartEnergy";
            Guid = new Guid("756c9da1-c053-4528-9def-be10f97bf0c8");
            Name = "Frequency";
            Controls.SetChildIndex(paraView1, 0);
            Controls.SetChildIndex(panel1, 0);
            panel1.ResumeLayout(false);
            panel.ResumeLayout(false);
            panel.PerformLayout();
            groupBox.ResumeLayout(false);
            groupBox.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pictureBox).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Binds the box to parameter idPara, subparameter 0, then copies its inner TextBox
        /// settings from resource keys named after the box, such as
        /// subParaFullTextBoxPM.TextBox.Font. Each value-type key must exist with a matching type,
        /// since unboxing a missing value throws.
        /// </summary>
        private static void SetupSubParaBox(ComponentResourceManager resources, SubParaFullTextBox box, string name, string idPara)
        {
            string prefix = name + ".TextBox.";

            resources.ApplyResources(box, name);
            box.AutoArrange = false;
            box.BackColor = Color.LightGray;
            box.F1Enable = true;
            box.IdPara = idPara;
            box.IdSubPara = "0";
            box.Name = name;
            box.ParameterChangesDetectionEnabled = true;

            var textBox = box.TextBox;
            textBox.AccessibleDescription = resources.GetString(prefix + "AccessibleDescription");
            textBox.AccessibleName = resources.GetString(prefix + "AccessibleName");
            textBox.Anchor = (AnchorStyles)resources.GetObject(prefix + "Anchor");
            textBox.BackgroundImage = (Image)resources.GetObject(prefix + "BackgroundImage");
            textBox.BackgroundImageLayout = (ImageLayout)resources.GetObject(prefix + "BackgroundImageLayout");
            textBox.Dock = (DockStyle)resources.GetObject(prefix + "Dock");
            textBox.Font = (Font)resources.GetObject(prefix + "Font");
            textBox.ImeMode = (ImeMode)resources.GetObject(prefix + "ImeMode");
            textBox.Location = (Point)resources.GetObject(prefix + "Location");
            textBox.Margin = (Padding)resources.GetObject(prefix + "Margin");
            textBox.MaximumSize = (Size)resources.GetObject(prefix + "MaximumSize");
            textBox.MaxLength = (int)resources.GetObject(prefix + "MaxLength");
            textBox.Multiline = (bool)resources.GetObject(prefix + "Multiline");
            textBox.Name = "textBox1";
            textBox.PasswordChar = (char)resources.GetObject(prefix + "PasswordChar");
            textBox.RightToLeft = (RightToLeft)resources.GetObject(prefix + "RightToLeft");
            textBox.ScrollBars = (ScrollBars)resources.GetObject(prefix + "ScrollBars");
            textBox.Size = (Size)resources.GetObject(prefix + "Size");
            textBox.TabIndex = (int)resources.GetObject(prefix + "TabIndex");
            textBox.TextAlign = (HorizontalAlignment)resources.GetObject(prefix + "TextAlign");
            textBox.WordWrap = (bool)resources.GetObject(prefix + "WordWrap");

            // The box's own refresh timer stays off, while parameter change detection is on.
            box.Timer_Enabled = false;
            box.ToolTipEnable = true;
        }

        #endregion
    }
}
