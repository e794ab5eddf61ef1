/*
 * Reads hardware and firmware identifiers from a device's parameter set and shows them as
 * formatted label text on a Windows Forms panel. Building the panel from a group object finds the
 * nearest parameter device above that object, then the device's first parameter set, and starts a
 * timer controller. The tick handler stops the timer, refreshes every label, then restarts the
 * timer. The view's shutdown event stops the timer and clears the field, which ends the refresh
 * cycle.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;



namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
    public partial class Safety_DeviceDescription : SignedAppli
    {
        /// <summary>
        /// Each value is a parameter number, cast to uint for paraSet.Parameter.
        /// </summary>
        public enum ParameterList
        {
            DV_HwPrintID = 50,
            DV_HwOptionX11ID = 52,
            DV_HwOptionX12ID = 53,
            DV_HwCpldID = 54,
            DV_SwBootVersion = 80,
            FSAFE_Info = 1811,
            COM_SERIII_HwRevision = 21308
        }

        private IParaDevice device;
        private IParaSet paraSet;

        private ITimerController ActivateAllowedTimer;



        public Safety_DeviceDescription()
        {
        InitializeComponent();
        }

        public Safety_DeviceDescription(IDmObject group)
            : base(group)
        {
            InitializeComponent();
            Init();


            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
        }

        /// <summary>
        /// args[0] names the project child used as the group; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Safety_DeviceDescription(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

        private void Init()
        {
            this.ParaView = paraView1;
            this.paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // The device lookup must come first because GetParaSet dereferences device; if no
            // device is found, GetParaSet throws NullReferenceException.
            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Clearing the field makes the tick handler skip its work and keeps its finally block from
        /// restarting the timer.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }


        private void Check_FPGA_BIOS_version()
        {
            try
            {
                try
                {
                    // The first two characters and the next two are joined with a dot, so "0312"
                    // becomes "03.12"; a shorter string throws, and the label keeps its old text.
                    string getFPGAVersion = paraSet.Parameter((uint)ParameterList.DV_HwCpldID)[0].DirectAsString;

                    string FPGAVersion_C1 = getFPGAVersion.Substring(0, 2);
                    string FPGAVersion_C2 = getFPGAVersion.Substring(2, 2);
                    this.label27.Text = FPGAVersion_C1 + "." + FPGAVersion_C2;
                }

                catch (Exception ex)
                {
                    // Each inner catch discards its exception, so one unreadable field does not
                    // stop the fields after it.
                    var test3 = ex.Message;
                }
                
                try
                {
                    // The integer splits as one digit, two, and two, so 10203 becomes "1.02-03";
                    // fewer than five digits throw.
                    string getBiosVersion = (Convert.ToString(paraSet.Parameter((uint)ParameterList.DV_SwBootVersion)[0].DirectAsInt));
                    string result3 = getBiosVersion.Substring(0, 1);
                    string result4 = getBiosVersion.Substring(1, 2);
                    string result5 = getBiosVersion.Substring(3, 2);
                    this.label28.Text = result3 + "." + result4 + "-" + result5;
                }
                catch (Exception ex)
                {
                    var test3 = ex.Message;
                }
                
                try
                {
                    // The raw value is rounded with Convert.ToInt32 and used as an index into the
                    // parameter's range text list, which displays its option name.
                    label13.Text = ParaSet.Parameter((uint)ParameterList.DV_HwOptionX11ID)[0].RangeIntroAsList[Convert.ToInt32(ParaSet.Parameter((uint)ParameterList.DV_HwOptionX11ID)[0].DirectAsDouble)];
                    label29.Text = ParaSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0].RangeIntroAsList[Convert.ToInt32(ParaSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0].DirectAsDouble)];
                    label30.Text = ParaSet.Parameter((uint)ParameterList.COM_SERIII_HwRevision)[0].AsString;
                    
                }
                catch (Exception ex)
                {
                    var test3 = ex.Message;
                }
                try
                {

                // Element 25 is read; the last four digits become two-digit minor and patch parts,
                // so 10203 becomes "V1.02-03"; fewer than four digits make Substring throw.
                string getFSAFEinfo =  Convert.ToInt32(paraSet.Parameter((uint)ParameterList.FSAFE_Info)[25].DirectAsDouble).ToString();
                    swVersion_label.Text = String.Format("V{0}.{1}-{2}", getFSAFEinfo.Substring(0, getFSAFEinfo.Length - 4), getFSAFEinfo.Substring(getFSAFEinfo.Length - 4, 2), getFSAFEinfo.Substring(getFSAFEinfo.Length - 2, 2));
                }
                catch (Exception ex)
                {
                    var test3 = ex.Message;
                }
            }
            catch (System.Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }
        

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Refreshing goes ahead only when the timer exists and Stop returns true, so the timer
            // stays stopped while labels update.
            if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
            {
                try
                {
                    Check_FPGA_BIOS_version();
                    // label21 follows the visibility of subParaValueLabel15.
                    label21.Visible = subParaValueLabel15.Visible;
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }
                finally
                {
                    // Checked again so a timer cleared by the shutdown handler is not restarted;
                    // any exception has already been shown to the user.
                    if (ActivateAllowedTimer != null)
                    {
                        ActivateAllowedTimer.Start();
                    }
                }
            }
        }
    }
}
