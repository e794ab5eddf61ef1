/*
 * Lays out a form of nested panels, arrows and parameter-bound fields, taking most property values
 * from the form's resources.
 */
using System;
using System.Text;
using Vendor.DriveServiceTool.ParaApplications;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class SignalConditioning
      : SignedAppli
    {
        #region InitializeComponent

        /// <summary>
        /// Creates the controls first and suspends layout on the panels, then sets them up and
        /// continues in four further methods, called in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignalConditioning));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pumpSpeed_panel = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.graphicArrow50 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow51 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow52 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label52 = new System.Windows.Forms.Label();
            this.subParaFullTextBox31 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.subParaFullTextBox32 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow53 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaSwitch3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitch();
            this.graphicArrow54 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel38 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.subParaFullTextBox33 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.subParaFullTextBox34 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow55 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow56 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel40 = new System.Windows.Forms.Panel();
            this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.subParaFullTextBox36 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow57 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.callParaAppli_Button9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow58 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow59 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow60 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.volumeFlowRate_panel = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.subParaFullTextBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.subParaFullTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaSwitch2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitch();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.subParaFullTextBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.subParaFullTextBox22 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel27 = new System.Windows.Forms.Panel();
            this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.subParaFullTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow37 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow38 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow39 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow40 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow41 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.subParaFullTextBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.subParaFullTextBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow42 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow43 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel31 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.subParaFullTextBox27 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.subParaFullTextBox28 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow44 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow45 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel33 = new System.Windows.Forms.Panel();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.subParaFullTextBox30 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow46 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow47 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow48 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow49 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.pressure_panel = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.panel43 = new System.Windows.Forms.Panel();
            this.subParaTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.callParaAppli_Button11 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label53 = new System.Windows.Forms.Label();
            this.graphicArrow63 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow64 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow62 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow61 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaSwitch5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitch();
            this.subParaSwitch4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitch();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.graphicArrow36 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow35 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaSwitch1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitch();
            this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel19 = new System.Windows.Forms.Panel();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.subParaFullTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow33 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow34 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel13 = new System.Windows.Forms.Panel();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel4 = new System.Windows.Forms.Panel();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.speed_radioButton = new System.Windows.Forms.RadioButton();
            this.volume_radioButton = new System.Windows.Forms.RadioButton();
            this.pressure_radioButton = new System.Windows.Forms.RadioButton();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.pumpSpeed_panel.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.volumeFlowRate_panel.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.pressure_panel.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.pumpSpeed_panel);
            this.panel1.Controls.Add(this.volumeFlowRate_panel);
            this.panel1.Controls.Add(this.pressure_panel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            // 
            // pumpSpeed_panel
            // 
            resources.ApplyResources(this.pumpSpeed_panel, "pumpSpeed_panel");
            this.pumpSpeed_panel.Controls.Add(this.panel35);
            this.pumpSpeed_panel.Controls.Add(this.graphicArrow50);
            this.pumpSpeed_panel.Controls.Add(this.graphicArrow51);
            this.pumpSpeed_panel.Controls.Add(this.callParaAppli_Button8);
            this.pumpSpeed_panel.Controls.Add(this.graphicArrow52);
            this.pumpSpeed_panel.Controls.Add(this.panel36);
            this.pumpSpeed_panel.Controls.Add(this.panel37);
            this.pumpSpeed_panel.Controls.Add(this.graphicArrow53);
            this.pumpSpeed_panel.Controls.Add(this.subParaSwitch3);
            this.pumpSpeed_panel.Controls.Add(this.graphicArrow54);
            this.pumpSpeed_panel.Controls.Add(this.panel38);
            this.pumpSpeed_panel.Controls.Add(this.label42);
            this.pumpSpeed_panel.Controls.Add(this.panel39);
            this.pumpSpeed_panel.Controls.Add(this.graphicArrow55);
            this.pumpSpeed_panel.Controls.Add(this.graphicArrow56);
            this.pumpSpeed_panel.Controls.Add(this.panel40);
            this.pumpSpeed_panel.Controls.Add(this.panel41);
            this.pumpSpeed_panel.Controls.Add(this.graphicArrow57);
            this.pumpSpeed_panel.Controls.Add(this.graphicFrame10);
            this.pumpSpeed_panel.Controls.Add(this.label45);
            this.pumpSpeed_panel.Controls.Add(this.label46);
            this.pumpSpeed_panel.Controls.Add(this.callParaAppli_Button9);
            this.pumpSpeed_panel.Controls.Add(this.graphicArrow58);
            this.pumpSpeed_panel.Controls.Add(this.graphicArrow59);
            this.pumpSpeed_panel.Controls.Add(this.graphicArrow60);
            this.pumpSpeed_panel.Controls.Add(this.graphicFrame11);
            this.pumpSpeed_panel.Name = "pumpSpeed_panel";
            // 
            // panel35
            // 
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.BackColor = System.Drawing.SystemColors.Control;
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.label4);
            this.panel35.Controls.Add(this.subParaComboBox3);
            this.panel35.Name = "panel35";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            // 
            // subParaComboBox3.ComboBox
            // 
            this.subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
            this.subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage")));
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox3.ComboBox.Font")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.MaximumSize")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "2840";
            this.subParaComboBox3.IdSubPara = "10";
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.Timer_ms = 5000;
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // graphicArrow50
            // 
            resources.ApplyResources(this.graphicArrow50, "graphicArrow50");
            this.graphicArrow50.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow50.ArrowHeadLength = 10;
            this.graphicArrow50.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead_Full;
            this.graphicArrow50.ArrowHeadWidth = 9;
            this.graphicArrow50.ArrowLabel = null;
            this.graphicArrow50.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.TopToRight;
            this.graphicArrow50.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Col_WithArrowHead;
            this.graphicArrow50.ArrowWidth = 1;
            this.graphicArrow50.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow50.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow50.Image")));
            this.graphicArrow50.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow50.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow50.Name = "graphicArrow50";
            this.graphicArrow50.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow50.TabStop = false;
            // 
            // graphicArrow51
            // 
            resources.ApplyResources(this.graphicArrow51, "graphicArrow51");
            this.graphicArrow51.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow51.ArrowHeadLength = 10;
            this.graphicArrow51.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead_NoHead;
            this.graphicArrow51.ArrowHeadWidth = 9;
            this.graphicArrow51.ArrowLabel = null;
            this.graphicArrow51.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.TopToRight;
            this.graphicArrow51.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Col_WithArrowHead;
            this.graphicArrow51.ArrowWidth = 1;
            this.graphicArrow51.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow51.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow51.Image")));
            this.graphicArrow51.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow51.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow51.Name = "graphicArrow51";
            this.graphicArrow51.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow51.TabStop = false;
            // 
            // callParaAppli_Button8
            // 
            resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
            this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button8.Guid = "d8ad72a5-13c0-4a81-b090-d9be3424caf1";
            this.callParaAppli_Button8.Name = "callParaAppli_Button8";
            // 
            // graphicArrow52
            // 
            resources.ApplyResources(this.graphicArrow52, "graphicArrow52");
            this.graphicArrow52.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow52.ArrowHeadLength = 10;
            this.graphicArrow52.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead_Full;
            this.graphicArrow52.ArrowHeadWidth = 9;
            this.graphicArrow52.ArrowLabel = null;
            this.graphicArrow52.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.TopToRight;
            this.graphicArrow52.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Col_WithArrowHead;
            this.graphicArrow52.ArrowWidth = 1;
            this.graphicArrow52.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow52.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow52.Image")));
            this.graphicArrow52.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow52.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow52.Name = "graphicArrow52";
            this.graphicArrow52.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow52.TabStop = false;
            // 
            // panel36
            // 
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.BackColor = System.Drawing.SystemColors.Control;
            this.panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel36.Controls.Add(this.label52);
            this.panel36.Controls.Add(this.subParaFullTextBox31);
            this.panel36.Name = "panel36";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // subParaFullTextBox31
            // 
            resources.ApplyResources(this.subParaFullTextBox31, "subParaFullTextBox31");
            this.subParaFullTextBox31.AutoArrange = false;
            this.subParaFullTextBox31.BackColor = System.Drawing.SystemColors.Control;
            this.subParaFullTextBox31.F1Enable = true;
            this.subParaFullTextBox31.IdPara = "2847";
            this.subParaFullTextBox31.IdSubPara = "5";
            this.subParaFullTextBox31.Name = "subParaFullTextBox31";
            this.subParaFullTextBox31.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox31.TextBox
            // 
            this.subParaFullTextBox31.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox31.TextBox.AccessibleDescription");
            this.subParaFullTextBox31.TextBox.AccessibleName = resources.GetString("subParaFullTextBox31.TextBox.AccessibleName");
            this.subParaFullTextBox31.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox31.TextBox.Anchor")));
            this.subParaFullTextBox31.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox31.TextBox.BackgroundImage")));
            this.subParaFullTextBox31.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox31.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox31.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox31.TextBox.Dock")));
            this.subParaFullTextBox31.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox31.TextBox.Font")));
            this.subParaFullTextBox31.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox31.TextBox.ImeMode")));
            this.subParaFullTextBox31.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox31.TextBox.Location")));
            this.subParaFullTextBox31.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox31.TextBox.MaximumSize")));
            this.subParaFullTextBox31.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox31.TextBox.MaxLength")));
            this.subParaFullTextBox31.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox31.TextBox.Multiline")));
            this.subParaFullTextBox31.TextBox.Name = "textBox1";
            this.subParaFullTextBox31.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox31.TextBox.PasswordChar")));
            this.subParaFullTextBox31.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox31.TextBox.RightToLeft")));
            this.subParaFullTextBox31.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox31.TextBox.ScrollBars")));
            this.subParaFullTextBox31.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox31.TextBox.Size")));
            this.subParaFullTextBox31.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox31.TextBox.TabIndex")));
            this.subParaFullTextBox31.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox31.TextBox.TextAlign")));
            this.subParaFullTextBox31.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox31.TextBox.WordWrap")));
            this.subParaFullTextBox31.Timer_Enabled = false;
            this.subParaFullTextBox31.ToolTipEnable = true;
            // 
            // panel37
            // 
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.BackColor = System.Drawing.SystemColors.Control;
            this.panel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel37.Controls.Add(this.label40);
            this.panel37.Controls.Add(this.subParaFullTextBox32);
            this.panel37.Name = "panel37";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // subParaFullTextBox32
            // 
            resources.ApplyResources(this.subParaFullTextBox32, "subParaFullTextBox32");
            this.subParaFullTextBox32.F1Enable = true;
            this.subParaFullTextBox32.IdPara = "2846";
            this.subParaFullTextBox32.IdSubPara = "22";
            this.subParaFullTextBox32.Name = "subParaFullTextBox32";
            this.subParaFullTextBox32.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox32.TextBox
            // 
            this.subParaFullTextBox32.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox32.TextBox.AccessibleDescription");
            this.subParaFullTextBox32.TextBox.AccessibleName = resources.GetString("subParaFullTextBox32.TextBox.AccessibleName");
            this.subParaFullTextBox32.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox32.TextBox.Anchor")));
            this.subParaFullTextBox32.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox32.TextBox.BackgroundImage")));
            this.subParaFullTextBox32.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox32.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox32.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox32.TextBox.Dock")));
            this.subParaFullTextBox32.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox32.TextBox.Font")));
            this.subParaFullTextBox32.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox32.TextBox.ImeMode")));
            this.subParaFullTextBox32.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox32.TextBox.Location")));
            this.subParaFullTextBox32.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox32.TextBox.MaximumSize")));
            this.subParaFullTextBox32.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox32.TextBox.MaxLength")));
            this.subParaFullTextBox32.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox32.TextBox.Multiline")));
            this.subParaFullTextBox32.TextBox.Name = "textBox1";
            this.subParaFullTextBox32.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox32.TextBox.PasswordChar")));
            this.subParaFullTextBox32.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox32.TextBox.RightToLeft")));
            this.subParaFullTextBox32.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox32.TextBox.ScrollBars")));
            this.subParaFullTextBox32.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox32.TextBox.Size")));
            this.subParaFullTextBox32.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox32.TextBox.TabIndex")));
            this.subParaFullTextBox32.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox32.TextBox.TextAlign")));
            this.subParaFullTextBox32.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox32.TextBox.WordWrap")));
            this.subParaFullTextBox32.Timer_Enabled = false;
            this.subParaFullTextBox32.ToolTipEnable = true;
            // 
            // graphicArrow53
            // 
            resources.ApplyResources(this.graphicArrow53, "graphicArrow53");
            this.graphicArrow53.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow53.ArrowHeadLength = 10;
            this.graphicArrow53.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead_Full;
            this.graphicArrow53.ArrowHeadWidth = 9;
            this.graphicArrow53.ArrowLabel = null;
            this.graphicArrow53.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.FromRightToCenter;
            this.graphicArrow53.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Col_WithArrowHead;
            this.graphicArrow53.ArrowWidth = 1;
            this.graphicArrow53.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow53.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow53.Image")));
            this.graphicArrow53.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow53.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow53.Name = "graphicArrow53";
            this.graphicArrow53.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow53.TabStop = false;
            // 
            // subParaSwitch3
            // 
            resources.ApplyResources(this.subParaSwitch3, "subParaSwitch3");
            this.subParaSwitch3.AllowDrop = true;
            this.subParaSwitch3.AutoEllipsis = true;
            this.subParaSwitch3.F1Enable = true;
            this.subParaSwitch3.IdPara = "2840";
            this.subParaSwitch3.IdSubPara = "2";
            // 
            // subParaSwitch3.Label
            // 
            this.subParaSwitch3.Label.AccessibleDescription = resources.GetString("subParaSwitch3.Label.AccessibleDescription");
            this.subParaSwitch3.Label.AccessibleName = resources.GetString("subParaSwitch3.Label.AccessibleName");
            this.subParaSwitch3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaSwitch3.Label.Anchor")));
            this.subParaSwitch3.Label.AutoEllipsis = true;
            this.subParaSwitch3.Label.AutoSize = ((bool)(resources.GetObject("subParaSwitch3.Label.AutoSize")));
            this.subParaSwitch3.Label.BackColor = System.Drawing.Color.LightGray;
            this.subParaSwitch3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaSwitch3.Label.BackgroundImageLayout")));
            this.subParaSwitch3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaSwitch3.Label.Dock")));
            this.subParaSwitch3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaSwitch3.Label.Font")));
            this.subParaSwitch3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaSwitch3.Label.ImageAlign")));
            this.subParaSwitch3.Label.ImageIndex = ((int)(resources.GetObject("subParaSwitch3.Label.ImageIndex")));
            this.subParaSwitch3.Label.ImageKey = resources.GetString("subParaSwitch3.Label.ImageKey");
            this.subParaSwitch3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaSwitch3.Label.ImeMode")));
            this.subParaSwitch3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaSwitch3.Label.Location")));
            this.subParaSwitch3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaSwitch3.Label.MaximumSize")));
            this.subParaSwitch3.Label.Name = "label1";
            this.subParaSwitch3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaSwitch3.Label.RightToLeft")));
            this.subParaSwitch3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaSwitch3.Label.Size")));
            this.subParaSwitch3.Label.TabIndex = ((int)(resources.GetObject("subParaSwitch3.Label.TabIndex")));
            this.subParaSwitch3.Label.Text = resources.GetString("subParaSwitch3.Label.Text");
            this.subParaSwitch3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaSwitch3.Label.TextAlign")));
            this.subParaSwitch3.Label.Visible = ((bool)(resources.GetObject("subParaSwitch3.Label.Visible")));
            this.subParaSwitch3.Name = "subParaSwitch3";
            this.subParaSwitch3.On = false;
            this.subParaSwitch3.Reverse = true;
            this.subParaSwitch3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaSwitch3.ToolTipEnable = true;
            // 
            // graphicArrow54
            // 
            resources.ApplyResources(this.graphicArrow54, "graphicArrow54");
            this.graphicArrow54.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow54.ArrowHeadLength = 10;
            this.graphicArrow54.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead_LeftLine;
            this.graphicArrow54.ArrowHeadWidth = 9;
            this.graphicArrow54.ArrowLabel = null;
            this.graphicArrow54.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.FromRightToCenter;
            this.graphicArrow54.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Col_WithArrowHead;
            this.graphicArrow54.ArrowWidth = 1;
            this.graphicArrow54.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow54.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow54.Image")));
            this.graphicArrow54.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow54.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow54.Name = "graphicArrow54";
            this.graphicArrow54.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow54.TabStop = false;
            // 
            // panel38
            // 
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.BackColor = System.Drawing.SystemColors.Control;
            this.panel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel38.Controls.Add(this.label41);
            this.panel38.Controls.Add(this.subParaFullTextBox33);
            this.panel38.Name = "panel38";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // subParaFullTextBox33
            // 
            resources.ApplyResources(this.subParaFullTextBox33, "subParaFullTextBox33");
            this.subParaFullTextBox33.F1Enable = true;
            this.subParaFullTextBox33.IdPara = "2846";
            this.subParaFullTextBox33.IdSubPara = "23";
            this.subParaFullTextBox33.Name = "subParaFullTextBox33";
            this.subParaFullTextBox33.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox33.TextBox
            // 
            this.subParaFullTextBox33.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox33.TextBox.AccessibleDescription");
            this.subParaFullTextBox33.TextBox.AccessibleName = resources.GetString("subParaFullTextBox33.TextBox.AccessibleName");
            this.subParaFullTextBox33.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox33.TextBox.Anchor")));
            this.subParaFullTextBox33.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox33.TextBox.BackgroundImage")));
            this.subParaFullTextBox33.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox33.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox33.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox33.TextBox.Dock")));
            this.subParaFullTextBox33.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox33.TextBox.Font")));
            this.subParaFullTextBox33.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox33.TextBox.ImeMode")));
            this.subParaFullTextBox33.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox33.TextBox.Location")));
            this.subParaFullTextBox33.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox33.TextBox.MaximumSize")));
            this.subParaFullTextBox33.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox33.TextBox.MaxLength")));
            this.subParaFullTextBox33.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox33.TextBox.Multiline")));
            this.subParaFullTextBox33.TextBox.Name = "textBox1";
            this.subParaFullTextBox33.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox33.TextBox.PasswordChar")));
            this.subParaFullTextBox33.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox33.TextBox.RightToLeft")));
            this.subParaFullTextBox33.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox33.TextBox.ScrollBars")));
            this.subParaFullTextBox33.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox33.TextBox.Size")));
            this.subParaFullTextBox33.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox33.TextBox.TabIndex")));
            this.subParaFullTextBox33.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox33.TextBox.TextAlign")));
            this.subParaFullTextBox33.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox33.TextBox.WordWrap")));
            this.subParaFullTextBox33.Timer_Enabled = false;
            this.subParaFullTextBox33.ToolTipEnable = true;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // panel39
            // 
            resources.ApplyResources(this.panel39, "panel39");
            this.panel39.BackColor = System.Drawing.SystemColors.Control;
            this.panel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel39.Controls.Add(this.label43);
            this.panel39.Controls.Add(this.subParaFullTextBox34);
            this.panel39.Name = "panel39";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // subParaFullTextBox34
            // 
            resources.ApplyResources(this.subParaFullTextBox34, "subParaFullTextBox34");
            this.subParaFullTextBox34.F1Enable = true;
            this.subParaFullTextBox34.IdPara = "2846";
            this.subParaFullTextBox34.IdSubPara = "21";
            this.subParaFullTextBox34.Name = "subParaFullTextBox34";
            this.subParaFullTextBox34.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox34.TextBox
            // 
            this.subParaFullTextBox34.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox34.TextBox.AccessibleDescription");
            this.subParaFullTextBox34.TextBox.AccessibleName = resources.GetString("subParaFullTextBox34.TextBox.AccessibleName");
            this.subParaFullTextBox34.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox34.TextBox.Anchor")));
            this.subParaFullTextBox34.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox34.TextBox.BackgroundImage")));
            this.subParaFullTextBox34.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox34.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox34.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox34.TextBox.Dock")));
            this.subParaFullTextBox34.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox34.TextBox.Font")));
            this.subParaFullTextBox34.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox34.TextBox.ImeMode")));
            this.subParaFullTextBox34.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox34.TextBox.Location")));
            this.subParaFullTextBox34.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox34.TextBox.MaximumSize")));
            this.subParaFullTextBox34.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox34.TextBox.MaxLength")));
            this.subParaFullTextBox34.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox34.TextBox.Multiline")));
            this.subParaFullTextBox34.TextBox.Name = "textBox1";
            this.subParaFullTextBox34.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox34.TextBox.PasswordChar")));
            this.subParaFullTextBox34.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox34.TextBox.RightToLeft")));
            this.subParaFullTextBox34.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox34.TextBox.ScrollBars")));
            this.subParaFullTextBox34.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox34.TextBox.Size")));
            this.subParaFullTextBox34.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox34.TextBox.TabIndex")));
            this.subParaFullTextBox34.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox34.TextBox.TextAlign")));
            this.subParaFullTextBox34.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox34.TextBox.WordWrap")));
            this.subParaFullTextBox34.Timer_Enabled = false;
            this.subParaFullTextBox34.ToolTipEnable = true;
            // 
            // graphicArrow55
            // 
            resources.ApplyResources(this.graphicArrow55, "graphicArrow55");
            this.graphicArrow55.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow55.ArrowHeadLength = 10;
            this.graphicArrow55.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead_LeftLine;
            this.graphicArrow55.ArrowHeadWidth = 9;
            this.graphicArrow55.ArrowLabel = null;
            this.graphicArrow55.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.FromRightToCenter;
            this.graphicArrow55.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Col_WithArrowHead;
            this.graphicArrow55.ArrowWidth = 1;
            this.graphicArrow55.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow55.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow55.Image")));
            this.graphicArrow55.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow55.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow55.Name = "graphicArrow55";
            this.graphicArrow55.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow55.TabStop = false;
            // 
            // graphicArrow56
            // 
            resources.ApplyResources(this.graphicArrow56, "graphicArrow56");
            this.graphicArrow56.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow56.ArrowHeadLength = 10;
            this.graphicArrow56.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowHead_NoHead;
            this.graphicArrow56.ArrowHeadWidth = 9;
            this.graphicArrow56.ArrowLabel = null;
            this.graphicArrow56.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.TopToRight;
            this.graphicArrow56.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Col_WithArrowHead;
            this.graphicArrow56.ArrowWidth = 1;
            this.graphicArrow56.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow56.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow56.Image")));
            this.graphicArrow56.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow56.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow56.Name = "graphicArrow56";
            this.graphicArrow56.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow56.TabStop = false;
            // 
            // panel40
            // 
            resources.ApplyResources(this.panel40, "panel40");
            this.panel40.BackColor = System.Drawing.SystemColors.Control;
            this.panel40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel40.Controls.Add(this.subParaTextBox6);
            this.panel40.Name = "panel40";
            // 
            // subParaTextBox6
            // 
            resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
            this.subParaTextBox6.F1Enable = true;
            this.subParaTextBox6.IdPara = "2845";
            this.subParaTextBox6.IdSubPara = "5";
            this.subParaTextBox6.Name = "subParaTextBox6";
            this.subParaTextBox6.ToolTipEnable = true;
            // 
            // panel41
            // 
            resources.ApplyResources(this.panel41, "panel41");
            this.panel41.BackColor = System.Drawing.SystemColors.Control;
            this.panel41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel41.Controls.Add(this.label44);
            this.panel41.Controls.Add(this.subParaFullTextBox36);
            this.panel41.Name = "panel41";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // subParaFullTextBox36
            // 
            resources.ApplyResources(this.subParaFullTextBox36, "subParaFullTextBox36");
            this.subParaFullTextBox36.F1Enable = true;
            this.subParaFullTextBox36.IdPara = "2846";
            this.subParaFullTextBox36.IdSubPara = "20";
            this.subParaFullTextBox36.Name = "subParaFullTextBox36";
            this.subParaFullTextBox36.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox36.TextBox
            // 
            this.subParaFullTextBox36.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox36.TextBox.AccessibleDescription");
            this.subParaFullTextBox36.TextBox.AccessibleName = resources.GetString("subParaFullTextBox36.TextBox.AccessibleName");
            this.subParaFullTextBox36.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox36.TextBox.Anchor")));
            this.subParaFullTextBox36.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox36.TextBox.BackgroundImage")));
            this.subParaFullTextBox36.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox36.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox36.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox36.TextBox.Dock")));
            this.subParaFullTextBox36.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox36.TextBox.Font")));
            this.subParaFullTextBox36.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox36.TextBox.ImeMode")));
            this.subParaFullTextBox36.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox36.TextBox.Location")));
            this.subParaFullTextBox36.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox36.TextBox.MaximumSize")));
            this.subParaFullTextBox36.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox36.TextBox.MaxLength")));
            this.subParaFullTextBox36.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox36.TextBox.Multiline")));
            this.subParaFullTextBox36.TextBox.Name = "textBox1";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
