using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using System.Xml.Serialization;
using System.Threading;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class PressureControl
    {
        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
       private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PressureControl));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.volume_panel = new System.Windows.Forms.Panel();
            this.graphicArrow46 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow43 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow44 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label46 = new System.Windows.Forms.Label();
            this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow42 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label36 = new System.Windows.Forms.Label();
            this.subParaFullTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label37 = new System.Windows.Forms.Label();
            this.subParaFullTextBox22 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label38 = new System.Windows.Forms.Label();
            this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.pump_panel = new System.Windows.Forms.Panel();
            this.graphicArrow45 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.graphicArrow41 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.graphicArrow40 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow39 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow38 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label40 = new System.Windows.Forms.Label();
            this.graphicArrow37 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow35 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow36 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow34 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow33 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label39 = new System.Windows.Forms.Label();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label5 = new System.Windows.Forms.Label();
            this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.listView_Button = new System.Windows.Forms.Button();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label18 = new System.Windows.Forms.Label();
            this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.callParaAppli_Button9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.subParaFullTextBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.subParaFullTextBox27 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow47 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.panel1.SuspendLayout();
            this.volume_panel.SuspendLayout();
            this.pump_panel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(this.paraView1_AfterShutDown);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.graphicArrow47);
            this.panel1.Controls.Add(this.graphicArrow9);
            this.panel1.Controls.Add(this.label53);
            this.panel1.Controls.Add(this.subParaFullTextBox27);
            this.panel1.Controls.Add(this.label52);
            this.panel1.Controls.Add(this.subParaFullTextBox26);
            this.panel1.Controls.Add(this.graphicArrow4);
            this.panel1.Controls.Add(this.label51);
            this.panel1.Controls.Add(this.graphicArrow10);
            this.panel1.Controls.Add(this.volume_panel);
            this.panel1.Controls.Add(this.pump_panel);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.listView_Button);
            this.panel1.Controls.Add(this.graphicArrow23);
            this.panel1.Controls.Add(this.graphicArrow22);
            this.panel1.Controls.Add(this.graphicArrow21);
            this.panel1.Controls.Add(this.graphicArrow20);
            this.panel1.Controls.Add(this.graphicArrow18);
            this.panel1.Controls.Add(this.graphicArrow17);
            this.panel1.Controls.Add(this.graphicFrame6);
            this.panel1.Controls.Add(this.graphicFrame5);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel15);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.graphicArrow6);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.graphicArrow3);
            this.panel1.Controls.Add(this.graphicArrow2);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.graphicFrame9);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.callParaAppli_Button9);
            this.panel1.Controls.Add(this.graphicArrow19);
            this.panel1.Name = "panel1";
            // 
            // graphicArrow4
            // 
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow4.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow4.TabStop = false;
            // 
            // graphicArrow10
            // 
            this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow10.ArrowHeadLength = 10;
            this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow10.ArrowHeadWidth = 9;
            this.graphicArrow10.ArrowLabel = null;
            this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow10.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
            this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
            this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow10.Name = "graphicArrow10";
            this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow10.TabStop = false;
            // 
            // volume_panel
            // 
            this.volume_panel.Controls.Add(this.graphicArrow46);
            this.volume_panel.Controls.Add(this.subParaFullTextBox25);
            this.volume_panel.Controls.Add(this.label50);
            this.volume_panel.Controls.Add(this.graphicArrow30);
            this.volume_panel.Controls.Add(this.graphicArrow43);
            this.volume_panel.Controls.Add(this.graphicArrow44);
            this.volume_panel.Controls.Add(this.label46);
            this.volume_panel.Controls.Add(this.callParaAppli_Button8);
            this.volume_panel.Controls.Add(this.label47);
            this.volume_panel.Controls.Add(this.label48);
            this.volume_panel.Controls.Add(this.label45);
            this.volume_panel.Controls.Add(this.subParaFullTextBox15);
            this.volume_panel.Controls.Add(this.graphicArrow42);
            this.volume_panel.Controls.Add(this.subParaFullTextBox9);
            this.volume_panel.Controls.Add(this.label44);
            this.volume_panel.Controls.Add(this.label43);
            this.volume_panel.Controls.Add(this.subParaTextBox2);
            this.volume_panel.Controls.Add(this.graphicArrow24);
            this.volume_panel.Controls.Add(this.graphicArrow25);
            this.volume_panel.Controls.Add(this.graphicArrow26);
            this.volume_panel.Controls.Add(this.graphicFrame7);
            this.volume_panel.Controls.Add(this.label25);
            this.volume_panel.Controls.Add(this.label26);
            this.volume_panel.Controls.Add(this.subParaFullTextBox16);
            this.volume_panel.Controls.Add(this.label27);
            this.volume_panel.Controls.Add(this.subParaFullTextBox17);
            this.volume_panel.Controls.Add(this.label28);
            this.volume_panel.Controls.Add(this.label29);
            this.volume_panel.Controls.Add(this.label30);
            this.volume_panel.Controls.Add(this.label31);
            this.volume_panel.Controls.Add(this.callParaAppli_Button3);
            this.volume_panel.Controls.Add(this.subParaFullTextBox18);
            this.volume_panel.Controls.Add(this.label32);
            this.volume_panel.Controls.Add(this.label33);
            this.volume_panel.Controls.Add(this.graphicArrow27);
            this.volume_panel.Controls.Add(this.subParaFullTextBox19);
            this.volume_panel.Controls.Add(this.label34);
            this.volume_panel.Controls.Add(this.label35);
            this.volume_panel.Controls.Add(this.graphicArrow28);
            this.volume_panel.Controls.Add(this.graphicFrame8);
            this.volume_panel.Controls.Add(this.graphicArrow29);
            this.volume_panel.Controls.Add(this.label36);
            this.volume_panel.Controls.Add(this.subParaFullTextBox20);
            this.volume_panel.Controls.Add(this.subParaFullTextBox21);
            this.volume_panel.Controls.Add(this.callParaAppli_Button6);
            this.volume_panel.Controls.Add(this.label37);
            this.volume_panel.Controls.Add(this.subParaFullTextBox22);
            this.volume_panel.Controls.Add(this.graphicArrow31);
            this.volume_panel.Controls.Add(this.graphicFrame10);
            this.volume_panel.Controls.Add(this.callParaAppli_Button7);
            this.volume_panel.Controls.Add(this.graphicArrow32);
            this.volume_panel.Controls.Add(this.label38);
            this.volume_panel.Controls.Add(this.graphicFrame11);
            resources.ApplyResources(this.volume_panel, "volume_panel");
            this.volume_panel.Name = "volume_panel";
            // 
            // graphicArrow46
            // 
            this.graphicArrow46.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow46.ArrowHeadLength = 10;
            this.graphicArrow46.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow46.ArrowHeadWidth = 9;
            this.graphicArrow46.ArrowLabel = null;
            this.graphicArrow46.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow46.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow46.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow46, "graphicArrow46");
            this.graphicArrow46.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow46.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow46.Image")));
            this.graphicArrow46.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow46.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow46.Name = "graphicArrow46";
            this.graphicArrow46.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow46.TabStop = false;
            // 
            // subParaFullTextBox25
            // 
            this.subParaFullTextBox25.AutoArrange = false;
            this.subParaFullTextBox25.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox25.F1Enable = true;
            this.subParaFullTextBox25.IdPara = "2879";
            this.subParaFullTextBox25.IdSubPara = "6";
            resources.ApplyResources(this.subParaFullTextBox25, "subParaFullTextBox25");
            this.subParaFullTextBox25.Name = "subParaFullTextBox25";
            this.subParaFullTextBox25.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox25.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox25.TextBox.Dock")));
            this.subParaFullTextBox25.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox25.TextBox.Location")));
            this.subParaFullTextBox25.TextBox.Name = "textBox1";
            this.subParaFullTextBox25.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox25.TextBox.Size")));
            this.subParaFullTextBox25.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox25.TextBox.TabIndex")));
            this.subParaFullTextBox25.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox25.TextBox.TextAlign")));
            this.subParaFullTextBox25.Timer_Enabled = false;
            this.subParaFullTextBox25.ToolTipEnable = true;
            // 
            // label50
            // 
            this.label50.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // graphicArrow30
            // 
            this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow30.ArrowHeadLength = 10;
            this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow30.ArrowHeadWidth = 9;
            this.graphicArrow30.ArrowLabel = null;
            this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow30.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
            this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
            this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow30.Name = "graphicArrow30";
            this.graphicArrow30.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow30.TabStop = false;
            // 
            // graphicArrow43
            // 
            this.graphicArrow43.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow43.ArrowHeadLength = 10;
            this.graphicArrow43.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow43.ArrowHeadWidth = 9;
            this.graphicArrow43.ArrowLabel = null;
            this.graphicArrow43.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow43.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow43.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow43, "graphicArrow43");
            this.graphicArrow43.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow43.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow43.Image")));
            this.graphicArrow43.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow43.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow43.Name = "graphicArrow43";
            this.graphicArrow43.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow43.TabStop = false;
            // 
            // graphicArrow44
            // 
            this.graphicArrow44.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow44.ArrowHeadLength = 10;
            this.graphicArrow44.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow44.ArrowHeadWidth = 9;
            this.graphicArrow44.ArrowLabel = null;
            this.graphicArrow44.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow44.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow44.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow44, "graphicArrow44");
            this.graphicArrow44.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow44.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow44.Image")));
            this.graphicArrow44.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow44.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow44.Name = "graphicArrow44";
            this.graphicArrow44.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow44.TabStop = false;
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // callParaAppli_Button8
            // 
            this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
            this.callParaAppli_Button8.Guid = "34d17068-4288-42e7-ba45-472b951c231a";
            this.callParaAppli_Button8.Name = "callParaAppli_Button8";
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // subParaFullTextBox15
            // 
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "2843";
            this.subParaFullTextBox15.IdSubPara = "3";
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // graphicArrow42
            // 
            this.graphicArrow42.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow42.ArrowHeadLength = 10;
            this.graphicArrow42.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow42.ArrowHeadWidth = 9;
            this.graphicArrow42.ArrowLabel = null;
            this.graphicArrow42.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow42.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow42.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow42, "graphicArrow42");
            this.graphicArrow42.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow42.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow42.Image")));
            this.graphicArrow42.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow42.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow42.Name = "graphicArrow42";
            this.graphicArrow42.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow42.TabStop = false;
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "2879";
            this.subParaFullTextBox9.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "2850";
            this.subParaTextBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // graphicArrow24
            // 
            this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow24.ArrowHeadLength = 10;
            this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow24.ArrowHeadWidth = 9;
            this.graphicArrow24.ArrowLabel = null;
            this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow24.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
            this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
            this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow24.Name = "graphicArrow24";
            this.graphicArrow24.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow24.TabStop = false;
            // 
            // graphicArrow25
            // 
            this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow25.ArrowHeadLength = 10;
            this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow25.ArrowHeadWidth = 9;
            this.graphicArrow25.ArrowLabel = null;
            this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow25.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
            this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
            this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow25.Name = "graphicArrow25";
            this.graphicArrow25.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow25.TabStop = false;
            // 
            // graphicArrow26
            // 
            this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow26.ArrowHeadLength = 10;
            this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow26.ArrowHeadWidth = 9;
            this.graphicArrow26.ArrowLabel = null;
            this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow26.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
            this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
            this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow26.Name = "graphicArrow26";
            this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow26.TabStop = false;
            // 
            // graphicFrame7
            // 
            this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame7.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Dotted;
            this.graphicFrame7.FrameText = "";
            resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
            this.graphicFrame7.Name = "graphicFrame7";
            this.graphicFrame7.ShowCross = false;
            this.graphicFrame7.TabStop = false;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "2850";
            this.subParaFullTextBox16.IdSubPara = "2";
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // subParaFullTextBox17
            // 
            this.subParaFullTextBox17.AutoArrange = false;
            this.subParaFullTextBox17.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "2850";
            this.subParaFullTextBox17.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
            this.subParaFullTextBox17.Timer_Enabled = false;
            this.subParaFullTextBox17.ToolTipEnable = true;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // callParaAppli_Button3
            // 
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.Guid = "9ae48cee-99cf-4c54-b60f-ae55e4307e11";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // subParaFullTextBox18
            // 
            this.subParaFullTextBox18.AutoArrange = false;
            this.subParaFullTextBox18.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox18.F1Enable = true;
            this.subParaFullTextBox18.IdPara = "2843";
            this.subParaFullTextBox18.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
            this.subParaFullTextBox18.Name = "subParaFullTextBox18";
            this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
            this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
            this.subParaFullTextBox18.TextBox.Name = "textBox1";
            this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
            this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
            this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
            this.subParaFullTextBox18.Timer_Enabled = false;
            this.subParaFullTextBox18.ToolTipEnable = true;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // graphicArrow27
            // 
            this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow27.ArrowHeadLength = 10;
            this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow27.ArrowHeadWidth = 9;
            this.graphicArrow27.ArrowLabel = null;
            this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow27.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
            this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
            this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow27.Name = "graphicArrow27";
            this.graphicArrow27.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow27.TabStop = false;
            // 
            // subParaFullTextBox19
            // 
            this.subParaFullTextBox19.AutoArrange = false;
            this.subParaFullTextBox19.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox19.F1Enable = true;
            this.subParaFullTextBox19.IdPara = "2843";
            this.subParaFullTextBox19.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
            this.subParaFullTextBox19.Name = "subParaFullTextBox19";
            this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
            this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
            this.subParaFullTextBox19.TextBox.Name = "textBox1";
            this.subParaFullTextBox19.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.Size")));
            this.subParaFullTextBox19.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.TabIndex")));
            this.subParaFullTextBox19.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox19.TextBox.TextAlign")));
            this.subParaFullTextBox19.Timer_Enabled = false;
            this.subParaFullTextBox19.ToolTipEnable = true;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // graphicArrow28
            // 
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow28.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow28.Name = "graphicArrow28";
            this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow28.TabStop = false;
            // 
            // graphicFrame8
            // 
            this.graphicFrame8.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame8.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame8.FrameText = "";
            resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
            this.graphicFrame8.Name = "graphicFrame8";
            this.graphicFrame8.ShowCross = true;
            this.graphicFrame8.TabStop = false;
            // 
            // graphicArrow29
            // 
            this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow29.ArrowHeadLength = 10;
            this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow29.ArrowHeadWidth = 9;
            this.graphicArrow29.ArrowLabel = null;
            this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow29.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
            this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
            this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow29.Name = "graphicArrow29";
            this.graphicArrow29.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow29.TabStop = false;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // subParaFullTextBox20
            // 
            this.subParaFullTextBox20.AutoArrange = false;
            this.subParaFullTextBox20.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox20.F1Enable = true;
            this.subParaFullTextBox20.IdPara = "2843";
            this.subParaFullTextBox20.IdSubPara = "10";
            resources.ApplyResources(this.subParaFullTextBox20, "subParaFullTextBox20");
            this.subParaFullTextBox20.Name = "subParaFullTextBox20";
            this.subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox20.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox20.TextBox.Dock")));
            this.subParaFullTextBox20.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox20.TextBox.Location")));
            this.subParaFullTextBox20.TextBox.Name = "textBox1";
            this.subParaFullTextBox20.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.Size")));
            this.subParaFullTextBox20.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.TabIndex")));
            this.subParaFullTextBox20.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox20.TextBox.TextAlign")));
            this.subParaFullTextBox20.Timer_Enabled = false;
            this.subParaFullTextBox20.ToolTipEnable = true;
            // 
            // subParaFullTextBox21
            // 
            this.subParaFullTextBox21.AutoArrange = false;
            this.subParaFullTextBox21.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox21.F1Enable = true;
            this.subParaFullTextBox21.IdPara = "2843";
            this.subParaFullTextBox21.IdSubPara = "9";
            resources.ApplyResources(this.subParaFullTextBox21, "subParaFullTextBox21");
            this.subParaFullTextBox21.Name = "subParaFullTextBox21";
            this.subParaFullTextBox21.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox21.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox21.TextBox.Dock")));
            this.subParaFullTextBox21.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox21.TextBox.Location")));
            this.subParaFullTextBox21.TextBox.Name = "textBox1";
            this.subParaFullTextBox21.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.Size")));
            this.subParaFullTextBox21.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.TabIndex")));
            this.subParaFullTextBox21.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox21.TextBox.TextAlign")));
            this.subParaFullTextBox21.Timer_Enabled = false;
            this.subParaFullTextBox21.ToolTipEnable = true;
            // 
            // callParaAppli_Button6
            // 
            this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
            this.callParaAppli_Button6.Guid = "f983ffaa-e07f-4b0d-905f-121d6bf1df4e";
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // subParaFullTextBox22
            // 
            this.subParaFullTextBox22.AutoArrange = false;
            this.subParaFullTextBox22.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox22.F1Enable = true;
            this.subParaFullTextBox22.IdPara = "2851";
            this.subParaFullTextBox22.IdSubPara = "9";
            resources.ApplyResources(this.subParaFullTextBox22, "subParaFullTextBox22");
            this.subParaFullTextBox22.Name = "subParaFullTextBox22";
            this.subParaFullTextBox22.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox22.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox22.TextBox.Dock")));
            this.subParaFullTextBox22.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox22.TextBox.Location")));
            this.subParaFullTextBox22.TextBox.Name = "textBox1";
            this.subParaFullTextBox22.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.Size")));
            this.subParaFullTextBox22.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.TabIndex")));
            this.subParaFullTextBox22.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox22.TextBox.TextAlign")));
            this.subParaFullTextBox22.Timer_Enabled = false;
            this.subParaFullTextBox22.ToolTipEnable = true;
            // 
            // graphicArrow31
            // 
            this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow31.ArrowHeadLength = 10;
            this.graphicArrow31.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow31.ArrowHeadWidth = 9;
            this.graphicArrow31.ArrowLabel = null;
            this.graphicArrow31.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow31.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow31.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
            this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
            this.graphicArrow31.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow31.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow31.Name = "graphicArrow31";
            this.graphicArrow31.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow31.TabStop = false;
            // 
            // graphicFrame10
            // 
            this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame10.FrameText = "";
            resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
            this.graphicFrame10.Name = "graphicFrame10";
            this.graphicFrame10.ShowCross = true;
            this.graphicFrame10.TabStop = false;
            // 
            // callParaAppli_Button7
            // 
            this.callParaAppli_Button7.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button7, "callParaAppli_Button7");
            this.callParaAppli_Button7.Guid = "1c882cf1-4de6-49f5-86ee-4a7ccfa9432e";
            this.callParaAppli_Button7.Name = "callParaAppli_Button7";
            // 
            // graphicArrow32
            // 
            this.graphicArrow32.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow32.ArrowHeadLength = 10;
            this.graphicArrow32.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow32.ArrowHeadWidth = 9;
            this.graphicArrow32.ArrowLabel = null;
            this.graphicArrow32.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow32.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow32.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow32, "graphicArrow32");
            this.graphicArrow32.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow32.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow32.Image")));
            this.graphicArrow32.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow32.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow32.Name = "graphicArrow32";
            this.graphicArrow32.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow32.TabStop = false;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // graphicFrame11
            // 
            this.graphicFrame11.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame11.FrameText = "";
            resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
            this.graphicFrame11.Name = "graphicFrame11";
            this.graphicFrame11.ShowCross = false;
            this.graphicFrame11.TabStop = false;
            // 
            // pump_panel
            // 
            this.pump_panel.Controls.Add(this.graphicArrow45);
            this.pump_panel.Controls.Add(this.subParaFullTextBox24);
            this.pump_panel.Controls.Add(this.label49);
            this.pump_panel.Controls.Add(this.label42);
            this.pump_panel.Controls.Add(this.subParaTextBox1);
            this.pump_panel.Controls.Add(this.graphicArrow41);
            this.pump_panel.Controls.Add(this.subParaFullTextBox23);
            this.pump_panel.Controls.Add(this.label41);
            this.pump_panel.Controls.Add(this.graphicArrow40);
            this.pump_panel.Controls.Add(this.graphicArrow39);
            this.pump_panel.Controls.Add(this.graphicArrow38);
            this.pump_panel.Controls.Add(this.label40);
            this.pump_panel.Controls.Add(this.graphicArrow37);
            this.pump_panel.Controls.Add(this.graphicArrow35);
            this.pump_panel.Controls.Add(this.graphicFrame13);
            this.pump_panel.Controls.Add(this.graphicArrow36);
            this.pump_panel.Controls.Add(this.graphicArrow34);
            this.pump_panel.Controls.Add(this.graphicFrame12);
            this.pump_panel.Controls.Add(this.graphicArrow12);
            this.pump_panel.Controls.Add(this.graphicArrow11);
            this.pump_panel.Controls.Add(this.graphicArrow33);
            this.pump_panel.Controls.Add(this.label39);
            this.pump_panel.Controls.Add(this.graphicArrow8);
            this.pump_panel.Controls.Add(this.graphicArrow13);
            this.pump_panel.Controls.Add(this.graphicFrame4);
            this.pump_panel.Controls.Add(this.label4);
            this.pump_panel.Controls.Add(this.label7);
            this.pump_panel.Controls.Add(this.subParaFullTextBox4);
            this.pump_panel.Controls.Add(this.label11);
            this.pump_panel.Controls.Add(this.subParaFullTextBox5);
            this.pump_panel.Controls.Add(this.label12);
            this.pump_panel.Controls.Add(this.label20);
            this.pump_panel.Controls.Add(this.label21);
            this.pump_panel.Controls.Add(this.label22);
            this.pump_panel.Controls.Add(this.callParaAppli_Button5);
            this.pump_panel.Controls.Add(this.subParaFullTextBox7);
            this.pump_panel.Controls.Add(this.label23);
            this.pump_panel.Controls.Add(this.label24);
            this.pump_panel.Controls.Add(this.graphicArrow16);
            this.pump_panel.Controls.Add(this.subParaFullTextBox6);
            this.pump_panel.Controls.Add(this.label1);
            this.pump_panel.Controls.Add(this.label3);
            this.pump_panel.Controls.Add(this.graphicArrow5);
            this.pump_panel.Controls.Add(this.graphicFrame3);
            this.pump_panel.Controls.Add(this.graphicArrow7);
            this.pump_panel.Controls.Add(this.label6);
            this.pump_panel.Controls.Add(this.subParaFullTextBox10);
            this.pump_panel.Controls.Add(this.subParaFullTextBox8);
            this.pump_panel.Controls.Add(this.callParaAppli_Button2);
            this.pump_panel.Controls.Add(this.label2);
            this.pump_panel.Controls.Add(this.subParaFullTextBox11);
            this.pump_panel.Controls.Add(this.graphicArrow15);
            this.pump_panel.Controls.Add(this.graphicFrame1);
            this.pump_panel.Controls.Add(this.callParaAppli_Button1);
            this.pump_panel.Controls.Add(this.graphicArrow14);
            this.pump_panel.Controls.Add(this.label5);
            this.pump_panel.Controls.Add(this.graphicFrame2);
            resources.ApplyResources(this.pump_panel, "pump_panel");
            this.pump_panel.Name = "pump_panel";
            // 
            // graphicArrow45
            // 
            this.graphicArrow45.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow45.ArrowHeadLength = 10;
            this.graphicArrow45.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow45.ArrowHeadWidth = 9;
            this.graphicArrow45.ArrowLabel = null;
            this.graphicArrow45.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow45.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow45.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow45, "graphicArrow45");
            this.graphicArrow45.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow45.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow45.Image")));
            this.graphicArrow45.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow45.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow45.Name = "graphicArrow45";
            this.graphicArrow45.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow45.TabStop = false;
            // 
            // subParaFullTextBox24
            // 
            this.subParaFullTextBox24.AutoArrange = false;
            this.subParaFullTextBox24.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox24.F1Enable = true;
            this.subParaFullTextBox24.IdPara = "2879";
            this.subParaFullTextBox24.IdSubPara = "6";
            resources.ApplyResources(this.subParaFullTextBox24, "subParaFullTextBox24");
            this.subParaFullTextBox24.Name = "subParaFullTextBox24";
            this.subParaFullTextBox24.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox24.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox24.TextBox.Dock")));
            this.subParaFullTextBox24.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox24.TextBox.Location")));
            this.subParaFullTextBox24.TextBox.Name = "textBox1";
            this.subParaFullTextBox24.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox24.TextBox.Size")));
            this.subParaFullTextBox24.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox24.TextBox.TabIndex")));
            this.subParaFullTextBox24.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox24.TextBox.TextAlign")));
            this.subParaFullTextBox24.Timer_Enabled = false;
            this.subParaFullTextBox24.ToolTipEnable = true;
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "2850";
            this.subParaTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // graphicArrow41
            // 
            this.graphicArrow41.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow41.ArrowHeadLength = 10;
            this.graphicArrow41.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow41.ArrowHeadWidth = 9;
            this.graphicArrow41.ArrowLabel = null;
            this.graphicArrow41.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow41.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow41.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow41, "graphicArrow41");
            this.graphicArrow41.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow41.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow41.Image")));
            this.graphicArrow41.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow41.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow41.Name = "graphicArrow41";
            this.graphicArrow41.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow41.TabStop = false;
            // 
            // subParaFullTextBox23
            // 
            this.subParaFullTextBox23.AutoArrange = false;
            this.subParaFullTextBox23.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox23.F1Enable = true;
            this.subParaFullTextBox23.IdPara = "2879";
            this.subParaFullTextBox23.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox23, "subParaFullTextBox23");
            this.subParaFullTextBox23.Name = "subParaFullTextBox23";
            this.subParaFullTextBox23.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox23.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox23.TextBox.Dock")));
            this.subParaFullTextBox23.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox23.TextBox.Location")));
            this.subParaFullTextBox23.TextBox.Name = "textBox1";
            this.subParaFullTextBox23.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox23.TextBox.Size")));
            this.subParaFullTextBox23.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox23.TextBox.TabIndex")));
            this.subParaFullTextBox23.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox23.TextBox.TextAlign")));
            this.subParaFullTextBox23.Timer_Enabled = false;
            this.subParaFullTextBox23.ToolTipEnable = true;
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // graphicArrow40
            // 
            this.graphicArrow40.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow40.ArrowHeadLength = 10;
            this.graphicArrow40.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow40.ArrowHeadWidth = 9;
            this.graphicArrow40.ArrowLabel = null;
            this.graphicArrow40.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow40.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow40.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow40, "graphicArrow40");
            this.graphicArrow40.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow40.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow40.Image")));
            this.graphicArrow40.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow40.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow40.Name = "graphicArrow40";
            this.graphicArrow40.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow40.TabStop = false;
            // 
            // graphicArrow39
            // 
            this.graphicArrow39.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow39.ArrowHeadLength = 10;
            this.graphicArrow39.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow39.ArrowHeadWidth = 9;
            this.graphicArrow39.ArrowLabel = null;
            this.graphicArrow39.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow39.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow39.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow39, "graphicArrow39");
            this.graphicArrow39.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow39.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow39.Image")));
            this.graphicArrow39.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow39.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow39.Name = "graphicArrow39";
            this.graphicArrow39.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow39.TabStop = false;
            // 
            // graphicArrow38
            // 
            this.graphicArrow38.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow38.ArrowHeadLength = 10;
            this.graphicArrow38.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow38.ArrowHeadWidth = 9;
            this.graphicArrow38.ArrowLabel = null;
            this.graphicArrow38.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow38.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow38.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow38, "graphicArrow38");
            this.graphicArrow38.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow38.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow38.Image")));
            this.graphicArrow38.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow38.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow38.Name = "graphicArrow38";
            this.graphicArrow38.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow38.TabStop = false;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // graphicArrow37
            // 
            this.graphicArrow37.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow37.ArrowHeadLength = 10;
            this.graphicArrow37.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow37.ArrowHeadWidth = 9;
            this.graphicArrow37.ArrowLabel = null;
            this.graphicArrow37.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow37.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow37.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow37, "graphicArrow37");
            this.graphicArrow37.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow37.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow37.Image")));
            this.graphicArrow37.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow37.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow37.Name = "graphicArrow37";
            this.graphicArrow37.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow37.TabStop = false;
            // 
            // graphicArrow35
            // 
            this.graphicArrow35.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow35.ArrowHeadLength = 10;
            this.graphicArrow35.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow35.ArrowHeadWidth = 9;
            this.graphicArrow35.ArrowLabel = null;
            this.graphicArrow35.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow35.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow35.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow35, "graphicArrow35");
            this.graphicArrow35.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow35.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow35.Image")));
            this.graphicArrow35.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow35.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow35.Name = "graphicArrow35";
            this.graphicArrow35.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow35.TabStop = false;
            // 
            // graphicFrame13
            // 
            this.graphicFrame13.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame13.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame13.FrameText = "";
            resources.ApplyResources(this.graphicFrame13, "graphicFrame13");
            this.graphicFrame13.Name = "graphicFrame13";
            this.graphicFrame13.ShowCross = true;
            this.graphicFrame13.TabStop = false;
            // 
            // graphicArrow36
            // 
            this.graphicArrow36.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow36.ArrowHeadLength = 10;
            this.graphicArrow36.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow36.ArrowHeadWidth = 9;
            this.graphicArrow36.ArrowLabel = null;
            this.graphicArrow36.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow36.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow36.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow36, "graphicArrow36");
            this.graphicArrow36.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow36.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow36.Image")));
            this.graphicArrow36.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow36.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow36.Name = "graphicArrow36";
            this.graphicArrow36.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow36.TabStop = false;
            // 
            // graphicArrow34
            // 
            this.graphicArrow34.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow34.ArrowHeadLength = 10;
            this.graphicArrow34.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow34.ArrowHeadWidth = 9;
            this.graphicArrow34.ArrowLabel = null;
            this.graphicArrow34.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow34.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow34.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow34, "graphicArrow34");
            this.graphicArrow34.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow34.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow34.Image")));
            this.graphicArrow34.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow34.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow34.Name = "graphicArrow34";
            this.graphicArrow34.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow34.TabStop = false;
            // 
            // graphicFrame12
            // 
            this.graphicFrame12.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame12.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame12.FrameText = "";
            resources.ApplyResources(this.graphicFrame12, "graphicFrame12");
            this.graphicFrame12.Name = "graphicFrame12";
            this.graphicFrame12.ShowCross = true;
            this.graphicFrame12.TabStop = false;
            // 
            // graphicArrow12
            // 
            this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow12.ArrowHeadLength = 10;
            this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow12.ArrowHeadWidth = 9;
            this.graphicArrow12.ArrowLabel = null;
            this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow12.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
            this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
            this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow12.Name = "graphicArrow12";
            this.graphicArrow12.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow12.TabStop = false;
            // 
            // graphicArrow11
            // 
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow11.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow11.TabStop = false;
            // 
            // graphicArrow33
            // 
            this.graphicArrow33.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow33.ArrowHeadLength = 10;
            this.graphicArrow33.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow33.ArrowHeadWidth = 9;
            this.graphicArrow33.ArrowLabel = null;
            this.graphicArrow33.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow33.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow33.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow33, "graphicArrow33");
            this.graphicArrow33.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow33.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow33.Image")));
            this.graphicArrow33.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow33.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow33.Name = "graphicArrow33";
            this.graphicArrow33.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow33.TabStop = false;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // graphicArrow8
            // 
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = null;
            this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow8.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow8.Name = "graphicArrow8";
            this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow8.TabStop = false;
            // 
            // graphicArrow13
            // 
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow13.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow13.TabStop = false;
            // 
            // graphicFrame4
            // 
            this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Dotted;
            this.graphicFrame4.FrameText = "";
            resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
            this.graphicFrame4.Name = "graphicFrame4";
            this.graphicFrame4.ShowCross = false;
            this.graphicFrame4.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "2850";
            this.subParaFullTextBox4.IdSubPara = "2";
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "2850";
            this.subParaFullTextBox5.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // callParaAppli_Button5
            // 
            this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
            this.callParaAppli_Button5.Guid = "34d17068-4288-42e7-ba45-472b951c231a";
            this.callParaAppli_Button5.Name = "callParaAppli_Button5";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "2843";
            this.subParaFullTextBox7.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // graphicArrow16
            // 
            this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow16.ArrowHeadLength = 10;
            this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow16.ArrowHeadWidth = 9;
            this.graphicArrow16.ArrowLabel = null;
            this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow16.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
            this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
            this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow16.Name = "graphicArrow16";
            this.graphicArrow16.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow16.TabStop = false;
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "2843";
            this.subParaFullTextBox6.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // graphicArrow5
            // 
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow5.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow5.TabStop = false;
            // 
            // graphicFrame3
            // 
            this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame3.FrameText = "";
            resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
            this.graphicFrame3.Name = "graphicFrame3";
            this.graphicFrame3.ShowCross = true;
            this.graphicFrame3.TabStop = false;
            // 
            // graphicArrow7
            // 
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = null;
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow7.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow7.Name = "graphicArrow7";
            this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow7.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "2843";
            this.subParaFullTextBox10.IdSubPara = "10";
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "2843";
            this.subParaFullTextBox8.IdSubPara = "9";
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.Guid = "f983ffaa-e07f-4b0d-905f-121d6bf1df4e";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "2851";
            this.subParaFullTextBox11.IdSubPara = "9";
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // graphicArrow15
            // 
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = null;
            this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow15.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow15.Name = "graphicArrow15";
            this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow15.TabStop = false;
            // 
            // graphicFrame1
            // 
            this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame1.FrameText = "";
            resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
            this.graphicFrame1.Name = "graphicFrame1";
            this.graphicFrame1.ShowCross = true;
            this.graphicFrame1.TabStop = false;
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "1c882cf1-4de6-49f5-86ee-4a7ccfa9432e";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // graphicArrow14
            // 
            this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow14.ArrowHeadLength = 10;
            this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow14.ArrowHeadWidth = 9;
            this.graphicArrow14.ArrowLabel = null;
            this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow14.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
            this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
            this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow14.Name = "graphicArrow14";
            this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow14.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // graphicFrame2
            // 
            this.graphicFrame2.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame2.FrameText = "";
            resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
            this.graphicFrame2.Name = "graphicFrame2";
            this.graphicFrame2.ShowCross = false;
            this.graphicFrame2.TabStop = false;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "2840";
            this.subParaComboBox1.IdSubPara = "16";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.Timer_ms = 5000;
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // listView_Button
            // 
            this.listView_Button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.listView_Button, "listView_Button");
            this.listView_Button.Name = "listView_Button";
            this.listView_Button.UseVisualStyleBackColor = false;
            this.listView_Button.Click += new System.EventHandler(this.listView_Button_Click);
            // 
            // graphicArrow23
            // 
            this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow23.ArrowHeadLength = 10;
            this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow23.ArrowHeadWidth = 9;
            this.graphicArrow23.ArrowLabel = null;
            this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow23.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
            this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
            this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow23.Name = "graphicArrow23";
            this.graphicArrow23.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow23.TabStop = false;
            // 
            // graphicArrow22
            // 
            this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow22.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
            this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow22.Name = "graphicArrow22";
            this.graphicArrow22.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow22.TabStop = false;
            // 
            // graphicArrow21
            // 
            this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow21.ArrowHeadLength = 10;
            this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow21.ArrowHeadWidth = 9;
            this.graphicArrow21.ArrowLabel = null;
            this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow21.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
            this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
            this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow21.Name = "graphicArrow21";
            this.graphicArrow21.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow21.TabStop = false;
            // 
            // graphicArrow20
            // 
            this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow20.ArrowHeadLength = 10;
            this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow20.ArrowHeadWidth = 9;
            this.graphicArrow20.ArrowLabel = null;
            this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow20.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
            this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
            this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow20.Name = "graphicArrow20";
            this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow20.TabStop = false;
            // 
            // graphicArrow18
            // 
            this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow18.ArrowHeadLength = 10;
            this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow18.ArrowHeadWidth = 9;
            this.graphicArrow18.ArrowLabel = null;
            this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow18.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
            this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
            this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow18.Name = "graphicArrow18";
            this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow18.TabStop = false;
            // 
            // graphicArrow17
            // 
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = null;
            this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow17.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow17.Name = "graphicArrow17";
            this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow17.TabStop = false;
            // 
            // graphicFrame6
            // 
            this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame6.FrameText = "";
            resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
            this.graphicFrame6.Name = "graphicFrame6";
            this.graphicFrame6.ShowCross = true;
            this.graphicFrame6.TabStop = false;
            // 
            // graphicFrame5
            // 
            this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame5.FrameText = "";
            resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
            this.graphicFrame5.Name = "graphicFrame5";
            this.graphicFrame5.ShowCross = true;
            this.graphicFrame5.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.subParaFullTextBox14);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "2850";
            this.subParaFullTextBox14.IdSubPara = "13";
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.subParaFullTextBox12);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaFullTextBox12
            // 
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "2850";
            this.subParaFullTextBox12.IdSubPara = "12";
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.LightGray;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.label10);
            this.panel15.Controls.Add(this.subParaFullTextBox13);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaFullTextBox13
            // 
            this.subParaFullTextBox13.AutoArrange = false;
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "2850";
            this.subParaFullTextBox13.IdSubPara = "9";
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "2847";
            this.subParaFullTextBox3.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2847";
            this.subParaFullTextBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2847";
            this.subParaFullTextBox1.IdSubPara = "2";
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // graphicArrow6
            // 
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = null;
            this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow6.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow6.Name = "graphicArrow6";
            this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow6.TabStop = false;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "2840";
            this.subParaComboBox3.IdSubPara = "3";
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.Timer_ms = 5000;
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // graphicArrow3
            // 
            this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow3.ArrowHeadLength = 10;
            this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow3.ArrowHeadWidth = 9;
            this.graphicArrow3.ArrowLabel = null;
            this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow3.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
            this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
            this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow3.Name = "graphicArrow3";
            this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow3.TabStop = false;
            // 
            // graphicArrow2
            // 
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = null;
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow2.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow2.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // graphicFrame9
            // 
            this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame9.FrameText = "";
            resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
            this.graphicFrame9.Name = "graphicFrame9";
            this.graphicFrame9.ShowCross = false;
            this.graphicFrame9.TabStop = false;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow1.TabStop = false;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // callParaAppli_Button9
            // 
            this.callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button9, "callParaAppli_Button9");
            this.callParaAppli_Button9.Guid = "fdc9975d-c463-4c73-aa64-ca379c4a72e2";
            this.callParaAppli_Button9.Name = "callParaAppli_Button9";
            // 
            // graphicArrow19
            // 
            this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow19.ArrowHeadLength = 10;
            this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow19.ArrowHeadWidth = 9;
            this.graphicArrow19.ArrowLabel = null;
            this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow19.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
            this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
            this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow19.Name = "graphicArrow19";
            this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow19.TabStop = false;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // label51
            // 
            this.label51.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // subParaFullTextBox26
            // 
            this.subParaFullTextBox26.AutoArrange = false;
            this.subParaFullTextBox26.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox26.F1Enable = true;
            this.subParaFullTextBox26.IdPara = "2843";
            this.subParaFullTextBox26.IdSubPara = "34";
            resources.ApplyResources(this.subParaFullTextBox26, "subParaFullTextBox26");
            this.subParaFullTextBox26.Name = "subParaFullTextBox26";
            this.subParaFullTextBox26.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox26.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox26.TextBox.Dock")));
            this.subParaFullTextBox26.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox26.TextBox.Location")));
            this.subParaFullTextBox26.TextBox.Name = "textBox1";
            this.subParaFullTextBox26.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox26.TextBox.Size")));
            this.subParaFullTextBox26.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox26.TextBox.TabIndex")));
            this.subParaFullTextBox26.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox26.TextBox.TextAlign")));
            this.subParaFullTextBox26.Timer_Enabled = false;
            this.subParaFullTextBox26.ToolTipEnable = true;
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // subParaFullTextBox27
            // 
            this.subParaFullTextBox27.AutoArrange = false;
            this.subParaFullTextBox27.BackColor = System.Drawing.SystemColors.Window;
            this.subParaFullTextBox27.F1Enable = true;
            this.subParaFullTextBox27.IdPara = "2843";
            this.subParaFullTextBox27.IdSubPara = "35";
            resources.ApplyResources(this.subParaFullTextBox27, "subParaFullTextBox27");
            this.subParaFullTextBox27.Name = "subParaFullTextBox27";
            this.subParaFullTextBox27.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox27.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox27.TextBox.Dock")));
            this.subParaFullTextBox27.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox27.TextBox.Location")));
            this.subParaFullTextBox27.TextBox.Name = "textBox1";
            this.subParaFullTextBox27.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox27.TextBox.Size")));
            this.subParaFullTextBox27.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox27.TextBox.TabIndex")));
            this.subParaFullTextBox27.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox27.TextBox.TextAlign")));
            this.subParaFullTextBox27.Timer_Enabled = false;
            this.subParaFullTextBox27.ToolTipEnable = true;
            // 
            // graphicArrow9
            // 
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenFilled;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow9.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow9.TabStop = false;
            // 
            // graphicArrow47
            // 
            this.graphicArrow47.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow47.ArrowHeadLength = 10;
            this.graphicArrow47.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow47.ArrowHeadWidth = 9;
            this.graphicArrow47.ArrowLabel = null;
            this.graphicArrow47.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow47.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
            this.graphicArrow47.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow47, "graphicArrow47");
            this.graphicArrow47.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow47.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow47.Image")));
            this.graphicArrow47.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow47.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.NorthWest;
            this.graphicArrow47.Name = "graphicArrow47";
            this.graphicArrow47.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow47.TabStop = false;
            // 
            // PressureControl
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("eaeb3a38-b9e2-4157-ad4d-3fdf828bbd34");
            this.Name = "PressureControl";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.volume_panel.ResumeLayout(false);
            this.pump_panel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
