/*
 * Hosts a parameter view and a panel of three application-launch buttons for the device linked to
 * a project object. The group constructor, called directly or through the string-argument one,
 * runs init, which builds the controls, binds paraView1 as this control's ParaView and then looks
 * up the device and parameter set above LinkObject; the parameterless constructor only builds the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.SOCTools;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// General encoder maks for device encoder subject area
	/// </summary>
	public class x2Encoder_Device : SignedAppli
	{
        #region Fields
        private IParaDevice device;	
        #endregion

        /// <summary>
        /// Does not call init, so paraView1 is never bound and device stays null;
        /// InitializeComponent runs last and assigns Guid, Description, DesignedBy and DesignedFor
        /// again, so its values are the ones that remain.
        /// </summary>
        public x2Encoder_Device()
        {
            this.Guid = new Guid("fa5233df-4be1-41a6-b773-7ed4b8b966c6");

            this.Description = "General encoder maks for device encoder subject area.";

            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";

            InitializeComponent();
        }

        public x2Encoder_Device(IDmObject group)
            : base(group)
        {
            // init looks device up again from LinkObject through GetActualDevice, which replaces
            // this value.
            this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        /// <summary>
        /// args[0] is the child key looked up in the current project; an empty array throws before
        /// the group constructor runs.
        /// </summary>
        public x2Encoder_Device(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            // Must come first, since paraView1 is created there; ParaView has to be set before
            // GetParaSet, which writes the found parameter set through it.
            InitializeComponent();

            paraView1.ParentControl = this;
            this.ParaView = paraView1;

            GetActualDevice();
            GetParaSet();
        }

        private void GetActualDevice()
        {
            // The as cast leaves device null when the object found is not an IParaDevice.
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;

        /// <summary>
        /// The last two SetChildIndex calls leave panel1 at index 0 and paraView1 at index 1 of
        /// Controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Encoder_Device));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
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
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_Button3
            // 
            this.callParaAppli_Button3.AccessibleDescription = null;
            this.callParaAppli_Button3.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.BackgroundImage = null;
            this.callParaAppli_Button3.Font = null;
            this.callParaAppli_Button3.Guid = "b753fc55-8236-48a1-a024-d903a00d1e21";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.AccessibleDescription = null;
            this.callParaAppli_Button2.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button2.BackgroundImage = null;
            this.callParaAppli_Button2.Font = null;
            this.callParaAppli_Button2.Guid = "2e97ea5c-41c7-4758-830b-fe5916d002fc";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.AccessibleDescription = null;
            this.callParaAppli_Button1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.BackgroundImage = null;
            this.callParaAppli_Button1.Font = null;
            this.callParaAppli_Button1.Guid = "501bda25-50af-4c9a-b707-c1b2461d8de1";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // x2Encoder_Device
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "General encoder maks for device encoder subject area.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOn CM";
            this.Font = null;
            this.Guid = new System.Guid("fa5233df-4be1-41a6-b773-7ed4b8b966c6");
            this.Name = "x2Encoder_Device";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

	}
}
