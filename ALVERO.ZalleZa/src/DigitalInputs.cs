/*
 * Builds a parameter-application form that configures and shows the drive's digital inputs, and
 * lights two rows of twelve LEDs from live input-state words. The group constructor runs init,
 * which builds the controls, finds the device by searching backward from the linked object, and
 * finds its parameter set. It then starts a timer controller, and each tick reads a raw and a
 * filtered state word and sets one LED per bit. The parameter view's AfterShutDown event stops and
 * clears that controller, which is how polling ends. The parameterless constructor only sets
 * metadata and builds the controls, with no device lookup or polling.
 */
namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using Vendor.DriveServiceTool.Controls;
    using Vendor.DriveServiceTool.InstrumentsPool;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Tools;
    using Vendor.DriveServiceTool.Interfaces.Communications;


    public partial class DigitalInputs : SignedAppli
    {
        #region private members

        /// <summary>
        /// Device found by init through a backward search from LinkObject; the parameter set is
        /// looked up beneath it.
        /// </summary>
        private IParaDevice _device;
        /// <summary>
        /// Parameter set found under _device; the tick handler reads both input-state words from
        /// it, so it must be assigned before the timer controller starts.
        /// </summary>
        private IParaSet _paraSet;
        /// <summary>
        /// Controller around timer_ActivateAllowedChecker; set to null once the view shuts down,
        /// which the tick handler treats as the signal to stop polling.
        /// </summary>
        private ITimerController _activateAllowedTimer;

        #endregion private members

        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Label label6;
        private Label label5;
        private Label label7;
        private Label label4;
        private Label label8;
        private Label label3;
        private Label label9;
        private Label label2;
        private Label label1;
        private SubParaComboBox subParaComboBox8;
        private SubParaComboBox subParaComboBox6;
        private SubParaComboBox subParaComboBox5;
        private SubParaComboBox subParaComboBox4;
        private SubParaComboBox subParaComboBox3;
        private SubParaComboBox subParaComboBox2;
        private SubParaComboBox subParaComboBox1;
        private Label label10;
        private SubParaProviderPanel subParaProviderPanel8;
        private Provided_BitCheckBox provided_BitCheckBox14;
        private Provided_BitCheckBox provided_BitCheckBox13;
        private Provided_BitCheckBox provided_BitCheckBox12;
        private Label label11;
        private Label label12;
        private SubParaFullTextBox subParaFullTextBox1;
        private SubParaFullTextBox subParaFullTextBox2;
        private SubParaFullTextBox subParaFullTextBox3;
        private SubParaFullTextBox subParaFullTextBox4;
        private SubParaFullTextBox subParaFullTextBox5;
        private SubParaFullTextBox subParaFullTextBox6;
        private SubParaFullTextBox subParaFullTextBox7;
        private SubParaFullTextBox subParaFullTextBox8;
        private Panel panel1;
        /// <summary>
        /// Designer-created WinForms timer; it is not started directly here but handed to
        /// BService's timer controller in init, which starts and stops it.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Provided_BitCheckBox provided_BitCheckBox3;
        private Provided_BitCheckBox provided_BitCheckBox2;
        private Provided_BitCheckBox provided_BitCheckBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private SubParaComboBox subParaComboBox9;
        private SubParaComboBox subParaComboBox10;
        private SubParaComboBox subParaComboBox11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private SubParaFullTextBox subParaFullTextBox9;
        private SubParaFullTextBox subParaFullTextBox10;
        private SubParaFullTextBox subParaFullTextBox11;
        private SubParaProviderPanel subParaProviderPanel1;
        private Provided_BitCheckBox provided_BitCheckBox11;
        private Provided_BitCheckBox provided_BitCheckBox10;
        private Provided_BitCheckBox provided_BitCheckBox9;
        private Provided_BitCheckBox provided_BitCheckBox8;
        private SubParaComboBox subParaComboBox7;
        private CallParaAppli_HyperText callParaAppli_HyperText1;
        private Provided_BitCheckBox provided_BitCheckBox4;
        private SubParaComboBox subParaComboBox12;
        private System.Windows.Forms.Label label16;
        private SubParaFullTextBox subParaFullTextBox12;
        private Provided_BitCheckBox provided_BitCheckBox5;
        private Panel panel2;
        private Label label33;
        /// <summary>
        /// The names ledSignal_0 to ledSignal_11 matter: the tick handler finds these LEDs by
        /// building the name from the bit index and sets them from the filtered state word.
        /// </summary>
        private LabeledLED ledSignal_0;
        private LabeledLED ledSignal_11;
        private LabeledLED ledSignal_10;
        private LabeledLED ledSignal_9;
        private LabeledLED ledSignal_7;
        private LabeledLED ledSignal_8;
        private LabeledLED ledSignal_6;
        private LabeledLED ledSignal_5;
        /// <summary>
        /// The names ledRaw_0 to ledRaw_11 matter in the same way; these LEDs are set from the raw
        /// state word.
        /// </summary>
        private LabeledLED ledRaw_0;
        private LabeledLED ledRaw_11;
        private LabeledLED ledRaw_10;
        private LabeledLED ledRaw_9;
        private LabeledLED ledRaw_8;
        private LabeledLED ledRaw_7;
        private LabeledLED ledRaw_6;
        private LabeledLED ledRaw_5;
        private SubParaComboBox subParaComboBox13;
        private Label label18;
        private SubParaFullTextBox subParaFullTextBox13;
        private CallParaAppli_HyperText callParaAppli_HyperText2;
        private SubParaProviderPanel subParaProviderPanel2;
        private Provided_BitCheckBox provided_BitCheckBox6;
        private Provided_BitCheckBox provided_BitCheckBox7;
        private Provided_BitCheckBox provided_BitCheckBox15;
        private Provided_BitCheckBox provided_BitCheckBox16;
        private Provided_BitCheckBox provided_BitCheckBox17;
        private Provided_BitCheckBox provided_BitCheckBox18;
        private Provided_BitCheckBox provided_BitCheckBox19;
        private Provided_BitCheckBox provided_BitCheckBox20;
        private System.Windows.Forms.GroupBox groupBox2;
        private LabeledLED ledRaw_1;
        private LabeledLED ledSignal_4;
        private LabeledLED ledSignal_3;
        private LabeledLED ledSignal_2;
        private LabeledLED ledSignal_1;
        private LabeledLED ledRaw_4;
        private LabeledLED ledRaw_3;
        private LabeledLED ledRaw_2;
        private SubParaProviderPanel subParaProviderPanel3;
        private Provided_BitCheckBox provided_BitCheckBox21;
        private Provided_BitCheckBox provided_BitCheckBox22;
        private Provided_BitCheckBox provided_BitCheckBox23;
        private Provided_BitCheckBox provided_BitCheckBox24;
        private SubParaFullTextBox subParaFullTextBox14;
        private SubParaFullTextBox subParaFullTextBox15;
        private SubParaFullTextBox subParaFullTextBox16;
        private SubParaFullTextBox subParaFullTextBox17;
        private SubParaComboBox subParaComboBox14;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private SubParaComboBox subParaComboBox15;
        private SubParaComboBox subParaComboBox16;
        private SubParaComboBox subParaComboBox17;
        private SubParaComboBox subParaComboBox18;
        private SubParaComboBox subParaComboBox19;
        private SubParaComboBox subParaComboBox20;
        private Label label23;
        private Label label24;
        private Label label25;
        private SubParaFullTextBox subParaFullTextBox18;
        private SubParaFullTextBox subParaFullTextBox19;
        private SubParaFullTextBox subParaFullTextBox20;
        private SubParaFullTextBox subParaFullTextBox21;
        private SubParaFullTextBox subParaFullTextBox22;
        private SubParaFullTextBox subParaFullTextBox23;
        private SubParaFullTextBox subParaFullTextBox24;
        private Label label26;
        private Label label27;
        private Label label28;
        private SubParaComboBox subParaComboBox21;
        private SubParaComboBox subParaComboBox22;
        private SubParaComboBox subParaComboBox23;
        private SubParaComboBox subParaComboBox24;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private LabeledLED labeledLED11;
        private LabeledLED labeledLED10;
        private LabeledLED labeledLED9;
        private LabeledLED labeledLED8;
        private LabeledLED labeledLED7;
        private LabeledLED labeledLED6;
        private LabeledLED labeledLED5;
        private LabeledLED labeledLED4;
        private LabeledLED labeledLED12;
        private LabeledLED labeledLED13;
        private LabeledLED labeledLED14;
        private LabeledLED labeledLED15;
        private LabeledLED labeledLED3;
        private LabeledLED labeledLED2;
        private LabeledLED labeledLED1;
        private Label label34;

        /// <summary>
        /// Initialises a new instance of DigitalInputs
        /// </summary>
        public DigitalInputs()
        {
            // This constructor calls InitializeComponent but not init, so no device, parameter set
            // or timer controller exists on an instance built this way.
            Description = "Configuration of digital inputs";
            DesignedBy = "Jonas Berger";
            DesignedFor = "SmartEnergy";
            Guid = new System.Guid("0f178b08-9e6d-4975-9870-039126209936");
            InitializeComponent();
        }

        /// <summary>
        /// Initialises a new instance of DigitalInputs
        /// </summary>
        public DigitalInputs(IDmObject group)
            : base(group)
        {
            // init runs only after the base constructor has taken the group, so the backward
            // search from LinkObject has a starting point.
            init();
        }

        /// <summary>
        /// My main constructor.
        /// </summary>
        public DigitalInputs(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// The order of steps matters: the controls must exist before paraView1 is wired, the
        /// device before the parameter set, and the parameter set before the timer starts.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            // Registers paraView1 as the form's parameter view and subscribes to its shutdown, so
            // polling stops together with the view.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // GetParaSet dereferences _device, so it must come second; if the backward search
            // finds no device, _device is null and the constructor throws.
            GetActualDevice();
            GetParaSet();

            // Started last, so the first tick already finds _paraSet assigned.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        /// <summary>
        /// Stops and discards the controller when the view shuts down; the null check makes a
        /// second shutdown call harmless.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // The as cast leaves _device null when the search returns no IParaDevice.
            _device = (LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice);
        }

        private void GetParaSet()
        {
            // Takes the first IParaSet found under the device; with none, _paraSet stays null and
            // every tick fails inside the try block.
            _paraSet = (_device.SearchFirst(typeof(IParaSet)) as IParaSet);
        }

        #region Input state display

        /// <summary>
        /// Runs one polling cycle: pause the timer, refresh all 24 LEDs from two parameter reads,
        /// then resume.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The timer is held stopped while the update runs and restarted in finally; if the
            // controller is gone or Stop returns false, the handler returns without restarting it.
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
                return;

            try
            {
                // Element 0 of each parameter is read directly as an unsigned value;
                // IO_DIGIN_STATE drives the ledRaw_ row and IO_DIGIN_STATE_FIL drives the
                // ledSignal_ row.
                uint valueRaw = (uint)_paraSet.Parameter(ParaID.IO_DIGIN_STATE)[0].DirectAsUnsigned;
                uint valueFil = (uint)_paraSet.Parameter(ParaID.IO_DIGIN_STATE_FIL)[0].DirectAsUnsigned;

                // Only bits 0 to 11 are shown, one per LED index; any higher bits in either word
                // are ignored.
                for (int i = 0; i < 12; i++)
                {
                    // Each lookup walks the whole control tree by name. If a name is absent, the
                    // cast yields null and the following assignment throws, so the remaining LEDs
                    // for that tick are skipped and the catch reports the exception.
                    LabeledLED led = FindControl(this.Controls, "ledRaw_" + i) as LabeledLED;
                    LabeledLED led2 = FindControl(this.Controls, "ledSignal_" + i) as LabeledLED;

                    // The bit mask is 2 to the power i; for example, with valueRaw 10 (binary
                    // 1010) and i 3 the mask is 8, 10 AND 8 is 8, which is nonzero, so the LED is
                    // on, while for i 2 the mask 4 gives 0 and the LED is off.
                    led.State = Convert.ToBoolean((valueRaw) & (uint)Math.Pow(2, i));
                    // Text is cleared on every tick so that only the on/off state of each LED is
                    // shown.
                    led.Text = "";
                    led.TextOff = "";
                    led.TextOn = "";

                    led2.State = Convert.ToBoolean((valueFil) & (uint)Math.Pow(2, i));
                    led2.Text = "";
                    led2.TextOff = "";
                    led2.TextOn = "";
                }
            }
             catch (Exception ex)
             {
                 // Failures are shown to the user instead of leaving the timer event, and the
                 // finally block still resumes polling.
                 BService.Instance.ShowException(ex, this);
             }
             finally
             {
                 // Restarts only if the view was not shut down while this tick ran, since shutdown
                 // sets the controller to null.
                 if (_activateAllowedTimer != null)
                     _activateAllowedTimer.Start();
             }
        }
        /// <summary>
        /// Depth-first pre-order search: each control's own name is checked before its children are
        /// searched, so with duplicate names the first one in collection order wins.
        /// </summary>
        public Control FindControl(Control.ControlCollection search, string name)
        {
            Control nullRef = null;
            for(int i=0;i<search.Count;i++)
            {
                if(search[i].Name == name)
                    return search[i];
                else
                {
                    nullRef = FindControl(search[i].Controls, name);
                    if (nullRef != null)
                        return nullRef;
                }
            }
            // Reached when neither this collection nor any nested collection holds the name,
            // including when the collection is empty.
            return null;
        }

        #endregion

        private void ledRaw2_Load(object sender, EventArgs e)
        {

        }

        private void ledRaw1_Load(object sender, EventArgs e)
        {

        }

        private void ledRaw4_Load(object sender, EventArgs e)
        {

        }

        private void label26_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the unmanaged resources used by the DigitalInputs and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // dispose; base disposal runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
