/*
 * Shows one of three parameter panels in a parameter view and picks which one from the value of
 * parameter 300 (ParameterList.CON_Cfcon) in the device's parameter set. The group constructor
 * finds the device and its parameter set, and init then builds the controls, applies the current
 * value and starts a timer controller around a one-second form timer. On each tick the controller
 * is stopped, the panel choice is applied again if the value changed, and the controller is
 * restarted. The view's shutdown event closes the controller and clears it, so ticks after that do
 * nothing. The tick and the selection share one piece of state, the cached value in
 * oldControlMode.
 */
namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaApplications;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;
    using System.Xml.Schema;

    public class AnalogChannelIEA05 : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker and is created in init. It is null before init and
        /// after the view shuts down, and the tick handler treats null as "stop polling".
        /// </summary>
        private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;
        private Vendor.DriveServiceTool.Interfaces.IParaDevice device;
        private Vendor.DriveServiceTool.Interfaces.IParaSet paraSet;
        /// <summary>
        /// Last parameter value that was applied to the panels. init sets it to -1 so that the
        /// first read differs from it and a panel gets shown.
        /// </summary>
        private long oldControlMode;
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel PCON_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox17;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox18;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox19;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel TCON_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox15;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel VFCON_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Created with the components container, so Dispose releases it through that container.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

        /// <summary>
        /// Builds the controls only. device, paraSet and the timer controller stay null, so no
        /// panel switching or polling takes place.
        /// </summary>
        public AnalogChannelIEA05()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The device is the nearest IParaDevice found by searching backward from group, and the
        /// parameter set is the first IParaSet under that device. If either search fails, the cast
        /// yields null and the first read in AnaloChannelIEA05_SelectControlMode throws. That
        /// exception is logged as a warning.
        /// </summary>
        public AnalogChannelIEA05(Vendor.DriveServiceTool.Interfaces.IDmObject group)
            : base(group)
        {
            this.device = (group.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice);
            this.paraSet = (((Vendor.DriveServiceTool.Interfaces.IDmObject)this.device).SearchFirst(typeof(Vendor.DriveServiceTool.Interfaces.IParaSet)) as Vendor.DriveServiceTool.Interfaces.IParaSet);
            this.init();
        }

        /// <summary>
        /// Resolves the group by name from args[0] in the current project, so args needs at least
        /// one element.
        /// </summary>
        public AnalogChannelIEA05(string[] args)
            : this(Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// InitializeComponent must run first: the panel selection returns early while VFCON_panel
        /// is null, and ParaView needs paraView1 to exist.
        /// </summary>
        private void init()
        {
            this.InitializeComponent();
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;

            this.oldControlMode = -1;
            this.AnaloChannelIEA05_SelectControlMode();

            this.ActivateAllowedTimer =
                Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(
                this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Clearing the field as well as closing it makes any later or in-flight tick skip its work
        /// and skip the restart in its finally block.
        /// </summary>
        private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
        {
            if (null != this.ActivateAllowedTimer)
            {
                this.ActivateAllowedTimer.Close();
                this.ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Compares the current value with the cached one and rearranges the panels only on a
        /// change. Values 1 and 3 show TCON_panel and PCON_panel, and every other value shows
        /// VFCON_panel. For example, a change from 0 to 3 moves PCON_panel to (10, 9), shows it and
        /// hides the other two, then caches 3. Later ticks that read 3 change nothing.
        /// </summary>
        private void AnaloChannelIEA05_SelectControlMode()
        {
            if (null == this.VFCON_panel)
                return;

            try
            {
                // Takes the first element of parameter 300 as an integer. Any failure here jumps
                // to the catch before the cache is updated, so the next tick tries again.
                long controlMode = this.paraSet.Parameter((uint)AnalogChannelIEA05.ParameterList.CON_Cfcon)[0].AsInt;

                if (controlMode != this.oldControlMode)
                {
                    Point parameters_Location = new Point(10, 9);
                    switch (controlMode)
                    {
                        case 0:
                            this.VFCON_panel.Location = parameters_Location;
                            this.VFCON_panel.Visible = true;
                            this.TCON_panel.Visible = false;
                            this.PCON_panel.Visible = false;
                            break;
                        case 1:
                            this.TCON_panel.Location = parameters_Location;
                            this.TCON_panel.Visible = true;
                            this.VFCON_panel.Visible = false;
                            this.PCON_panel.Visible = false;
                            break;
                        case 2:
                            this.VFCON_panel.Location = parameters_Location;
                            this.VFCON_panel.Visible = true;
                            this.TCON_panel.Visible = false;
                            this.PCON_panel.Visible = false;
                            break;
                        case 3:
                            this.PCON_panel.Location = parameters_Location;
                            this.PCON_panel.Visible = true;
                            this.TCON_panel.Visible = false;
                            this.VFCON_panel.Visible = false;
                            break;
                        case 4:
                            this.VFCON_panel.Location = parameters_Location;
                            this.VFCON_panel.Visible = true;
                            this.TCON_panel.Visible = false;
                            this.PCON_panel.Visible = false;
                            break;
                        // Other modes: show only VFCON_panel

                        default:

                            this.VFCON_panel.Location = parameters_Location;
                            this.VFCON_panel.Visible = true;
                            this.TCON_panel.Visible = false;
                            this.PCON_panel.Visible = false;
                            break;
                    }
                }

                this.oldControlMode = controlMode;
            }
            catch (System.Exception e)
            {
                // Failures are recorded as warnings and not rethrown, so a missing parameter does
                // not interrupt the view.
                Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        /// <summary>
        /// Work happens only when Stop succeeds. The controller then stays stopped while the panels
        /// change, and the finally block restarts it even after an exception, unless shutdown has
        /// cleared the field in the meantime.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            if (null == this.ActivateAllowedTimer || !this.ActivateAllowedTimer.Stop())
                return;

            try
            {
                this.AnaloChannelIEA05_SelectControlMode();
            }
            catch (System.Exception ex)
            {
                Vendor.DriveServiceTool.Abstracts.BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (null != this.ActivateAllowedTimer)
                    this.ActivateAllowedTimer.Start();
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// The components container owns the form timer, so disposing it stops the tick events.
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
        /// All three mode panels sit inside panel1 next to panel2, and each text box is bound to
        /// one sub-parameter through IdPara and IdSubPara. The timer interval of 1000 ms sets how
        /// often the mode is polled. SetChildIndex runs last for panel1, which puts panel1 in front
        /// of paraView1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogChannelIEA05));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PCON_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.TCON_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.VFCON_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.PCON_panel.SuspendLayout();
            this.TCON_panel.SuspendLayout();
            this.VFCON_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.AfterShutDown += this.paraView1_AfterShutDown;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.PCON_panel);
            this.panel1.Controls.Add(this.TCON_panel);
            this.panel1.Controls.Add(this.VFCON_panel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            // 
            // PCON_panel
            // 
            resources.ApplyResources(this.PCON_panel, "PCON_panel");
            this.PCON_panel.Controls.Add(this.subParaFullTextBox16);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox17);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox18);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox19);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox20);
            this.PCON_panel.Controls.Add(this.label22);
            this.PCON_panel.Controls.Add(this.label23);
            this.PCON_panel.Controls.Add(this.label24);
            this.PCON_panel.Controls.Add(this.label25);
            this.PCON_panel.Controls.Add(this.label26);
            this.PCON_panel.Controls.Add(this.label27);
            this.PCON_panel.Controls.Add(this.label28);
            this.PCON_panel.Name = "PCON_panel";
            // 
            // subParaFullTextBox16
            // 
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "2727";
            this.subParaFullTextBox16.IdSubPara = "3";
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox16.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox16.TextBox.AccessibleDescription");
            this.subParaFullTextBox16.TextBox.AccessibleName = resources.GetString("subParaFullTextBox16.TextBox.AccessibleName");
            this.subParaFullTextBox16.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox16.TextBox.Anchor")));
            this.subParaFullTextBox16.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox16.TextBox.BackgroundImage")));
            this.subParaFullTextBox16.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox16.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox16.TextBox.Font")));
            this.subParaFullTextBox16.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox16.TextBox.ImeMode")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.MaximumSize")));
            this.subParaFullTextBox16.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.MaxLength")));
            this.subParaFullTextBox16.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox16.TextBox.Multiline")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox16.TextBox.PasswordChar")));
            this.subParaFullTextBox16.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox16.TextBox.RightToLeft")));
            this.subParaFullTextBox16.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox16.TextBox.ScrollBars")));
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox16.TextBox.WordWrap")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // subParaFullTextBox17
            // 
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.AutoArrange = false;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "2727";
            this.subParaFullTextBox17.IdSubPara = "4";
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox17.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox17.TextBox.AccessibleDescription");
            this.subParaFullTextBox17.TextBox.AccessibleName = resources.GetString("subParaFullTextBox17.TextBox.AccessibleName");
            this.subParaFullTextBox17.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox17.TextBox.Anchor")));
            this.subParaFullTextBox17.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox17.TextBox.BackgroundImage")));
            this.subParaFullTextBox17.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox17.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox17.TextBox.Font")));
            this.subParaFullTextBox17.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox17.TextBox.ImeMode")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.MaximumSize")));
            this.subParaFullTextBox17.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.MaxLength")));
            this.subParaFullTextBox17.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox17.TextBox.Multiline")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox17.TextBox.PasswordChar")));
            this.subParaFullTextBox17.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox17.TextBox.RightToLeft")));
            this.subParaFullTextBox17.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox17.TextBox.ScrollBars")));
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
            this.subParaFullTextBox17.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox17.TextBox.WordWrap")));
            this.subParaFullTextBox17.Timer_Enabled = false;
            this.subParaFullTextBox17.ToolTipEnable = true;
            // 
            // subParaFullTextBox18
            // 
            resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
            this.subParaFullTextBox18.AutoArrange = false;
            this.subParaFullTextBox18.F1Enable = true;
            this.subParaFullTextBox18.IdPara = "2729";
            this.subParaFullTextBox18.IdSubPara = "5";
            this.subParaFullTextBox18.Name = "subParaFullTextBox18";
            this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox18.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox18.TextBox.AccessibleDescription");
            this.subParaFullTextBox18.TextBox.AccessibleName = resources.GetString("subParaFullTextBox18.TextBox.AccessibleName");
            this.subParaFullTextBox18.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox18.TextBox.Anchor")));
            this.subParaFullTextBox18.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox18.TextBox.BackgroundImage")));
            this.subParaFullTextBox18.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox18.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
            this.subParaFullTextBox18.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox18.TextBox.Font")));
            this.subParaFullTextBox18.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox18.TextBox.ImeMode")));
            this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
            this.subParaFullTextBox18.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.MaximumSize")));
            this.subParaFullTextBox18.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.MaxLength")));
            this.subParaFullTextBox18.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox18.TextBox.Multiline")));
            this.subParaFullTextBox18.TextBox.Name = "textBox1";
            this.subParaFullTextBox18.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox18.TextBox.PasswordChar")));
            this.subParaFullTextBox18.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox18.TextBox.RightToLeft")));
            this.subParaFullTextBox18.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox18.TextBox.ScrollBars")));
            this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
            this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
            this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
            this.subParaFullTextBox18.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox18.TextBox.WordWrap")));
            this.subParaFullTextBox18.Timer_Enabled = false;
            this.subParaFullTextBox18.ToolTipEnable = true;
            // 
            // subParaFullTextBox19
            // 
            resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
            this.subParaFullTextBox19.AutoArrange = false;
            this.subParaFullTextBox19.F1Enable = true;
            this.subParaFullTextBox19.IdPara = "2728";
            this.subParaFullTextBox19.IdSubPara = "5";
            this.subParaFullTextBox19.Name = "subParaFullTextBox19";
            this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox19.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox19.TextBox.AccessibleDescription");
            this.subParaFullTextBox19.TextBox.AccessibleName = resources.GetString("subParaFullTextBox19.TextBox.AccessibleName");
            this.subParaFullTextBox19.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox19.TextBox.Anchor")));
            this.subParaFullTextBox19.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox19.TextBox.BackgroundImage")));
            this.subParaFullTextBox19.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox19.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
            this.subParaFullTextBox19.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox19.TextBox.Font")));
            this.subParaFullTextBox19.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox19.TextBox.ImeMode")));
            this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
            this.subParaFullTextBox19.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.MaximumSize")));
            this.subParaFullTextBox19.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.MaxLength")));
            this.subParaFullTextBox19.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox19.TextBox.Multiline")));
            this.subParaFullTextBox19.TextBox.Name = "textBox1";
            this.subParaFullTextBox19.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox19.TextBox.PasswordChar")));
            this.subParaFullTextBox19.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox19.TextBox.RightToLeft")));
            this.subParaFullTextBox19.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox19.TextBox.ScrollBars")));
            this.subParaFullTextBox19.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.Size")));
            this.subParaFullTextBox19.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.TabIndex")));
            this.subParaFullTextBox19.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox19.TextBox.TextAlign")));
            this.subParaFullTextBox19.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox19.TextBox.WordWrap")));
            this.subParaFullTextBox19.Timer_Enabled = false;
            this.subParaFullTextBox19.ToolTipEnable = true;
            // 
            // subParaFullTextBox20
            // 
            resources.ApplyResources(this.subParaFullTextBox20, "subParaFullTextBox20");
            this.subParaFullTextBox20.AutoArrange = false;
            this.subParaFullTextBox20.F1Enable = true;
            this.subParaFullTextBox20.IdPara = "2727";
            this.subParaFullTextBox20.IdSubPara = "5";
            this.subParaFullTextBox20.Name = "subParaFullTextBox20";
            this.subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox20.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox20.TextBox.AccessibleDescription");
            this.subParaFullTextBox20.TextBox.AccessibleName = resources.GetString("subParaFullTextBox20.TextBox.AccessibleName");
            this.subParaFullTextBox20.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox20.TextBox.Anchor")));
            this.subParaFullTextBox20.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox20.TextBox.BackgroundImage")));
            this.subParaFullTextBox20.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox20.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox20.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox20.TextBox.Dock")));
            this.subParaFullTextBox20.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox20.TextBox.Font")));
            this.subParaFullTextBox20.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox20.TextBox.ImeMode")));
            this.subParaFullTextBox20.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox20.TextBox.Location")));
            this.subParaFullTextBox20.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.MaximumSize")));
            this.subParaFullTextBox20.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.MaxLength")));
            this.subParaFullTextBox20.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox20.TextBox.Multiline")));
            this.subParaFullTextBox20.TextBox.Name = "textBox1";
            this.subParaFullTextBox20.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox20.TextBox.PasswordChar")));
            this.subParaFullTextBox20.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox20.TextBox.RightToLeft")));
            this.subParaFullTextBox20.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox20.TextBox.ScrollBars")));
            this.subParaFullTextBox20.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.Size")));
            this.subParaFullTextBox20.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.TabIndex")));
            this.subParaFullTextBox20.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox20.TextBox.TextAlign")));
            this.subParaFullTextBox20.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox20.TextBox.WordWrap")));
            this.subParaFullTextBox20.Timer_Enabled = false;
            this.subParaFullTextBox20.ToolTipEnable = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.AutoEllipsis = true;
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.AutoEllipsis = true;
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.AutoEllipsis = true;
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.AutoEllipsis = true;
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.AutoEllipsis = true;
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.AutoEllipsis = true;
            this.label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.AutoEllipsis = true;
            this.label28.Name = "label28";
            // 
            // TCON_panel
            // 
            resources.ApplyResources(this.TCON_panel, "TCON_panel");
            this.TCON_panel.Controls.Add(this.subParaFullTextBox11);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox12);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox13);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox14);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox15);
            this.TCON_panel.Controls.Add(this.label15);
            this.TCON_panel.Controls.Add(this.label16);
            this.TCON_panel.Controls.Add(this.label17);
            this.TCON_panel.Controls.Add(this.label18);
            this.TCON_panel.Controls.Add(this.label19);
            this.TCON_panel.Controls.Add(this.label20);
            this.TCON_panel.Controls.Add(this.label21);
            this.TCON_panel.Name = "TCON_panel";
            // 
            // subParaFullTextBox11
            // 
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "2730";
            this.subParaFullTextBox11.IdSubPara = "3";
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox11.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox11.TextBox.AccessibleDescription");
            this.subParaFullTextBox11.TextBox.AccessibleName = resources.GetString("subParaFullTextBox11.TextBox.AccessibleName");
            this.subParaFullTextBox11.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox11.TextBox.Anchor")));
            this.subParaFullTextBox11.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImage")));
            this.subParaFullTextBox11.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox11.TextBox.Font")));
            this.subParaFullTextBox11.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox11.TextBox.ImeMode")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.MaximumSize")));
            this.subParaFullTextBox11.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.MaxLength")));
            this.subParaFullTextBox11.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox11.TextBox.Multiline")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox11.TextBox.PasswordChar")));
            this.subParaFullTextBox11.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox11.TextBox.RightToLeft")));
            this.subParaFullTextBox11.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox11.TextBox.ScrollBars")));
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox11.TextBox.WordWrap")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // subParaFullTextBox12
            // 
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "2730";
            this.subParaFullTextBox12.IdSubPara = "2";
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox12.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox12.TextBox.AccessibleDescription");
            this.subParaFullTextBox12.TextBox.AccessibleName = resources.GetString("subParaFullTextBox12.TextBox.AccessibleName");
            this.subParaFullTextBox12.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox12.TextBox.Anchor")));
            this.subParaFullTextBox12.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImage")));
            this.subParaFullTextBox12.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox12.TextBox.Font")));
            this.subParaFullTextBox12.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox12.TextBox.ImeMode")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.MaximumSize")));
            this.subParaFullTextBox12.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.MaxLength")));
            this.subParaFullTextBox12.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.Multiline")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox12.TextBox.PasswordChar")));
            this.subParaFullTextBox12.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox12.TextBox.RightToLeft")));
            this.subParaFullTextBox12.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox12.TextBox.ScrollBars")));
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.WordWrap")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // subParaFullTextBox13
            // 
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.AutoArrange = false;
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "2729";
            this.subParaFullTextBox13.IdSubPara = "3";
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox13.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox13.TextBox.AccessibleDescription");
            this.subParaFullTextBox13.TextBox.AccessibleName = resources.GetString("subParaFullTextBox13.TextBox.AccessibleName");
            this.subParaFullTextBox13.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox13.TextBox.Anchor")));
            this.subParaFullTextBox13.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox13.TextBox.BackgroundImage")));
            this.subParaFullTextBox13.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox13.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox13.TextBox.Font")));
            this.subParaFullTextBox13.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox13.TextBox.ImeMode")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.MaximumSize")));
            this.subParaFullTextBox13.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.MaxLength")));
            this.subParaFullTextBox13.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox13.TextBox.Multiline")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox13.TextBox.PasswordChar")));
            this.subParaFullTextBox13.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox13.TextBox.RightToLeft")));
            this.subParaFullTextBox13.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox13.TextBox.ScrollBars")));
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox13.TextBox.WordWrap")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // subParaFullTextBox14
            // 
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.AutoArrange = false;
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "2728";
            this.subParaFullTextBox14.IdSubPara = "3";
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox14.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox14.TextBox.AccessibleDescription");
            this.subParaFullTextBox14.TextBox.AccessibleName = resources.GetString("subParaFullTextBox14.TextBox.AccessibleName");
            this.subParaFullTextBox14.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox14.TextBox.Anchor")));
            this.subParaFullTextBox14.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImage")));
            this.subParaFullTextBox14.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox14.TextBox.Font")));
            this.subParaFullTextBox14.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox14.TextBox.ImeMode")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.MaximumSize")));
            this.subParaFullTextBox14.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.MaxLength")));
            this.subParaFullTextBox14.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.Multiline")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox14.TextBox.PasswordChar")));
            this.subParaFullTextBox14.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox14.TextBox.RightToLeft")));
            this.subParaFullTextBox14.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox14.TextBox.ScrollBars")));
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.WordWrap")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // subParaFullTextBox15
            // 
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "2727";
            this.subParaFullTextBox15.IdSubPara = "3";
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox15.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox15.TextBox.AccessibleDescription");
            this.subParaFullTextBox15.TextBox.AccessibleName = resources.GetString("subParaFullTextBox15.TextBox.AccessibleName");
            this.subParaFullTextBox15.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox15.TextBox.Anchor")));
            this.subParaFullTextBox15.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImage")));
            this.subParaFullTextBox15.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox15.TextBox.Font")));
            this.subParaFullTextBox15.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox15.TextBox.ImeMode")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.MaximumSize")));
            this.subParaFullTextBox15.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.MaxLength")));
            this.subParaFullTextBox15.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.Multiline")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox15.TextBox.PasswordChar")));
            this.subParaFullTextBox15.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox15.TextBox.RightToLeft")));
            this.subParaFullTextBox15.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox15.TextBox.ScrollBars")));
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.WordWrap")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.AutoEllipsis = true;
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.AutoEllipsis = true;
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.AutoEllipsis = true;
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.AutoEllipsis = true;
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.AutoEllipsis = true;
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.AutoEllipsis = true;
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.AutoEllipsis = true;
            this.label21.Name = "label21";
            // 
            // VFCON_panel
            // 
            resources.ApplyResources(this.VFCON_panel, "VFCON_panel");
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox6);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox7);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox8);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox9);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox10);
            this.VFCON_panel.Controls.Add(this.label8);
            this.VFCON_panel.Controls.Add(this.label9);
            this.VFCON_panel.Controls.Add(this.label10);
            this.VFCON_panel.Controls.Add(this.label11);
            this.VFCON_panel.Controls.Add(this.label12);
            this.VFCON_panel.Controls.Add(this.label13);
            this.VFCON_panel.Controls.Add(this.label14);
            this.VFCON_panel.Name = "VFCON_panel";
            // 
            // subParaFullTextBox6
            // 
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "2731";
            this.subParaFullTextBox6.IdSubPara = "3";
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox6.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox6.TextBox.AccessibleDescription");
            this.subParaFullTextBox6.TextBox.AccessibleName = resources.GetString("subParaFullTextBox6.TextBox.AccessibleName");
            this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
            this.subParaFullTextBox6.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImage")));
            this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox6.TextBox.Font")));
            this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.MaximumSize")));
            this.subParaFullTextBox6.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.MaxLength")));
            this.subParaFullTextBox6.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.Multiline")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox6.TextBox.PasswordChar")));
            this.subParaFullTextBox6.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox6.TextBox.RightToLeft")));
            this.subParaFullTextBox6.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox6.TextBox.ScrollBars")));
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // subParaFullTextBox7
            // 
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "2731";
            this.subParaFullTextBox7.IdSubPara = "2";
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox7.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox7.TextBox.AccessibleDescription");
            this.subParaFullTextBox7.TextBox.AccessibleName = resources.GetString("subParaFullTextBox7.TextBox.AccessibleName");
            this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
            this.subParaFullTextBox7.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImage")));
            this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox7.TextBox.Font")));
            this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.MaximumSize")));
            this.subParaFullTextBox7.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.MaxLength")));
            this.subParaFullTextBox7.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.Multiline")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox7.TextBox.PasswordChar")));
            this.subParaFullTextBox7.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox7.TextBox.RightToLeft")));
            this.subParaFullTextBox7.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox7.TextBox.ScrollBars")));
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.WordWrap")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // subParaFullTextBox8
            // 
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "2729";
            this.subParaFullTextBox8.IdSubPara = "4";
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox8.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox8.TextBox.AccessibleDescription");
            this.subParaFullTextBox8.TextBox.AccessibleName = resources.GetString("subParaFullTextBox8.TextBox.AccessibleName");
            this.subParaFullTextBox8.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox8.TextBox.Anchor")));
            this.subParaFullTextBox8.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImage")));
            this.subParaFullTextBox8.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox8.TextBox.Font")));
            this.subParaFullTextBox8.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox8.TextBox.ImeMode")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.MaximumSize")));
            this.subParaFullTextBox8.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.MaxLength")));
            this.subParaFullTextBox8.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.Multiline")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox8.TextBox.PasswordChar")));
            this.subParaFullTextBox8.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox8.TextBox.RightToLeft")));
            this.subParaFullTextBox8.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox8.TextBox.ScrollBars")));
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.WordWrap")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // subParaFullTextBox9
            // 
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "2728";
            this.subParaFullTextBox9.IdSubPara = "4";
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox9.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox9.TextBox.AccessibleDescription");
            this.subParaFullTextBox9.TextBox.AccessibleName = resources.GetString("subParaFullTextBox9.TextBox.AccessibleName");
            this.subParaFullTextBox9.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox9.TextBox.Anchor")));
            this.subParaFullTextBox9.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImage")));
            this.subParaFullTextBox9.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox9.TextBox.Font")));
            this.subParaFullTextBox9.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox9.TextBox.ImeMode")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.MaximumSize")));
            this.subParaFullTextBox9.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.MaxLength")));
            this.subParaFullTextBox9.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox9.TextBox.Multiline")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox9.TextBox.PasswordChar")));
            this.subParaFullTextBox9.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox9.TextBox.RightToLeft")));
            this.subParaFullTextBox9.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox9.TextBox.ScrollBars")));
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox9.TextBox.WordWrap")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // subParaFullTextBox10
            // 
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "2727";
            this.subParaFullTextBox10.IdSubPara = "4";
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox10.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox10.TextBox.AccessibleDescription");
            this.subParaFullTextBox10.TextBox.AccessibleName = resources.GetString("subParaFullTextBox10.TextBox.AccessibleName");
            this.subParaFullTextBox10.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox10.TextBox.Anchor")));
            this.subParaFullTextBox10.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImage")));
            this.subParaFullTextBox10.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox10.TextBox.Font")));
            this.subParaFullTextBox10.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox10.TextBox.ImeMode")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.MaximumSize")));
            this.subParaFullTextBox10.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.MaxLength")));
            this.subParaFullTextBox10.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.Multiline")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox10.TextBox.PasswordChar")));
            this.subParaFullTextBox10.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox10.TextBox.RightToLeft")));
            this.subParaFullTextBox10.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox10.TextBox.ScrollBars")));
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.WordWrap")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.AutoEllipsis = true;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.AutoEllipsis = true;
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.AutoEllipsis = true;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.AutoEllipsis = true;
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.AutoEllipsis = true;
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.AutoEllipsis = true;
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.AutoEllipsis = true;
            this.label14.Name = "label14";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = global::Vendor.DriveServiceTool.SO8.VisuApplications.Resource1.ISA00;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Name = "panel2";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Settings for analog inputs for MIO.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("57af1e78-c83a-476e-8ed5-35f2a5db8ec2");
            this.Name = "AnalogChannelIEA05";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.PCON_panel.ResumeLayout(false);
            this.TCON_panel.ResumeLayout(false);
            this.VFCON_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public enum ParameterList : int
        {
            /// <summary>
            /// Parameter number read as a uint by AnaloChannelIEA05_SelectControlMode to choose the
            /// visible panel.
            /// </summary>
            CON_Cfcon = 300
        }
    }
}
