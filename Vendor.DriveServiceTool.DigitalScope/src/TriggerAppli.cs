/*
 * Hosts a TriggerView as a docked application window for one scope trigger and links the window to
 * that trigger. The trigger comes from a project path given as the first argument or from a direct
 * reference, or it is set later with SetTrigger; without one, the window closes itself and reports
 * itself invalid. The window closes when the trigger's ancestor or a context member is removed.
 * Its title joins the owning scope's text id and the trigger's, with fixed words as fallbacks.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public partial class TriggerAppli : AApplication
    {
        IDsTrigger Trigger;

        public TriggerAppli()
        {
            InitializeComponent();
        }
        /// <summary>
        /// args[0] is looked up as a child of the project; a missing or non-trigger object becomes
        /// null and closes the window.
        /// </summary>
        public TriggerAppli(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]) as IDsTrigger)
        {
        }

        public TriggerAppli(IDsTrigger trigger)
            : this()
        {
            // Returning here leaves Trigger null, so Valid is false.
            if (trigger == null)
            {
                CloseRegister();
                return;
            }
            SetTrigger(trigger);
        }

        public void SetTrigger(IDsTrigger trigger)
        {
            LinkObject = trigger;
            Trigger = trigger;
            this.triggerView1.SetTrigger(trigger);
        }

        public override bool Valid
        {
            get { return Trigger != null; }
        }

        public override void OnBeforeDmObjectRemoved(IDmObject obj)
        {
            // Removing an object the trigger belongs to or depends on closes the window; other
            // removals go to the base handling.
            if (Trigger.IsChildOf(obj) || Trigger.IsContextMember(obj))
            {
                CloseRegister();
            }
            else
                base.OnBeforeDmObjectRemoved(obj);
        }

        public override void Close()
        {
            // The view is closed before the base class closes the window.
            triggerView1.Close();
            base.Close();
        }

        protected override string shortName
        {
            get
            {
                string dsName = "Digital Scope";

                try
                {
                    // Any failure, such as no scope above the trigger making the cast null, keeps
                    // the default, giving for example "Digital Scope - Trigger".
                    dsName = (Trigger.SearchBackward(typeof(IDigitalScope)) as IDigitalScope).TextId;
                }
                catch
                {
                }

                string name = "Trigger";
                try
                {
                    name = Trigger.TextId;
                }
                catch
                {
                }
                return dsName + " - " + name;
            }
        }

        public override string Path
        {
            get
            {
                // Throws when no trigger was set.
                return Trigger.RootPath;
            }
        }
    }
}
