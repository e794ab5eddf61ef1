/*
 * Shows grid and solar energy counters for the device found above this application's link object,
 * with CO2 and money values worked out from the totals, two digital-input LEDs and a counter-mode
 * choice. Constructing with a group runs Init, which finds the device, then that device's first
 * parameter set, fills the controls and starts a timer controller. Each tick stops the controller,
 * refills every control from the parameter set, reports any exception and restarts the controller.
 * Shutting down the view clears the controller, so ticks stop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Tools.Debug;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class Grid_Energy : SignedAppli
    {
        #region Konstruktoren
        /// <summary>
        /// Only InitializeComponent runs here, so the device, the parameter set and the refresh
        /// timer are not set up.
        /// </summary>
        public Grid_Energy()
        {
            InitializeComponent();
            
        }
        public Grid_Energy(IDmObject group)
            : base(group)
        {
            InitializeComponent();
            Init();
            ParaView = paraView1;
            paraView1.ParentControl = this;

        }

        /// <summary>
        /// args[0] is looked up in the project through ChildAt, so an empty array throws before any
        /// control is built.
        /// </summary>
        public Grid_Energy(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {

        }
        #endregion
        #region private Funktionen
        void Init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            // The order matters: GetParaSet searches under _device, and FillValues reads _paraSet,
            // so each step needs the one before it.
            GetActualDevice();
            GetParaSet();
            FillValues();
            
            // The controller wraps the designer timer, whose Interval is 1000 ms, and its tick
            // handler calls FillValues again.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();

        }

        void FillValues()
        {
            // Both factors multiply the totals as shown, after rounding. For example, a total of
            // 100.004 shows as "100.00", and a factor of 0.5 then gives "50.00".
            double factor = _paraSet.Parameter(ParaID.MON_CO2_SAVINGFACTOR)[0].DirectAsDouble;
            double salary = _paraSet.Parameter(ParaID.MON_SALARYFACTOR)[0].DirectAsDouble;
            #region Grid Energy
            // For grid energy, indexes 1 to 4 give day, month, year and total. The solar block
            // below reads indexes 0 to 3 of a different parameter.
            labelIDay.Text = _paraSet.Parameter(ParaID.ACT_ENERGY)[1].DirectAsDouble.ToString("F2");
            labelIMonth.Text = _paraSet.Parameter(ParaID.ACT_ENERGY)[2].DirectAsDouble.ToString("F2");
            labelIYear.Text = _paraSet.Parameter(ParaID.ACT_ENERGY)[3].DirectAsDouble.ToString("F2");
            labelITotal.Text = _paraSet.Parameter(ParaID.ACT_ENERGY)[4].DirectAsDouble.ToString("F2");
            // The total is parsed back from its two-decimal text, so the derived values use the
            // rounded figure. ToString and Parse both use the current culture, so they agree on
            // the decimal separator.
            double total = double.Parse(labelITotal.Text);
            labelICo2.Text = (factor*total).ToString("F2");  
            labelISolar.Text = (salary*total).ToString("F2");  
            // Solar Energy
            labelPDay.Text = _paraSet.Parameter(ParaID.ACT_ENERGY_TOTAL)[0].DirectAsDouble.ToString("F2");
            labelPMonth.Text = _paraSet.Parameter(ParaID.ACT_ENERGY_TOTAL)[1].DirectAsDouble.ToString("F2");
            labelPYear.Text = _paraSet.Parameter(ParaID.ACT_ENERGY_TOTAL)[2].DirectAsDouble.ToString("F2");
            labelPTotal.Text = _paraSet.Parameter(ParaID.ACT_ENERGY_TOTAL)[3].DirectAsDouble.ToString("F2");
            total = double.Parse(labelPTotal.Text);
            labelPAvoided.Text = (factor*total).ToString("F2");  
            labelPSolar.Text = (salary*total).ToString("F2");
            //Currency
            labelPCurrency.Text = labelICurrency.Text = _paraSet.Parameter(ParaID.MON_SALARYCURRENCY)[0].DirectAsString;
            
            #endregion

            uint digInputStates = (uint)_paraSet.Parameter(ParaID.IO_DIGIN_STATE_FUN2)[0].DirectAsUnsigned;
            // Shifting by n-1 and masking with 1 tests bit n counted from 1. For example, a state
            // of 12 (binary 1100) turns on both ledTotal (bit 4) and ledInverter (bit 3).
            ledTotal.State = ((digInputStates >> (4 - 1)) & (uint)1) == (uint)1;
            ledInverter.State = ((digInputStates >> (3 - 1)) & (uint)1) == (uint)1;
            
            uint activeFunction = (uint)_paraSet.Parameter(ParaID.IO_DIGIN_ACTIVEFUNC2)[0].DirectAsUnsigned;
            
            // Math.Pow(2, n-1) builds the mask for bit n: bit 3 gives 4 and bit 4 gives 8. For
            // example, an activeFunction of 8 selects radioButtonIEnergy and removes the second
            // tab.
            if (((uint)Math.Pow(2, 3 - 1) & activeFunction) > 0)//if Bit 3 is active
                radioButtonIS0.Checked = true;
            else radioButtonIEnergy.Checked = true;
            
            if (((uint)Math.Pow(2, 4 - 1) & activeFunction) > 0)//if Bit 4 is active   remove S0 Solar Energy Counter Tab
            {
                    // The Contains check lets this run on every tick without error. Nothing puts
                    // the tab back if the bit later clears.
                    if (tabControl1.TabPages.Contains(tabPage2))
                        tabControl1.TabPages.Remove(tabPage2);
            }
        }

        void paraView1_AfterShutDown(IParaView view)
        {
            // Clearing the field is what stops the tick handler, because it returns at once on
            // null and skips the restart in finally.
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        void GetActualDevice()
        {
            // Walks up from LinkObject. If no IParaDevice is found, _device is null and GetParaSet
            // then throws.
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        #endregion

        #region Members
        /// <summary>
        /// Set to null after shutdown, and several methods check it for null.
        /// </summary>
        ITimerController _activateAllowedTimer;
        IParaDevice _device;
        IParaSet _paraSet;
        const uint S0Dig = 34;
        const uint S0DigTotal = 35;
        #endregion

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps a long refresh or an exception dialog from overlapping the next
            // tick. The work goes ahead only when Stop reports success.
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
                return;
            try
            {
                FillValues();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Checked again because the view may have shut down during FillValues or while the
                // exception was being shown.
                if (_activateAllowedTimer != null)
                    _activateAllowedTimer.Start();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        #region Designer
        private IContainer components;
        private ParaView paraView1;
        private ImageList imageList1;
        private Panel panel1;
        private ParaView paraView2;
        private Timer timer_ActivateAllowedChecker;
        private GroupBox groupBox1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label11;
        private Label label7;
        private Label label5;
        private Label label19;
        private LabeledLED ledInverter;
        private RadioButton radioButtonIEnergy;
        private RadioButton radioButtonIS0;
        private TextBox labelIDay;
        private Label label10;
        private TextBox labelIMonth;
        private Label label18;
        private TextBox labelICo2;
        private TextBox labelISolar;
        private TextBox labelIYear;
        private Label label4;
        private TextBox labelITotal;
        private TabPage tabPage2;
        private TextBox labelPCurrency;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private LabeledLED ledTotal;
        private RadioButton radioButtonPS0;
        private TextBox labelPDay;
        private Label label29;
        private Label label30;
        private Label label31;
        private TextBox labelPMonth;
        private Label label33;
        private TextBox labelPAvoided;
        private TextBox labelPSolar;
        private TextBox labelPYear;
        private Label label37;
        private TextBox labelPTotal;
        private TextBox labelICurrency;
        private Label label13;
        private Label label15;
        private Label label3;
        private Label label9;
        private Label label16;

        protected override void Dispose(bool disposing)
        {
            // components owns imageList1 and the Windows Forms timer, so both are released here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, sizes and positions come from the resource file through ApplyResources. The
        /// SetChildIndex calls set the z-order of the two ParaViews and the panel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Grid_Energy));
            paraView1 = new ParaView();
            imageList1 = new ImageList(components);
            panel1 = new Panel();
            groupBox1 = new GroupBox();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            labelICurrency = new TextBox();
            label13 = new Label();
            label15 = new Label();
            label11 = new Label();
            label7 = new Label();
            label5 = new Label();
            label3 = new Label();
            label19 = new Label();
            ledInverter = new LabeledLED();
            radioButtonIEnergy = new RadioButton();
            radioButtonIS0 = new RadioButton();
            labelIDay = new TextBox();
            label9 = new Label();
            label10 = new Label();
            label16 = new Label();
            labelIMonth = new TextBox();
            label18 = new Label();
            labelICo2 = new TextBox();
            labelISolar = new TextBox();
            labelIYear = new TextBox();
            label4 = new Label();
            labelITotal = new TextBox();
            tabPage2 = new TabPage();
            labelPCurrency = new TextBox();
            label21 = new Label();
            label22 = new Label();
            label23 = new Label();
            label24 = new Label();
            label25 = new Label();
            label26 = new Label();
            label27 = new Label();
            ledTotal = new LabeledLED();
            radioButtonPS0 = new RadioButton();
            labelPDay = new TextBox();
            label29 = new Label();
            label30 = new Label();
            label31 = new Label();
            labelPMonth = new TextBox();
            label33 = new Label();
            labelPAvoided = new TextBox();
            labelPSolar = new TextBox();
            labelPYear = new TextBox();
            label37 = new Label();
            labelPTotal = new TextBox();
            paraView2 = new ParaView();
            timer_ActivateAllowedChecker = new Timer(components);
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            SuspendLayout();
            // 
            // paraView1
            // 
            paraView1.BackColor = Color.Red;
            paraView1.LinkObject = null;
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.Name = "paraView1";
            // 
            // imageList1
            // 
            imageList1.ColorDepth = ColorDepth.Depth8Bit;
            resources.ApplyResources(imageList1, "imageList1");
            imageList1.TransparentColor = Color.Fuchsia;
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(groupBox1);
            panel1.Name = "panel1";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tabControl1);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            groupBox1.Enter += groupBox1_Enter;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(labelICurrency);
            tabPage1.Controls.Add(label13);
            tabPage1.Controls.Add(label15);
            tabPage1.Controls.Add(label11);
            tabPage1.Controls.Add(label7);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(label19);
            tabPage1.Controls.Add(ledInverter);
            tabPage1.Controls.Add(radioButtonIEnergy);
            tabPage1.Controls.Add(radioButtonIS0);
            tabPage1.Controls.Add(labelIDay);
            tabPage1.Controls.Add(label9);
            tabPage1.Controls.Add(label10);
            tabPage1.Controls.Add(label16);
            tabPage1.Controls.Add(labelIMonth);
            tabPage1.Controls.Add(label18);
            tabPage1.Controls.Add(labelICo2);
            tabPage1.Controls.Add(labelISolar);
            tabPage1.Controls.Add(labelIYear);
            tabPage1.Controls.Add(label4);
            tabPage1.Controls.Add(labelITotal);
            resources.ApplyResources(tabPage1, "tabPage1");
            tabPage1.Name = "tabPage1";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // labelICurrency
            // 
            resources.ApplyResources(labelICurrency, "labelICurrency");
            labelICurrency.Name = "labelICurrency";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label19
            // 
            label19.BackColor = Color.Black;
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // ledInverter
            // 
            resources.ApplyResources(ledInverter, "ledInverter");
            ledInverter.BackColor = SystemColors.Window;
            ledInverter.Bit = 1;
            ledInverter.Name = "ledInverter";
            // 
            // radioButtonIEnergy
            // 
            resources.ApplyResources(radioButtonIEnergy, "radioButtonIEnergy");
            radioButtonIEnergy.Name = "radioButtonIEnergy";
            radioButtonIEnergy.UseVisualStyleBackColor = true;
            // 
            // radioButtonIS0
            // 
            resources.ApplyResources(radioButtonIS0, "radioButtonIS0");
            radioButtonIS0.Checked = true;
            radioButtonIS0.Name = "radioButtonIS0";
            radioButtonIS0.TabStop = true;
            radioButtonIS0.UseVisualStyleBackColor = true;
            // 
            // labelIDay
            // 
            resources.ApplyResources(labelIDay, "labelIDay");
            labelIDay.Name = "labelIDay";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // labelIMonth
            // 
            resources.ApplyResources(labelIMonth, "labelIMonth");
            labelIMonth.Name = "labelIMonth";
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // labelICo2
            // 
            resources.ApplyResources(labelICo2, "labelICo2");
            labelICo2.Name = "labelICo2";
            // 
            // labelISolar
            // 
            resources.ApplyResources(labelISolar, "labelISolar");
            labelISolar.Name = "labelISolar";
            // 
            // labelIYear
            // 
            resources.ApplyResources(labelIYear, "labelIYear");
            labelIYear.Name = "labelIYear";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // labelITotal
            // 
            resources.ApplyResources(labelITotal, "labelITotal");
            labelITotal.Name = "labelITotal";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(labelPCurrency);
            tabPage2.Controls.Add(label21);
            tabPage2.Controls.Add(label22);
            tabPage2.Controls.Add(label23);
            tabPage2.Controls.Add(label24);
            tabPage2.Controls.Add(label25);
            tabPage2.Controls.Add(label26);
            tabPage2.Controls.Add(label27);
            tabPage2.Controls.Add(ledTotal);
            tabPage2.Controls.Add(radioButtonPS0);
            tabPage2.Controls.Add(labelPDay);
            tabPage2.Controls.Add(label29);
            tabPage2.Controls.Add(label30);
            tabPage2.Controls.Add(label31);
            tabPage2.Controls.Add(labelPMonth);
            tabPage2.Controls.Add(label33);
            tabPage2.Controls.Add(labelPAvoided);
            tabPage2.Controls.Add(labelPSolar);
            tabPage2.Controls.Add(labelPYear);
            tabPage2.Controls.Add(label37);
            tabPage2.Controls.Add(labelPTotal);
            resources.ApplyResources(tabPage2, "tabPage2");
            tabPage2.Name = "tabPage2";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // labelPCurrency
            // 
            resources.ApplyResources(labelPCurrency, "labelPCurrency");
            labelPCurrency.Name = "labelPCurrency";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(label26, "label26");
            label26.Name = "label26";
            // 
            // label27
            // 
            label27.BackColor = Color.Black;
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            // 
            // ledTotal
            // 
            resources.ApplyResources(ledTotal, "ledTotal");
            ledTotal.BackColor = SystemColors.Window;
            ledTotal.Bit = 1;
            ledTotal.Name = "ledTotal";
            // 
            // radioButtonPS0
            // 
            resources.ApplyResources(radioButtonPS0, "radioButtonPS0");
            radioButtonPS0.Name = "radioButtonPS0";
            radioButtonPS0.TabStop = true;
            radioButtonPS0.UseVisualStyleBackColor = true;
            // 
            // labelPDay
            // 
            resources.ApplyResources(labelPDay, "labelPDay");
            labelPDay.Name = "labelPDay";
            // 
            // label29
            // 
            resources.ApplyResources(label29, "label29");
            label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(label30, "label30");
            label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(label31, "label31");
            label31.Name = "label31";
            // 
            // labelPMonth
            // 
            resources.ApplyResources(labelPMonth, "labelPMonth");
            labelPMonth.Name = "labelPMonth";
            // 
            // label33
            // 
            resources.ApplyResources(label33, "label33");
            label33.Name = "label33";
            // 
            // labelPAvoided
            // 
            resources.ApplyResources(labelPAvoided, "labelPAvoided");
            labelPAvoided.Name = "labelPAvoided";
            // 
            // labelPSolar
            // 
            resources.ApplyResources(labelPSolar, "labelPSolar");
            labelPSolar.Name = "labelPSolar";
            // 
            // labelPYear
            // 
            resources.ApplyResources(labelPYear, "labelPYear");
            labelPYear.Name = "labelPYear";
            // 
            // label37
            // 
            resources.ApplyResources(label37, "label37");
            label37.Name = "label37";
            // 
            // labelPTotal
            // 
            resources.ApplyResources(labelPTotal, "labelPTotal");
            labelPTotal.Name = "labelPTotal";
            // 
            // paraView2
            // 
            paraView2.BackColor = Color.Red;
            paraView2.LinkObject = null;
            resources.ApplyResources(paraView2, "paraView2");
            paraView2.Name = "paraView2";
            // 
            // timer_ActivateAllowedChecker
            // 
            timer_ActivateAllowedChecker.Interval = 1000;
            timer_ActivateAllowedChecker.Tick += timer_ActivateAllowedChecker_Tick;
            // 
            // Grid_Energy
            // 
            Controls.Add(paraView2);
            Controls.Add(panel1);
            Controls.Add(paraView1);
            Description = "Grid energy";
            DesignedBy = "Alex Example";
            DesignedFor = "SmartEnergy";
            Guid = new Guid("e3d98611-b1ae-471e-afbd-6d5d47742cde");
            Name = "Grid_Energy";
            resources.ApplyResources(this, "$this");
            Controls.SetChildIndex(paraView1, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(paraView2, 0);
            panel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

    }
}
