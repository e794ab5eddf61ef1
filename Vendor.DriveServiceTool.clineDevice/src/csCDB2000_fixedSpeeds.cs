/*
 * A CDB2000 parameter entry mask whose three designer text boxes are each bound to one parameter
 * and shown in a panel beside a ParaView. The parameterless constructor only sets the mask's
 * identity and builds the controls. The group constructor runs init, which builds the controls,
 * makes paraView1 this mask's ParaView, then finds the owning device and after it a parameter set.
 * The string[] constructor resolves a project child and chains to the group constructor.
 */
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
  	/// Description of CDB2000_fixedSpeeds.
  	/// </summary>
  	public partial class CDB2000_fixedSpeeds : SignedAppli
  	{
    		//------------------------------------------------------------------------------
    		//	members region
    		//------------------------------------------------------------------------------
    		#region members

    		//
    		// specific members

    		IParaDevice device;
    		/// <summary>
    		/// Stays null until GetParaSet runs, so it is always null after the parameterless
    		/// constructor.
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
    		public CDB2000_fixedSpeeds() : base()
    		{
    			//
    			// define the application
    			//   must be in the constructors for directories
    			this.Guid = new Guid("84760482-3453-4dc8-857d-d3b5f675f0fc");
    			// InitializeComponent assigns these same values again, so a change must be made in
    			// both places.
    			this.Description = "Fixed speeds entry mask.";
    			DesignedBy = "John Doe";
    			DesignedFor = "CDB2000";

    			//
    			// it calls the designer's rating host method InitializeComponent
    			InitializeComponent();
    		}

    		/// <summary>
    		/// Unlike the parameterless constructor, this one also resolves the device and the
    		/// parameter set through init.
    		/// </summary>
    		public CDB2000_fixedSpeeds(IDmObject group) : base(group)
    		{
    			init();
    		}

    		/// <summary>
    		/// Only args[0] is read; it is passed to ChildAt on the project root, and the result
    		/// becomes the group.
    		/// </summary>
    		public CDB2000_fixedSpeeds(string[] args) : this(((IDmObject)Abstracts.BService.Instance.Project).ChildAt(args[0]))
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
    		/// Walks back from LinkObject to an object of type IParaDevice; the as-cast leaves
    		/// device null if the result is not an IParaDevice.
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
    		/// Reads device, so init must call GetActualDevice first; takes the first IParaSet that
    		/// SearchFirst finds under the device.
    		/// </summary>
    		private void GetParaSet()
    		{
			    paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
    		}

    		#endregion


    		#region overrides

    		/// <summary>
    		/// The component container is released only on the disposing path, before the base
    		/// class cleans up.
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
    partial class CDB2000_fixedSpeeds
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDB2000_fixedSpeeds));
            this.paraView1 = new ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox3 = new SubParaFullTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new SubParaFullTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new SubParaFullTextBox();
            this.label19 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AccessibleDescription = null;
            this.subParaFullTextBox3.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.BackgroundImage = null;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.Font = null;
            this.subParaFullTextBox3.IdPara = "303";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            this.subParaFullTextBox3.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox3.TextBox.AccessibleName = null;
            this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
            this.subParaFullTextBox3.TextBox.BackgroundImage = null;
            this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout) (resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Font = null;
            this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point) (resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.MaxLength = ((int) (resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
            this.subParaFullTextBox3.TextBox.Multiline = ((bool) (resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.PasswordChar = ((char) (resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
            this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
            this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars) (resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size) (resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int) (resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment) (resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.TextBox.WordWrap = ((bool) (resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label21
            // 
            this.label21.AccessibleDescription = null;
            this.label21.AccessibleName = null;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Font = null;
            this.label21.Name = "label21";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AccessibleDescription = null;
            this.subParaFullTextBox2.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.BackgroundImage = null;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.Font = null;
            this.subParaFullTextBox2.IdPara = "302";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox2.TextBox.AccessibleName = null;
            this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
            this.subParaFullTextBox2.TextBox.BackgroundImage = null;
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout) (resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Font = null;
            this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point) (resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.MaxLength = ((int) (resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
            this.subParaFullTextBox2.TextBox.Multiline = ((bool) (resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.PasswordChar = ((char) (resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
            this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
            this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars) (resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size) (resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int) (resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment) (resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.TextBox.WordWrap = ((bool) (resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label20
            // 
            this.label20.AccessibleDescription = null;
            this.label20.AccessibleName = null;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Font = null;
            this.label20.Name = "label20";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AccessibleDescription = null;
            this.subParaFullTextBox1.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.BackgroundImage = null;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.Font = null;
            this.subParaFullTextBox1.IdPara = "268";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox1.TextBox.AccessibleName = null;
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = null;
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout) (resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = null;
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point) (resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.MaxLength = ((int) (resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
            this.subParaFullTextBox1.TextBox.Multiline = ((bool) (resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = ((char) (resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
            this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
            this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars) (resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size) (resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int) (resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment) (resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.TextBox.WordWrap = ((bool) (resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label19
            // 
            this.label19.AccessibleDescription = null;
            this.label19.AccessibleName = null;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Font = null;
            this.label19.Name = "label19";
            // 
            // CDB2000_fixedSpeeds
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Fixed speeds entry mask.";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "CDB2000";
            this.Font = null;
            this.Guid = new System.Guid("84760482-3453-4dc8-857d-d3b5f675f0fc");
            this.Name = "CDB2000_fixedSpeeds";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Each of the three boxes is bound by IdPara with IdSubPara "0" and has change detection
        /// enabled; each label is laid out through the resource file.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label21;
        private SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label20;
        private SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label19;
    }
}
