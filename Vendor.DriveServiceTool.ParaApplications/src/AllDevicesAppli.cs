/*
 * Shows every device of a project as a column of status rows in a flow panel, with one header row
 * above them. A multi-axis device whose supply parameter reads 1 gets an extra row, built with the
 * flag true, placed just before its ordinary row. The window links itself to the project.
 * ShortName and Path are read from that link, and removing an object related to it closes the
 * window. Every other constructor chains to the parameterless one first, because init adds rows to
 * flowLayoutPanel1, which only exists once InitializeComponent has run.
 */
namespace Vendor.DriveServiceTool.ParaApplications
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Interfaces;

    public class AllDevicesAppli : AApplication
    {
        private IProject project;
        private IContainer components;
        private Label label1;
        private FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// SUPPLY_Status carries the same number, 701, that CheckSupplyUnitConnected reads as a
        /// literal.
        /// </summary>
        public enum ParameterList
        {
            SUPPLY_Status = 701
        }

        public AllDevicesAppli()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Anything other than a project closes the window at once without calling init, so project
        /// and LinkObject are never assigned on that path.
        /// </summary>
        public AllDevicesAppli(IDmObject obj) : this()
        {
            if (obj is IProject)
            {
                this.init(obj as IProject);
            }
            else
            {
                base.Close();
            }
        }

        public AllDevicesAppli(IProject _project) : this()
        {
            this.init(_project);
        }

        /// <summary>
        /// If the object being removed is related to the linked project, the window closes through
        /// CloseRegister and the base handler is not called. Otherwise, and whenever nothing is
        /// linked yet, removal is left to the base handler.
        /// </summary>
        public override void OnBeforeDmObjectRemoved(IDmObject obj)
        {
            if ((base.LinkObject != null) && obj.IsRelated(base.LinkObject))
            {
                this.CloseRegister();
            }
            else
            {
                base.OnBeforeDmObjectRemoved(obj);
            }
        }

        /// <summary>
        /// Must run only once, because each call appends another header and another set of rows to
        /// the panel.
        /// </summary>
        private void init(IProject _project)
        {
            this.project = _project;
            base.LinkObject = this.project;
            // An empty device list adds nothing, not even the header. Two devices, the first
            // multi-axis with supply 1, give four controls: the header, the supply row, then one
            // row for each device.
            if (this.project.Devices.Length != 0)
            {
                DeviceStatusViewHeader header = new DeviceStatusViewHeader();
                this.flowLayoutPanel1.Controls.Add(header);
                foreach (IParaDevice device in this.project.Devices)
                {
                    // The && stops at the type test, so the supply parameter is read only for
                    // multi-axis devices.
                    if ((device is IParaMultiAxisDevice) && this.CheckSupplyUnitConnected(device))
                    {
                        DeviceStatusView view = new DeviceStatusView(device, true);
                        this.flowLayoutPanel1.Controls.Add(view);
                    }
                    DeviceStatusView item = new DeviceStatusView(device, false);
                    this.flowLayoutPanel1.Controls.Add(item);
                }
            }
        }

        public override string ShortName
        {
            get
            {
                return LinkObject.ToString();
            }
        }

        public override string Path
        {
            get
            {
                return LinkObject.RootPath;
            }
        }

        /// <summary>
        /// Returns true only when parameter 701 of the device's first parameter set reads exactly
        /// 1. A failed read leaves supplyState at -1, which gives false. A device without a parameter set
        /// logs an information message and also gives false.
        /// </summary>
        private bool CheckSupplyUnitConnected(IParaDevice _device)
        {
            bool connected = false;
            IParaSet set = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
            if (set != null)
            {
                long supplyState = -1L;
                try
                {
                    // Only element 0 of parameter 701 is read, as an integer.
                    supplyState = set.Parameter(701)[0].AsInt;
                }
                catch (Exception exception)
                {
                    string message = exception.Message;
                }
                connected = supplyState == 1L;
                return connected;
            }
            ((IBaseService)BService.Instance).MessageCollection.AddInformation(string.Format("can't get parameter set of device '{0}'", _device.Name), "", "");
            return connected;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the label and the flow panel that init fills. Their size and position come from
        /// the form's resources under the keys named here, not from values in code.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AllDevicesAppli));
            this.label1 = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.SuspendLayout();
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = SystemColors.Window;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            resources.ApplyResources(this, "$this");
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.label1);
            this.Name = "AllDevicesAppli";
            this.ResumeLayout(false);
        }
    }
}
