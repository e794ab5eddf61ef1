using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame; 
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
  	/// <summary>
  	/// Description of CDB2000_Fieldbus.
  	/// </summary>
  	public partial class CDB2000_Fieldbus : SignedAppli
  	{
    		//------------------------------------------------------------------------------
    		//	members region
    		//------------------------------------------------------------------------------
    		#region members

    		//
    		// specific members

    		IParaDevice device;
    		/// <summary>
    		/// Holds the parameter set chosen by GetParaSet, which for this screen is the device's
    		/// last set.
    		/// </summary>
    		IParaSet paraSet = null;

    		/// <summary>
    		/// general container element
    		/// </summary>
    		private IContainer  components = null;

    		/// <summary>
    		/// general para view control
    		/// </summary>
    		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;

    		#endregion

    		//------------------------------------------------------------------------------
    		//	constructors region
    		//------------------------------------------------------------------------------
    		#region constructors

    		/// <summary>
    		/// initializes application class for directory use
    		/// </summary>
    		public CDB2000_Fieldbus() : base()
    		{
    			//
    			// define the application
    			//   must be in the constructors for directories
    			this.Guid = new Guid("7b1306be-56af-4929-acd7-deae26617e73");
    			// These values must match the ones set in InitializeComponent, which assigns the
    			// same identity again.
    			this.Description = "Fieldbus mask for CDB2000.";
    			DesignedBy = "John Doe";
    			DesignedFor = "CDB2000";

    			//
    			// it calls the designer's rating host method InitializeComponent
    			InitializeComponent();
    		}

    		/// <summary>
    		/// Runtime constructor. init runs after the base constructor, so LinkObject from the
    		/// group is already available to the device search.
    		/// </summary>
    		public CDB2000_Fieldbus(IDmObject group) : base(group)
    		{
    			init();
    		}

    		/// <summary>
    		/// args[0] names a child of the current project. It is resolved here and passed to the
    		/// group constructor.
    		/// </summary>
    		public CDB2000_Fieldbus(string[] args) : this(((IDmObject)Abstracts.BService.Instance.Project).ChildAt(args[0]))
    		{
    		}

    		/// <summary>
    		/// global initialization in all application constructors
    		/// </summary>
    		private void init()
    		{
    			//
    			//   creates all child controls
    			//   user-defined init code need be after of all designer's code
    			InitializeComponent();

    			//
    			// defines the parameter view object that contains all parameters to adjust
    			this.ParaView = paraView1;

    			//
    			// sets para owner to use F1 help and to detect changes
    			paraView1.ParentControl = this;

    			//
    			// get that the actual device
    			GetActualDevice();
    			//
    			// gets the actual parameter set
    			GetParaSet();
    		}

    		#endregion

    		#region Actual Device & Paraset
    		/// <summary>
    		/// Walks back from LinkObject to the nearest IParaDevice. The cast gives null when the
    		/// object found is not a device.
    		/// </summary>
    		private void GetActualDevice()
    		{
    			System.Type serchedType;
    			//
    			// search backward for a device
    			serchedType = typeof(IParaDevice);
    			//
    			// seach backward
    			device = (LinkObject.SearchBackward(serchedType)) as IParaDevice;
    		}

    		/// <summary>
    		/// Picks the last parameter set. With three sets, nr is 3 and index 2 is used.
    		/// </summary>
    		private void GetParaSet()
    		{
			    // Requires device to be set and to own at least one set. With none, nr - 1 is -1
			    // and the array access throws.
			    int nr = device.ParaSets.Length;

    			paraSet = device.ParaSets[nr-1];
    		}

    		#endregion


    		#region overrides

    		/// <summary>
    		/// Disposes designer components only on explicit disposal, then lets the base release
    		/// its own resources.
    		/// </summary>
    		protected override void Dispose(bool disposing)
    		{
    			if (disposing && (components != null))
    				components.Dispose();

    			base.Dispose(disposing);
    		}

    		#endregion
  	}
}
namespace Vendor.DriveServiceTool.clineDevice
{
    partial class CDB2000_Fieldbus
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDB2000_Fieldbus));
            this.paraView1 = new ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new CallParaAppli_Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.AccessibleDescription = null;
            this.callParaAppli_Button1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.BackgroundImage = null;
            this.callParaAppli_Button1.Font = null;
            this.callParaAppli_Button1.Guid = "1791bdb5-a722-420b-8d97-1dd30189757b";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // CDB2000_Fieldbus
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Fieldbus mask for CDB2000.";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "CDB2000";
            this.Font = null;
            this.Guid = new System.Guid("7b1306be-56af-4929-acd7-deae26617e73");
            this.Name = "CDB2000_Fieldbus";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Opens the screen whose Guid is set in InitializeComponent.
        /// </summary>
        private CallParaAppli_Button callParaAppli_Button1;
    }
}
