/*
 * Builds a mask of five boxed parameter groups joined by arrows, and hides each group the current
 * user may not see. The group constructor calls init, which builds the controls, finds the device
 * above the link object and its first parameter set, then starts a timer that ticks every 1000 ms.
 * On each tick the timer is stopped, the global user level is compared with each parameter's
 * access level, each group's panel and connectors are shown or hidden, and the timer is restarted.
 * When the view shuts down, the timer controller is stopped and cleared, which ends the tick
 * cycle.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Supporting the setting of the parameters governing the open-looping of the device.
	/// </summary>
	public class CDBOL_Feedforward : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{		

		/// <summary>
		/// Found by searching backward from the link object. GetParaSet needs it to be set first.
		/// </summary>
		private Vendor.DriveServiceTool.Interfaces.IParaDevice device = null;
		/// <summary>
		/// Read on every availability check. Its Parameter lookup supplies each access level.
		/// </summary>
		private Vendor.DriveServiceTool.Interfaces.IParaSet paraSet = null;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker. It is null after shutdown, and the tick handler then
		/// neither runs the check nor restarts the timer.
		/// </summary>
		private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;

		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Ticks every 1000 ms. It is created with components as its container, so Dispose releases
		/// it.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private ParaControlBasics.GraphicArrow graphicArrow14;
		private Panel panel6;
		private Label label5;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private Label label3;
		private ParaControlBasics.GraphicArrow graphicArrow5;
		private ParaControlBasics.GraphicArrow graphicArrow4;
		private Label label1;
		private ParaControlBasics.GraphicFrame graphicFrame2;
		private ParaControlBasics.GraphicArrow graphicArrow16;
		private Panel panel5;
		private Label label31;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private Label label30;
		private ParaControlBasics.GraphicArrow graphicArrow20;
		private ParaControlBasics.GraphicArrow graphicArrow18;
		private Label label29;
		private ParaControlBasics.GraphicArrow graphicArrow17;
		private ParaControlBasics.GraphicFrame graphicFrame10;
		private ParaControlBasics.GraphicArrow graphicArrow28;
		private Panel panel4;
		private Label label2;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
		private Label label6;
		private ParaControlBasics.GraphicArrow graphicArrow1;
		private ParaControlBasics.GraphicArrow graphicArrow2;
		private Label label24;
		private ParaControlBasics.GraphicArrow graphicArrow26;
		private ParaControlBasics.GraphicFrame graphicFrame8;
		private ParaControlBasics.GraphicArrow graphicArrow10;
		private Panel panel3;
		private Label label12;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private Label label11;
		private ParaControlBasics.GraphicArrow graphicArrow13;
		private ParaControlBasics.GraphicArrow graphicArrow9;
		private Label label9;
		private ParaControlBasics.GraphicFrame graphicFrame4;
		private ParaControlBasics.GraphicArrow graphicArrow8;
		private Panel panel2;
		private Label label23;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private Label label22;
		private ParaControlBasics.GraphicArrow graphicArrow11;
		private ParaControlBasics.GraphicArrow graphicArrow7;
		private Label label21;
		private ParaControlBasics.GraphicFrame graphicFrame9;
		private ParaControlBasics.GraphicArrow graphicArrow33;
		private ParaControlBasics.GraphicArrow graphicArrow32;
		private ParaControlBasics.GraphicArrow graphicArrow31;
		private ParaControlBasics.GraphicArrow graphicArrow30;
		private ParaControlBasics.GraphicArrow graphicArrow29;
		private ParaControlBasics.GraphicArrow graphicArrow27;
		private ParaControlBasics.GraphicArrow graphicArrow25;
		private ParaControlBasics.GraphicFrame graphicFrame14;
		private ParaControlBasics.GraphicArrow graphicArrow22;
		private ParaControlBasics.GraphicFrame graphicFrame7;
		private ParaControlBasics.GraphicFrame graphicFrame6;
		private ParaControlBasics.GraphicFrame graphicFrame3;
		private Label label27;
		private Label label28;
		private ParaControlLibrary.CallParaAppli_Button callParaAppli_Button12;
		private ParaControlBasics.GraphicFrame graphicFrame13;
		private ParaControlBasics.GraphicArrow graphicArrow3;
		private Label label13;
		private Label label14;
		private ParaControlLibrary.CallParaAppli_Button callParaAppli_Button6;
		private ParaControlBasics.GraphicFrame graphicFrame5;

		/// <summary>
		/// Constructor
		/// </summary>
		public CDBOL_Feedforward()
		{
			this.Guid = new System.Guid("fdc1bbb7-1d1b-4222-a8a1-793ea4f5db36");
            this.Description = "Feedforward control mask for CDB open loop.";
            this.DesignedBy = "Alex Example";
			this.DesignedFor = "CDB open loop";

			// This path sets the identity properties and builds the controls. It does not look up
			// the device or start the availability timer.
			InitializeComponent();
	
		}

		/// <summary>
		/// Konstructor
		/// </summary>
		/// <param name="group">
		/// The containing object
		/// </param>
		public CDBOL_Feedforward(Vendor.DriveServiceTool.Interfaces.IDmObject group) :
			base(group)
		{

			// init calls InitializeComponent itself, so on this path the controls are built there
			// and nowhere else.
			init();

		}	

		/// <summary>
		/// Konstructor
		/// </summary>
		/// <param name="args">
		/// The arguments from the command line call to invoke it.
		/// </param>
		public CDBOL_Feedforward(string[] args):
			this(BService.Instance.Project.ChildAt(args[0])) /* ruft den oberen Konstruktor mit der Gruppe der Parameter auf */
		{
		}

		/// <summary>
		/// Builds the view, looks up the device and its parameter set and starts the availability timer.
		/// </summary>		
		private void init()
		{
			InitializeComponent();

            // Anzeige
            ParaView = paraView1;

            paraView1.ParentControl = this;

			// Without this subscription the controller would keep running after the view closes,
			// and ticks would keep querying the parameter set.
			paraView1.AfterShutDown += paraView1_AfterShutDown;

			// Daten vom Drive holen
			GetActualDevice();
			// Must run after GetActualDevice, because it searches below the device found there.
			GetParaSet();

			// The first availability check happens on the first tick, not at once. Until then
			// every group keeps the visibility set by the designer.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
	
		}

		/// <summary>
		/// Client window is going to close, so stop timer
		/// </summary>
		/// <param name="view"></param>
		void paraView1_AfterShutDown(IParaView view)
		{
			// The null check makes a repeated shutdown call harmless. Clearing the field also
			// stops a tick that is already running from restarting the timer in its finally block.
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
			}
		}

		/// <summary>
		/// Search the active device.
		/// </summary>
		private void GetActualDevice()
		{
            // The as-cast leaves device null when the search returns nothing of type IParaDevice.
            device = LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as
                Vendor.DriveServiceTool.Interfaces.IParaDevice;				
		}		

		private void GetParaSet()
		{
           // Takes the first IParaSet below the device and ignores any later ones.
           paraSet = device.SearchFirst( typeof(Vendor.DriveServiceTool.Interfaces.IParaSet)) as 
               Vendor.DriveServiceTool.Interfaces.IParaSet; 
		}

        /// <summary>
        /// Each value is a parameter id, cast to UInt32 for paraSet.Parameter. It must match the
        /// IdPara string of the text box in the panel it guards. For example, SCMRC 897 matches
        /// subParaFullTextBox1, which sits in panel6.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// FBSCV32 INPUT SPEED CONTROLLER OUTPUT
            /// </summary>
            SCTF = 816,

            /// <summary>
            /// CCSCV52
            /// </summary>
            MPREF = 824,

            /// <summary>
            /// SENSORLESS ZERO CURRENT ERROR
            /// </summary>
            ANREF = 854,

            /// <summary>
            /// VLTG32
            /// </summary>
            AMREF = 855,

            /// <summary>
            /// SET OF CONST/ VAR EVAL LOT4
            /// </summary>
            SCMRC = 897, 
        }

		/// <summary>
		/// Show parameter only, if user level is sufficient
		/// </summary>
		private void CheckParameterAvailability()
		{
			// The outer catch gets what the inner blocks do not handle, such as a failure reading
			// the global user level. It records a warning rather than showing a dialog.
			try
			{
                // Users globaler Userlevel
                uint globalUserLevel = BService.Instance.GlobalUserLevel;

                #region // ANREF

                try
                {
                    // An equal level shows the group. With a global level of 3 and an AccessLevel
                    // of 3, the test 3 < 3 is false, so panel2 stays visible; an AccessLevel of 4
                    // would hide it. Any exception in the lookup, including one from a null
                    // parameter set, hides the group the same way.
                    uint paraULevelForModeSel = paraSet.Parameter((UInt32)ParameterList.ANREF).AccessLevel;
                    // Parameter zeigen
                    if (globalUserLevel < paraULevelForModeSel)
                    {
                        panel2.Visible = false;
                        graphicArrow8.Visible = false;
                        graphicArrow29.Visible = false;
                    }
                    else
                    {
                        panel2.Visible = true;
                        graphicArrow8.Visible = true;
                        graphicArrow29.Visible = true;
                    }
                }
                catch (Exception)
                {
                    panel2.Visible = false;
                    graphicArrow8.Visible = false;
                    graphicArrow29.Visible = false;
                }

                #endregion

                #region // AMREF

                try
                {
                    // AMREF guards panel3 (text box id 855) and its arrow graphicArrow10. Each
                    // group has its own try block, so a failure here leaves the other groups as
                    // they are.
                    uint paraULevel = paraSet.Parameter((UInt32)ParameterList.AMREF).AccessLevel;
                    // Parameter zeigen
                    if (globalUserLevel < paraULevel)
                    {
                        panel3.Visible = false;
                        graphicArrow10.Visible = false;
                    }
                    else
                    {
                        panel3.Visible = true;
                        graphicArrow10.Visible = true;
                    }
                }
                catch (Exception)
                {
                    panel3.Visible = false;
                    graphicArrow10.Visible = false;
                }

                #endregion

                #region // MPREF

                try
                {
                    // MPREF also controls graphicFrame3, graphicArrow33 and graphicArrow32, which
                    // lie outside panel4. Those connectors appear and disappear together with the
                    // box.
                    uint paraULevelForModeSel = paraSet.Parameter((UInt32)ParameterList.MPREF).AccessLevel;
                    // Parameter zeigen
                    if (globalUserLevel < paraULevelForModeSel)
                    {
                        panel4.Visible = false;
                        graphicArrow28.Visible = false;
                        graphicArrow33.Visible = false;
                        graphicFrame3.Visible = false;
                        graphicArrow32.Visible = false;
                    }
                    else
                    {
                        panel4.Visible = true;
                        graphicArrow28.Visible = true;
                        graphicArrow33.Visible = true;
                        graphicFrame3.Visible = true;
                        graphicArrow32.Visible = true;
                    }
                }
                catch (Exception)
                {
                    panel4.Visible = false;
                    graphicArrow28.Visible = false;
                    graphicArrow33.Visible = false;
                    graphicFrame3.Visible = false;
                    graphicArrow32.Visible = false;
                }

                #endregion

                #region // SCTF

                try
                {
                    // SCTF guards panel5, whose text box edits parameter 816, and its arrow
                    // graphicArrow16.
                    uint paraULevelForModeSel = paraSet.Parameter((UInt32)ParameterList.SCTF).AccessLevel;
                    // Parameter zeigen
                    if (globalUserLevel < paraULevelForModeSel)
                    {
                        panel5.Visible = false;
                        graphicArrow16.Visible = false;
                    }
                    else
                    {
                        panel5.Visible = true;
                        graphicArrow16.Visible = true;
                    }
                }
                catch (Exception)
                {
                    panel5.Visible = false;
                    graphicArrow16.Visible = false;
                }

                #endregion

                #region // SCMRC

                try
                {
                    // SCMRC hides the most controls: panel6 plus graphicArrow3, graphicArrow14,
                    // graphicArrow31 and graphicFrame6.
                    uint paraULevelForModeSel = paraSet.Parameter((UInt32)ParameterList.SCMRC).AccessLevel;
                    // Parameter zeigen
                    if (globalUserLevel < paraULevelForModeSel)
                    {
                        panel6.Visible = false;
                        graphicArrow3.Visible = false;
                        graphicArrow14.Visible = false;
                        graphicFrame6.Visible = false;
                        graphicArrow31.Visible = false;
                    }
                    else
                    {
                        panel6.Visible = true;
                        graphicArrow3.Visible = true;
                        graphicArrow14.Visible = true;
                        graphicFrame6.Visible = true;
                        graphicArrow31.Visible = true;
                    }
                }
                catch (Exception)
                {
                    panel6.Visible = false;
                    graphicArrow3.Visible = false;
                    graphicArrow14.Visible = false;
                    graphicFrame6.Visible = false;
                    graphicArrow31.Visible = false;
                }

                #endregion
            }
            catch (Exception exp)
            {
                // Records the failure in the message collection without stopping the tick cycle,
                // because the tick's finally block still restarts the timer.
                BService.Instance.MessageCollection.AddWarning(exp);

            }
		}


      
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// Stop also acts as a guard. The check runs only when the controller is present and
			// Stop returns true; otherwise the handler returns without restarting anything.
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                // The timer stays stopped while the check runs, so a slow parameter lookup cannot
                // overlap the next tick.
                CheckParameterAvailability();
            }
            catch (Exception exp)
            {
                // Exceptions that escape the check are shown to the user, with this mask passed as
                // the owner.
                BService.Instance.ShowException(exp, this);
            }
			finally
			{
				// The restart is skipped when AfterShutDown cleared the controller during the
				// check. Otherwise the cycle goes on every 1000 ms.
				if (ActivateAllowedTimer != null)
				{
					ActivateAllowedTimer.Start();
				}
			}

		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the availability timer, so disposing components also disposes that
            // timer, which stops its ticks.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer erzeugter Code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDBOL_Feedforward));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label1 = new System.Windows.Forms.Label();
			this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label31 = new System.Windows.Forms.Label();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label29 = new System.Windows.Forms.Label();
			this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label24 = new System.Windows.Forms.Label();
			this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label12 = new System.Windows.Forms.Label();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label9 = new System.Windows.Forms.Label();
			this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label23 = new System.Windows.Forms.Label();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label21 = new System.Windows.Forms.Label();
			this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow33 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.callParaAppli_Button12 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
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
			this.panel1.Controls.Add(this.graphicArrow14);
			this.panel1.Controls.Add(this.panel6);
			this.panel1.Controls.Add(this.graphicArrow16);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.graphicArrow28);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.graphicArrow10);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.graphicArrow8);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.graphicArrow33);
			this.panel1.Controls.Add(this.graphicArrow32);
			this.panel1.Controls.Add(this.graphicArrow31);
			this.panel1.Controls.Add(this.graphicArrow30);
			this.panel1.Controls.Add(this.graphicArrow29);
			this.panel1.Controls.Add(this.graphicArrow27);
			this.panel1.Controls.Add(this.graphicArrow25);
			this.panel1.Controls.Add(this.graphicFrame14);
			this.panel1.Controls.Add(this.graphicArrow22);
			this.panel1.Controls.Add(this.graphicFrame7);
			this.panel1.Controls.Add(this.graphicFrame6);
			this.panel1.Controls.Add(this.graphicFrame3);
			this.panel1.Controls.Add(this.label27);
			this.panel1.Controls.Add(this.label28);
			this.panel1.Controls.Add(this.callParaAppli_Button12);
			this.panel1.Controls.Add(this.graphicFrame13);
			this.panel1.Controls.Add(this.graphicArrow3);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.callParaAppli_Button6);
			this.panel1.Controls.Add(this.graphicFrame5);
			this.panel1.Name = "panel1";
			// 
			// graphicArrow14
			// 
			this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow14.ArrowHeadLength = 10;
			this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
			this.graphicArrow14.ArrowHeadWidth = 9;
			this.graphicArrow14.ArrowLabel = null;
			this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow14.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
			this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
			this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow14.Name = "graphicArrow14";
			this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label5);
			this.panel6.Controls.Add(this.subParaFullTextBox1);
			this.panel6.Controls.Add(this.label3);
			this.panel6.Controls.Add(this.graphicArrow5);
			this.panel6.Controls.Add(this.graphicArrow4);
			this.panel6.Controls.Add(this.label1);
			this.panel6.Controls.Add(this.graphicFrame2);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "897";
			this.subParaFullTextBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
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
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// graphicArrow5
			// 
			this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow5.ArrowHeadLength = 10;
			this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow5.ArrowHeadWidth = 9;
			this.graphicArrow5.ArrowLabel = null;
			this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow5.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
			this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
			this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow5.Name = "graphicArrow5";
			this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow5.TabStop = false;
			// 
			// graphicArrow4
			// 
			this.graphicArrow4.ArrowColor = System.Drawing.Color.Gray;
			this.graphicArrow4.ArrowHeadLength = 10;
			this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow4.ArrowHeadWidth = 9;
			this.graphicArrow4.ArrowLabel = null;
			this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.BottomToTop;
			this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow4.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
			this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
			this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow4.Name = "graphicArrow4";
			this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow4.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// graphicFrame2
			// 
			this.graphicFrame2.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINIE_NORMAL;
			this.graphicFrame2.FrameText = "";
			resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
			this.graphicFrame2.Name = "graphicFrame2";
			this.graphicFrame2.ShowCross = false;
			this.graphicFrame2.TabStop = false;
			// 
			// graphicArrow16
			// 
			this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow16.ArrowHeadLength = 10;
			this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
			this.graphicArrow16.ArrowHeadWidth = 9;
			this.graphicArrow16.ArrowLabel = null;
			this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow16.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
			this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
			this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow16.Name = "graphicArrow16";
			this.graphicArrow16.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.label31);
			this.panel5.Controls.Add(this.subParaFullTextBox6);
			this.panel5.Controls.Add(this.label30);
			this.panel5.Controls.Add(this.graphicArrow20);
			this.panel5.Controls.Add(this.graphicArrow18);
			this.panel5.Controls.Add(this.label29);
			this.panel5.Controls.Add(this.graphicArrow17);
			this.panel5.Controls.Add(this.graphicFrame10);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// label31
			// 
			this.label31.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "816";
			this.subParaFullTextBox6.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
			this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
			this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			// 
			// label30
			// 
			this.label30.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// graphicArrow20
			// 
			this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow20.ArrowHeadLength = 10;
			this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow20.ArrowHeadWidth = 9;
			this.graphicArrow20.ArrowLabel = null;
			this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow20.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
			this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
			this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow20.Name = "graphicArrow20";
			this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow20.TabStop = false;
			// 
			// graphicArrow18
			// 
			this.graphicArrow18.ArrowColor = System.Drawing.Color.Gray;
			this.graphicArrow18.ArrowHeadLength = 10;
			this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow18.ArrowHeadWidth = 9;
			this.graphicArrow18.ArrowLabel = null;
			this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.BottomToTop;
			this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow18.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
			this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
			this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow18.Name = "graphicArrow18";
			this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow18.TabStop = false;
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// graphicArrow17
			// 
			this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow17.ArrowHeadLength = 10;
			this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
			this.graphicArrow17.ArrowHeadWidth = 9;
			this.graphicArrow17.ArrowLabel = null;
			this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow17.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
			this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
			this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow17.Name = "graphicArrow17";
			this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame10
			// 
			this.graphicFrame10.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINIE_NORMAL;
			this.graphicFrame10.FrameText = "";
			resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
			this.graphicFrame10.Name = "graphicFrame10";
			this.graphicFrame10.ShowCross = false;
			this.graphicFrame10.TabStop = false;
			// 
			// graphicArrow28
			// 
			this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow28.ArrowHeadLength = 10;
			this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow28.ArrowHeadWidth = 9;
			this.graphicArrow28.ArrowLabel = null;
			this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow28.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
			this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
			this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow28.Name = "graphicArrow28";
			this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.label2);
			this.panel4.Controls.Add(this.subParaFullTextBox7);
			this.panel4.Controls.Add(this.label6);
			this.panel4.Controls.Add(this.graphicArrow1);
			this.panel4.Controls.Add(this.graphicArrow2);
			this.panel4.Controls.Add(this.label24);
			this.panel4.Controls.Add(this.graphicArrow26);
			this.panel4.Controls.Add(this.graphicFrame8);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// subParaFullTextBox7
			// 
			this.subParaFullTextBox7.AutoArrange = false;
			this.subParaFullTextBox7.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox7.F1Enable = true;
			this.subParaFullTextBox7.IdPara = "824";
			this.subParaFullTextBox7.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
			this.subParaFullTextBox7.Name = "subParaFullTextBox7";
			this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
			this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
			this.subParaFullTextBox7.TextBox.Name = "textBox1";
			this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
			this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
			this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
			this.subParaFullTextBox7.Timer_Enabled = false;
			this.subParaFullTextBox7.ToolTipEnable = true;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// graphicArrow1
			// 
			this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow1.ArrowHeadLength = 10;
			this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow1.ArrowHeadWidth = 9;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow1.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow1.Name = "graphicArrow1";
			this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow1.TabStop = false;
			// 
			// graphicArrow2
			// 
			this.graphicArrow2.ArrowColor = System.Drawing.Color.Gray;
			this.graphicArrow2.ArrowHeadLength = 10;
			this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow2.ArrowHeadWidth = 9;
			this.graphicArrow2.ArrowLabel = null;
			this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.BottomToTop;
			this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow2.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
			this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
			this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow2.Name = "graphicArrow2";
			this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow2.TabStop = false;
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// graphicArrow26
			// 
			this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow26.ArrowHeadLength = 10;
			this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
			this.graphicArrow26.ArrowHeadWidth = 9;
			this.graphicArrow26.ArrowLabel = null;
			this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow26.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
			this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
			this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow26.Name = "graphicArrow26";
			this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame8
			// 
			this.graphicFrame8.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame8.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame8.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINIE_NORMAL;
			this.graphicFrame8.FrameText = "";
			resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
			this.graphicFrame8.Name = "graphicFrame8";
			this.graphicFrame8.ShowCross = false;
			this.graphicFrame8.TabStop = false;
			// 
			// graphicArrow10
			// 
			this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow10.ArrowHeadLength = 10;
			this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
			this.graphicArrow10.ArrowHeadWidth = 9;
			this.graphicArrow10.ArrowLabel = null;
			this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow10.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
			this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
			this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow10.Name = "graphicArrow10";
			this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label12);
			this.panel3.Controls.Add(this.subParaFullTextBox2);
			this.panel3.Controls.Add(this.label11);
			this.panel3.Controls.Add(this.graphicArrow13);
			this.panel3.Controls.Add(this.graphicArrow9);
			this.panel3.Controls.Add(this.label9);
			this.panel3.Controls.Add(this.graphicFrame4);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "855";
			this.subParaFullTextBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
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
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// graphicArrow13
			// 
			this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow13.ArrowHeadLength = 10;
			this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow13.ArrowHeadWidth = 9;
			this.graphicArrow13.ArrowLabel = null;
			this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow13.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
			this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
			this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow13.Name = "graphicArrow13";
			this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow13.TabStop = false;
			// 
			// graphicArrow9
			// 
			this.graphicArrow9.ArrowColor = System.Drawing.Color.Gray;
			this.graphicArrow9.ArrowHeadLength = 10;
			this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow9.ArrowHeadWidth = 9;
			this.graphicArrow9.ArrowLabel = null;
			this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.BottomToTop;
			this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow9.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
			this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
			this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow9.Name = "graphicArrow9";
			this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow9.TabStop = false;
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// graphicFrame4
			// 
			this.graphicFrame4.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINIE_NORMAL;
			this.graphicFrame4.FrameText = "";
			resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
			this.graphicFrame4.Name = "graphicFrame4";
			this.graphicFrame4.ShowCross = false;
			this.graphicFrame4.TabStop = false;
			// 
			// graphicArrow8
			// 
			this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow8.ArrowHeadLength = 10;
			this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow8.ArrowHeadWidth = 9;
			this.graphicArrow8.ArrowLabel = null;
			this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow8.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
			this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
			this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow8.Name = "graphicArrow8";
			this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label23);
			this.panel2.Controls.Add(this.subParaFullTextBox4);
			this.panel2.Controls.Add(this.label22);
			this.panel2.Controls.Add(this.graphicArrow11);
			this.panel2.Controls.Add(this.graphicArrow7);
			this.panel2.Controls.Add(this.label21);
			this.panel2.Controls.Add(this.graphicFrame9);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// label23
			// 
			this.label23.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.AutoArrange = false;
			this.subParaFullTextBox4.BackColor = System.Drawing.Color.LightGray;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "854";
			this.subParaFullTextBox4.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
			this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
			this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// graphicArrow11
			// 
			this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow11.ArrowHeadLength = 10;
			this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow11.ArrowHeadWidth = 9;
			this.graphicArrow11.ArrowLabel = null;
			this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow11.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
			this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
			this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow11.Name = "graphicArrow11";
			this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow11.TabStop = false;
			// 
			// graphicArrow7
			// 
			this.graphicArrow7.ArrowColor = System.Drawing.Color.Gray;
			this.graphicArrow7.ArrowHeadLength = 10;
			this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow7.ArrowHeadWidth = 9;
			this.graphicArrow7.ArrowLabel = null;
			this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.BottomToTop;
			this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow7.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
			this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
			this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow7.Name = "graphicArrow7";
			this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow7.TabStop = false;
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// graphicFrame9
			// 
			this.graphicFrame9.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINIE_NORMAL;
			this.graphicFrame9.FrameText = "";
			resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
			this.graphicFrame9.Name = "graphicFrame9";
			this.graphicFrame9.ShowCross = false;
			this.graphicFrame9.TabStop = false;
			// 
			// graphicArrow33
			// 
			this.graphicArrow33.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow33.ArrowHeadLength = 10;
			this.graphicArrow33.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SmallArrow;
			this.graphicArrow33.ArrowHeadWidth = 9;
			this.graphicArrow33.ArrowLabel = null;
			this.graphicArrow33.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.BottomToTop;
			this.graphicArrow33.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow33.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow33, "graphicArrow33");
			this.graphicArrow33.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow33.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow33.Image")));
			this.graphicArrow33.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow33.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
			this.graphicArrow33.Name = "graphicArrow33";
			this.graphicArrow33.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow32
			// 
			this.graphicArrow32.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow32.ArrowHeadLength = 10;
			this.graphicArrow32.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SmallArrow;
			this.graphicArrow32.ArrowHeadWidth = 9;
			this.graphicArrow32.ArrowLabel = null;
			this.graphicArrow32.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.BottomToTop;
			this.graphicArrow32.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow32.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow32, "graphicArrow32");
			this.graphicArrow32.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow32.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow32.Image")));
			this.graphicArrow32.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow32.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
			this.graphicArrow32.Name = "graphicArrow32";
			this.graphicArrow32.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow31
			// 
			this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow31.ArrowHeadLength = 10;
			this.graphicArrow31.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SmallArrow;
			this.graphicArrow31.ArrowHeadWidth = 9;
			this.graphicArrow31.ArrowLabel = null;
			this.graphicArrow31.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.BottomToTop;
			this.graphicArrow31.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow31.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
			this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
			this.graphicArrow31.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow31.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
			this.graphicArrow31.Name = "graphicArrow31";
			this.graphicArrow31.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow30
			// 
			this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow30.ArrowHeadLength = 10;
			this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
			this.graphicArrow30.ArrowHeadWidth = 9;
			this.graphicArrow30.ArrowLabel = null;
			this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.BottomToTop;
			this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow30.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
			this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
			this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
			this.graphicArrow30.Name = "graphicArrow30";
			this.graphicArrow30.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow29
			// 
			this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow29.ArrowHeadLength = 10;
			this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SmallArrow;
			this.graphicArrow29.ArrowHeadWidth = 9;
			this.graphicArrow29.ArrowLabel = null;
			this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.BottomToTop;
			this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow29.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
			this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
			this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopRight;
			this.graphicArrow29.Name = "graphicArrow29";
			this.graphicArrow29.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow27
			// 
			this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow27.ArrowHeadLength = 10;
			this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
			this.graphicArrow27.ArrowHeadWidth = 9;
			this.graphicArrow27.ArrowLabel = null;
			this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow27.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
			this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
			this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow27.Name = "graphicArrow27";
			this.graphicArrow27.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow25
			// 
			this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow25.ArrowHeadLength = 10;
			this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
			this.graphicArrow25.ArrowHeadWidth = 9;
			this.graphicArrow25.ArrowLabel = null;
			this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow25.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
			this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
			this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow25.Name = "graphicArrow25";
			this.graphicArrow25.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame14
			// 
			this.graphicFrame14.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame14.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINIE_UNTEN;
			this.graphicFrame14.FrameText = "";
			resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
			this.graphicFrame14.Name = "graphicFrame14";
			this.graphicFrame14.ShowCross = false;
			this.graphicFrame14.TabStop = false;
			// 
			// graphicArrow22
			// 
			this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow22.ArrowHeadLength = 10;
			this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
			this.graphicArrow22.ArrowHeadWidth = 9;
			this.graphicArrow22.ArrowLabel = null;
			this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow22.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
			this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
			this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow22.Name = "graphicArrow22";
			this.graphicArrow22.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame7
			// 
			this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame7.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINIE_UNTEN;
			this.graphicFrame7.FrameText = "";
			resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
			this.graphicFrame7.Name = "graphicFrame7";
			this.graphicFrame7.ShowCross = false;
			this.graphicFrame7.TabStop = false;
			// 
			// graphicFrame6
			// 
			this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINIE_UNTEN;
			this.graphicFrame6.FrameText = "";
			resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
			this.graphicFrame6.Name = "graphicFrame6";
			this.graphicFrame6.ShowCross = false;
			this.graphicFrame6.TabStop = false;
			// 
			// graphicFrame3
			// 
			this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINIE_UNTEN;
			this.graphicFrame3.FrameText = "";
			resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
			this.graphicFrame3.Name = "graphicFrame3";
			this.graphicFrame3.ShowCross = false;
			this.graphicFrame3.TabStop = false;
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// label28
			// 
			this.label28.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// callParaAppli_Button12
			// 
			this.callParaAppli_Button12.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button12, "callParaAppli_Button12");
			this.callParaAppli_Button12.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
			this.callParaAppli_Button12.Name = "callParaAppli_Button12";
			// 
			// graphicFrame13
			// 
			this.graphicFrame13.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame13.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame13.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINIE_NORMAL;
			this.graphicFrame13.FrameText = "";
			resources.ApplyResources(this.graphicFrame13, "graphicFrame13");
			this.graphicFrame13.Name = "graphicFrame13";
			this.graphicFrame13.ShowCross = false;
			this.graphicFrame13.TabStop = false;
			// 
			// graphicArrow3
			// 
			this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow3.ArrowHeadLength = 10;
			this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
			this.graphicArrow3.ArrowHeadWidth = 9;
			this.graphicArrow3.ArrowLabel = null;
			this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.RightToLeft;
			this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NO_CONNECTION;
			this.graphicArrow3.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
			this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
			this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow3.Name = "graphicArrow3";
			this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// callParaAppli_Button6
			// 
			this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
			this.callParaAppli_Button6.Guid = "e0308e81-dd49-487d-8a01-94cf86d3e462";
			this.callParaAppli_Button6.Name = "callParaAppli_Button6";
			// 
			// graphicFrame5
			// 
			this.graphicFrame5.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.LINIE_NORMAL;
			this.graphicFrame5.FrameText = "";
			resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
			this.graphicFrame5.Name = "graphicFrame5";
			this.graphicFrame5.ShowCross = false;
			this.graphicFrame5.TabStop = false;
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// CDBOL_Feedforward
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
            this.Description = "Feedforward control mask for CDB open loop.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "CDB open loop";
            this.Guid = new System.Guid("fdc1bbb7-1d1b-4222-a8a1-793ea4f5db36");
            this.Name = "CDBOL_Feedforward";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion
    }
}
