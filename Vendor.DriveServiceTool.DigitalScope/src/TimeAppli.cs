/*
 * Hosts a TimeView as a docked AApplication page for one IDsTime object. A constructor or SetTime
 * links the object and passes it to the view; without a time object the page closes its
 * registration and Valid stays false. The page closes itself when an object it depends on is about
 * to be removed, and builds its title from the names of the owning digital scope and the time
 * object.
 */
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DigitalScope {
	public class TimeAppli : AApplication { 
		private System.ComponentModel.IContainer components;

		private TimeView timeView1;
        #region Ctor/Dtor

        public TimeAppli()
			: base() {
			InitializeComponent();
		}

		/// <summary>
		/// args[0] is looked up as a child path of the project; if it does not resolve to an
		/// IDsTime, the IDsTime constructor receives null and closes the page.
		/// </summary>
		public TimeAppli(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]) as IDsTime) {
		}

        public TimeAppli(IDsTime time)
            : this() {
            if(time == null) {
                CloseRegister();
                return;
            }
            SetTime(time);
        }

        /// <summary>
        /// LinkObject, the Time field and the view all receive the same object.
        /// </summary>
        public void SetTime(IDsTime time) {
            LinkObject = time;
            Time = time;
            timeView1.SetTime(time);
        }

        #endregion
        private IDsTime Time;

		#region Eigenschaften
        public override bool Valid {
            get {
                return (Time != null);
            }
        }
        #endregion

        #region IMessageBus
        /// <summary>
        /// The page closes when Time lies under the removed object or belongs to its context; any
        /// other removal goes to the base handling.
        /// </summary>
        public override void OnBeforeDmObjectRemoved(IDmObject obj) {
			if(Time.IsChildOf(obj) || Time.IsContextMember(obj)) {
				CloseRegister();
			} else {
				base.OnBeforeDmObjectRemoved(obj);
			}
		}
		#endregion

		#region IOpenEditorPage
        /// <summary>
        /// The view is closed before the base page closes.
        /// </summary>
        public override void Close() {
            timeView1.Close();
            base.Close();
        }

        

        /// <summary>
        /// Each name part falls back to a fixed text if its lookup throws; a scope "Scope1" with
        /// time "Trace" gives "Scope1 - Trace", and without a scope the title is "Digital Scope -
        /// Trace".
        /// </summary>
        protected override string shortName {
            get {
                string Name = "Digital Scope";
                try {
                    Name = ((Time.SearchBackward(typeof(IDigitalScope))) as IDigitalScope).TextId;
                } catch {
                }
                string RecorderName = "Time";
                try {
                    RecorderName = Time.TextId;
                } catch {
                }
                return Name + " - " + RecorderName;
            }
        }

        public override string Path {
            get {
                return Time.RootPath;
            }
        }
        #endregion
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeAppli));
			this.timeView1 = new Vendor.DriveServiceTool.DigitalScope.TimeView();
			this.SuspendLayout();
			// 
			// timeView1
			// 
			resources.ApplyResources(this.timeView1, "timeView1");
			this.timeView1.Name = "timeView1";
			// 
			// TimeAppli
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.timeView1);
			this.Docked = true;
			this.Name = "TimeAppli";
			this.ResumeLayout(false);

		}
		#endregion
        #endregion

    }
}
