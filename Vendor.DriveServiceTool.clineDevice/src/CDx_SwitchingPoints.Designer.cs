namespace Vendor.DriveServiceTool.clineDevice
{
    partial class CDx_SwitchingPoints
    {
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1,
        panel5,
        panel14,
        panel8,
        panel6,
        panel7;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label38,
        label37,
        label36,
        label35,
        label24,
        label30,
        label32,
        label33,
        label34;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox14,
        subParaComboBox15,
        subParaComboBox16,
        subParaComboBox9,
        subParaComboBox8,
        subParaComboBox7,
        subParaComboBox1,
        subParaComboBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox12,
        subParaTextBox13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1,
        subParaValueLabel4;

    }
}
