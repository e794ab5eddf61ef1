/*
 * A parameter panel for a device's address settings. When built from a project group, it finds the
 * owning device, creates its controls and hands its ParaView to the base class. The four text
 * boxes for parameter 671 make up a dotted address, and every edit re-checks whether to show the
 * activate button. Two IP boxes show parameter 688.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;


namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    public partial class IPAddress : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Resolved by searching backward from the group. The `as` cast leaves it null when no
        /// IParaDevice is found.
        /// </summary>
        IParaDevice device;

        /// <summary>
        /// Only builds the controls. The device stays null and ParaView is not assigned.
        /// </summary>
        public IPAddress()
        {
            InitializeComponent();
        }

        public IPAddress(IDmObject group)
            : base(group)
        {
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            
            Init();
        }

        /// <summary>
        /// args[0] selects the project child that becomes the group. InitializeComponent then runs
        /// once, through Init.
        /// </summary>
        public IPAddress(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        void Init()
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        private void subParaTextBox4_AfterSubParaValueChanged(IParaEditControl EditControl, object OldValue, object NewValue)
        {
            button_ActivateAddress.Visible = !Ip.Equals((device as AParaDevice).com.TextId);
        }

        /// <summary>
        /// Joins the boxes in order 1 to 4, which are subparameters 7, 6, 5 and 4, so subparameter
        /// 7 is the first octet.
        /// </summary>
        string Ip
        {
            get
            {
                return String.Format("{0}.{1}.{2}.{3}",
                    subParaTextBox1.TextBox.Text,
                    subParaTextBox2.TextBox.Text,
                    subParaTextBox3.TextBox.Text,
                    subParaTextBox4.TextBox.Text);
            }
        }

        ISubPara[] IpIndexes
        {
            get
            {
                return new List<ISubPara>() { subParaTextBox1.SubPara, subParaTextBox2.SubPara, subParaTextBox3.SubPara, subParaTextBox4.SubPara }.ToArray();
            }
        }

        void SetDeviceIpDirect(string ip)
        {
            var values = ip.Split('.');
            int i = 0;
            foreach (ISubPara sp in IpIndexes)
            {
                sp.DirectAsString = values[i++];
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPAddress));
            this.label1 = new System.Windows.Forms.Label();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaIPTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIPTextBox();
            this.subParaIPTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIPTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button_ActivateAddress = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "671";
            this.subParaTextBox1.IdSubPara = "7";
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            this.subParaTextBox1.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaTextBox4_AfterSubParaValueChanged);
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "671";
            this.subParaTextBox2.IdSubPara = "6";
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            this.subParaTextBox2.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaTextBox4_AfterSubParaValueChanged);
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "671";
            this.subParaTextBox3.IdSubPara = "5";
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            this.subParaTextBox3.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaTextBox4_AfterSubParaValueChanged);
            // 
            // subParaTextBox4
            // 
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "671";
            this.subParaTextBox4.IdSubPara = "4";
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            this.subParaTextBox4.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaTextBox4_AfterSubParaValueChanged);
            // 
            // subParaIPTextBox1
            // 
            this.subParaIPTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.subParaIPTextBox1.F1Enable = true;
            this.subParaIPTextBox1.IdPara = "688";
            this.subParaIPTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaIPTextBox1, "subParaIPTextBox1");
            this.subParaIPTextBox1.MaximumSize = new System.Drawing.Size(153, 20);
            this.subParaIPTextBox1.MinimumSize = new System.Drawing.Size(153, 20);
            this.subParaIPTextBox1.Name = "subParaIPTextBox1";
            this.subParaIPTextBox1.ToolTipEnable = true;
            // 
            // subParaIPTextBox2
            // 
            this.subParaIPTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.subParaIPTextBox2.F1Enable = true;
            this.subParaIPTextBox2.IdPara = "688";
            this.subParaIPTextBox2.IdSubPara = "1";
            resources.ApplyResources(this.subParaIPTextBox2, "subParaIPTextBox2");
            this.subParaIPTextBox2.MaximumSize = new System.Drawing.Size(153, 20);
            this.subParaIPTextBox2.MinimumSize = new System.Drawing.Size(153, 20);
            this.subParaIPTextBox2.Name = "subParaIPTextBox2";
            this.subParaIPTextBox2.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // button_ActivateAddress
            // 
            resources.ApplyResources(this.button_ActivateAddress, "button_ActivateAddress");
            this.button_ActivateAddress.Name = "button_ActivateAddress";
            this.button_ActivateAddress.UseVisualStyleBackColor = true;
            this.button_ActivateAddress.Click += new System.EventHandler(this.button_ActivateAddress_Click);
            // 
            // IPAddress
            // 
            this.Controls.Add(this.button_ActivateAddress);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.subParaIPTextBox2);
            this.Controls.Add(this.subParaIPTextBox1);
            this.Controls.Add(this.subParaTextBox4);
            this.Controls.Add(this.subParaTextBox3);
            this.Controls.Add(this.subParaTextBox2);
            this.Controls.Add(this.subParaTextBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.label1);
            this.Description = "IP addres entry mask";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("e1d79dcf-4ac0-43c5-aee8-cc2bd68d4a25");
            this.Name = "IPAddress";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.subParaTextBox1, 0);
            this.Controls.SetChildIndex(this.subParaTextBox2, 0);
            this.Controls.SetChildIndex(this.subParaTextBox3, 0);
            this.Controls.SetChildIndex(this.subParaTextBox4, 0);
            this.Controls.SetChildIndex(this.subParaIPTextBox1, 0);
            this.Controls.SetChildIndex(this.subParaIPTextBox2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.button_ActivateAddress, 0);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIPTextBox subParaIPTextBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIPTextBox subParaIPTextBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_ActivateAddress;
        private System.ComponentModel.IContainer components;

    }

}
