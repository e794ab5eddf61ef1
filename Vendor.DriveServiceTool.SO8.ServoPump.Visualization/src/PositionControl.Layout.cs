/*
 * Builds the position-control screen's controls, binding its fields and switches to parameter and
 * sub-parameter ids.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class PositionControl : SignedAppli
    {
		/// <summary>
		/// Creates every control before configuring any, because panels add children that are
		/// configured later; Part2 to Part5 finish the setup.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionControl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.listView_Button = new System.Windows.Forms.Button();
            this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.poscontrackingerror_panel = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaSwitchMulti3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitchMulti();
            this.label59 = new System.Windows.Forms.Label();
            this.graphicArrow35 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel9 = new System.Windows.Forms.Panel();
            this.graphicArrow45 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label61 = new System.Windows.Forms.Label();
            this.subParaFullTextBox32 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.subParaFullTextBox31 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.subParaFullTextBox30 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.subParaFullTextBox29 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.subParaFullTextBox27 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow42 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label52 = new System.Windows.Forms.Label();
            this.subParaFullTextBox28 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow40 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label50 = new System.Windows.Forms.Label();
            this.subParaFullTextBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.subParaFullTextBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.subParaFullTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.subParaFullTextBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.graphicArrow33 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox22 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow34 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow36 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel12 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button11 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label45 = new System.Windows.Forms.Label();
            this.graphicArrow37 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow38 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.subParaFullTextBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.callParaAppli_Button12 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow39 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.posconplimit_panel = new System.Windows.Forms.Panel();
            this.label63 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.graphicArrow43 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaSwitchMulti1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitchMulti();
            this.label58 = new System.Windows.Forms.Label();
            this.graphicArrow44 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel6 = new System.Windows.Forms.Panel();
            this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.subParaFullTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel11 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label23 = new System.Windows.Forms.Label();
            this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.poscon_panel = new System.Windows.Forms.Panel();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel19 = new System.Windows.Forms.Panel();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel8 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label16 = new System.Windows.Forms.Label();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.posconqff_panel = new System.Windows.Forms.Panel();
            this.label62 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.graphicArrow41 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaSwitchMulti2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSwitchMulti();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel18 = new System.Windows.Forms.Panel();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel7 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label15 = new System.Windows.Forms.Label();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.subParaFullTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.poscontrackingerror_panel.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel14.SuspendLayout();
            this.posconplimit_panel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel13.SuspendLayout();
            this.poscon_panel.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.posconqff_panel.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.graphicArrow25);
            this.panel1.Controls.Add(this.listView_Button);
            this.panel1.Controls.Add(this.graphicFrame2);
            this.panel1.Controls.Add(this.graphicArrow3);
            this.panel1.Controls.Add(this.graphicArrow2);
            this.panel1.Controls.Add(this.poscontrackingerror_panel);
            this.panel1.Controls.Add(this.panel14);
            this.panel1.Controls.Add(this.posconplimit_panel);
            this.panel1.Controls.Add(this.poscon_panel);
            this.panel1.Controls.Add(this.posconqff_panel);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel15);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.callParaAppli_Button4);
            this.panel1.Name = "panel1";
            // 
            // graphicArrow25
            // 
            resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
            this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow25.ArrowHeadLength = 10;
            this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow25.ArrowHeadWidth = 9;
            this.graphicArrow25.ArrowLabel = null;
            this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow25.ArrowWidth = 1;
            this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
            this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow25.Name = "graphicArrow25";
            this.graphicArrow25.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow25.TabStop = false;
            // 
            // listView_Button
            // 
            resources.ApplyResources(this.listView_Button, "listView_Button");
            this.listView_Button.BackColor = System.Drawing.SystemColors.Control;
            this.listView_Button.Name = "listView_Button";
            this.listView_Button.UseVisualStyleBackColor = false;
            this.listView_Button.Click += new System.EventHandler(this.listView_Button_Click);
            // 
            // graphicFrame2
            // 
            resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
            this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Ellipse;
            this.graphicFrame2.FrameText = "";
            this.graphicFrame2.Name = "graphicFrame2";
            this.graphicFrame2.ShowCross = false;
            // 
            // graphicArrow3
            // 
            resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
            this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow3.ArrowHeadLength = 10;
            this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
            this.graphicArrow3.ArrowHeadWidth = 9;
            this.graphicArrow3.ArrowLabel = null;
            this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow3.ArrowWidth = 1;
            this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
            this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow3.Name = "graphicArrow3";
            this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow3.TabStop = false;
            // 
            // graphicArrow2
            // 
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = "-";
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow2.ArrowWidth = 1;
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // poscontrackingerror_panel
            // 
            resources.ApplyResources(this.poscontrackingerror_panel, "poscontrackingerror_panel");
            this.poscontrackingerror_panel.Controls.Add(this.label64);
            this.poscontrackingerror_panel.Controls.Add(this.label20);
            this.poscontrackingerror_panel.Controls.Add(this.subParaComboBox4);
            this.poscontrackingerror_panel.Controls.Add(this.label44);
            this.poscontrackingerror_panel.Controls.Add(this.graphicArrow5);
            this.poscontrackingerror_panel.Controls.Add(this.subParaSwitchMulti3);
            this.poscontrackingerror_panel.Controls.Add(this.label59);
            this.poscontrackingerror_panel.Controls.Add(this.graphicArrow35);
            this.poscontrackingerror_panel.Controls.Add(this.graphicArrow21);
            this.poscontrackingerror_panel.Controls.Add(this.panel9);
            this.poscontrackingerror_panel.Controls.Add(this.graphicArrow34);
            this.poscontrackingerror_panel.Controls.Add(this.callParaAppli_Button9);
            this.poscontrackingerror_panel.Controls.Add(this.callParaAppli_Button10);
            this.poscontrackingerror_panel.Controls.Add(this.graphicArrow36);
            this.poscontrackingerror_panel.Controls.Add(this.panel12);
            this.poscontrackingerror_panel.Controls.Add(this.graphicArrow37);
            this.poscontrackingerror_panel.Controls.Add(this.graphicArrow38);
            this.poscontrackingerror_panel.Controls.Add(this.graphicFrame9);
            this.poscontrackingerror_panel.Controls.Add(this.panel20);
            this.poscontrackingerror_panel.Controls.Add(this.callParaAppli_Button12);
            this.poscontrackingerror_panel.Controls.Add(this.graphicArrow39);
            this.poscontrackingerror_panel.Name = "poscontrackingerror_panel";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            // 
            // comboBox1
            // 
            this.subParaComboBox4.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox4.ComboBox.AccessibleDescription");
            this.subParaComboBox4.ComboBox.AccessibleName = resources.GetString("subParaComboBox4.ComboBox.AccessibleName");
            this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
            this.subParaComboBox4.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImage")));
            this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
            this.subParaComboBox4.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox4.ComboBox.Font")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox4.ComboBox.ImeMode")));
            this.subParaComboBox4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight")));
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems")));
            this.subParaComboBox4.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.MaximumSize")));
            this.subParaComboBox4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxLength")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox4.ComboBox.RightToLeft")));
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "2880";
            this.subParaComboBox4.IdSubPara = "0";
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.Timer_ms = 5000;
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // graphicArrow5
            // 
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow5.ArrowWidth = 1;
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow5.TabStop = false;
            // 
            // subParaSwitchMulti3
            // 
            resources.ApplyResources(this.subParaSwitchMulti3, "subParaSwitchMulti3");
            this.subParaSwitchMulti3.AutoEllipsis = true;
            this.subParaSwitchMulti3.F1Enable = true;
            this.subParaSwitchMulti3.IdPara = "2880";
            this.subParaSwitchMulti3.IdSubPara = "0";
            this.subParaSwitchMulti3.Label.AccessibleDescription = resources.GetString("subParaSwitchMulti3.Label.AccessibleDescription");
            this.subParaSwitchMulti3.Label.AccessibleName = resources.GetString("subParaSwitchMulti3.Label.AccessibleName");
            this.subParaSwitchMulti3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaSwitchMulti3.Label.Anchor")));
            this.subParaSwitchMulti3.Label.AutoEllipsis = true;
            this.subParaSwitchMulti3.Label.AutoSize = ((bool)(resources.GetObject("subParaSwitchMulti3.Label.AutoSize")));
            this.subParaSwitchMulti3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaSwitchMulti3.Label.BackgroundImageLayout")));
            this.subParaSwitchMulti3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaSwitchMulti3.Label.Dock")));
            this.subParaSwitchMulti3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaSwitchMulti3.Label.Font")));
            this.subParaSwitchMulti3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaSwitchMulti3.Label.ImageAlign")));
            this.subParaSwitchMulti3.Label.ImageIndex = ((int)(resources.GetObject("subParaSwitchMulti3.Label.ImageIndex")));
            this.subParaSwitchMulti3.Label.ImageKey = resources.GetString("subParaSwitchMulti3.Label.ImageKey");
            this.subParaSwitchMulti3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaSwitchMulti3.Label.ImeMode")));
            this.subParaSwitchMulti3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaSwitchMulti3.Label.Location")));
            this.subParaSwitchMulti3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaSwitchMulti3.Label.MaximumSize")));
            this.subParaSwitchMulti3.Label.Name = "label1";
            this.subParaSwitchMulti3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaSwitchMulti3.Label.RightToLeft")));
            this.subParaSwitchMulti3.Label.TabIndex = ((int)(resources.GetObject("subParaSwitchMulti3.Label.TabIndex")));
            this.subParaSwitchMulti3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaSwitchMulti3.Label.TextAlign")));
            this.subParaSwitchMulti3.Label.Visible = ((bool)(resources.GetObject("subParaSwitchMulti3.Label.Visible")));
            this.subParaSwitchMulti3.Name = "subParaSwitchMulti3";
            this.subParaSwitchMulti3.NumberOfConnections = 3;
            this.subParaSwitchMulti3.On = 0;
            this.subParaSwitchMulti3.Reverse = false;
            this.subParaSwitchMulti3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaSwitchMulti3.ToolTipEnable = true;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // graphicArrow35
            // 
            resources.ApplyResources(this.graphicArrow35, "graphicArrow35");
            this.graphicArrow35.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow35.ArrowHeadLength = 10;
            this.graphicArrow35.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow_Double;
            this.graphicArrow35.ArrowHeadWidth = 9;
            this.graphicArrow35.ArrowLabel = null;
            this.graphicArrow35.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow35.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow35.ArrowWidth = 1;
            this.graphicArrow35.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow35.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow35.Image")));
            this.graphicArrow35.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow35.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow35.Name = "graphicArrow35";
            this.graphicArrow35.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow21
            // 
            resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
            this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow21.ArrowHeadLength = 10;
            this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
            this.graphicArrow21.ArrowHeadWidth = 9;
            this.graphicArrow21.ArrowLabel = null;
            this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow21.ArrowWidth = 1;
            this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
            this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow21.Name = "graphicArrow21";
            this.graphicArrow21.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow21.TabStop = false;
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.BackColor = System.Drawing.SystemColors.Control;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.graphicArrow45);
            this.panel9.Controls.Add(this.label61);
            this.panel9.Controls.Add(this.subParaFullTextBox32);
            this.panel9.Controls.Add(this.label60);
            this.panel9.Controls.Add(this.subParaFullTextBox31);
            this.panel9.Controls.Add(this.label53);
            this.panel9.Controls.Add(this.subParaFullTextBox30);
            this.panel9.Controls.Add(this.label51);
            this.panel9.Controls.Add(this.subParaFullTextBox29);
            this.panel9.Controls.Add(this.label29);
            this.panel9.Controls.Add(this.subParaFullTextBox27);
            this.panel9.Controls.Add(this.graphicArrow42);
            this.panel9.Controls.Add(this.graphicArrow32);
            this.panel9.Controls.Add(this.label52);
            this.panel9.Controls.Add(this.subParaFullTextBox28);
            this.panel9.Controls.Add(this.graphicArrow40);
            this.panel9.Controls.Add(this.label50);
            this.panel9.Controls.Add(this.subParaFullTextBox26);
            this.panel9.Controls.Add(this.label49);
            this.panel9.Controls.Add(this.subParaFullTextBox25);
            this.panel9.Controls.Add(this.label48);
            this.panel9.Controls.Add(this.subParaFullTextBox24);
            this.panel9.Controls.Add(this.graphicArrow31);
            this.panel9.Controls.Add(this.subParaFullTextBox13);
            this.panel9.Controls.Add(this.label24);
            this.panel9.Controls.Add(this.label40);
            this.panel9.Controls.Add(this.label41);
            this.panel9.Controls.Add(this.subParaFullTextBox21);
            this.panel9.Controls.Add(this.label42);
            this.panel9.Controls.Add(this.label43);
            this.panel9.Controls.Add(this.graphicArrow33);
            this.panel9.Controls.Add(this.subParaFullTextBox22);
            this.panel9.Name = "panel9";
            // 
            // graphicArrow45
            // 
            resources.ApplyResources(this.graphicArrow45, "graphicArrow45");
            this.graphicArrow45.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow45.ArrowHeadLength = 10;
            this.graphicArrow45.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow_Double;
            this.graphicArrow45.ArrowHeadWidth = 9;
            this.graphicArrow45.ArrowLabel = null;
            this.graphicArrow45.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow45.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow45.ArrowWidth = 1;
            this.graphicArrow45.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow45.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow45.Image")));
            this.graphicArrow45.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow45.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow45.Name = "graphicArrow45";
            this.graphicArrow45.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // subParaFullTextBox32
            // 
            resources.ApplyResources(this.subParaFullTextBox32, "subParaFullTextBox32");
            this.subParaFullTextBox32.AutoArrange = false;
            this.subParaFullTextBox32.F1Enable = true;
            this.subParaFullTextBox32.IdPara = "2879";
            this.subParaFullTextBox32.IdSubPara = "4";
            this.subParaFullTextBox32.Name = "subParaFullTextBox32";
            this.subParaFullTextBox32.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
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
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // subParaFullTextBox31
            // 
            resources.ApplyResources(this.subParaFullTextBox31, "subParaFullTextBox31");
            this.subParaFullTextBox31.AutoArrange = false;
            this.subParaFullTextBox31.F1Enable = true;
            this.subParaFullTextBox31.IdPara = "2879";
            this.subParaFullTextBox31.IdSubPara = "5";
            this.subParaFullTextBox31.Name = "subParaFullTextBox31";
            this.subParaFullTextBox31.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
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
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // subParaFullTextBox30
            // 
            resources.ApplyResources(this.subParaFullTextBox30, "subParaFullTextBox30");
            this.subParaFullTextBox30.AutoArrange = false;
            this.subParaFullTextBox30.F1Enable = true;
            this.subParaFullTextBox30.IdPara = "2878";
            this.subParaFullTextBox30.IdSubPara = "6";
            this.subParaFullTextBox30.Name = "subParaFullTextBox30";
            this.subParaFullTextBox30.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
            // 
            this.subParaFullTextBox30.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox30.TextBox.AccessibleDescription");
            this.subParaFullTextBox30.TextBox.AccessibleName = resources.GetString("subParaFullTextBox30.TextBox.AccessibleName");
            this.subParaFullTextBox30.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox30.TextBox.Anchor")));
            this.subParaFullTextBox30.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox30.TextBox.BackgroundImage")));
            this.subParaFullTextBox30.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox30.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox30.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox30.TextBox.Dock")));
            this.subParaFullTextBox30.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox30.TextBox.Font")));
            this.subParaFullTextBox30.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox30.TextBox.ImeMode")));
            this.subParaFullTextBox30.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox30.TextBox.Location")));
            this.subParaFullTextBox30.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox30.TextBox.MaximumSize")));
            this.subParaFullTextBox30.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox30.TextBox.MaxLength")));
            this.subParaFullTextBox30.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox30.TextBox.Multiline")));
            this.subParaFullTextBox30.TextBox.Name = "textBox1";
            this.subParaFullTextBox30.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox30.TextBox.PasswordChar")));
            this.subParaFullTextBox30.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox30.TextBox.RightToLeft")));
            this.subParaFullTextBox30.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox30.TextBox.ScrollBars")));
            this.subParaFullTextBox30.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox30.TextBox.Size")));
            this.subParaFullTextBox30.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox30.TextBox.TabIndex")));
            this.subParaFullTextBox30.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox30.TextBox.TextAlign")));
            this.subParaFullTextBox30.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox30.TextBox.WordWrap")));
            this.subParaFullTextBox30.Timer_Enabled = false;
            this.subParaFullTextBox30.ToolTipEnable = true;
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // subParaFullTextBox29
            // 
            resources.ApplyResources(this.subParaFullTextBox29, "subParaFullTextBox29");
            this.subParaFullTextBox29.AutoArrange = false;
            this.subParaFullTextBox29.F1Enable = true;
            this.subParaFullTextBox29.IdPara = "2878";
            this.subParaFullTextBox29.IdSubPara = "5";
            this.subParaFullTextBox29.Name = "subParaFullTextBox29";
            this.subParaFullTextBox29.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
            // 
            this.subParaFullTextBox29.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox29.TextBox.AccessibleDescription");
            this.subParaFullTextBox29.TextBox.AccessibleName = resources.GetString("subParaFullTextBox29.TextBox.AccessibleName");
            this.subParaFullTextBox29.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox29.TextBox.Anchor")));
            this.subParaFullTextBox29.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox29.TextBox.BackgroundImage")));
            this.subParaFullTextBox29.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox29.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox29.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox29.TextBox.Dock")));
            this.subParaFullTextBox29.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox29.TextBox.Font")));
            this.subParaFullTextBox29.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox29.TextBox.ImeMode")));
            this.subParaFullTextBox29.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox29.TextBox.Location")));
            this.subParaFullTextBox29.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox29.TextBox.MaximumSize")));
            this.subParaFullTextBox29.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox29.TextBox.MaxLength")));
            this.subParaFullTextBox29.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox29.TextBox.Multiline")));
            this.subParaFullTextBox29.TextBox.Name = "textBox1";
            this.subParaFullTextBox29.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox29.TextBox.PasswordChar")));
            this.subParaFullTextBox29.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox29.TextBox.RightToLeft")));
            this.subParaFullTextBox29.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox29.TextBox.ScrollBars")));
            this.subParaFullTextBox29.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox29.TextBox.Size")));
            this.subParaFullTextBox29.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox29.TextBox.TabIndex")));
            this.subParaFullTextBox29.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox29.TextBox.TextAlign")));
            this.subParaFullTextBox29.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox29.TextBox.WordWrap")));
            this.subParaFullTextBox29.Timer_Enabled = false;
            this.subParaFullTextBox29.ToolTipEnable = true;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // subParaFullTextBox27
            // 
            resources.ApplyResources(this.subParaFullTextBox27, "subParaFullTextBox27");
            this.subParaFullTextBox27.AutoArrange = false;
            this.subParaFullTextBox27.F1Enable = true;
            this.subParaFullTextBox27.IdPara = "2878";
            this.subParaFullTextBox27.IdSubPara = "7";
            this.subParaFullTextBox27.Name = "subParaFullTextBox27";
            this.subParaFullTextBox27.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
            // 
            this.subParaFullTextBox27.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox27.TextBox.AccessibleDescription");
            this.subParaFullTextBox27.TextBox.AccessibleName = resources.GetString("subParaFullTextBox27.TextBox.AccessibleName");
            this.subParaFullTextBox27.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox27.TextBox.Anchor")));
            this.subParaFullTextBox27.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox27.TextBox.BackgroundImage")));
            this.subParaFullTextBox27.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox27.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox27.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox27.TextBox.Dock")));
            this.subParaFullTextBox27.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox27.TextBox.Font")));
            this.subParaFullTextBox27.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox27.TextBox.ImeMode")));
            this.subParaFullTextBox27.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox27.TextBox.Location")));
            this.subParaFullTextBox27.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox27.TextBox.MaximumSize")));
            this.subParaFullTextBox27.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox27.TextBox.MaxLength")));
            this.subParaFullTextBox27.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox27.TextBox.Multiline")));
            this.subParaFullTextBox27.TextBox.Name = "textBox1";
            this.subParaFullTextBox27.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox27.TextBox.PasswordChar")));
            this.subParaFullTextBox27.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox27.TextBox.RightToLeft")));
            this.subParaFullTextBox27.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox27.TextBox.ScrollBars")));
            this.subParaFullTextBox27.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox27.TextBox.Size")));
            this.subParaFullTextBox27.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox27.TextBox.TabIndex")));
            this.subParaFullTextBox27.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox27.TextBox.TextAlign")));
            this.subParaFullTextBox27.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox27.TextBox.WordWrap")));
            this.subParaFullTextBox27.Timer_Enabled = false;
            this.subParaFullTextBox27.ToolTipEnable = true;
            // 
            // graphicArrow42
            // 
            resources.ApplyResources(this.graphicArrow42, "graphicArrow42");
            this.graphicArrow42.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow42.ArrowHeadLength = 10;
            this.graphicArrow42.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow42.ArrowHeadWidth = 9;
            this.graphicArrow42.ArrowLabel = null;
            this.graphicArrow42.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow42.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow42.ArrowWidth = 1;
            this.graphicArrow42.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow42.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow42.Image")));
            this.graphicArrow42.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow42.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow42.Name = "graphicArrow42";
            this.graphicArrow42.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow42.TabStop = false;
            // 
            // graphicArrow32
            // 
            resources.ApplyResources(this.graphicArrow32, "graphicArrow32");
            this.graphicArrow32.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow32.ArrowHeadLength = 10;
            this.graphicArrow32.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
            this.graphicArrow32.ArrowHeadWidth = 9;
            this.graphicArrow32.ArrowLabel = null;
            this.graphicArrow32.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow32.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow32.ArrowWidth = 1;
            this.graphicArrow32.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow32.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow32.Image")));
            this.graphicArrow32.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow32.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NoImage;
            this.graphicArrow32.Name = "graphicArrow32";
            this.graphicArrow32.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow32.TabStop = false;
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // subParaFullTextBox28
            // 
            resources.ApplyResources(this.subParaFullTextBox28, "subParaFullTextBox28");
            this.subParaFullTextBox28.AutoArrange = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
