// Written for the gaps of 043 (used by NaviParaGridAppli and 057): the applications that show the bits
// of a bit-text sub-parameter, one LED a bit (ParaBitStatusApplication, 022's ParaBitStatus) or one
// check box a bit that writes the bit on a click (ParaBitEditApplication, 045's SubParaBitCheckBox).
// They are opened with the sub-parameter's root path and Guid, as the grid registers them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.ParaApplications
{
    /// <summary>The docked application of one bit-text sub-parameter.</summary>
    public abstract class ParaBitApplication : AApplication
    {
        private ISubPara subPara;

        protected ParaBitApplication() { Docked = true; }

        /// <summary>args[0] is the sub-parameter's root path, args[1] its Guid; another object closes the application.</summary>
        protected ParaBitApplication(string[] args) : this()
        {
            LinkObject = BService.Instance.Project.ChildAt(args[0]);
            if (LinkObject == null || !LinkObject.Guid.Equals(new Guid(args[1]))) CloseRegister();
        }

        /// <summary>These applications show no scope banner.</summary>
        [DefaultValue(false)] public bool ScopeBannerVisible { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISubPara SubPara
        {
            get { return subPara; }
            set { subPara = value; ShowBits(value); }
        }

        /// <summary>Builds the bits' controls for sub.</summary>
        protected abstract void ShowBits(ISubPara sub);

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override IDmObject LinkObject { get => base.LinkObject; set => SubPara = (base.LinkObject = value) as ISubPara; }

        public override uint[] InvolvedParameters => SubPara == null ? new uint[0] : new uint[] { SubPara.ParaId };

        public override bool Valid => SubPara != null;

        public override void OnBeforeDmObjectRemoved(IDmObject obj)
        {
            base.OnBeforeDmObjectRemoved(obj);
            if (SubPara != null && ((IDmObject)SubPara).IsRelated(obj)) CloseRegister();
        }

        public override void OnUserlevelChanged(uint level)
        {
            base.OnUserlevelChanged(level);
            if (SubPara != null && ((IDmObject)SubPara).AccessLevel > BService.Instance.GlobalUserLevel) CloseRegister();
        }

        protected override string shortName => SubPara == null ? base.shortName
            : string.Format("Bits of {0}[{1}]-{2}[{3}]", SubPara.ParaId, ((IDmObject)SubPara).Id, ((IDmObject)SubPara.Parent).TextId, ((IDmObject)SubPara).TextId);
    }

    /// <summary>One LED for each bit of the sub-parameter, read cyclically.</summary>
    public class ParaBitStatusApplication : ParaBitApplication
    {
        private readonly ParaBitStatus paraBitStatus1 = new ParaBitStatus { AutoScroll = true, Dock = DockStyle.Fill, Name = "paraBitStatus1", Timer_ms = 300 };

        public ParaBitStatusApplication() { Init(); }

        public ParaBitStatusApplication(ISubPara sub) : this() { LinkObject = sub; }

        public ParaBitStatusApplication(string[] args) : base(args) { }

        private void Init()
        {
            Controls.Add(paraBitStatus1);
            Size = new Size(122, 291);
        }

        protected override void ShowBits(ISubPara sub)
        {
            if (!Controls.Contains(paraBitStatus1)) Init();
            paraBitStatus1.SubPara = sub;
        }

        public override void Close()
        {
            paraBitStatus1.ShutDown();
            base.Close();
        }
    }

    /// <summary>One check box for each bit of the sub-parameter; a click writes the bit to the device.</summary>
    public class ParaBitEditApplication : ParaBitApplication
    {
        private readonly FlowLayoutPanel panel1 = new FlowLayoutPanel { AutoScroll = true, Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, Name = "panel1" };

        public ParaBitEditApplication() { Init(); }

        public ParaBitEditApplication(ISubPara sub) : this() { LinkObject = sub; }

        public ParaBitEditApplication(string[] args) : base(args) { }

        private void Init()
        {
            Controls.Add(panel1);
            Size = new Size(122, 305);
        }

        /// <summary>The check boxes, bit 0 first.</summary>
        public SubParaBitCheckBox[] BitBoxes
        {
            get
            {
                var boxes = new SubParaBitCheckBox[panel1.Controls.Count];
                panel1.Controls.CopyTo(boxes, 0);
                return boxes;
            }
        }

        protected override void ShowBits(ISubPara sub)
        {
            if (!Controls.Contains(panel1)) Init();
            foreach (Control c in panel1.Controls) ((SubParaBitCheckBox)c).ShutDown();
            panel1.Controls.Clear();
            if (sub == null || sub.BitNames == null) return;
            for (int i = 0; i < sub.BitNames.Length; i++)
            {
                var box = new SubParaBitCheckBox(sub) { IdBit = i, SubParaText = sub.BitNames[i], Name = "bit" + i, Width = 200, Timer_ms = 300 };
                panel1.Controls.Add(box);
                box.ShowValue(true);
                box.Timer_Enabled = true;
            }
        }

        public override void Close()
        {
            foreach (Control c in panel1.Controls) ((SubParaBitCheckBox)c).ShutDown();
            base.Close();
        }
    }
}
