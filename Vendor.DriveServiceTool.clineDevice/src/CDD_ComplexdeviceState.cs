/*
 * Shows a linked device's state text, error state and error-quit button, and refreshes them by
 * polling on a timer. The IDmObject constructor builds the controls and merges the base context
 * menu into the local one. It then runs Init, which sets up the LEDs, the device image, the
 * tooltip and a timer controller wrapping timer1. Each tick pauses the controller, refreshes the
 * cached device state and, if an error is reported, the current error, then restarts the
 * controller. Close releases the controller, and clearing it makes later ticks do nothing.
 */
#region " Imports "
using System;
using System.ComponentModel;
using System.Linq;

using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Parameters;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;

using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;

using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.OEM_Resources;
#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// complex device state
    /// </summary>
    public class CDD_ComplexDeviceState : SingedSimpleAppli
    {
        #region "Members"

        public enum ParameterList : int
        {
            CDSAC = 650
        }

        /// <summary>
        /// Wraps timer1. It is null until Init succeeds and again after Close, and every tick
        /// checks it first.
        /// </summary>
        private ITimerController Timer;
        /// <summary>
        /// Records that an earlier tick saw an error, so the return to no error is acted on exactly
        /// once.
        /// </summary>
        private bool deviceInErrorState;

        #region components
        private IContainer components;
        private SubParaProviderPanel subParaProviderPanel1;
        private ParaView paraView1;
        private Panel panel1;
        private Panel panel3;
        private Provided_LED provided_LED5;
        private Provided_LED provided_LED6;
        private Panel panel4;
        private Provided_LED provided_LED7;
        private Label Device_label;
        private Provided_LED ErrorState;
        private ImageList imageList1;
        private Button QuitError_button;
        private Provided_LED provided_LED1;
        private Provided_LED provided_LED2;
        private System.Windows.Forms.Timer timer1;
        private Label State_label;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem showErrorDialogOnDeviceErrorStateToolStripMenuItem;
        private CallParaAppli_Button callParaAppli_Button1;
        #endregion
        #endregion

        #region "Constructor"

        /// <summary>
        /// This path builds the controls and the menu only; Init never runs, so no polling starts.
        /// </summary>
        public CDD_ComplexDeviceState()
        {
            Initialize();
        }

        public CDD_ComplexDeviceState(IDmObject obj):base(obj)
        {
            // A null object skips Initialize as well, so the control is left without any child
            // controls.
            if (obj == null) return;
            Initialize();
            Init();
        }
        
        public CDD_ComplexDeviceState(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void Initialize()
        {
            InitializeComponent();

            //determine contextMenu for overriding base.ContextMenuStrip1_Opening()
            contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());
            // The items are copied into an array first, because inserting an item into another
            // ToolStrip removes it from its current owner and would change the collection while it
            // is being iterated.
            ToolStripItem[] items = new ToolStripItem[base.ContextMenuStrip.Items.Count];
            base.ContextMenuStrip.Items.CopyTo(items, 0);
            foreach (var item in items)
            {
                contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, item);
            }
            // This replaces the base menu with the merged one; its Opening handler still calls the
            // base class's opening logic.
            this.ContextMenuStrip = contextMenuStrip1;

            ParaView = paraView1;
            ParaView.ParentControl = this;
        }

        private void Init()
        {
            try
            {
                // The timer stays off until the controller is created at the end of this block, so
                // an exception before that point stops polling from ever starting.
                timer1.Enabled = false;

                ErrorState.OnColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Red;
                ErrorState.OffColor = Vendor.DriveServiceTool.Controls.LabeledLED.LED_Colors.Green;

                imageList1.Images.Clear();
                // The list holds only this one image, so index 0 below selects it.
                imageList1.Images.Add(OEM.belsabexDevice50x60);

                Device_label.ImageIndex = 0;

                // Passing components ties the tooltip's disposal to the container that Dispose
                // releases.
                ToolTip tool = new ToolTip(components);
                tool.ToolTipIcon = ToolTipIcon.Info;
                // device is looked up again on each read; if none is found, the resulting
                // exception is caught and shown below.
                tool.ToolTipTitle = device.ToString();
                tool.UseAnimation = false;
                tool.UseFading = false;
                tool.IsBalloon = true;
                tool.InitialDelay = 0;
                tool.AutoPopDelay = 6000;

                tool.SetToolTip(Device_label, String.Format("Path: {0}\n SW-Version: {1}\n Vendor: {2}",
                    device.RootPath, device.SwVersionString, device.ID_VendorName));

                // From here on, ticking is controlled through the controller rather than through
                // timer1 directly.
                Timer = BService.Instance.GetTimerController(timer1, this);
                Timer.Enabled = true;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        #endregion

        #region "Properties"
        /// <summary>
        /// Searches backward from LinkObject on every read; the result is null when the object
        /// found is not an IParaDevice.
        /// </summary>
        private IParaDevice device { get { return LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice; } }

        private IParaSet paraset { get { return LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet; } }

        #endregion

        #region "Methods"
        private void ErrorStack_button_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            ErrorHistoryDialog dlg = null;
            try
            {
                dlg = new ErrorHistoryDialog(device);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            using (dlg)
                dlg.ShowDialog(FindForm());
        }

        /// <summary>
        /// Failures, such as a missing or offline device, are shown to the user rather than thrown.
        /// </summary>
        private void QuitError_button_Click(object sender, EventArgs e)
        {
            try
            {
                device.ErrorState = false;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        #endregion

        #region "Event Methods"

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Timer == null)
                return;
            // If Stop returns false, the tick is skipped and the finally restart does not run. If
            // it returns true, the work runs while polling is paused, so slow device reads cannot
            // overlap.
            if (!Timer.Stop())
                return;

            try
            {
                // The label and the error check below read only cached values, so the cache must
                // be refreshed first.
                device.DeviceState_UpdateAnyTime();
                State_label.Text = device.DeviceState_Cached;

                if (device.ErrorState_Cached)
                {
                    device.ActualError_UpdateAnyTime();
                    deviceInErrorState = true;

                    // For example, a cached state "Error" with the error description "Overcurrent"
                    // is shown as "Error: Overcurrent".
                    State_label.Text += ": " + device.ActualError_Cached.Description;
                    // Quitting the error is offered only while the device is online.
                    QuitError_button.Enabled = device.Online;
                }
                else
                {
                    // Runs on the first tick after an error clears and re-checks the menu item,
                    // whatever the user had set it to.
                    if (deviceInErrorState)
                    {
                        deviceInErrorState = false;
                        showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
                    }

                    QuitError_button.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Polling restarts after each completed tick, even after an exception; the null
                // check covers the case where Close has cleared the controller in the meantime.
                if (Timer != null)
                    Timer.Start();
            }
        }

        /// <summary>
        /// After this, Timer is null, so any tick still queued returns at once.
        /// </summary>
        public override void Close()
        {
            base.Close();
            if (Timer != null)
            {
                Timer.Close();
                Timer = null;
            }
        }

        #region Methods for ContextMenuStrip

        /// <summary>
        /// Applies the base class's opening logic to the merged menu.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            base.ContextMenuStrip1_Opening(sender, e);
        }
        #endregion

        #endregion

        #region "System: components / InitializeComponent / Dispose"

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, imageList1, contextMenuStrip1 and the tooltip, so disposing
            // it releases all of them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// generated code by VS
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDD_ComplexDeviceState));
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.State_label = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.provided_LED5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.panel4 = new System.Windows.Forms.Panel();
            this.provided_LED7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.QuitError_button = new System.Windows.Forms.Button();
            this.Device_label = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.ErrorState = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Content_panel.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            resources.ApplyResources(this.Content_panel, "Content_panel");
            this.Content_panel.Controls.Add(this.paraView1);
            this.Content_panel.Controls.Add(this.subParaProviderPanel1);
            // 
            // subParaProviderPanel1
            // 
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaProviderPanel1.Controls.Add(this.callParaAppli_Button1);
            this.subParaProviderPanel1.Controls.Add(this.State_label);
            this.subParaProviderPanel1.Controls.Add(this.panel3);
            this.subParaProviderPanel1.Controls.Add(this.panel4);
            this.subParaProviderPanel1.Controls.Add(this.QuitError_button);
            this.subParaProviderPanel1.Controls.Add(this.Device_label);
            this.subParaProviderPanel1.Controls.Add(this.panel1);
            this.subParaProviderPanel1.Controls.Add(this.ErrorState);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "403";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(403u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.Timer_ms = 300;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.Guid = "39724166-ba23-46b1-b429-2e419852d3f0";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // State_label
            // 
            resources.ApplyResources(this.State_label, "State_label");
            this.State_label.AutoEllipsis = true;
            this.State_label.BackColor = System.Drawing.SystemColors.Control;
            this.State_label.Name = "State_label";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.provided_LED5);
            this.panel3.Controls.Add(this.provided_LED6);
            this.panel3.ForeColor = System.Drawing.SystemColors.Info;
            this.panel3.Name = "panel3";
            // 
            // provided_LED5
            // 
            resources.ApplyResources(this.provided_LED5, "provided_LED5");
            this.provided_LED5.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED5.Bit = 14;
            this.provided_LED5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED5.Name = "provided_LED5";
            // 
            // provided_LED6
            // 
            resources.ApplyResources(this.provided_LED6, "provided_LED6");
            this.provided_LED6.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED6.Bit = 15;
            this.provided_LED6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED6.Name = "provided_LED6";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.provided_LED7);
            this.panel4.ForeColor = System.Drawing.SystemColors.Info;
            this.panel4.Name = "panel4";
            // 
            // provided_LED7
            // 
            resources.ApplyResources(this.provided_LED7, "provided_LED7");
            this.provided_LED7.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED7.Bit = 1;
            this.provided_LED7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED7.Name = "provided_LED7";
            // 
            // QuitError_button
            // 
            resources.ApplyResources(this.QuitError_button, "QuitError_button");
            this.QuitError_button.BackColor = System.Drawing.SystemColors.Control;
            this.QuitError_button.Name = "QuitError_button";
            this.QuitError_button.UseVisualStyleBackColor = false;
            this.QuitError_button.Click += new System.EventHandler(this.QuitError_button_Click);
            // 
            // Device_label
            // 
            resources.ApplyResources(this.Device_label, "Device_label");
            this.Device_label.BackColor = System.Drawing.SystemColors.Control;
            this.Device_label.ImageList = this.imageList1;
            this.Device_label.Name = "Device_label";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.provided_LED1);
            this.panel1.Controls.Add(this.provided_LED2);
            this.panel1.ForeColor = System.Drawing.SystemColors.Info;
            this.panel1.Name = "panel1";
            // 
            // provided_LED1
            // 
            resources.ApplyResources(this.provided_LED1, "provided_LED1");
            this.provided_LED1.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED1.Bit = 2;
            this.provided_LED1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED1.Name = "provided_LED1";
            // 
            // provided_LED2
            // 
            resources.ApplyResources(this.provided_LED2, "provided_LED2");
            this.provided_LED2.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED2.Bit = 3;
            this.provided_LED2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED2.Name = "provided_LED2";
            // 
            // ErrorState
            // 
            resources.ApplyResources(this.ErrorState, "ErrorState");
            this.ErrorState.BackColor = System.Drawing.SystemColors.Control;
            this.ErrorState.Bit = 0;
            this.ErrorState.Blink = true;
            this.ErrorState.Name = "ErrorState";
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // showErrorDialogOnDeviceErrorStateToolStripMenuItem
            // 
            resources.ApplyResources(this.showErrorDialogOnDeviceErrorStateToolStripMenuItem, "showErrorDialogOnDeviceErrorStateToolStripMenuItem");
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckOnClick = true;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.Name = "showErrorDialogOnDeviceErrorStateToolStripMenuItem";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Description = "Show complex drive status (enum and bits)";
            this.DesignedBy = "John Roe";
            this.DesignedFor = "basic cline";
            this.Docked = true;
            this.Guid = new System.Guid("9c9e5975-50cb-4f1f-91fb-07b8f55aad7a");
            this.Name = "CDD_ComplexDeviceState";
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
