/*
 * Builds a parameter mask with a parameter view and a side panel that holds a label and a button
 * carrying an application Guid. The constructor that takes an object group builds the controls and
 * links paraView1 to the base as its ParaView. The string-array constructor also reaches it. The
 * parameterless constructor only builds the controls and sets the identity fields.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    public class MELVAVIO_FieldBus : SignedAppli
    {
        private IContainer components = null;
        private ParaView paraView1;
        private Panel panel1;
        private Label label1;
        private CallParaAppli_Button callParaAppli_Button1;

        public MELVAVIO_FieldBus() 
        {
            this.Guid = new Guid("b0fd3801-b627-460f-a42f-db332178ac4b");
            this.Description = "Field bus mask for MELVAVIO.";
            DesignedBy = "Alex Sample";
            DesignedFor = "MELVAVIO";
            InitializeComponent();
        }

        public MELVAVIO_FieldBus(IDmObject group) : base(group)
        {
            init();
        }
        
        /// <summary>
        /// Looks up args[0] as a child of the current project and chains to the group constructor,
        /// so args must have at least one element.
        /// </summary>
        public MELVAVIO_FieldBus(string[] args) : this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();
            // This has to run after InitializeComponent, because paraView1 is null until then.
            ParaView = paraView1;	
            paraView1.ParentControl = this;
        }

        protected override void Dispose(bool disposing) 
        {
            if (disposing && (this.components != null)) 
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() 
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MELVAVIO_FieldBus));
            this.paraView1 = new ParaView();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.callParaAppli_Button1 = new CallParaAppli_Button();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.callParaAppli_Button1.AccessibleDescription = null;
            this.callParaAppli_Button1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = SystemColors.Control;
            this.callParaAppli_Button1.BackgroundImage = null;
            this.callParaAppli_Button1.Font = null;
            this.callParaAppli_Button1.Guid = "1791bdb5-a722-420b-8d97-1dd30189757b";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.paraView1);
            this.Description = "Field bus mask for MELVAVIO.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "MELVAVIO";
            this.Font = null;
            this.Guid = new Guid("b0fd3801-b627-460f-a42f-db332178ac4b");
            this.Name = "MELVAVIO_FieldBus";
            base.Controls.SetChildIndex(this.paraView1, 0);
            base.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
