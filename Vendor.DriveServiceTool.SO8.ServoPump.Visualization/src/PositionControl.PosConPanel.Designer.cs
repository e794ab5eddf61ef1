using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
//
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
	/// <summary>
	/// Summary description for PositionControl.
	/// </summary>
	public partial class PositionControl : SignedAppli
	{
		#region Windows-Form-Designer-generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart3() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionControl));
			// 
			// subParaFullTextBox11
			// 
			this.subParaFullTextBox11.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox11.TextBox.PasswordChar")));
			this.subParaFullTextBox11.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox11.TextBox.RightToLeft")));
			this.subParaFullTextBox11.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox11.TextBox.ScrollBars")));
			this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
			this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
			this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
			this.subParaFullTextBox11.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox11.TextBox.WordWrap")));
			this.subParaFullTextBox11.Timer_Enabled = false;
			this.subParaFullTextBox11.ToolTipEnable = true;
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// graphicArrow29
			// 
			resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
			this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow29.ArrowHeadLength = 10;
			this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow29.ArrowHeadWidth = 9;
			this.graphicArrow29.ArrowLabel = null;
			this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ToParaTextBox;
			this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow29.ArrowWidth = 1;
			this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
			this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow29.Name = "graphicArrow29";
			this.graphicArrow29.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow29.TabStop = false;
			// 
			// graphicFrame5
			// 
			resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
			this.graphicFrame5.BackColor = System.Drawing.SystemColors.Window;
			this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.HorizontalAndVertical;
			this.graphicFrame5.FrameText = "";
			this.graphicFrame5.Name = "graphicFrame5";
			this.graphicFrame5.ShowCross = true;
			this.graphicFrame5.TabStop = false;
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "label36");
			this.label36.BackColor = System.Drawing.Color.LightGray;
			this.label36.Name = "label36";
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// subParaFullTextBox18
			// 
			resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
			this.subParaFullTextBox18.AutoArrange = false;
			this.subParaFullTextBox18.F1Enable = true;
			this.subParaFullTextBox18.IdPara = "2848";
			this.subParaFullTextBox18.IdSubPara = "1";
			this.subParaFullTextBox18.Name = "subParaFullTextBox18";
			this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox18.TextBox
			// 
			this.subParaFullTextBox18.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox18.TextBox.AccessibleDescription");
			this.subParaFullTextBox18.TextBox.AccessibleName = resources.GetString("subParaFullTextBox18.TextBox.AccessibleName");
			this.subParaFullTextBox18.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox18.TextBox.Anchor")));
			this.subParaFullTextBox18.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox18.TextBox.BackgroundImage")));
			this.subParaFullTextBox18.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox18.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
			this.subParaFullTextBox18.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox18.TextBox.Font")));
			this.subParaFullTextBox18.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox18.TextBox.ImeMode")));
			this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
			this.subParaFullTextBox18.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.MaximumSize")));
			this.subParaFullTextBox18.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.MaxLength")));
			this.subParaFullTextBox18.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox18.TextBox.Multiline")));
			this.subParaFullTextBox18.TextBox.Name = "textBox1";
			this.subParaFullTextBox18.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox18.TextBox.PasswordChar")));
			this.subParaFullTextBox18.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox18.TextBox.RightToLeft")));
			this.subParaFullTextBox18.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox18.TextBox.ScrollBars")));
			this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
			this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
			this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
			this.subParaFullTextBox18.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox18.TextBox.WordWrap")));
			this.subParaFullTextBox18.Timer_Enabled = false;
			this.subParaFullTextBox18.ToolTipEnable = true;
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// graphicArrow30
			// 
			resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
			this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow30.ArrowHeadLength = 10;
			this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow30.ArrowHeadWidth = 9;
			this.graphicArrow30.ArrowLabel = null;
			this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ToParaTextBox;
			this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow30.ArrowWidth = 1;
			this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
			this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow30.Name = "graphicArrow30";
			this.graphicArrow30.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow30.TabStop = false;
			// 
			// subParaFullTextBox19
			// 
			resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
			this.subParaFullTextBox19.AutoArrange = false;
			this.subParaFullTextBox19.F1Enable = true;
			this.subParaFullTextBox19.IdPara = "2848";
			this.subParaFullTextBox19.IdSubPara = "0";
			this.subParaFullTextBox19.Name = "subParaFullTextBox19";
			this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox19.TextBox
			// 
			this.subParaFullTextBox19.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox19.TextBox.AccessibleDescription");
			this.subParaFullTextBox19.TextBox.AccessibleName = resources.GetString("subParaFullTextBox19.TextBox.AccessibleName");
			this.subParaFullTextBox19.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox19.TextBox.Anchor")));
			this.subParaFullTextBox19.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox19.TextBox.BackgroundImage")));
			this.subParaFullTextBox19.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox19.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
			this.subParaFullTextBox19.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox19.TextBox.Font")));
			this.subParaFullTextBox19.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox19.TextBox.ImeMode")));
			this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
			this.subParaFullTextBox19.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.MaximumSize")));
			this.subParaFullTextBox19.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.MaxLength")));
			this.subParaFullTextBox19.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox19.TextBox.Multiline")));
			this.subParaFullTextBox19.TextBox.Name = "textBox1";
			this.subParaFullTextBox19.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox19.TextBox.PasswordChar")));
			this.subParaFullTextBox19.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox19.TextBox.RightToLeft")));
			this.subParaFullTextBox19.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox19.TextBox.ScrollBars")));
			this.subParaFullTextBox19.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.Size")));
			this.subParaFullTextBox19.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.TabIndex")));
			this.subParaFullTextBox19.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox19.TextBox.TextAlign")));
			this.subParaFullTextBox19.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox19.TextBox.WordWrap")));
			this.subParaFullTextBox19.Timer_Enabled = false;
			this.subParaFullTextBox19.ToolTipEnable = true;
			// 
			// graphicArrow24
			// 
			resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
			this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow24.ArrowHeadLength = 10;
			this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow24.ArrowHeadWidth = 9;
			this.graphicArrow24.ArrowLabel = null;
			this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ToParaTextBox;
			this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow24.ArrowWidth = 1;
			this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
			this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow24.Name = "graphicArrow24";
			this.graphicArrow24.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow24.TabStop = false;
			// 
			// callParaAppli_Button8
			// 
			resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
			this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button8.Guid = "f983ffaa-e07f-4b0d-905f-121d6bf1df4e";
			this.callParaAppli_Button8.Name = "callParaAppli_Button8";
			// 
			// callParaAppli_Button7
			// 
			resources.ApplyResources(this.callParaAppli_Button7, "callParaAppli_Button7");
			this.callParaAppli_Button7.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button7.Guid = "1c882cf1-4de6-49f5-86ee-4a7ccfa9432e";
			this.callParaAppli_Button7.Name = "callParaAppli_Button7";
			// 
			// graphicArrow18
			// 
			resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
			this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow18.ArrowHeadLength = 10;
			this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow18.ArrowHeadWidth = 9;
			this.graphicArrow18.ArrowLabel = null;
			this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ToParaTextBox;
			this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow18.ArrowWidth = 1;
			this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
			this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow18.Name = "graphicArrow18";
			this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow18.TabStop = false;
			// 
			// panel11
			// 
			resources.ApplyResources(this.panel11, "panel11");
			this.panel11.BackColor = System.Drawing.SystemColors.Control;
			this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel11.Controls.Add(this.callParaAppli_Button5);
			this.panel11.Controls.Add(this.label23);
			this.panel11.Name = "panel11";
			// 
			// callParaAppli_Button5
			// 
			resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
			this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button5.Guid = "4cdebed9-c686-421d-80d0-8522a524337e";
			this.callParaAppli_Button5.Name = "callParaAppli_Button5";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.BackColor = System.Drawing.Color.LightGray;
			this.label23.Name = "label23";
			// 
			// graphicArrow19
			// 
			resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
			this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow19.ArrowHeadLength = 10;
			this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow19.ArrowHeadWidth = 9;
			this.graphicArrow19.ArrowLabel = null;
			this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ToParaTextBox;
			this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow19.ArrowWidth = 1;
			this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
			this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow19.Name = "graphicArrow19";
			this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow19.TabStop = false;
			// 
			// graphicArrow20
			// 
			resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
			this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow20.ArrowHeadLength = 10;
			this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedOpen;
			this.graphicArrow20.ArrowHeadWidth = 9;
			this.graphicArrow20.ArrowLabel = null;
			this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.UnderToOver;
			this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow20.ArrowWidth = 1;
			this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
			this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow20.Name = "graphicArrow20";
			this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame6
			// 
			resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
			this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
			this.graphicFrame6.FrameText = "";
			this.graphicFrame6.Name = "graphicFrame6";
			this.graphicFrame6.ShowCross = false;
			// 
			// panel13
			// 
			resources.ApplyResources(this.panel13, "panel13");
			this.panel13.BackColor = System.Drawing.SystemColors.Control;
			this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel13.Controls.Add(this.label25);
			this.panel13.Controls.Add(this.subParaFullTextBox14);
			this.panel13.Controls.Add(this.label26);
			this.panel13.Name = "panel13";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// subParaFullTextBox14
			// 
			resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
			this.subParaFullTextBox14.AutoArrange = false;
			this.subParaFullTextBox14.F1Enable = true;
			this.subParaFullTextBox14.IdPara = "2848";
			this.subParaFullTextBox14.IdSubPara = "2";
			this.subParaFullTextBox14.Name = "subParaFullTextBox14";
			this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox14.TextBox
			// 
			this.subParaFullTextBox14.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox14.TextBox.AccessibleDescription");
			this.subParaFullTextBox14.TextBox.AccessibleName = resources.GetString("subParaFullTextBox14.TextBox.AccessibleName");
			this.subParaFullTextBox14.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox14.TextBox.Anchor")));
			this.subParaFullTextBox14.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImage")));
			this.subParaFullTextBox14.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
			this.subParaFullTextBox14.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox14.TextBox.Font")));
			this.subParaFullTextBox14.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox14.TextBox.ImeMode")));
			this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
			this.subParaFullTextBox14.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.MaximumSize")));
			this.subParaFullTextBox14.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.MaxLength")));
			this.subParaFullTextBox14.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.Multiline")));
			this.subParaFullTextBox14.TextBox.Name = "textBox1";
			this.subParaFullTextBox14.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox14.TextBox.PasswordChar")));
			this.subParaFullTextBox14.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox14.TextBox.RightToLeft")));
			this.subParaFullTextBox14.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox14.TextBox.ScrollBars")));
			this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
			this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
			this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
			this.subParaFullTextBox14.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.WordWrap")));
			this.subParaFullTextBox14.Timer_Enabled = false;
			this.subParaFullTextBox14.ToolTipEnable = true;
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.BackColor = System.Drawing.Color.LightGray;
			this.label26.Name = "label26";
			// 
			// callParaAppli_Button6
			// 
			resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
			this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button6.Guid = "9ae48cee-99cf-4c54-b60f-ae55e4307e11";
			this.callParaAppli_Button6.Name = "callParaAppli_Button6";
			// 
			// graphicArrow23
			// 
			resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
			this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow23.ArrowHeadLength = 10;
			this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow23.ArrowHeadWidth = 9;
			this.graphicArrow23.ArrowLabel = null;
			this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ToParaTextBox;
			this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow23.ArrowWidth = 1;
			this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
			this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow23.Name = "graphicArrow23";
			this.graphicArrow23.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow23.TabStop = false;
			// 
			// poscon_panel
			// 
			resources.ApplyResources(this.poscon_panel, "poscon_panel");
			this.poscon_panel.Controls.Add(this.graphicArrow17);
			this.poscon_panel.Controls.Add(this.panel19);
			this.poscon_panel.Controls.Add(this.panel16);
			this.poscon_panel.Controls.Add(this.panel10);
			this.poscon_panel.Controls.Add(this.graphicArrow8);
			this.poscon_panel.Controls.Add(this.panel8);
			this.poscon_panel.Controls.Add(this.graphicArrow10);
			this.poscon_panel.Controls.Add(this.graphicArrow12);
			this.poscon_panel.Controls.Add(this.graphicFrame1);
			this.poscon_panel.Name = "poscon_panel";

			// 
			// graphicArrow17
			// 
			resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
			this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow17.ArrowHeadLength = 10;
			this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow17.ArrowHeadWidth = 9;
			this.graphicArrow17.ArrowLabel = null;
			this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ToParaTextBox;
			this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow17.ArrowWidth = 1;
			this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
			this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow17.Name = "graphicArrow17";
			this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow17.TabStop = false;
			// 
			// panel19
			// 
			resources.ApplyResources(this.panel19, "panel19");
			this.panel19.BackColor = System.Drawing.SystemColors.Control;
			this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel19.Controls.Add(this.graphicArrow26);
			this.panel19.Controls.Add(this.subParaFullTextBox15);
			this.panel19.Controls.Add(this.label17);
			this.panel19.Controls.Add(this.label31);
			this.panel19.Controls.Add(this.subParaFullTextBox8);
			this.panel19.Controls.Add(this.graphicArrow27);
			this.panel19.Controls.Add(this.graphicFrame8);
			this.panel19.Controls.Add(this.label32);
			this.panel19.Controls.Add(this.label33);
			this.panel19.Controls.Add(this.subParaFullTextBox16);
			this.panel19.Controls.Add(this.label34);
			this.panel19.Controls.Add(this.label35);
			this.panel19.Controls.Add(this.graphicArrow28);
			this.panel19.Controls.Add(this.subParaFullTextBox17);
			this.panel19.Name = "panel19";
			// 
			// graphicArrow26
			// 
			resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
			this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow26.ArrowHeadLength = 10;
			this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedOpen;
			this.graphicArrow26.ArrowHeadWidth = 9;
			this.graphicArrow26.ArrowLabel = null;
			this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.UnderToOver;
			this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow26.ArrowWidth = 1;
			this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
			this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow26.Name = "graphicArrow26";
			this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// subParaFullTextBox15
			// 
			resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
			this.subParaFullTextBox15.AutoArrange = false;
			this.subParaFullTextBox15.F1Enable = true;
			this.subParaFullTextBox15.IdPara = "2870";
			this.subParaFullTextBox15.IdSubPara = "5";
			this.subParaFullTextBox15.Name = "subParaFullTextBox15";
			this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox15.TextBox
			// 
			this.subParaFullTextBox15.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox15.TextBox.AccessibleDescription");
			this.subParaFullTextBox15.TextBox.AccessibleName = resources.GetString("subParaFullTextBox15.TextBox.AccessibleName");
			this.subParaFullTextBox15.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox15.TextBox.Anchor")));
			this.subParaFullTextBox15.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImage")));
			this.subParaFullTextBox15.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
			this.subParaFullTextBox15.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox15.TextBox.Font")));
			this.subParaFullTextBox15.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox15.TextBox.ImeMode")));
			this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
			this.subParaFullTextBox15.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.MaximumSize")));
			this.subParaFullTextBox15.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.MaxLength")));
			this.subParaFullTextBox15.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.Multiline")));
			this.subParaFullTextBox15.TextBox.Name = "textBox1";
			this.subParaFullTextBox15.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox15.TextBox.PasswordChar")));
			this.subParaFullTextBox15.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox15.TextBox.RightToLeft")));
			this.subParaFullTextBox15.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox15.TextBox.ScrollBars")));
			this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
			this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
			this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
			this.subParaFullTextBox15.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.WordWrap")));
			this.subParaFullTextBox15.Timer_Enabled = false;
			this.subParaFullTextBox15.ToolTipEnable = true;
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// subParaFullTextBox8
			// 
			resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
			this.subParaFullTextBox8.AutoArrange = false;
			this.subParaFullTextBox8.F1Enable = true;
			this.subParaFullTextBox8.IdPara = "2870";
			this.subParaFullTextBox8.IdSubPara = "3";
			this.subParaFullTextBox8.Name = "subParaFullTextBox8";
			this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox8.TextBox
			// 
			this.subParaFullTextBox8.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox8.TextBox.AccessibleDescription");
			this.subParaFullTextBox8.TextBox.AccessibleName = resources.GetString("subParaFullTextBox8.TextBox.AccessibleName");
			this.subParaFullTextBox8.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox8.TextBox.Anchor")));
			this.subParaFullTextBox8.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImage")));
			this.subParaFullTextBox8.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
			this.subParaFullTextBox8.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox8.TextBox.Font")));
			this.subParaFullTextBox8.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox8.TextBox.ImeMode")));
			this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
			this.subParaFullTextBox8.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.MaximumSize")));
			this.subParaFullTextBox8.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.MaxLength")));
			this.subParaFullTextBox8.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.Multiline")));
			this.subParaFullTextBox8.TextBox.Name = "textBox1";
			this.subParaFullTextBox8.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox8.TextBox.PasswordChar")));
			this.subParaFullTextBox8.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox8.TextBox.RightToLeft")));
			this.subParaFullTextBox8.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox8.TextBox.ScrollBars")));
			this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
			this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
			this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
			this.subParaFullTextBox8.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.WordWrap")));
			this.subParaFullTextBox8.Timer_Enabled = false;
			this.subParaFullTextBox8.ToolTipEnable = true;
			// 
			// graphicArrow27
			// 
			resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
			this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow27.ArrowHeadLength = 10;
			this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow27.ArrowHeadWidth = 9;
			this.graphicArrow27.ArrowLabel = null;
			this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ToParaTextBox;
			this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow27.ArrowWidth = 1;
			this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
			this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow27.Name = "graphicArrow27";
			this.graphicArrow27.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow27.TabStop = false;
			// 
			// graphicFrame8
			// 
			resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
			this.graphicFrame8.BackColor = System.Drawing.SystemColors.Window;
			this.graphicFrame8.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame8.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.HorizontalAndVertical;
			this.graphicFrame8.FrameText = "";
			this.graphicFrame8.Name = "graphicFrame8";
			this.graphicFrame8.ShowCross = true;
			this.graphicFrame8.TabStop = false;
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.BackColor = System.Drawing.Color.LightGray;
			this.label32.Name = "label32";
			// 
			// label33
			// 
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// subParaFullTextBox16
			// 
			resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
			this.subParaFullTextBox16.AutoArrange = false;
			this.subParaFullTextBox16.F1Enable = true;
			this.subParaFullTextBox16.IdPara = "2848";
			this.subParaFullTextBox16.IdSubPara = "1";
			this.subParaFullTextBox16.Name = "subParaFullTextBox16";
			this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox16.TextBox
			// 
			this.subParaFullTextBox16.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox16.TextBox.AccessibleDescription");
			this.subParaFullTextBox16.TextBox.AccessibleName = resources.GetString("subParaFullTextBox16.TextBox.AccessibleName");
			this.subParaFullTextBox16.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox16.TextBox.Anchor")));
			this.subParaFullTextBox16.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox16.TextBox.BackgroundImage")));
			this.subParaFullTextBox16.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox16.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
			this.subParaFullTextBox16.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox16.TextBox.Font")));
			this.subParaFullTextBox16.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox16.TextBox.ImeMode")));
			this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
			this.subParaFullTextBox16.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.MaximumSize")));
			this.subParaFullTextBox16.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.MaxLength")));
			this.subParaFullTextBox16.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox16.TextBox.Multiline")));
			this.subParaFullTextBox16.TextBox.Name = "textBox1";
			this.subParaFullTextBox16.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox16.TextBox.PasswordChar")));
			this.subParaFullTextBox16.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox16.TextBox.RightToLeft")));
			this.subParaFullTextBox16.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox16.TextBox.ScrollBars")));
			this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
			this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
			this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
			this.subParaFullTextBox16.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox16.TextBox.WordWrap")));
			this.subParaFullTextBox16.Timer_Enabled = false;
			this.subParaFullTextBox16.ToolTipEnable = true;
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// graphicArrow28
			// 
			resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
			this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow28.ArrowHeadLength = 10;
			this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow28.ArrowHeadWidth = 9;
			this.graphicArrow28.ArrowLabel = null;
			this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ToParaTextBox;
			this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow28.ArrowWidth = 1;
			this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
			this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow28.Name = "graphicArrow28";
			this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow28.TabStop = false;
			// 
			// subParaFullTextBox17
			// 
			resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
			this.subParaFullTextBox17.AutoArrange = false;
			this.subParaFullTextBox17.F1Enable = true;
			this.subParaFullTextBox17.IdPara = "2848";
			this.subParaFullTextBox17.IdSubPara = "0";
			this.subParaFullTextBox17.Name = "subParaFullTextBox17";
			this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox17.TextBox
			// 
			this.subParaFullTextBox17.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox17.TextBox.AccessibleDescription");
			this.subParaFullTextBox17.TextBox.AccessibleName = resources.GetString("subParaFullTextBox17.TextBox.AccessibleName");
			this.subParaFullTextBox17.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox17.TextBox.Anchor")));
			this.subParaFullTextBox17.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox17.TextBox.BackgroundImage")));
			this.subParaFullTextBox17.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox17.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
			this.subParaFullTextBox17.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox17.TextBox.Font")));
			this.subParaFullTextBox17.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox17.TextBox.ImeMode")));
			this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
			this.subParaFullTextBox17.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.MaximumSize")));
			this.subParaFullTextBox17.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.MaxLength")));
			this.subParaFullTextBox17.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox17.TextBox.Multiline")));
			this.subParaFullTextBox17.TextBox.Name = "textBox1";
			this.subParaFullTextBox17.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox17.TextBox.PasswordChar")));
			this.subParaFullTextBox17.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox17.TextBox.RightToLeft")));
			this.subParaFullTextBox17.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox17.TextBox.ScrollBars")));
			this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
			this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
			this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
			this.subParaFullTextBox17.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox17.TextBox.WordWrap")));
			this.subParaFullTextBox17.Timer_Enabled = false;
			this.subParaFullTextBox17.ToolTipEnable = true;
			// 
			// panel16
			// 
			resources.ApplyResources(this.panel16, "panel16");
			this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel16.Controls.Add(this.label28);
			this.panel16.Name = "panel16";
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// panel10
			// 
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.BackColor = System.Drawing.SystemColors.Control;
			this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel10.Controls.Add(this.label14);
			this.panel10.Controls.Add(this.subParaFullTextBox10);
			this.panel10.Controls.Add(this.label18);
			this.panel10.Controls.Add(this.subParaFullTextBox12);
			this.panel10.Name = "panel10";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// subParaFullTextBox10
			// 
			resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
			this.subParaFullTextBox10.AutoArrange = false;
			this.subParaFullTextBox10.F1Enable = true;
			this.subParaFullTextBox10.IdPara = "2870";
			this.subParaFullTextBox10.IdSubPara = "4";
			this.subParaFullTextBox10.Name = "subParaFullTextBox10";
			this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox10.TextBox
			// 
			this.subParaFullTextBox10.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox10.TextBox.AccessibleDescription");
			this.subParaFullTextBox10.TextBox.AccessibleName = resources.GetString("subParaFullTextBox10.TextBox.AccessibleName");
			this.subParaFullTextBox10.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox10.TextBox.Anchor")));
			this.subParaFullTextBox10.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImage")));
			this.subParaFullTextBox10.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
			this.subParaFullTextBox10.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox10.TextBox.Font")));
			this.subParaFullTextBox10.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox10.TextBox.ImeMode")));
			this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
			this.subParaFullTextBox10.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.MaximumSize")));
			this.subParaFullTextBox10.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.MaxLength")));
			this.subParaFullTextBox10.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.Multiline")));
			this.subParaFullTextBox10.TextBox.Name = "textBox1";
			this.subParaFullTextBox10.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox10.TextBox.PasswordChar")));
			this.subParaFullTextBox10.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox10.TextBox.RightToLeft")));
			this.subParaFullTextBox10.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox10.TextBox.ScrollBars")));
			this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
			this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
			this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
			this.subParaFullTextBox10.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.WordWrap")));
			this.subParaFullTextBox10.Timer_Enabled = false;
			this.subParaFullTextBox10.ToolTipEnable = true;
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// subParaFullTextBox12
			// 
			resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
			this.subParaFullTextBox12.AutoArrange = false;
			this.subParaFullTextBox12.F1Enable = true;
			this.subParaFullTextBox12.IdPara = "2870";
			this.subParaFullTextBox12.IdSubPara = "2";
			this.subParaFullTextBox12.Name = "subParaFullTextBox12";
			this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox12.TextBox
			// 
			this.subParaFullTextBox12.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox12.TextBox.AccessibleDescription");
			this.subParaFullTextBox12.TextBox.AccessibleName = resources.GetString("subParaFullTextBox12.TextBox.AccessibleName");
			this.subParaFullTextBox12.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox12.TextBox.Anchor")));
			this.subParaFullTextBox12.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImage")));
			this.subParaFullTextBox12.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
			this.subParaFullTextBox12.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox12.TextBox.Font")));
			this.subParaFullTextBox12.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox12.TextBox.ImeMode")));
			this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
			this.subParaFullTextBox12.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.MaximumSize")));
			this.subParaFullTextBox12.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.MaxLength")));
			this.subParaFullTextBox12.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.Multiline")));
			this.subParaFullTextBox12.TextBox.Name = "textBox1";
			this.subParaFullTextBox12.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox12.TextBox.PasswordChar")));
			this.subParaFullTextBox12.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox12.TextBox.RightToLeft")));
			this.subParaFullTextBox12.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox12.TextBox.ScrollBars")));
			this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
			this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
			this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
			this.subParaFullTextBox12.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.WordWrap")));
			this.subParaFullTextBox12.Timer_Enabled = false;
			this.subParaFullTextBox12.ToolTipEnable = true;
			// 
			// graphicArrow8
			// 
			resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
			this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow8.ArrowHeadLength = 10;
			this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow8.ArrowHeadWidth = 9;
			this.graphicArrow8.ArrowLabel = null;
			this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ToParaTextBox;
			this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow8.ArrowWidth = 1;
			this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
			this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow8.Name = "graphicArrow8";
			this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow8.TabStop = false;
			// 
			// panel8
			// 
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.BackColor = System.Drawing.SystemColors.Control;
			this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel8.Controls.Add(this.callParaAppli_Button3);
			this.panel8.Controls.Add(this.label16);
			this.panel8.Name = "panel8";
			// 
			// callParaAppli_Button3
			// 
			resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
			this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button3.Guid = "4cdebed9-c686-421d-80d0-8522a524337e";
			this.callParaAppli_Button3.Name = "callParaAppli_Button3";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.BackColor = System.Drawing.Color.LightGray;
			this.label16.Name = "label16";
			// 
			// graphicArrow10
			// 
			resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
			this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow10.ArrowHeadLength = 10;
			this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
			this.graphicArrow10.ArrowHeadWidth = 9;
			this.graphicArrow10.ArrowLabel = null;
			this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ToParaTextBox;
			this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow10.ArrowWidth = 1;
			this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
			this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Auto;
			this.graphicArrow10.Name = "graphicArrow10";
			this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow10.TabStop = false;
			// 
			// graphicArrow12
			// 
			resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
			this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow12.ArrowHeadLength = 10;
			this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedOpen;
			this.graphicArrow12.ArrowHeadWidth = 9;
		}
		#endregion
	}
}
