/*
 * Shows the status of a single axis in a docked view. The constructor that takes a linked object
 * builds the designer layout, wires the ParaView and passes the axis resolved from the linked
 * object to the embedded single-axis state control. Close shuts that control down before the base
 * class closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    public partial class x2AxisState : SingedSimpleAppli
    {
        /// <summary>
        /// Sets only the identifying metadata. It never calls InitializeComponent, so the child
        /// control fields stay null on this path.
        /// </summary>
        public x2AxisState()
            : base()
        {
            #region *** Init ***
            Guid        = new System.Guid("6e5cffe9-6e3b-4e3a-b6cc-e0dfc4b1e9d3");
            Description = "Show complex status of single axis (enum and bits)";
            DesignedBy  = "Jonas Weber";
            DesignedFor = "ServoOne CM";
            #endregion
        }
        public x2AxisState(IDmObject obj)
            : base(obj)
        {
            InitializeComponent();
            // With a null object, the controls are built but nothing is linked.
            if (obj == null) return;
            
            paraView1.ParentControl = this;
            ParaView = paraView1; // ein IParaApplication braucht das ParaView-Steuerelement
            try
            {
                // Reading Axis touches LinkObject. Any exception is reported through ShowException
                // instead of escaping the constructor.
                x2SingleAxisStateControl1.Axis = this.Axis;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        /// <summary>
        /// args[0] is a path that the project resolves to the linked object.
        /// </summary>
        public x2AxisState(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Returns LinkObject when it is itself an axis. Otherwise it searches back from it for the
        /// enclosing axis, and the result is null when none is found.
        /// </summary>
        private IParaAxis Axis
        {
            get
            {
                IParaAxis retVal = null;
                if (LinkObject is IParaAxis)
                {
                    retVal = LinkObject as IParaAxis;
                }
                else
                {
                    retVal = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                }
                return retVal;
            }
        }
       
        public override void Close()
        {
            // Checked because the parameterless constructor leaves this field null.
            if (x2SingleAxisStateControl1 != null)
            {
                x2SingleAxisStateControl1.Close();
            }
            base.Close();
        }
    }
}
