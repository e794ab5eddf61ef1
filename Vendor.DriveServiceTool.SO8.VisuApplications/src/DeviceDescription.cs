/*
 * Shows a device's identification data: labels bound to fixed parameter numbers, plus labels this
 * class fills with the hardware print ID, option slot texts, CPLD ID, boot version and MAC
 * address. The factory constructor runs Init, which finds the device and its parameter set, wraps
 * timer_ActivateAllowedChecker in a timer controller and starts it. Each tick stops the controller
 * and calls Check_FPGA_BIOS_version, which starts four asynchronous reads whose callbacks fill
 * labels later, then reads the print ID and MAC address directly. The finally block restarts the
 * controller unless the view's AfterShutDown handler has nulled it, which ends the polling. The
 * device, paraSet and controller fields are shared by all of these steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    /// <summary>
    /// Summary description for DeviceDescription.
    /// </summary>
    public class DeviceDescription : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Values are parameter numbers cast to uint for Parameter(); sub-parameter 0 is read for
        /// each, except the MAC address, which uses sub-parameters 5 down to 0.
        /// </summary>
        public enum ParameterList : int
        {
            DV_HwPrintID = 50,
            DV_HwOptionX11ID = 52,
            DV_HwOptionX12ID = 53,
            DV_HwCpldID = 54,
            DV_SwBootVersion = 80,
            DV_CAL_MAC_Address = 670
        };

        /// <summary>
        /// Set once in Init; GetParaSet and the device.Id checks in the catch blocks depend on it.
        /// </summary>
        IParaDevice device;
        /// <summary>
        /// The parameter set found under the device; the reads go through this field, while the
        /// print ID and the range texts are read through the inherited ParaSet property.
        /// </summary>
        IParaSet paraSet;

        /// <summary>
        /// Null after the view shuts down, which the tick handler takes as the signal not to
        /// restart.
        /// </summary>
        private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;

        private System.ComponentModel.IContainer components;

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private Label label2;
        private Label label12;
        private Label label3;
        private Label label7;
        private Label label4;
        private Label label11;
        private Label label6;
        private Label label8;
        private Label label10;
        private Label label9;
        private Label label5;
        private SubParaValueLabel subParaValueLabel1;
        private SubParaValueLabel subParaValueLabel8;
        private SubParaValueLabel subParaValueLabel6;
        private SubParaValueLabel subParaValueLabel5;
        private SubParaValueLabel subParaValueLabel2;
        private SubParaValueLabel subParaValueLabel9;
        private SubParaValueLabel subParaValueLabel3;
        private SubParaValueLabel subParaValueLabel4;
        private SubParaValueLabel subParaValueLabel7;
        private Label label14;
        private SubParaValueLabel subParaValueLabel11;
        private Label label16;
        private Label label15;
        private SubParaValueLabel subParaValueLabel12;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label22;
        private Label label21;
        private SubParaValueLabel subParaValueLabel15;
        private Label label20;
        private ParaView paraView2;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Label label23;
        private Label label24;
        private Label label25;
        private SubParaValueLabel subParaValueLabel18;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label13;
        private Label label29;
        private Label label30;
        private Label macAddress_label;
        private Label label31;


        /// <summary>
        /// Only builds the controls; without Init no device is looked up and the timer never
        /// starts.
        /// </summary>
        public DeviceDescription()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This Constructor has to be called by ParaApplicationsFactory
        /// !! This is MANDATORY !!
        /// </summary>
        public DeviceDescription(IDmObject group) : base(group)
        {
            InitializeComponent();

            // Must follow InitializeComponent, since Init uses paraView1 and the timer created
            // there.
            Init();

            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// Enable parameterless construction of SignedApplications from Applications in SignedApplications
        ///    e.g. call from Crossreferenzing position parameter numbers to names
        /// </summary>
        /// <param name="args">args[0] = LinkObjectGuid</param>
        public DeviceDescription(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

        private void Init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;

            // Lets the view's shutdown stop and drop the timer controller.
            paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);

            // The device must be found first because the parameter set is searched beneath it.
            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
        {
            // The null check makes a second shutdown notification harmless; clearing the field
            // also keeps the tick's finally block from restarting the timer.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // Walks back from LinkObject to the nearest IParaDevice; the as cast gives null for
            // any other type.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// The four Check calls only start reads and return, so their labels are filled later by
        /// the callbacks; the print ID and MAC address are read synchronously afterwards.
        /// </summary>
        private void Check_FPGA_BIOS_version()
        {
            try
            {
                CheckHwCplID();
                CheckBiosVersion();

                CheckCommunicationOption();
                CheckTechnologyOption();

                try
                {
                    // The integer value indexes the parameter's range text list, e.g. a value of 2
                    // shows the third text.
                    label30.Text = ParaSet.Parameter(((uint)ParameterList.DV_HwPrintID))[0].RangeIntroAsList[ParaSet.Parameter(((uint)ParameterList.DV_HwPrintID))[0].AsInt];
                }
                catch
                {
                    // For device Id 20003 a failure just clears the label; otherwise it is
                    // rethrown to the outer catch, which skips the MAC address and records a
                    // warning.
                    if (device.Id == 20003)
                    {
                        label30.Text = "";
                    }
                    else
                        throw;
                }

                //MAC-Address
                try
                {
                    string tmpMac = "";
                    // Runs from sub-parameter 5 down to 0, adding a dash after every part but the
                    // last; parts "A0h" … "05h" give "A0h-…-05h", and the Replace below turns that
                    // into "A0-…-05".
                    for (int i = 5; i >= 0; i--)
                    {
                        tmpMac += paraSet.Parameter((uint)ParameterList.DV_CAL_MAC_Address)[((uint)i)].AsString;
                        if (i > 0)
                        {
                            tmpMac += "-";
                        }
                    }
                    // Removes every lowercase h in the string, not only the trailing ones.
                    tmpMac = tmpMac.Replace("h", "");
                    this.macAddress_label.Text = tmpMac;
                }
                catch
                {
                    // The label is cleared before the rethrow so no partial address stays visible.
                    this.macAddress_label.Text = "";
                    throw;
                }
            }
            catch (Exception e)
            {
                // Failures of the synchronous reads end here as warnings and do not reach the tick
                // handler's ShowException.
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        #region Communication option

        private void CheckCommunicationOption()
        {
            try
            {
                // BeginUpdate returns at once and the callback reads the refreshed value; a
                // failure to start the read is a warning, a failure in the callback an error.
                paraSet.Parameter((uint)ParameterList.DV_HwOptionX11ID)[0].BeginUpdate(OnlineAccessPriority.Normal, new AsyncCallback(CheckCommunicationOption_CallBack));
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        private void CheckCommunicationOption_CallBack(IAsyncResult ar)
        {
            try
            {
                ISubPara lSP = paraSet.Parameter((uint)ParameterList.DV_HwOptionX11ID)[0];
                // Completes the read before AsInt is used; any exception goes to the catch below.
                lSP.EndUpdate(ar);

                string[] RangeIntroAsList = ParaSet.Parameter((uint)ParameterList.DV_HwOptionX11ID)[0].RangeIntroAsList;

                long actval = lSP.AsInt;

                if (RangeIntroAsList != null)
                {
                    // The value indexes the range text list; a null list clears the label instead.
                    label13.Text = RangeIntroAsList[actval];
                }
                else
                {
                    label13.Text = "";
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);

                // After the error is logged, device Id 20003 gets an empty label; for other
                // devices the exception leaves the callback.
                if (device.Id == 20003)
                {
                    label13.Text = "";
                }
                else
                    throw;
            }
        }
        #endregion

        #region  Technology option
        /// <summary>
        /// Same pattern as the communication option, for DV_HwOptionX12ID and label29.
        /// </summary>
        private void CheckTechnologyOption()
        {
            try
            {
                paraSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0].BeginUpdate(OnlineAccessPriority.Normal, new AsyncCallback(CheckTechnologyOption_CallBack));
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        private void CheckTechnologyOption_CallBack(IAsyncResult ar)
        {
            try
            {
                ISubPara lSP = paraSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0];
                lSP.EndUpdate(ar);

                string[] RangeIntroAsList = ParaSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0].RangeIntroAsList;

                long actval = lSP.AsInt;

                if (RangeIntroAsList != null)
                {
                    label29.Text = RangeIntroAsList[actval];
                }
                else
                {
                    label29.Text = "";
                }

            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);

                if (device.Id == 20003)
                {
                    label29.Text = "";
                }
                else
                    throw;
            }
        }
        #endregion

        #region Hardware FPGA revision
        private void CheckHwCplID()
        {
            try
            {
                paraSet.Parameter((uint)ParameterList.DV_HwCpldID)[0].BeginUpdate(OnlineAccessPriority.Normal, new AsyncCallback(CheckHwCplID_CallBack));
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        private void CheckHwCplID_CallBack(IAsyncResult ar)
        {
            try
            {
                ISubPara lSP = paraSet.Parameter((uint)ParameterList.DV_HwCpldID)[0];
                lSP.EndUpdate(ar);

                // The first two characters and the next two are joined with a dot, e.g. "0312"
                // becomes "03.12"; a string shorter than four characters throws and is logged as
                // an error.
                string pspstrval = lSP.AsString;
                string resvalone = pspstrval.Substring(0, 2);
                string resvaltwo = pspstrval.Substring(2, 2);

                label27.Text = resvalone + "." + resvaltwo;
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);
            }
        }

        #endregion

        #region Boot version
        private void CheckBiosVersion()
        {
            try
            {
                paraSet.Parameter((uint)ParameterList.DV_SwBootVersion)[0].BeginUpdate(OnlineAccessPriority.Normal, new AsyncCallback(CheckBiosVersion_CallBack));
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        private void CheckBiosVersion_CallBack(IAsyncResult ar)
        {
            try
            {
                ISubPara lSP = paraSet.Parameter((uint)ParameterList.DV_SwBootVersion)[0];
                lSP.EndUpdate(ar);

                // The value's decimal digits are split 1-2-2, e.g. 10203 becomes "1.02-03"; fewer
                // than five digits throws into the catch and is logged as an error.
                string pspstrval = Convert.ToString(lSP.AsInt);
                string resvalone = pspstrval.Substring(0, 1);
                string resvaltwo = pspstrval.Substring(1, 2);
                string resvalthree = pspstrval.Substring(3, 2);

                label28.Text = resvalone + "." + resvaltwo + "-" + resvalthree;
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);
            }
        }
        #endregion

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The refresh runs only while the controller exists and its Stop call returns true.
            if ((ActivateAllowedTimer == null) || (!ActivateAllowedTimer.Stop()))
                return;

            try
            {
                Check_FPGA_BIOS_version();
                // Keeps label21's visibility in step with subParaValueLabel15, which shows
                // parameter 63.
                label21.Visible = subParaValueLabel15.Visible;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // AfterShutDown may have cleared the controller during the refresh; then it is not
                // restarted and polling stops.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the WinForms timer, as it was created with this.components, so
            // disposing it disposes the timer too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceDescription));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.macAddress_label = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.subParaValueLabel18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.subParaValueLabel15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.subParaValueLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaValueLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.paraView2 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.macAddress_label);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.subParaValueLabel18);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.subParaValueLabel15);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.subParaValueLabel12);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.subParaValueLabel11);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.subParaValueLabel8);
            this.panel1.Controls.Add(this.subParaValueLabel6);
            this.panel1.Controls.Add(this.subParaValueLabel5);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.subParaValueLabel9);
            this.panel1.Controls.Add(this.subParaValueLabel3);
            this.panel1.Controls.Add(this.subParaValueLabel4);
            this.panel1.Controls.Add(this.subParaValueLabel7);
            this.panel1.Name = "panel1";
            // 
            // macAddress_label
            // 
            resources.ApplyResources(this.macAddress_label, "macAddress_label");
            this.macAddress_label.Name = "macAddress_label";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // subParaValueLabel18
            // 
            resources.ApplyResources(this.subParaValueLabel18, "subParaValueLabel18");
            this.subParaValueLabel18.AutoEllipsis = false;
            this.subParaValueLabel18.F1Enable = true;
            this.subParaValueLabel18.IdPara = "81";
            this.subParaValueLabel18.IdSubPara = "0";
            this.subParaValueLabel18.Label.AccessibleDescription = resources.GetString("subParaValueLabel18.Label.AccessibleDescription");
            this.subParaValueLabel18.Label.AccessibleName = resources.GetString("subParaValueLabel18.Label.AccessibleName");
            this.subParaValueLabel18.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel18.Label.Anchor")));
            this.subParaValueLabel18.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel18.Label.AutoSize")));
            this.subParaValueLabel18.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel18.Label.BackgroundImageLayout")));
            this.subParaValueLabel18.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel18.Label.Dock")));
            this.subParaValueLabel18.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel18.Label.Font")));
            this.subParaValueLabel18.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel18.Label.ImageAlign")));
            this.subParaValueLabel18.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel18.Label.ImageIndex")));
            this.subParaValueLabel18.Label.ImageKey = resources.GetString("subParaValueLabel18.Label.ImageKey");
            this.subParaValueLabel18.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel18.Label.ImeMode")));
            this.subParaValueLabel18.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel18.Label.Location")));
            this.subParaValueLabel18.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel18.Label.MaximumSize")));
            this.subParaValueLabel18.Label.Name = "label1";
            this.subParaValueLabel18.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel18.Label.RightToLeft")));
            this.subParaValueLabel18.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel18.Label.Size")));
            this.subParaValueLabel18.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel18.Label.TabIndex")));
            this.subParaValueLabel18.Label.Text = resources.GetString("subParaValueLabel18.Label.Text");
            this.subParaValueLabel18.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel18.Label.TextAlign")));
            this.subParaValueLabel18.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel18.Name = "subParaValueLabel18";
            this.subParaValueLabel18.Tag = "";
            this.subParaValueLabel18.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel18.Timer_ms = 3000;
            this.subParaValueLabel18.ToolTipEnable = true;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // subParaValueLabel15
            // 
            resources.ApplyResources(this.subParaValueLabel15, "subParaValueLabel15");
            this.subParaValueLabel15.AutoEllipsis = false;
            this.subParaValueLabel15.F1Enable = true;
            this.subParaValueLabel15.IdPara = "63";
            this.subParaValueLabel15.IdSubPara = "0";
            this.subParaValueLabel15.Label.AccessibleDescription = resources.GetString("subParaValueLabel15.Label.AccessibleDescription");
            this.subParaValueLabel15.Label.AccessibleName = resources.GetString("subParaValueLabel15.Label.AccessibleName");
            this.subParaValueLabel15.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel15.Label.Anchor")));
            this.subParaValueLabel15.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel15.Label.AutoSize")));
            this.subParaValueLabel15.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel15.Label.BackgroundImageLayout")));
            this.subParaValueLabel15.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel15.Label.Dock")));
            this.subParaValueLabel15.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel15.Label.Font")));
            this.subParaValueLabel15.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel15.Label.ImageAlign")));
            this.subParaValueLabel15.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel15.Label.ImageIndex")));
            this.subParaValueLabel15.Label.ImageKey = resources.GetString("subParaValueLabel15.Label.ImageKey");
            this.subParaValueLabel15.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel15.Label.ImeMode")));
            this.subParaValueLabel15.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel15.Label.Location")));
            this.subParaValueLabel15.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel15.Label.MaximumSize")));
            this.subParaValueLabel15.Label.Name = "label1";
            this.subParaValueLabel15.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel15.Label.RightToLeft")));
            this.subParaValueLabel15.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel15.Label.Size")));
            this.subParaValueLabel15.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel15.Label.TabIndex")));
            this.subParaValueLabel15.Label.Text = resources.GetString("subParaValueLabel15.Label.Text");
            this.subParaValueLabel15.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel15.Label.TextAlign")));
            this.subParaValueLabel15.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel15.Name = "subParaValueLabel15";
            this.subParaValueLabel15.Tag = "";
            this.subParaValueLabel15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel15.Timer_ms = 3000;
            this.subParaValueLabel15.ToolTipEnable = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // subParaValueLabel12
            // 
            resources.ApplyResources(this.subParaValueLabel12, "subParaValueLabel12");
            this.subParaValueLabel12.AutoEllipsis = false;
            this.subParaValueLabel12.F1Enable = true;
            this.subParaValueLabel12.IdPara = "8";
            this.subParaValueLabel12.IdSubPara = "0";
            this.subParaValueLabel12.Label.AccessibleDescription = resources.GetString("subParaValueLabel12.Label.AccessibleDescription");
            this.subParaValueLabel12.Label.AccessibleName = resources.GetString("subParaValueLabel12.Label.AccessibleName");
            this.subParaValueLabel12.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel12.Label.Anchor")));
            this.subParaValueLabel12.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel12.Label.AutoSize")));
            this.subParaValueLabel12.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel12.Label.BackgroundImageLayout")));
            this.subParaValueLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel12.Label.Dock")));
            this.subParaValueLabel12.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel12.Label.Font")));
            this.subParaValueLabel12.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel12.Label.ImageAlign")));
            this.subParaValueLabel12.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel12.Label.ImageIndex")));
            this.subParaValueLabel12.Label.ImageKey = resources.GetString("subParaValueLabel12.Label.ImageKey");
            this.subParaValueLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel12.Label.ImeMode")));
            this.subParaValueLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel12.Label.Location")));
            this.subParaValueLabel12.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel12.Label.MaximumSize")));
            this.subParaValueLabel12.Label.Name = "label1";
            this.subParaValueLabel12.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel12.Label.RightToLeft")));
            this.subParaValueLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel12.Label.Size")));
            this.subParaValueLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel12.Label.TabIndex")));
            this.subParaValueLabel12.Label.Text = resources.GetString("subParaValueLabel12.Label.Text");
            this.subParaValueLabel12.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel12.Label.TextAlign")));
            this.subParaValueLabel12.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel12.Name = "subParaValueLabel12";
            this.subParaValueLabel12.Tag = "";
            this.subParaValueLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel12.Timer_ms = 3000;
            this.subParaValueLabel12.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaValueLabel11
            // 
            resources.ApplyResources(this.subParaValueLabel11, "subParaValueLabel11");
            this.subParaValueLabel11.AutoEllipsis = false;
            this.subParaValueLabel11.F1Enable = true;
            this.subParaValueLabel11.IdPara = "5";
            this.subParaValueLabel11.IdSubPara = "0";
            this.subParaValueLabel11.Label.AccessibleDescription = resources.GetString("subParaValueLabel11.Label.AccessibleDescription");
            this.subParaValueLabel11.Label.AccessibleName = resources.GetString("subParaValueLabel11.Label.AccessibleName");
            this.subParaValueLabel11.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel11.Label.Anchor")));
            this.subParaValueLabel11.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel11.Label.AutoSize")));
            this.subParaValueLabel11.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel11.Label.BackgroundImageLayout")));
            this.subParaValueLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel11.Label.Dock")));
            this.subParaValueLabel11.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel11.Label.Font")));
            this.subParaValueLabel11.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel11.Label.ImageAlign")));
            this.subParaValueLabel11.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel11.Label.ImageIndex")));
            this.subParaValueLabel11.Label.ImageKey = resources.GetString("subParaValueLabel11.Label.ImageKey");
            this.subParaValueLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel11.Label.ImeMode")));
            this.subParaValueLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel11.Label.Location")));
            this.subParaValueLabel11.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel11.Label.MaximumSize")));
            this.subParaValueLabel11.Label.Name = "label1";
            this.subParaValueLabel11.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel11.Label.RightToLeft")));
            this.subParaValueLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel11.Label.Size")));
            this.subParaValueLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel11.Label.TabIndex")));
            this.subParaValueLabel11.Label.Text = resources.GetString("subParaValueLabel11.Label.Text");
            this.subParaValueLabel11.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel11.Label.TextAlign")));
            this.subParaValueLabel11.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel11.Name = "subParaValueLabel11";
            this.subParaValueLabel11.Tag = "";
            this.subParaValueLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel11.Timer_ms = 3000;
            this.subParaValueLabel11.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.AutoEllipsis = true;
            this.label9.Name = "label9";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaValueLabel1
            // 
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.AutoEllipsis = false;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "705";
            this.subParaValueLabel1.IdSubPara = "2";
            this.subParaValueLabel1.Label.AccessibleDescription = resources.GetString("subParaValueLabel1.Label.AccessibleDescription");
            this.subParaValueLabel1.Label.AccessibleName = resources.GetString("subParaValueLabel1.Label.AccessibleName");
            this.subParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
            this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            this.subParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel1.Label.Font")));
            this.subParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
            this.subParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
            this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.MaximumSize")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.Tag = "";
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.Timer_ms = 3000;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // subParaValueLabel8
            // 
            resources.ApplyResources(this.subParaValueLabel8, "subParaValueLabel8");
            this.subParaValueLabel8.AutoEllipsis = false;
            this.subParaValueLabel8.F1Enable = true;
            this.subParaValueLabel8.IdPara = "706";
            this.subParaValueLabel8.IdSubPara = "0";
            this.subParaValueLabel8.Label.AccessibleDescription = resources.GetString("subParaValueLabel8.Label.AccessibleDescription");
            this.subParaValueLabel8.Label.AccessibleName = resources.GetString("subParaValueLabel8.Label.AccessibleName");
            this.subParaValueLabel8.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel8.Label.Anchor")));
            this.subParaValueLabel8.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel8.Label.AutoSize")));
            this.subParaValueLabel8.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel8.Label.BackgroundImageLayout")));
            this.subParaValueLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel8.Label.Dock")));
            this.subParaValueLabel8.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel8.Label.Font")));
            this.subParaValueLabel8.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel8.Label.ImageAlign")));
            this.subParaValueLabel8.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel8.Label.ImageIndex")));
            this.subParaValueLabel8.Label.ImageKey = resources.GetString("subParaValueLabel8.Label.ImageKey");
            this.subParaValueLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel8.Label.ImeMode")));
            this.subParaValueLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel8.Label.Location")));
            this.subParaValueLabel8.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel8.Label.MaximumSize")));
            this.subParaValueLabel8.Label.Name = "label1";
            this.subParaValueLabel8.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel8.Label.RightToLeft")));
            this.subParaValueLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel8.Label.Size")));
            this.subParaValueLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel8.Label.TabIndex")));
            this.subParaValueLabel8.Label.Text = resources.GetString("subParaValueLabel8.Label.Text");
            this.subParaValueLabel8.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel8.Label.TextAlign")));
            this.subParaValueLabel8.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel8.Name = "subParaValueLabel8";
            this.subParaValueLabel8.Tag = "";
            this.subParaValueLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel8.Timer_ms = 500;
            this.subParaValueLabel8.ToolTipEnable = true;
            // 
            // subParaValueLabel6
            // 
            resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
            this.subParaValueLabel6.AutoEllipsis = false;
            this.subParaValueLabel6.F1Enable = true;
            this.subParaValueLabel6.IdPara = "706";
            this.subParaValueLabel6.IdSubPara = "2";
            this.subParaValueLabel6.Label.AccessibleDescription = resources.GetString("subParaValueLabel6.Label.AccessibleDescription");
            this.subParaValueLabel6.Label.AccessibleName = resources.GetString("subParaValueLabel6.Label.AccessibleName");
            this.subParaValueLabel6.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel6.Label.Anchor")));
            this.subParaValueLabel6.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel6.Label.AutoSize")));
            this.subParaValueLabel6.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel6.Label.BackgroundImageLayout")));
            this.subParaValueLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel6.Label.Dock")));
            this.subParaValueLabel6.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel6.Label.Font")));
            this.subParaValueLabel6.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel6.Label.ImageAlign")));
            this.subParaValueLabel6.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.ImageIndex")));
            this.subParaValueLabel6.Label.ImageKey = resources.GetString("subParaValueLabel6.Label.ImageKey");
            this.subParaValueLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel6.Label.ImeMode")));
            this.subParaValueLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel6.Label.Location")));
            this.subParaValueLabel6.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.MaximumSize")));
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel6.Label.RightToLeft")));
            this.subParaValueLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.Size")));
            this.subParaValueLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.TabIndex")));
            this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
            this.subParaValueLabel6.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel6.Label.TextAlign")));
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.Tag = "";
            this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel6.Timer_ms = 3000;
            this.subParaValueLabel6.ToolTipEnable = true;
            // 
            // subParaValueLabel5
            // 
            resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
            this.subParaValueLabel5.AutoEllipsis = false;
            this.subParaValueLabel5.F1Enable = true;
            this.subParaValueLabel5.IdPara = "705";
            this.subParaValueLabel5.IdSubPara = "0";
            this.subParaValueLabel5.Label.AccessibleDescription = resources.GetString("subParaValueLabel5.Label.AccessibleDescription");
            this.subParaValueLabel5.Label.AccessibleName = resources.GetString("subParaValueLabel5.Label.AccessibleName");
            this.subParaValueLabel5.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel5.Label.Anchor")));
            this.subParaValueLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel5.Label.AutoSize")));
            this.subParaValueLabel5.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel5.Label.BackgroundImageLayout")));
            this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
            this.subParaValueLabel5.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel5.Label.Font")));
            this.subParaValueLabel5.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.ImageAlign")));
            this.subParaValueLabel5.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.ImageIndex")));
            this.subParaValueLabel5.Label.ImageKey = resources.GetString("subParaValueLabel5.Label.ImageKey");
            this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
            this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
            this.subParaValueLabel5.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.MaximumSize")));
            this.subParaValueLabel5.Label.Name = "label1";
            this.subParaValueLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel5.Label.RightToLeft")));
            this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
            this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
            this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
            this.subParaValueLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.TextAlign")));
            this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel5.Name = "subParaValueLabel5";
            this.subParaValueLabel5.Tag = "";
            this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel5.Timer_ms = 500;
            this.subParaValueLabel5.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.AutoEllipsis = false;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "4";
            this.subParaValueLabel2.IdSubPara = "0";
            this.subParaValueLabel2.Label.AccessibleDescription = resources.GetString("subParaValueLabel2.Label.AccessibleDescription");
            this.subParaValueLabel2.Label.AccessibleName = resources.GetString("subParaValueLabel2.Label.AccessibleName");
            this.subParaValueLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel2.Label.Anchor")));
            this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
            this.subParaValueLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout")));
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel2.Label.Font")));
            this.subParaValueLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.ImageAlign")));
            this.subParaValueLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.ImageIndex")));
            this.subParaValueLabel2.Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.MaximumSize")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel2.Label.RightToLeft")));
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.Tag = "";
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.Timer_ms = 3000;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // subParaValueLabel9
            // 
            resources.ApplyResources(this.subParaValueLabel9, "subParaValueLabel9");
            this.subParaValueLabel9.AutoEllipsis = false;
            this.subParaValueLabel9.F1Enable = true;
            this.subParaValueLabel9.IdPara = "2";
            this.subParaValueLabel9.IdSubPara = "0";
            this.subParaValueLabel9.Label.AccessibleDescription = resources.GetString("subParaValueLabel9.Label.AccessibleDescription");
            this.subParaValueLabel9.Label.AccessibleName = resources.GetString("subParaValueLabel9.Label.AccessibleName");
            this.subParaValueLabel9.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel9.Label.Anchor")));
            this.subParaValueLabel9.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel9.Label.AutoSize")));
            this.subParaValueLabel9.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel9.Label.BackgroundImageLayout")));
            this.subParaValueLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel9.Label.Dock")));
            this.subParaValueLabel9.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel9.Label.Font")));
            this.subParaValueLabel9.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel9.Label.ImageAlign")));
            this.subParaValueLabel9.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel9.Label.ImageIndex")));
            this.subParaValueLabel9.Label.ImageKey = resources.GetString("subParaValueLabel9.Label.ImageKey");
            this.subParaValueLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel9.Label.ImeMode")));
            this.subParaValueLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel9.Label.Location")));
            this.subParaValueLabel9.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel9.Label.MaximumSize")));
            this.subParaValueLabel9.Label.Name = "label1";
            this.subParaValueLabel9.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel9.Label.RightToLeft")));
            this.subParaValueLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel9.Label.Size")));
            this.subParaValueLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel9.Label.TabIndex")));
            this.subParaValueLabel9.Label.Text = resources.GetString("subParaValueLabel9.Label.Text");
            this.subParaValueLabel9.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel9.Label.TextAlign")));
            this.subParaValueLabel9.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel9.Name = "subParaValueLabel9";
            this.subParaValueLabel9.Tag = "";
            this.subParaValueLabel9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel9.Timer_ms = 3000;
            this.subParaValueLabel9.ToolTipEnable = true;
            // 
            // subParaValueLabel3
            // 
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.AutoEllipsis = false;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "672";
            this.subParaValueLabel3.IdSubPara = "0";
            this.subParaValueLabel3.Label.AccessibleDescription = resources.GetString("subParaValueLabel3.Label.AccessibleDescription");
            this.subParaValueLabel3.Label.AccessibleName = resources.GetString("subParaValueLabel3.Label.AccessibleName");
            this.subParaValueLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel3.Label.Anchor")));
            this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            this.subParaValueLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel3.Label.BackgroundImageLayout")));
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel3.Label.Font")));
            this.subParaValueLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.ImageAlign")));
            this.subParaValueLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.ImageIndex")));
            this.subParaValueLabel3.Label.ImageKey = resources.GetString("subParaValueLabel3.Label.ImageKey");
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.MaximumSize")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel3.Label.RightToLeft")));
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.TextAlign")));
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.Tag = "";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.Timer_ms = 3000;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // subParaValueLabel4
            // 
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.AutoEllipsis = false;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.IdPara = "705";
            this.subParaValueLabel4.IdSubPara = "1";
            this.subParaValueLabel4.Label.AccessibleDescription = resources.GetString("subParaValueLabel4.Label.AccessibleDescription");
            this.subParaValueLabel4.Label.AccessibleName = resources.GetString("subParaValueLabel4.Label.AccessibleName");
            this.subParaValueLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel4.Label.Anchor")));
            this.subParaValueLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel4.Label.AutoSize")));
            this.subParaValueLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel4.Label.BackgroundImageLayout")));
            this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
            this.subParaValueLabel4.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel4.Label.Font")));
            this.subParaValueLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.ImageAlign")));
            this.subParaValueLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.ImageIndex")));
            this.subParaValueLabel4.Label.ImageKey = resources.GetString("subParaValueLabel4.Label.ImageKey");
            this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
            this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
            this.subParaValueLabel4.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.MaximumSize")));
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel4.Label.RightToLeft")));
            this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
            this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
            this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
            this.subParaValueLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.TextAlign")));
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.Tag = "";
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel4.Timer_ms = 1000;
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // subParaValueLabel7
            // 
            resources.ApplyResources(this.subParaValueLabel7, "subParaValueLabel7");
            this.subParaValueLabel7.AutoEllipsis = false;
            this.subParaValueLabel7.F1Enable = true;
            this.subParaValueLabel7.IdPara = "706";
            this.subParaValueLabel7.IdSubPara = "1";
            this.subParaValueLabel7.Label.AccessibleDescription = resources.GetString("subParaValueLabel7.Label.AccessibleDescription");
            this.subParaValueLabel7.Label.AccessibleName = resources.GetString("subParaValueLabel7.Label.AccessibleName");
            this.subParaValueLabel7.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel7.Label.Anchor")));
            this.subParaValueLabel7.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel7.Label.AutoSize")));
            this.subParaValueLabel7.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel7.Label.BackgroundImageLayout")));
            this.subParaValueLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel7.Label.Dock")));
            this.subParaValueLabel7.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel7.Label.Font")));
            this.subParaValueLabel7.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel7.Label.ImageAlign")));
            this.subParaValueLabel7.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.ImageIndex")));
            this.subParaValueLabel7.Label.ImageKey = resources.GetString("subParaValueLabel7.Label.ImageKey");
            this.subParaValueLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel7.Label.ImeMode")));
            this.subParaValueLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel7.Label.Location")));
            this.subParaValueLabel7.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.MaximumSize")));
            this.subParaValueLabel7.Label.Name = "label1";
            this.subParaValueLabel7.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel7.Label.RightToLeft")));
            this.subParaValueLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.Size")));
            this.subParaValueLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.TabIndex")));
            this.subParaValueLabel7.Label.Text = resources.GetString("subParaValueLabel7.Label.Text");
            this.subParaValueLabel7.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel7.Label.TextAlign")));
            this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel7.Name = "subParaValueLabel7";
            this.subParaValueLabel7.Tag = "";
            this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel7.Timer_ms = 1000;
            this.subParaValueLabel7.ToolTipEnable = true;
            // 
            // paraView2
            // 
            resources.ApplyResources(this.paraView2, "paraView2");
            this.paraView2.BackColor = System.Drawing.Color.Red;
            this.paraView2.LinkObject = null;
            this.paraView2.Name = "paraView2";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // DeviceDescription
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.paraView2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Device descprition (electronic type plate)";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("66bc5662-b9a9-463d-b174-b30357b9e5dc");
            this.Name = "DeviceDescription";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
