/*
 * A WinForms panel whose editors are each bound to a drive parameter by IdPara and IdSubPara. The
 * linking constructor builds the controls, stores the link object and looks up the parameter set
 * for ParaView. Close shuts ParaView down.
 */
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public class Test_2 : BasicControl
    {

        #region Members
        private IParaDevice device = null;
        private IContainer components = null;
        private Panel gear_panel;
        private Label label19;
        private SubParaFullTextBox subParaFullTextBox6;
        private Panel panel3;
        private SubParaFullTextBox subParaFullTextBox5;
        private Label label18;
        private Label label7;
        private Label label103;
        private SubParaFullTextBox subParaFullTextBox69;
        private Panel panel23;
        private SubParaFullTextBox subParaFullTextBox70;
        private Label label104;
        private Label label105;
        private SubParaComboBox subParaComboBox6;
        private Label label8;
        #endregion

        #region Construction

        public Test_2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The this() chain creates the controls before LinkObject is set. LinkObject must be
        /// assigned before SearchBackward can run on it. The as cast leaves ParaSet null when the
        /// object found is not an IParaSet.
        /// </summary>
        public Test_2(IDmObject _linkObject)
            : this()
        {
            LinkObject = _linkObject;
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
            Init();
        }
        #endregion

        #region Init & Close
        private void Init()
        {
            SubParaComboBox subParaComboBox = subParaComboBox6 as SubParaComboBox;
        }

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Only ParaView is shut down here; the child controls are released through Dispose.
        /// </summary>
        public override void Close()
        {
            if (ParaView != null)
            {
                ParaView.ShutDown();
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base
        /// class release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both editor pairs bind parameter 2848, subindices 11 and 12, so they show the same two
        /// values. Each 1-pixel-high bordered panel draws a line between the boxes of its pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.gear_panel = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.subParaFullTextBox69 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox70 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gear_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gear_panel
            // 
            this.gear_panel.Controls.Add(this.label19);
            this.gear_panel.Controls.Add(this.subParaFullTextBox6);
            this.gear_panel.Controls.Add(this.panel3);
            this.gear_panel.Controls.Add(this.subParaFullTextBox5);
            this.gear_panel.Controls.Add(this.label18);
            this.gear_panel.Controls.Add(this.label7);
            this.gear_panel.Location = new System.Drawing.Point(18, 185);
            this.gear_panel.Name = "gear_panel";
            this.gear_panel.Size = new System.Drawing.Size(329, 89);
            this.gear_panel.TabIndex = 127;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(4, 4);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(360, 17);
            this.label19.TabIndex = 74;
            this.label19.Text = "KKKKK Gear ratio:";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "2848";
            this.subParaFullTextBox6.IdSubPara = "11";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
            this.subParaFullTextBox6.Location = new System.Drawing.Point(164, 30);
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.Size = new System.Drawing.Size(165, 20);
            this.subParaFullTextBox6.TabIndex = 0;
            this.subParaFullTextBox6.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaFullTextBox6.TextBox.Location = new System.Drawing.Point(0, 0);
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = new System.Drawing.Size(102, 20);
            this.subParaFullTextBox6.TextBox.TabIndex = 0;
            this.subParaFullTextBox6.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(164, 56);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(101, 1);
            this.panel3.TabIndex = 77;
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "2848";
            this.subParaFullTextBox5.IdSubPara = "12";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            this.subParaFullTextBox5.Location = new System.Drawing.Point(164, 63);
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.Size = new System.Drawing.Size(165, 20);
            this.subParaFullTextBox5.TabIndex = 1;
            this.subParaFullTextBox5.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaFullTextBox5.TextBox.Location = new System.Drawing.Point(0, 0);
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = new System.Drawing.Size(102, 20);
            this.subParaFullTextBox5.TextBox.TabIndex = 0;
            this.subParaFullTextBox5.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label18
            // 
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(4, 30);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 17);
            this.label18.TabIndex = 78;
            this.label18.Text = "EEEEE n1";
            // 
            // label7
            // 
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(4, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 79;
            this.label7.Text = "FFFFF n2";
            // 
            // label103
            // 
            this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label103.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label103.Location = new System.Drawing.Point(15, 80);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(312, 17);
            this.label103.TabIndex = 123;
            this.label103.Text = "DDDD Gear ratio:";
            // 
            // subParaFullTextBox69
            // 
            this.subParaFullTextBox69.AutoArrange = false;
            this.subParaFullTextBox69.F1Enable = true;
            this.subParaFullTextBox69.IdPara = "2848";
            this.subParaFullTextBox69.IdSubPara = "11";
            this.subParaFullTextBox69.IsAutoTestModeActive = false;
            this.subParaFullTextBox69.Location = new System.Drawing.Point(175, 106);
            this.subParaFullTextBox69.Name = "subParaFullTextBox69";
            this.subParaFullTextBox69.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox69.Size = new System.Drawing.Size(165, 20);
            this.subParaFullTextBox69.TabIndex = 121;
            this.subParaFullTextBox69.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaFullTextBox69.TextBox.Location = new System.Drawing.Point(0, 0);
            this.subParaFullTextBox69.TextBox.Name = "textBox1";
            this.subParaFullTextBox69.TextBox.Size = new System.Drawing.Size(102, 20);
            this.subParaFullTextBox69.TextBox.TabIndex = 0;
            this.subParaFullTextBox69.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.subParaFullTextBox69.Timer_Enabled = false;
            this.subParaFullTextBox69.ToolTipEnable = true;
            // 
            // panel23
            // 
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Location = new System.Drawing.Point(175, 132);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(101, 1);
            this.panel23.TabIndex = 124;
            // 
            // subParaFullTextBox70
            // 
            this.subParaFullTextBox70.AutoArrange = false;
            this.subParaFullTextBox70.F1Enable = true;
            this.subParaFullTextBox70.IdPara = "2848";
            this.subParaFullTextBox70.IdSubPara = "12";
            this.subParaFullTextBox70.IsAutoTestModeActive = false;
            this.subParaFullTextBox70.Location = new System.Drawing.Point(175, 139);
            this.subParaFullTextBox70.Name = "subParaFullTextBox70";
            this.subParaFullTextBox70.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox70.Size = new System.Drawing.Size(165, 20);
            this.subParaFullTextBox70.TabIndex = 122;
            this.subParaFullTextBox70.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaFullTextBox70.TextBox.Location = new System.Drawing.Point(0, 0);
            this.subParaFullTextBox70.TextBox.Name = "textBox1";
            this.subParaFullTextBox70.TextBox.Size = new System.Drawing.Size(102, 20);
            this.subParaFullTextBox70.TextBox.TabIndex = 0;
            this.subParaFullTextBox70.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.subParaFullTextBox70.Timer_Enabled = false;
            this.subParaFullTextBox70.ToolTipEnable = true;
            // 
            // label104
            // 
            this.label104.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label104.Location = new System.Drawing.Point(15, 106);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(100, 17);
            this.label104.TabIndex = 125;
            this.label104.Text = "BBBBB n1";
            // 
            // label105
            // 
            this.label105.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label105.Location = new System.Drawing.Point(15, 139);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(100, 17);
            this.label105.TabIndex = 126;
            this.label105.Text = "CCCCC n2";
            // 
            // subParaComboBox6
            // 
            this.subParaComboBox6.AutoSize = true;
            this.subParaComboBox6.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.Location = new System.Drawing.Point(0, 0);
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.Size = new System.Drawing.Size(260, 21);
            this.subParaComboBox6.ComboBox.TabIndex = 0;
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "2892";
            this.subParaComboBox6.IdSubPara = "0";
            this.subParaComboBox6.IsAutoTestModeActive = false;
            this.subParaComboBox6.Location = new System.Drawing.Point(175, 29);
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.Size = new System.Drawing.Size(260, 21);
            this.subParaComboBox6.TabIndex = 119;
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // label8
            // 
            this.label8.AutoEllipsis = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(15, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(154, 17);
            this.label8.TabIndex = 120;
            this.label8.Text = "AAAAA Track signal correction";
            // 
            // Test_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.LemonChiffon;
            this.Controls.Add(this.gear_panel);
            this.Controls.Add(this.label103);
            this.Controls.Add(this.subParaFullTextBox69);
            this.Controls.Add(this.panel23);
            this.Controls.Add(this.subParaFullTextBox70);
            this.Controls.Add(this.label104);
            this.Controls.Add(this.label105);
            this.Controls.Add(this.subParaComboBox6);
            this.Controls.Add(this.label8);
            this.Name = "Test_2";
            this.gear_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
