/*
 * Builds an entry form for a drive device. Parameter text boxes are grouped into two panels, and
 * two check boxes both show or hide those panels and write subindex 0 or 1 of parameter 919. The
 * context constructor runs init, which creates the controls, finds the device above the linked
 * object and its first parameter set, copies the stored 919 values into the check boxes, and
 * starts a one-second timer. The check box handlers look the parameter up again on every change
 * and turn any exception into a warning in the service message collection. When the parameter view
 * shuts down, the timer is stopped and dropped, so later ticks do nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Module description
    /// </summary>
    [AppliDescription("V/f charakteristics entry mask.",
        Designer = "John Sample",
        DesignedFor = "CDx")]
    [AppliModulGuid("633ebee3-cd5b-4446-9a4c-ab77247203e2")]

    public class CDx_Control_VfCharacteristics : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Parameter numbers used by the code; VFSEL is cast to uint and used as the lookup key
        /// into the parameter set.
        /// </summary>
        public enum ParameterList : int
        {
            VFSEL = 919
        }

        private IParaDevice device;
        private IParaSet paraSet;
        private ITimerController ActivateAllowedTimer;

        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private SubParaFullTextBox subParaFullTextBox6;
        private SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label5;
        private SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label2;
        private SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private GraphicArrow graphicArrow1;
        private GraphicArrow graphicArrow28;
        private System.Windows.Forms.Label label6;
        private SubParaFullTextBox subParaFullTextBox5;
        private SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label3;
        private SubParaFullTextBox subParaFullTextBox7;
        private System.Windows.Forms.Label label4;
        private SubParaFullTextBox subParaFullTextBox13;
        private SubParaFullTextBox subParaFullTextBox12;
        private SubParaFullTextBox subParaFullTextBox11;
        private SubParaFullTextBox subParaFullTextBox10;
        private SubParaFullTextBox subParaFullTextBox9;
        private SubParaFullTextBox subParaFullTextBox8;
        private SubParaFullTextBox subParaFullTextBox14;
        private SubParaFullTextBox subParaFullTextBox15;
        private SubParaFullTextBox subParaFullTextBox16;
        private SubParaFullTextBox subParaFullTextBox17;
        private SubParaFullTextBox subParaFullTextBox18;
        private SubParaFullTextBox subParaFullTextBox19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private GraphicArrow graphicArrow2;
        private SubParaFullTextBox subParaFullTextBox20;
        private SubParaFullTextBox subParaFullTextBox21;
        private SubParaFullTextBox subParaFullTextBox22;
        private SubParaFullTextBox subParaFullTextBox23;
        private SubParaFullTextBox subParaFullTextBox24;
        private SubParaFullTextBox subParaFullTextBox25;
        private SubParaFullTextBox subParaFullTextBox26;
        private SubParaFullTextBox subParaFullTextBox27;
        private SubParaFullTextBox subParaFullTextBox28;
        private SubParaFullTextBox subParaFullTextBox29;
        private SubParaFullTextBox subParaFullTextBox30;
        private SubParaFullTextBox subParaFullTextBox31;
        private System.Windows.Forms.CheckBox CDS2BasicValue_checkBox;
        private System.Windows.Forms.CheckBox CDS1BasicValue_checkBox;
        private System.Windows.Forms.Panel CDS2_panel;
        private System.Windows.Forms.Panel CDS1_panel;
        private System.Windows.Forms.Label label12;
        private SubParaFullTextBox subParaFullTextBox32;

        /// <summary>
        /// Only builds the controls; init is not called, so device, paraSet and the timer stay null
        /// and the check boxes are not loaded from the device.
        /// </summary>
        public CDx_Control_VfCharacteristics()
        {
            this.Guid = new Guid("633ebee3-cd5b-4446-9a4c-ab77247203e2");

            this.Description = "V/f charakteristics entry mask.";

            #region Set the module developers information here!!!
            DesignedBy = "John Sample";
            DesignedFor = "CDx";
            #endregion
            InitializeComponent();
        }
        /// <summary>
        /// C'tor for a module with a context object
        /// </summary>
        /// <param name="group"></param>
        public CDx_Control_VfCharacteristics(IDmObject group)
            : base(group)
        {
            // All setup for this path happens in init, which itself calls InitializeComponent.
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project, and that child becomes the context group;
        /// an empty args array throws before the base constructor runs.
        /// </summary>
        public CDx_Control_VfCharacteristics(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }



        /// <summary>
        /// Order matters: the device must be found before its parameter set, and the parameter set
        /// must exist before the check boxes are loaded from it; the timer starts only after all of
        /// that.
        /// </summary>
        private void init()
        {
            InitializeComponent();

            // Hands paraView1 to the base through ParaView and subscribes to its shutdown so the
            // timer can be stopped.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);
            GetActualDevice();
            GetParaSet();
            CheckBasicValueActive();

            // The WinForms timer is wrapped in a controller from the service; start and stop go
            // through this controller, not the timer directly.
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

        }

        private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
        {
            // The field may already be null, for example on a second shutdown; once it is cleared,
            // ticks return at their first check.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // Walks back from the linked object to an IParaDevice; the as cast leaves device null
            // if nothing matches, and GetParaSet needs a non-null device.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }


        private void GetParaSet()
        {
            // The first IParaSet under the device; paraSet is shared by CheckBasicValueActive and
            // both check box handlers.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }




        private void CheckBasicValueActive()
        {
            // A failure in the lookup or in either index becomes a warning and skips the remaining
            // steps; if index 0 fails, the CDS2 box is not loaded.
            try
            {
                if (CDS1BasicValue_checkBox == null) { return; }
                IPara pp = paraSet.Parameter((uint)ParameterList.VFSEL);
                if (pp == null) { return; }
                
                long val = 0;
                // Any nonzero value checks the box. For example, pp[0] = 5 checks
                // CDS1BasicValue_checkBox, and the handler then writes 1 back, so the stored value
                // ends up as 0 or 1.
                val =  pp[0].DirectAsInt;
                CDS1BasicValue_checkBox.Checked = val != 0;
                 // Setting Checked raises CheckedChanged only when the value changes. This direct
                 // call makes the panel visibility and parameter write happen even when the box
                 // already has the loaded state, such as a zero loaded into a box that is already
                 // unchecked.
                 CDS1BasicValue_checkBox_CheckedChanged(CDS1BasicValue_checkBox, new EventArgs());

                long val1 = 0;
                // Index 1 of the same parameter drives the CDS2 check box and panel in the same
                // way.
                val1 = pp[1].DirectAsInt;
                CDS2BasicValue_checkBox.Checked = val1 != 0;
                CDS2BasicValue_checkBox_CheckedChanged(CDS1BasicValue_checkBox, new EventArgs());


            }
            catch (Exception e)
            {                
               ((IBaseService)BService.Instance).MessageCollection.AddWarning(e);
            }
        }


        /// <summary>
        /// Mirrors the CDS1 check box onto VFSEL index 0: checked shows CDS1_panel and writes 1,
        /// unchecked hides it and writes 0. It runs on user clicks and from CheckBasicValueActive.
        /// </summary>
        private void CDS1BasicValue_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                 // If the parameter set has no VFSEL, neither the panel visibility nor the value
                 // changes.
                 IPara pp = paraSet.Parameter((uint)ParameterList.VFSEL);
                 if (pp == null) { return; }

                if (CDS1BasicValue_checkBox.Checked)
                {

                    CDS1_panel.Visible = true;
                    pp[0].DirectAsInt = 1;
                }
                else
                {
                    CDS1_panel.Visible = false;
                    pp[0].DirectAsInt = 0;

                }
            }
            catch (Exception ee)
            {                
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ee); 
            }
        }

        /// <summary>
        /// Same as the CDS1 handler, but for index 1 and CDS2_panel; sender is never read, only the
        /// check box field.
        /// </summary>
        private void CDS2BasicValue_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                IPara pp = paraSet.Parameter((uint)ParameterList.VFSEL);
                if (pp == null) { return; }

                if (CDS2BasicValue_checkBox.Checked)
                {

                    CDS2_panel.Visible = true;
                    pp[1].DirectAsInt = 1;
                }
                else
                {
                    CDS2_panel.Visible = false;
                    pp[1].DirectAsInt = 0;

                }
            }
            catch (Exception ee)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ee);
            }
        }
        /// <summary>
        /// Each tick first stops the controller and continues only when Stop returns true; the
        /// finally block then restarts it, unless shutdown has cleared the field.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) { return; }
            try
            {
            }
            finally
            {
                // Checked again because the shutdown handler sets ActivateAllowedTimer to null.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the WinForms timer created with it, so disposing it also disposes
            // timer_ActivateAllowedChecker.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and lays them out from resources. Each SubParaFullTextBox is bound
        /// to a parameter by its IdPara and IdSubPara strings. CDS1_panel holds 618 and 619 at even
        /// subindices 0 to 10, CDS2_panel holds the same parameters at odd subindices 1 to 11, and
        /// the remaining boxes sit directly on panel1. The timer interval is 1000 ms, and init
        /// starts it through the controller. After both SetChildIndex calls, panel1 is at index 0
        /// and is drawn above paraView1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_Control_VfCharacteristics));
            this.paraView1 = new ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaFullTextBox32 = new SubParaFullTextBox();
            this.CDS2_panel = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox31 = new SubParaFullTextBox();
            this.subParaFullTextBox30 = new SubParaFullTextBox();
            this.subParaFullTextBox29 = new SubParaFullTextBox();
            this.subParaFullTextBox28 = new SubParaFullTextBox();
            this.subParaFullTextBox27 = new SubParaFullTextBox();
            this.subParaFullTextBox26 = new SubParaFullTextBox();
            this.subParaFullTextBox25 = new SubParaFullTextBox();
            this.subParaFullTextBox24 = new SubParaFullTextBox();
            this.subParaFullTextBox23 = new SubParaFullTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox22 = new SubParaFullTextBox();
            this.subParaFullTextBox21 = new SubParaFullTextBox();
            this.subParaFullTextBox20 = new SubParaFullTextBox();
            this.CDS1_panel = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new SubParaFullTextBox();
            this.subParaFullTextBox9 = new SubParaFullTextBox();
            this.subParaFullTextBox10 = new SubParaFullTextBox();
            this.subParaFullTextBox11 = new SubParaFullTextBox();
            this.subParaFullTextBox12 = new SubParaFullTextBox();
            this.subParaFullTextBox13 = new SubParaFullTextBox();
            this.subParaFullTextBox19 = new SubParaFullTextBox();
            this.subParaFullTextBox18 = new SubParaFullTextBox();
            this.subParaFullTextBox17 = new SubParaFullTextBox();
            this.subParaFullTextBox16 = new SubParaFullTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaFullTextBox15 = new SubParaFullTextBox();
            this.subParaFullTextBox14 = new SubParaFullTextBox();
            this.CDS2BasicValue_checkBox = new System.Windows.Forms.CheckBox();
            this.CDS1BasicValue_checkBox = new System.Windows.Forms.CheckBox();
            this.graphicArrow2 = new GraphicArrow();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new SubParaFullTextBox();
            this.subParaFullTextBox6 = new SubParaFullTextBox();
            this.subParaFullTextBox4 = new SubParaFullTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new SubParaFullTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new GraphicArrow();
            this.graphicArrow28 = new GraphicArrow();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new SubParaFullTextBox();
            this.subParaFullTextBox2 = new SubParaFullTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.CDS2_panel.SuspendLayout();
            this.CDS1_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.subParaFullTextBox32);
            this.panel1.Controls.Add(this.CDS2_panel);
            this.panel1.Controls.Add(this.CDS1_panel);
            this.panel1.Controls.Add(this.CDS2BasicValue_checkBox);
            this.panel1.Controls.Add(this.CDS1BasicValue_checkBox);
            this.panel1.Controls.Add(this.graphicArrow2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.graphicArrow28);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaFullTextBox32
            // 
            this.subParaFullTextBox32.F1Enable = true;
            this.subParaFullTextBox32.IdPara = "914";
            this.subParaFullTextBox32.IdSubPara = "0";
            this.subParaFullTextBox32.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox32, "subParaFullTextBox32");
            this.subParaFullTextBox32.Name = "subParaFullTextBox32";
            this.subParaFullTextBox32.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox32.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox32.TextBox.Dock")));
            this.subParaFullTextBox32.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox32.TextBox.Location")));
            this.subParaFullTextBox32.TextBox.Name = "textBox1";
            this.subParaFullTextBox32.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox32.TextBox.Size")));
            this.subParaFullTextBox32.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox32.TextBox.TabIndex")));
            this.subParaFullTextBox32.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox32.TextBox.TextAlign")));
            this.subParaFullTextBox32.Timer_Enabled = false;
            this.subParaFullTextBox32.ToolTipEnable = true;
            // 
            // CDS2_panel
            // 
            this.CDS2_panel.Controls.Add(this.label9);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox31);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox30);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox29);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox28);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox27);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox26);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox25);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox24);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox23);
            this.CDS2_panel.Controls.Add(this.label11);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox22);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox21);
            this.CDS2_panel.Controls.Add(this.subParaFullTextBox20);
            resources.ApplyResources(this.CDS2_panel, "CDS2_panel");
            this.CDS2_panel.Name = "CDS2_panel";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox31
            // 
            this.subParaFullTextBox31.F1Enable = true;
            this.subParaFullTextBox31.IdPara = "618";
            this.subParaFullTextBox31.IdSubPara = "1";
            this.subParaFullTextBox31.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox31, "subParaFullTextBox31");
            this.subParaFullTextBox31.Name = "subParaFullTextBox31";
            this.subParaFullTextBox31.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox31.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox31.TextBox.Dock")));
            this.subParaFullTextBox31.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox31.TextBox.Location")));
            this.subParaFullTextBox31.TextBox.Name = "textBox1";
            this.subParaFullTextBox31.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox31.TextBox.Size")));
            this.subParaFullTextBox31.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox31.TextBox.TabIndex")));
            this.subParaFullTextBox31.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox31.TextBox.TextAlign")));
            this.subParaFullTextBox31.Timer_Enabled = false;
            this.subParaFullTextBox31.ToolTipEnable = true;
            // 
            // subParaFullTextBox30
            // 
            this.subParaFullTextBox30.F1Enable = true;
            this.subParaFullTextBox30.IdPara = "618";
            this.subParaFullTextBox30.IdSubPara = "3";
            this.subParaFullTextBox30.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox30, "subParaFullTextBox30");
            this.subParaFullTextBox30.Name = "subParaFullTextBox30";
            this.subParaFullTextBox30.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox30.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox30.TextBox.Dock")));
            this.subParaFullTextBox30.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox30.TextBox.Location")));
            this.subParaFullTextBox30.TextBox.Name = "textBox1";
            this.subParaFullTextBox30.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox30.TextBox.Size")));
            this.subParaFullTextBox30.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox30.TextBox.TabIndex")));
            this.subParaFullTextBox30.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox30.TextBox.TextAlign")));
            this.subParaFullTextBox30.Timer_Enabled = false;
            this.subParaFullTextBox30.ToolTipEnable = true;
            // 
            // subParaFullTextBox29
            // 
            this.subParaFullTextBox29.F1Enable = true;
            this.subParaFullTextBox29.IdPara = "618";
            this.subParaFullTextBox29.IdSubPara = "5";
            this.subParaFullTextBox29.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox29, "subParaFullTextBox29");
            this.subParaFullTextBox29.Name = "subParaFullTextBox29";
            this.subParaFullTextBox29.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox29.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox29.TextBox.Dock")));
            this.subParaFullTextBox29.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox29.TextBox.Location")));
            this.subParaFullTextBox29.TextBox.Name = "textBox1";
            this.subParaFullTextBox29.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox29.TextBox.Size")));
            this.subParaFullTextBox29.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox29.TextBox.TabIndex")));
            this.subParaFullTextBox29.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox29.TextBox.TextAlign")));
            this.subParaFullTextBox29.Timer_Enabled = false;
            this.subParaFullTextBox29.ToolTipEnable = true;
            // 
            // subParaFullTextBox28
            // 
            this.subParaFullTextBox28.F1Enable = true;
            this.subParaFullTextBox28.IdPara = "618";
            this.subParaFullTextBox28.IdSubPara = "7";
            this.subParaFullTextBox28.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox28, "subParaFullTextBox28");
            this.subParaFullTextBox28.Name = "subParaFullTextBox28";
            this.subParaFullTextBox28.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox28.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox28.TextBox.Dock")));
            this.subParaFullTextBox28.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox28.TextBox.Location")));
            this.subParaFullTextBox28.TextBox.Name = "textBox1";
            this.subParaFullTextBox28.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox28.TextBox.Size")));
            this.subParaFullTextBox28.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox28.TextBox.TabIndex")));
            this.subParaFullTextBox28.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox28.TextBox.TextAlign")));
            this.subParaFullTextBox28.Timer_Enabled = false;
            this.subParaFullTextBox28.ToolTipEnable = true;
            // 
            // subParaFullTextBox27
            // 
            this.subParaFullTextBox27.F1Enable = true;
            this.subParaFullTextBox27.IdPara = "618";
            this.subParaFullTextBox27.IdSubPara = "9";
            this.subParaFullTextBox27.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox27, "subParaFullTextBox27");
            this.subParaFullTextBox27.Name = "subParaFullTextBox27";
            this.subParaFullTextBox27.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox27.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox27.TextBox.Dock")));
            this.subParaFullTextBox27.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox27.TextBox.Location")));
            this.subParaFullTextBox27.TextBox.Name = "textBox1";
            this.subParaFullTextBox27.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox27.TextBox.Size")));
            this.subParaFullTextBox27.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox27.TextBox.TabIndex")));
            this.subParaFullTextBox27.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox27.TextBox.TextAlign")));
            this.subParaFullTextBox27.Timer_Enabled = false;
            this.subParaFullTextBox27.ToolTipEnable = true;
            // 
            // subParaFullTextBox26
            // 
            this.subParaFullTextBox26.F1Enable = true;
            this.subParaFullTextBox26.IdPara = "618";
            this.subParaFullTextBox26.IdSubPara = "11";
            this.subParaFullTextBox26.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox26, "subParaFullTextBox26");
            this.subParaFullTextBox26.Name = "subParaFullTextBox26";
            this.subParaFullTextBox26.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox26.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox26.TextBox.Dock")));
            this.subParaFullTextBox26.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox26.TextBox.Location")));
            this.subParaFullTextBox26.TextBox.Name = "textBox1";
            this.subParaFullTextBox26.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox26.TextBox.Size")));
            this.subParaFullTextBox26.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox26.TextBox.TabIndex")));
            this.subParaFullTextBox26.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox26.TextBox.TextAlign")));
            this.subParaFullTextBox26.Timer_Enabled = false;
            this.subParaFullTextBox26.ToolTipEnable = true;
            // 
            // subParaFullTextBox25
            // 
            this.subParaFullTextBox25.F1Enable = true;
            this.subParaFullTextBox25.IdPara = "619";
            this.subParaFullTextBox25.IdSubPara = "1";
            this.subParaFullTextBox25.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox25, "subParaFullTextBox25");
            this.subParaFullTextBox25.Name = "subParaFullTextBox25";
            this.subParaFullTextBox25.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox25.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox25.TextBox.Dock")));
            this.subParaFullTextBox25.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox25.TextBox.Location")));
            this.subParaFullTextBox25.TextBox.Name = "textBox1";
            this.subParaFullTextBox25.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox25.TextBox.Size")));
            this.subParaFullTextBox25.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox25.TextBox.TabIndex")));
            this.subParaFullTextBox25.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox25.TextBox.TextAlign")));
            this.subParaFullTextBox25.Timer_Enabled = false;
            this.subParaFullTextBox25.ToolTipEnable = true;
            // 
            // subParaFullTextBox24
            // 
            this.subParaFullTextBox24.F1Enable = true;
            this.subParaFullTextBox24.IdPara = "619";
            this.subParaFullTextBox24.IdSubPara = "3";
            this.subParaFullTextBox24.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox24, "subParaFullTextBox24");
            this.subParaFullTextBox24.Name = "subParaFullTextBox24";
            this.subParaFullTextBox24.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox24.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox24.TextBox.Dock")));
            this.subParaFullTextBox24.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox24.TextBox.Location")));
            this.subParaFullTextBox24.TextBox.Name = "textBox1";
            this.subParaFullTextBox24.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox24.TextBox.Size")));
            this.subParaFullTextBox24.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox24.TextBox.TabIndex")));
            this.subParaFullTextBox24.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox24.TextBox.TextAlign")));
            this.subParaFullTextBox24.Timer_Enabled = false;
            this.subParaFullTextBox24.ToolTipEnable = true;
            // 
            // subParaFullTextBox23
            // 
            this.subParaFullTextBox23.F1Enable = true;
            this.subParaFullTextBox23.IdPara = "619";
            this.subParaFullTextBox23.IdSubPara = "5";
            this.subParaFullTextBox23.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox23, "subParaFullTextBox23");
            this.subParaFullTextBox23.Name = "subParaFullTextBox23";
            this.subParaFullTextBox23.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox23.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox23.TextBox.Dock")));
            this.subParaFullTextBox23.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox23.TextBox.Location")));
            this.subParaFullTextBox23.TextBox.Name = "textBox1";
            this.subParaFullTextBox23.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox23.TextBox.Size")));
            this.subParaFullTextBox23.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox23.TextBox.TabIndex")));
            this.subParaFullTextBox23.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox23.TextBox.TextAlign")));
            this.subParaFullTextBox23.Timer_Enabled = false;
            this.subParaFullTextBox23.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox22
            // 
            this.subParaFullTextBox22.F1Enable = true;
            this.subParaFullTextBox22.IdPara = "619";
            this.subParaFullTextBox22.IdSubPara = "7";
            this.subParaFullTextBox22.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox22, "subParaFullTextBox22");
            this.subParaFullTextBox22.Name = "subParaFullTextBox22";
            this.subParaFullTextBox22.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox22.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox22.TextBox.Dock")));
            this.subParaFullTextBox22.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox22.TextBox.Location")));
            this.subParaFullTextBox22.TextBox.Name = "textBox1";
            this.subParaFullTextBox22.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.Size")));
            this.subParaFullTextBox22.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.TabIndex")));
            this.subParaFullTextBox22.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox22.TextBox.TextAlign")));
            this.subParaFullTextBox22.Timer_Enabled = false;
            this.subParaFullTextBox22.ToolTipEnable = true;
            // 
            // subParaFullTextBox21
            // 
            this.subParaFullTextBox21.F1Enable = true;
            this.subParaFullTextBox21.IdPara = "619";
            this.subParaFullTextBox21.IdSubPara = "9";
            this.subParaFullTextBox21.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox21, "subParaFullTextBox21");
            this.subParaFullTextBox21.Name = "subParaFullTextBox21";
            this.subParaFullTextBox21.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox21.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox21.TextBox.Dock")));
            this.subParaFullTextBox21.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox21.TextBox.Location")));
            this.subParaFullTextBox21.TextBox.Name = "textBox1";
            this.subParaFullTextBox21.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.Size")));
            this.subParaFullTextBox21.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.TabIndex")));
            this.subParaFullTextBox21.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox21.TextBox.TextAlign")));
            this.subParaFullTextBox21.Timer_Enabled = false;
            this.subParaFullTextBox21.ToolTipEnable = true;
            // 
            // subParaFullTextBox20
            // 
            this.subParaFullTextBox20.F1Enable = true;
            this.subParaFullTextBox20.IdPara = "619";
            this.subParaFullTextBox20.IdSubPara = "11";
            this.subParaFullTextBox20.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox20, "subParaFullTextBox20");
            this.subParaFullTextBox20.Name = "subParaFullTextBox20";
            this.subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox20.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox20.TextBox.Dock")));
            this.subParaFullTextBox20.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox20.TextBox.Location")));
            this.subParaFullTextBox20.TextBox.Name = "textBox1";
            this.subParaFullTextBox20.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.Size")));
            this.subParaFullTextBox20.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.TabIndex")));
            this.subParaFullTextBox20.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox20.TextBox.TextAlign")));
            this.subParaFullTextBox20.Timer_Enabled = false;
            this.subParaFullTextBox20.ToolTipEnable = true;
            // 
            // CDS1_panel
            // 
            this.CDS1_panel.Controls.Add(this.label7);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox8);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox9);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox10);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox11);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox12);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox13);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox19);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox18);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox17);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox16);
            this.CDS1_panel.Controls.Add(this.label10);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox15);
            this.CDS1_panel.Controls.Add(this.subParaFullTextBox14);
            resources.ApplyResources(this.CDS1_panel, "CDS1_panel");
            this.CDS1_panel.Name = "CDS1_panel";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "618";
            this.subParaFullTextBox8.IdSubPara = "0";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "618";
            this.subParaFullTextBox9.IdSubPara = "2";
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "618";
            this.subParaFullTextBox10.IdSubPara = "4";
            this.subParaFullTextBox10.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "618";
            this.subParaFullTextBox11.IdSubPara = "6";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // subParaFullTextBox12
            // 
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "618";
            this.subParaFullTextBox12.IdSubPara = "8";
            this.subParaFullTextBox12.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // subParaFullTextBox13
            // 
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "618";
            this.subParaFullTextBox13.IdSubPara = "10";
            this.subParaFullTextBox13.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // subParaFullTextBox19
            // 
            this.subParaFullTextBox19.F1Enable = true;
            this.subParaFullTextBox19.IdPara = "619";
            this.subParaFullTextBox19.IdSubPara = "0";
            this.subParaFullTextBox19.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
            this.subParaFullTextBox19.Name = "subParaFullTextBox19";
            this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
            this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
            this.subParaFullTextBox19.TextBox.Name = "textBox1";
            this.subParaFullTextBox19.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.Size")));
            this.subParaFullTextBox19.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.TabIndex")));
            this.subParaFullTextBox19.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox19.TextBox.TextAlign")));
            this.subParaFullTextBox19.Timer_Enabled = false;
            this.subParaFullTextBox19.ToolTipEnable = true;
            // 
            // subParaFullTextBox18
            // 
            this.subParaFullTextBox18.F1Enable = true;
            this.subParaFullTextBox18.IdPara = "619";
            this.subParaFullTextBox18.IdSubPara = "2";
            this.subParaFullTextBox18.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
            this.subParaFullTextBox18.Name = "subParaFullTextBox18";
            this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
            this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
            this.subParaFullTextBox18.TextBox.Name = "textBox1";
            this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
            this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
            this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
            this.subParaFullTextBox18.Timer_Enabled = false;
            this.subParaFullTextBox18.ToolTipEnable = true;
            // 
            // subParaFullTextBox17
            // 
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "619";
            this.subParaFullTextBox17.IdSubPara = "4";
            this.subParaFullTextBox17.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
            this.subParaFullTextBox17.Timer_Enabled = false;
            this.subParaFullTextBox17.ToolTipEnable = true;
            // 
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "619";
            this.subParaFullTextBox16.IdSubPara = "6";
            this.subParaFullTextBox16.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaFullTextBox15
            // 
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "619";
            this.subParaFullTextBox15.IdSubPara = "8";
            this.subParaFullTextBox15.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "619";
            this.subParaFullTextBox14.IdSubPara = "10";
            this.subParaFullTextBox14.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // CDS2BasicValue_checkBox
            // 
            resources.ApplyResources(this.CDS2BasicValue_checkBox, "CDS2BasicValue_checkBox");
            this.CDS2BasicValue_checkBox.Name = "CDS2BasicValue_checkBox";
            this.CDS2BasicValue_checkBox.UseVisualStyleBackColor = true;
            this.CDS2BasicValue_checkBox.CheckedChanged += new System.EventHandler(this.CDS2BasicValue_checkBox_CheckedChanged);
            // 
            // CDS1BasicValue_checkBox
            // 
            resources.ApplyResources(this.CDS1BasicValue_checkBox, "CDS1BasicValue_checkBox");
            this.CDS1BasicValue_checkBox.Name = "CDS1BasicValue_checkBox";
            this.CDS1BasicValue_checkBox.UseVisualStyleBackColor = true;
            this.CDS1BasicValue_checkBox.CheckedChanged += new System.EventHandler(this.CDS1BasicValue_checkBox_CheckedChanged);
            // 
            // graphicArrow2
            // 
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow2.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow2.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new ISignal[0];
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
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "704";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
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
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "617";
            this.subParaFullTextBox6.IdSubPara = "1";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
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
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "615";
            this.subParaFullTextBox4.IdSubPara = "1";
            this.subParaFullTextBox4.IsAutoTestModeActive = false;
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
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "617";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "615";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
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
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow1.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow1.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new ISignal[0];
            // 
            // graphicArrow28
            // 
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow28.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow28.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow28.LabelAlignment = GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow28.Name = "graphicArrow28";
            this.graphicArrow28.Signals = new ISignal[0];
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "616";
            this.subParaFullTextBox5.IdSubPara = "0";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "616";
            this.subParaFullTextBox2.IdSubPara = "1";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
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
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            // 
            // CDx_Control_VfCharacteristics
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "V/f charakteristics entry mask.";
            this.DesignedBy = "John Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("633ebee3-cd5b-4446-9a4c-ab77247203e2");
            this.Name = "CDx_Control_VfCharacteristics";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.CDS2_panel.ResumeLayout(false);
            this.CDS1_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
  
    }
}
