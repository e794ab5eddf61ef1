namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class IPAddress
    {
        private System.ComponentModel.IContainer components = null;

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
            this.subParaTextBoxIP2 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.subParaTextBoxIP3 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.subParaTextBoxIP4 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button_ActivateAddress = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxMac = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaTextBoxSub4 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.subParaTextBoxSub3 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.subParaTextBoxSub2 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.subParaTextBoxSub1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaTextBoxGW4 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.subParaTextBoxGW3 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.subParaTextBoxGW2 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.subParaTextBoxGW1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.subParaTextBoxIP1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox();
            this.buttonEdit = new System.Windows.Forms.Button();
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
            this.paraView1.LinkObject = null;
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
            // subParaTextBoxIP2
            // 
            resources.ApplyResources(this.subParaTextBoxIP2, "subParaTextBoxIP2");
            this.subParaTextBoxIP2.IsDecimal = false;
            this.subParaTextBoxIP2.Maximum = 0F;
            this.subParaTextBoxIP2.Minimum = 0F;
            this.subParaTextBoxIP2.Name = "subParaTextBoxIP2";
            // 
            // subParaTextBoxIP3
            // 
            resources.ApplyResources(this.subParaTextBoxIP3, "subParaTextBoxIP3");
            this.subParaTextBoxIP3.IsDecimal = false;
            this.subParaTextBoxIP3.Maximum = 0F;
            this.subParaTextBoxIP3.Minimum = 0F;
            this.subParaTextBoxIP3.Name = "subParaTextBoxIP3";
            // 
            // subParaTextBoxIP4
            // 
            resources.ApplyResources(this.subParaTextBoxIP4, "subParaTextBoxIP4");
            this.subParaTextBoxIP4.IsDecimal = false;
            this.subParaTextBoxIP4.Maximum = 0F;
            this.subParaTextBoxIP4.Minimum = 0F;
            this.subParaTextBoxIP4.Name = "subParaTextBoxIP4";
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
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // textBoxMac
            // 
            resources.ApplyResources(this.textBoxMac, "textBoxMac");
            this.textBoxMac.Name = "textBoxMac";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaTextBoxSub4
            // 
            resources.ApplyResources(this.subParaTextBoxSub4, "subParaTextBoxSub4");
            this.subParaTextBoxSub4.IsDecimal = false;
            this.subParaTextBoxSub4.Maximum = 0F;
            this.subParaTextBoxSub4.Minimum = 0F;
            this.subParaTextBoxSub4.Name = "subParaTextBoxSub4";
            // 
            // subParaTextBoxSub3
            // 
            resources.ApplyResources(this.subParaTextBoxSub3, "subParaTextBoxSub3");
            this.subParaTextBoxSub3.IsDecimal = false;
            this.subParaTextBoxSub3.Maximum = 0F;
            this.subParaTextBoxSub3.Minimum = 0F;
            this.subParaTextBoxSub3.Name = "subParaTextBoxSub3";
            // 
            // subParaTextBoxSub2
            // 
            resources.ApplyResources(this.subParaTextBoxSub2, "subParaTextBoxSub2");
            this.subParaTextBoxSub2.IsDecimal = false;
            this.subParaTextBoxSub2.Maximum = 0F;
            this.subParaTextBoxSub2.Minimum = 0F;
            this.subParaTextBoxSub2.Name = "subParaTextBoxSub2";
            // 
            // subParaTextBoxSub1
            // 
            resources.ApplyResources(this.subParaTextBoxSub1, "subParaTextBoxSub1");
            this.subParaTextBoxSub1.IsDecimal = false;
            this.subParaTextBoxSub1.Maximum = 0F;
            this.subParaTextBoxSub1.Minimum = 0F;
            this.subParaTextBoxSub1.Name = "subParaTextBoxSub1";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaTextBoxGW4
            // 
            resources.ApplyResources(this.subParaTextBoxGW4, "subParaTextBoxGW4");
            this.subParaTextBoxGW4.IsDecimal = false;
            this.subParaTextBoxGW4.Maximum = 0F;
            this.subParaTextBoxGW4.Minimum = 0F;
            this.subParaTextBoxGW4.Name = "subParaTextBoxGW4";
            // 
            // subParaTextBoxGW3
            // 
            resources.ApplyResources(this.subParaTextBoxGW3, "subParaTextBoxGW3");
            this.subParaTextBoxGW3.IsDecimal = false;
            this.subParaTextBoxGW3.Maximum = 0F;
            this.subParaTextBoxGW3.Minimum = 0F;
            this.subParaTextBoxGW3.Name = "subParaTextBoxGW3";
            // 
            // subParaTextBoxGW2
            // 
            resources.ApplyResources(this.subParaTextBoxGW2, "subParaTextBoxGW2");
            this.subParaTextBoxGW2.IsDecimal = false;
            this.subParaTextBoxGW2.Maximum = 0F;
            this.subParaTextBoxGW2.Minimum = 0F;
            this.subParaTextBoxGW2.Name = "subParaTextBoxGW2";
            // 
            // subParaTextBoxGW1
            // 
            resources.ApplyResources(this.subParaTextBoxGW1, "subParaTextBoxGW1");
            this.subParaTextBoxGW1.IsDecimal = false;
            this.subParaTextBoxGW1.Maximum = 0F;
            this.subParaTextBoxGW1.Minimum = 0F;
            this.subParaTextBoxGW1.Name = "subParaTextBoxGW1";
            // 
            // subParaTextBoxIP1
            // 
            resources.ApplyResources(this.subParaTextBoxIP1, "subParaTextBoxIP1");
            this.subParaTextBoxIP1.IsDecimal = false;
            this.subParaTextBoxIP1.Maximum = 0F;
            this.subParaTextBoxIP1.Minimum = 0F;
            this.subParaTextBoxIP1.Name = "subParaTextBoxIP1";
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // IPAddress
            // 
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.subParaTextBoxGW4);
            this.Controls.Add(this.subParaTextBoxGW3);
            this.Controls.Add(this.subParaTextBoxGW2);
            this.Controls.Add(this.subParaTextBoxGW1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.subParaTextBoxSub4);
            this.Controls.Add(this.subParaTextBoxSub3);
            this.Controls.Add(this.subParaTextBoxSub2);
            this.Controls.Add(this.subParaTextBoxSub1);
            this.Controls.Add(this.textBoxMac);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button_ActivateAddress);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.subParaTextBoxIP4);
            this.Controls.Add(this.subParaTextBoxIP3);
            this.Controls.Add(this.subParaTextBoxIP2);
            this.Controls.Add(this.subParaTextBoxIP1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.label1);
            this.Description = "IP addres entry mask";
            this.DesignedBy = "Jan Example";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("abe401ce-805f-460f-960b-541674d2ef08");
            this.Name = "IPAddress";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxIP1, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxIP2, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxIP3, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxIP4, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.button_ActivateAddress, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.textBoxMac, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxSub1, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxSub2, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxSub3, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxSub4, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxGW1, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxGW2, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxGW3, 0);
            this.Controls.SetChildIndex(this.subParaTextBoxGW4, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.buttonEdit, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxIP2;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxIP3;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxIP4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_ActivateAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxMac;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxSub4;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxSub3;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxSub2;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxSub1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxGW4;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxGW3;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxGW2;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxGW1;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.NumericTextBox subParaTextBoxIP1;
        private System.Windows.Forms.Button buttonEdit;
    }
}
