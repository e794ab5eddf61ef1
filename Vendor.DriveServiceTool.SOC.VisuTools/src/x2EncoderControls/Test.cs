/*
 * Builds a WinForms parameter page whose combo box and text boxes are bound by parameter and
 * subparameter IDs, not by code here. The linking constructor first runs the parameterless one,
 * which creates the controls, then finds the nearest IParaSet from the linked object and hands it
 * to ParaView. Close shuts ParaView down when the page is closed.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public class Test : BasicControl
    {

        #region Variables

        private IParaDevice                           device;

        private System.ComponentModel.IContainer components;

        #endregion
        private SubParaComboBox subParaComboBox6;
        private Label label8;
        private Label label103;
        private SubParaFullTextBox subParaFullTextBox69;
        private Panel panel23;
        private SubParaFullTextBox subParaFullTextBox70;
        private Label label104;
        private Label label105;
        private Panel gear_panel;
        private Label label19;
        private SubParaFullTextBox subParaFullTextBox6;
        private Panel panel3;
        private SubParaFullTextBox subParaFullTextBox5;
        private Label label18;
        private Label label7;

        #region Constructors

        public Test () : base ()
        {
            InitializeComponent ();
        }

        /// <summary>
        /// Chaining to this() matters: InitializeComponent must create the controls before ParaView
        /// receives its parameter set. The "as" cast leaves ParaSet null when no IParaSet is found.
        /// </summary>
        public Test (IDmObject _linkObject) : this ()
        {
            LinkObject = _linkObject;
            ParaView.ParaSet = (LinkObject.SearchBackward (typeof (IParaSet)) as IParaSet);
            Init ();
        }

        #endregion

        #region Init 

        private void Init ()
        {
            if (subParaComboBox6 == null) return;
        }

        /// <summary>
        /// fill device member with actual device if available
        /// </summary>
        private void GetActualDevice ()
        {
            // The "as" cast leaves device null when no IParaDevice lies backward from LinkObject.
            device = LinkObject.SearchBackward (typeof (IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// fill map element with actual parameterset
        /// </summary>
        private void GetParaSet ()
        {
            ParaView.ParaSet = LinkObject.SearchBackward (typeof (IParaSet)) as IParaSet;
        }

        #endregion

        #region Public Methodes 

        public override void Close ()
        {
            // ParaView may be null, so ShutDown runs only when it exists.
            if (ParaView != null)
                this.ParaView.ShutDown ();
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only an explicit Dispose call (disposing true) frees the container, never a
            // finalizer pass.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Each pair of text boxes reads parameter 2848, subparameters 11 and 12, with a one-pixel
        /// bordered panel drawn between them. Layout stays suspended until all children are added.
        /// </summary>
        private void InitializeComponent()
        {
            subParaComboBox6 = new SubParaComboBox();
            label8 = new Label();
            label103 = new Label();
            subParaFullTextBox69 = new SubParaFullTextBox();
            panel23 = new Panel();
            subParaFullTextBox70 = new SubParaFullTextBox();
            label104 = new Label();
            label105 = new Label();
            gear_panel = new Panel();
            label19 = new Label();
            subParaFullTextBox6 = new SubParaFullTextBox();
            panel3 = new Panel();
            subParaFullTextBox5 = new SubParaFullTextBox();
            label18 = new Label();
            label7 = new Label();
            gear_panel.SuspendLayout();
            SuspendLayout();
            // 
            // subParaComboBox6
            // 
            subParaComboBox6.AutoSize = true;
            subParaComboBox6.ComboBox.Dock = DockStyle.Fill;
            subParaComboBox6.ComboBox.FormattingEnabled = true;
            subParaComboBox6.ComboBox.Location = new System.Drawing.Point(0, 0);
            subParaComboBox6.ComboBox.Name = "comboBox1";
            subParaComboBox6.ComboBox.Size = new System.Drawing.Size(260, 21);
            subParaComboBox6.ComboBox.TabIndex = 0;
            subParaComboBox6.F1Enable = true;
            subParaComboBox6.IdPara = "2892";
            subParaComboBox6.IdSubPara = "0";
            subParaComboBox6.IsAutoTestModeActive = false;
            subParaComboBox6.Location = new System.Drawing.Point(175, 29);
            subParaComboBox6.Name = "subParaComboBox6";
            subParaComboBox6.Size = new System.Drawing.Size(260, 21);
            subParaComboBox6.TabIndex = 108;
            subParaComboBox6.ToolTipEnable = true;
            // 
            // label8
            // 
            label8.AutoEllipsis = true;
            label8.ImeMode = ImeMode.NoControl;
            label8.Location = new System.Drawing.Point(15, 32);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(154, 17);
            label8.TabIndex = 109;
            label8.Text = "AAAAA Track signal correction";
            // 
            // label103
            // 
            label103.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            label103.ImeMode = ImeMode.NoControl;
            label103.Location = new System.Drawing.Point(15, 80);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(312, 17);
            label103.TabIndex = 112;
            label103.Text = "DDDD Gear ratio:";
            // 
            // subParaFullTextBox69
            // 
            subParaFullTextBox69.AutoArrange = false;
            subParaFullTextBox69.F1Enable = true;
            subParaFullTextBox69.IdPara = "2848";
            subParaFullTextBox69.IdSubPara = "11";
            subParaFullTextBox69.IsAutoTestModeActive = false;
            subParaFullTextBox69.Location = new System.Drawing.Point(175, 106);
            subParaFullTextBox69.Name = "subParaFullTextBox69";
            subParaFullTextBox69.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox69.Size = new System.Drawing.Size(165, 20);
            subParaFullTextBox69.TabIndex = 110;
            // 
            // subParaFullTextBox69.TextBox
            // 
            subParaFullTextBox69.TextBox.Dock = DockStyle.Fill;
            subParaFullTextBox69.TextBox.Location = new System.Drawing.Point(0, 0);
            subParaFullTextBox69.TextBox.Name = "textBox1";
            subParaFullTextBox69.TextBox.Size = new System.Drawing.Size(102, 20);
            subParaFullTextBox69.TextBox.TabIndex = 0;
            subParaFullTextBox69.TextBox.TextAlign = HorizontalAlignment.Right;
            subParaFullTextBox69.Timer_Enabled = false;
            subParaFullTextBox69.ToolTipEnable = true;
            // 
            // panel23
            // 
            panel23.BorderStyle = BorderStyle.FixedSingle;
            panel23.Location = new System.Drawing.Point(175, 132);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(101, 1);
            panel23.TabIndex = 113;
            // 
            // subParaFullTextBox70
            // 
            subParaFullTextBox70.AutoArrange = false;
            subParaFullTextBox70.F1Enable = true;
            subParaFullTextBox70.IdPara = "2848";
            subParaFullTextBox70.IdSubPara = "12";
            subParaFullTextBox70.IsAutoTestModeActive = false;
            subParaFullTextBox70.Location = new System.Drawing.Point(175, 139);
            subParaFullTextBox70.Name = "subParaFullTextBox70";
            subParaFullTextBox70.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox70.Size = new System.Drawing.Size(165, 20);
            subParaFullTextBox70.TabIndex = 111;
            // 
            // subParaFullTextBox70.TextBox
            // 
            subParaFullTextBox70.TextBox.Dock = DockStyle.Fill;
            subParaFullTextBox70.TextBox.Location = new System.Drawing.Point(0, 0);
            subParaFullTextBox70.TextBox.Name = "textBox1";
            subParaFullTextBox70.TextBox.Size = new System.Drawing.Size(102, 20);
            subParaFullTextBox70.TextBox.TabIndex = 0;
            subParaFullTextBox70.TextBox.TextAlign = HorizontalAlignment.Right;
            subParaFullTextBox70.Timer_Enabled = false;
            subParaFullTextBox70.ToolTipEnable = true;
            // 
            // label104
            // 
            label104.ImeMode = ImeMode.NoControl;
            label104.Location = new System.Drawing.Point(15, 106);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(100, 17);
            label104.TabIndex = 114;
            label104.Text = "BBBBB n1";
            // 
            // label105
            // 
            label105.ImeMode = ImeMode.NoControl;
            label105.Location = new System.Drawing.Point(15, 139);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(100, 17);
            label105.TabIndex = 115;
            label105.Text = "CCCCC n2";
            // 
            // gear_panel
            // 
            gear_panel.Controls.Add(label19);
            gear_panel.Controls.Add(subParaFullTextBox6);
            gear_panel.Controls.Add(panel3);
            gear_panel.Controls.Add(subParaFullTextBox5);
            gear_panel.Controls.Add(label18);
            gear_panel.Controls.Add(label7);
            gear_panel.Location = new System.Drawing.Point(18, 185);
            gear_panel.Name = "gear_panel";
            gear_panel.Size = new System.Drawing.Size(329, 89);
            gear_panel.TabIndex = 117;
            // 
            // label19
            // 
            label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            label19.ImeMode = ImeMode.NoControl;
            label19.Location = new System.Drawing.Point(4, 4);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(360, 17);
            label19.TabIndex = 74;
            label19.Text = "KKKKK Gear ratio:";
            // 
            // subParaFullTextBox6
            // 
            subParaFullTextBox6.AutoArrange = false;
            subParaFullTextBox6.F1Enable = true;
            subParaFullTextBox6.IdPara = "2848";
            subParaFullTextBox6.IdSubPara = "11";
            subParaFullTextBox6.IsAutoTestModeActive = false;
            subParaFullTextBox6.Location = new System.Drawing.Point(164, 30);
            subParaFullTextBox6.Name = "subParaFullTextBox6";
            subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox6.Size = new System.Drawing.Size(165, 20);
            subParaFullTextBox6.TabIndex = 0;
            // 
            // subParaFullTextBox6.TextBox
            // 
            subParaFullTextBox6.TextBox.Dock = DockStyle.Fill;
            subParaFullTextBox6.TextBox.Location = new System.Drawing.Point(0, 0);
            subParaFullTextBox6.TextBox.Name = "textBox1";
            subParaFullTextBox6.TextBox.Size = new System.Drawing.Size(102, 20);
            subParaFullTextBox6.TextBox.TabIndex = 0;
            subParaFullTextBox6.TextBox.TextAlign = HorizontalAlignment.Right;
            subParaFullTextBox6.Timer_Enabled = false;
            subParaFullTextBox6.ToolTipEnable = true;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Location = new System.Drawing.Point(164, 56);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(101, 1);
            panel3.TabIndex = 77;
            // 
            // subParaFullTextBox5
            // 
            subParaFullTextBox5.AutoArrange = false;
            subParaFullTextBox5.F1Enable = true;
            subParaFullTextBox5.IdPara = "2848";
            subParaFullTextBox5.IdSubPara = "12";
            subParaFullTextBox5.IsAutoTestModeActive = false;
            subParaFullTextBox5.Location = new System.Drawing.Point(164, 63);
            subParaFullTextBox5.Name = "subParaFullTextBox5";
            subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            subParaFullTextBox5.Size = new System.Drawing.Size(165, 20);
            subParaFullTextBox5.TabIndex = 1;
            // 
            // subParaFullTextBox5.TextBox
            // 
            subParaFullTextBox5.TextBox.Dock = DockStyle.Fill;
            subParaFullTextBox5.TextBox.Location = new System.Drawing.Point(0, 0);
            subParaFullTextBox5.TextBox.Name = "textBox1";
            subParaFullTextBox5.TextBox.Size = new System.Drawing.Size(102, 20);
            subParaFullTextBox5.TextBox.TabIndex = 0;
            subParaFullTextBox5.TextBox.TextAlign = HorizontalAlignment.Right;
            subParaFullTextBox5.Timer_Enabled = false;
            subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label18
            // 
            label18.ImeMode = ImeMode.NoControl;
            label18.Location = new System.Drawing.Point(4, 30);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(100, 17);
            label18.TabIndex = 78;
            label18.Text = "EEEEE n1";
            // 
            // label7
            // 
            label7.ImeMode = ImeMode.NoControl;
            label7.Location = new System.Drawing.Point(4, 63);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(100, 17);
            label7.TabIndex = 79;
            label7.Text = "FFFFF n2";
            // 
            // Test
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            Controls.Add(gear_panel);
            Controls.Add(label103);
            Controls.Add(subParaFullTextBox69);
            Controls.Add(panel23);
            Controls.Add(subParaFullTextBox70);
            Controls.Add(label104);
            Controls.Add(label105);
            Controls.Add(subParaComboBox6);
            Controls.Add(label8);
            Name = "Test";
            Size = new System.Drawing.Size(482, 380);
            gear_panel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
