/*
 * Shows the closing page of a commissioning sequence, with a text summary of the configured
 * encoder. The group constructor finds the device and its parameter set, links the parameter view
 * and calls init, which builds a TransmissionCalc, runs a first encoder check and starts a polling
 * timer. Each timer tick reads the encoder connection parameters again and shows or hides the
 * summary box. The summary is rebuilt only when the qualifying connection value changes. After the
 * view shuts down, the timer is closed and later ticks do nothing.
 */
#region --------- Using-Directives ---------

using System;
using System.Text;

using System.Windows.Forms;
using System.Drawing;


using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;

#endregion

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    public partial class Finish : SignedAppli
    {
        /// <summary>
        /// OFF through CH4 have the values 0 to 4, so the raw ENC_MCon reading 1 means CH1 and 2
        /// means CH2 in CheckEncoderSettings.
        /// </summary>
        public enum ENC_MCon_SCon_PCon_value { OFF, CH1, CH2, CH3, CH4 }

        /// <summary>
        /// Only OFF (0) is compared against the ENC_CH1_Abs reading; the other members are not read
        /// here.
        /// </summary>
        public enum ENC_Ch1_Abs_value { OFF, SSI, ENDAT, HIPER, SSI_CONT }

        /// <summary>
        /// Each member's number is cast to uint and passed to paraSet.Parameter as the parameter
        /// number to read.
        /// </summary>
        public enum ParameterList
        {
            ENC_MCon = 520, /*encoder 1 controller connection*/
            ENC_CH1_Abs = 540 /*encoder 1 To define a singleturn absolute encoder with as singleturn resolution not equal power of 2*/
        }

        /// <summary>
        /// Indexed by a TransmissionCalc.ENCSUMMARY value cast to int, so entry order must match
        /// that enum; {0} takes the paired value, and entries without a placeholder ignore it.
        /// </summary>
        public string[] EncSummaryText = new string[] { "unknown message",
                                                        "Encoder:\t\t\tother type",
                                                        "Encoder:\t\t\tX7 (SinCos)",
                                                        "Encoder:\t\t\tX6 (Resolver)",
                                                        "Unit:\t\t\trotative [rpm]",
                                                        "Unit:\t\t\tlinear [mm/s]",
                                                        "Maximal speed:\t\t{0}   mm/s",
                                                        "Maximal speed:\t\t{0}   rpm",
                                                        "Encoder lines:\t\t{0}",
                                                        "Speed ratio:\t\t1000 mm/s = {0} rpm",
                                                        "Resolution:\t\t{0}   ENC_CH1_Lines * f" };
        /// <summary>
        /// Set in init and set to null on shutdown; the tick handler checks for null before each
        /// use.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        #region GUID, Designer infos.

        // GUID to identify the soft IAppli.
        public Finish()
        {
            // GUID.
            Guid = new Guid("741f08ec-aaa2-4053-93d9-8fd99343a689");
            // This constructor never calls init, so device, paraSet and the timer stay unset and
            // no encoder check runs.
            this.Description = "Finish mask of the commissioning assisstant.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne";
            InitializeComponent();
        }

        public Finish(IDmObject group):
            base(group)
        {
            // The device is found by searching upward from the group, and the parameter set is the
            // first IParaSet beneath it.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
            InitializeComponent();
            //
            // Verkopplung IPara views.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            init();
        }

        #endregion

        #region Arguments

        /// <summary>
        /// args[0] names a child of the current project; an empty array throws before the chained
        /// constructor runs.
        /// </summary>
        public Finish(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {}

        #endregion

        //
        // Nachgelagerte Initialisierung.
        private void init()
        {
            // An existing calculator is kept, so calling init again does not replace it.
            if (tc == null)
            {
                tc = new TransmissionCalc(paraSet);
            }
            // Setting -1 makes the first qualifying check differ from the stored value, so the
            // summary is always drawn once.
            selectedChannelOld = -1;
            CheckEncoderSettings();
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }


        #region IParaView-Handler.
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
        }

        #endregion

        /// <summary>
        /// Show summary text for selected encoder.
        /// </summary>
        private void CheckEncoderSettings()
        {
            try
            {
                Point pos = label1.Location;
                pos.X += 3;
                pos.Y += 26;
                // The first element of ENC_MCon decides the branch: 2 always shows the summary,
                // and 1 shows it only when the absolute-encoder setting is OFF.
                long value = paraSet.Parameter((uint)ParameterList.ENC_MCon)[0].DirectAsInt;
                if (value == 2)
                {
                    richTextBox1.Visible = true;
                    // The text is rebuilt only on a change; for example, readings of 2, 2, 2 on
                    // three ticks render once.
                    if (value != this.selectedChannelOld)
                    {
                        ShowEncoderSummary();
                    }
                    this.selectedChannelOld = value;
                }
                else if (value == 1)                                    /*encoder 1 controller connection (ENC_MCon)*/
                {
                    if (paraSet.Parameter((uint)ParameterList.ENC_CH1_Abs)[0].DirectAsInt == (long)ENC_Ch1_Abs_value.OFF)
                    {
                        richTextBox1.Visible = true;
                        if (value != selectedChannelOld)
                        {
                            ShowEncoderSummary();
                        }
                        selectedChannelOld = value;
                    }
                    else
                    {
                        // Resetting to -1 when hiding makes the summary render again as soon as a
                        // qualifying value returns.
                        richTextBox1.Visible = false;
                        selectedChannelOld = -1;
                    }
                }
                else
                {
                    richTextBox1.Visible = false;
                    selectedChannelOld = -1;
                }
            }
            catch (Exception e1)
            {
                // Failed parameter reads are logged as warnings, so an exception does not leave
                // this method.
                BService.Instance.MessageCollection.AddWarning(e1);
            }
        }

        private void ShowEncoderSummary()
        {
            if (tc != null)
            {
                // GetAllValues is called before GetEncoderSummary, so the summary is built from
                // freshly fetched values.
                tc.GetAllValues();
                double[] value;
                TransmissionCalc.ENCSUMMARY[] type;
                // type and value are parallel arrays; item i pairs a text entry with its number.
                tc.GetEncoderSummary(out type, out value);
                this.richTextBox1.Clear();
                for (int i = 0; i < type.Length; i++)
                {
                    // For example, a type whose int value is 8 with value 1024 produces "Encoder
                    // lines:" followed by tabs and 1024.
                    string formatstring = EncSummaryText[(int)type[i]];
                    richTextBox1.AppendText(string.Format(formatstring, value[i]) + "\n\n");
                }
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Work runs only when the controller is present and Stop returns true; the controller
            // stays stopped while the check runs.
            if (ActivateAllowedTimer != null
                && ActivateAllowedTimer.Stop())
            {
                try
                {
                    CheckEncoderSettings();
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }
                finally
                {
                    // The controller is restarted only if shutdown did not clear it during the
                    // check.
                    if (ActivateAllowedTimer != null)
                    {
                        ActivateAllowedTimer.Start();
                    }
                }
            }
        }

        #region "Beschreibende" Members

        private IParaDevice device;
        private IParaSet paraSet;
        private TransmissionCalc tc;
        /// <summary>
        /// Holds the last ENC_MCon value that produced a shown summary, or -1 when the box is
        /// hidden.
        /// </summary>
        private long selectedChannelOld;

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.   
        // Do not modify it using the code editor.
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button finish_button;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button back_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button next_button;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow26;
        /// <summary>
        /// Ticks every 1000 ms and calls timer_ActivateAllowedChecker_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private RichTextBox richTextBox1;

        /// <summary>
        /// Both SetChildIndex calls move a control to index 0, and panel1 moves last, so panel1
        /// ends up in front of paraView1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Finish));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.back_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.next_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.finish_button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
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
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.Controls.Add(this.graphicArrow26);
            this.panel1.Controls.Add(this.back_button);
            this.panel1.Controls.Add(this.next_button);
            this.panel1.Controls.Add(this.finish_button);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            // 
            // graphicArrow26
            // 
            this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow26.ArrowHeadLength = 10;
            this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Straight;
            this.graphicArrow26.ArrowHeadWidth = 9;
            this.graphicArrow26.ArrowLabel = null;
            this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidArrow;
            this.graphicArrow26.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
            this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
            this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
            this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
            this.graphicArrow26.Name = "graphicArrow26";
            this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // back_button
            // 
            this.back_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.back_button, "back_button");
            this.back_button.Guid = "33936c2a-c5a2-4b82-9093-5841ac82e420";
            this.back_button.Name = "back_button";
            // 
            // next_button
            // 
            this.next_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.next_button, "next_button");
            this.next_button.Guid = "fd7193da-16ee-4df7-b520-525941d1e771";
            this.next_button.Name = "next_button";
            // 
            // finish_button
            // 
            this.finish_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.finish_button, "finish_button");
            this.finish_button.Name = "finish_button";
            this.finish_button.UseVisualStyleBackColor = false;
            this.finish_button.Click += new System.EventHandler(this.finish_button_Click);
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
            // Finish
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Finish mask of the commissioning assisstant.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("741f08ec-aaa2-4053-93d9-8fd99343a689");
            this.Name = "Finish";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
