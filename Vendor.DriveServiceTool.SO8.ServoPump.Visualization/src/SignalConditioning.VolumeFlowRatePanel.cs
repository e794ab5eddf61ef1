/*
 * Lays out the volume flow rate diagram: child controls take their layout from localized
 * resources, and editors are bound to parameter and subparameter ids.
 */
#region Using directives

using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;

#endregion

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class SignalConditioning : SignedAppli
    {
        /// <summary>
        /// Resource keys follow control names, so renaming a control without its resource entries
        /// leaves that lookup without a value.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (SignalConditioning));
            this.subParaFullTextBox36.TextBox.PasswordChar = ((char) (resources.GetObject("subParaFullTextBox36.TextBox.PasswordChar")));
            this.subParaFullTextBox36.TextBox.RightToLeft = ((RightToLeft)(resources.GetObject("subParaFullTextBox36.TextBox.RightToLeft")));
            this.subParaFullTextBox36.TextBox.ScrollBars = ((ScrollBars)(resources.GetObject("subParaFullTextBox36.TextBox.ScrollBars")));
            this.subParaFullTextBox36.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox36.TextBox.Size")));
            this.subParaFullTextBox36.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox36.TextBox.TabIndex")));
            this.subParaFullTextBox36.TextBox.TextAlign = ((HorizontalAlignment)(resources.GetObject("subParaFullTextBox36.TextBox.TextAlign")));
            this.subParaFullTextBox36.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox36.TextBox.WordWrap")));
            this.subParaFullTextBox36.Timer_Enabled = false;
            this.subParaFullTextBox36.ToolTipEnable = true;
            // 
            // graphicArrow57
            // 
            resources.ApplyResources(this.graphicArrow57, "graphicArrow57");
            this.graphicArrow57.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow57.ArrowHeadLength = 10;
            this.graphicArrow57.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.EndArrow;
            this.graphicArrow57.ArrowHeadWidth = 9;
            this.graphicArrow57.ArrowLabel = null;
            this.graphicArrow57.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Left_Right;
            this.graphicArrow57.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow57.ArrowWidth = 1;
            this.graphicArrow57.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow57.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow57.Image")));
            this.graphicArrow57.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow57.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow57.Name = "graphicArrow57";
            this.graphicArrow57.Signals = new ISignal[0];
            this.graphicArrow57.TabStop = false;
            // 
            // graphicFrame10
            // 
            resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
            this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame10.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame10.FrameText = "";
            this.graphicFrame10.Name = "graphicFrame10";
            this.graphicFrame10.ShowCross = true;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // callParaAppli_Button9
            // 
            resources.ApplyResources(this.callParaAppli_Button9, "callParaAppli_Button9");
            this.callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button9.Guid = "1d901358-dbc0-46f2-bde3-68700efc2994";
            this.callParaAppli_Button9.Name = "callParaAppli_Button9";
            // 
            // graphicArrow58
            // 
            resources.ApplyResources(this.graphicArrow58, "graphicArrow58");
            this.graphicArrow58.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow58.ArrowHeadLength = 10;
            this.graphicArrow58.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.StartAndEndArrow;
            this.graphicArrow58.ArrowHeadWidth = 9;
            this.graphicArrow58.ArrowLabel = null;
            this.graphicArrow58.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up_Down;
            this.graphicArrow58.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow58.ArrowWidth = 1;
            this.graphicArrow58.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow58.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow58.Image")));
            this.graphicArrow58.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow58.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow58.Name = "graphicArrow58";
            this.graphicArrow58.Signals = new ISignal[0];
            this.graphicArrow58.TabStop = false;
            // 
            // graphicArrow59
            // 
            resources.ApplyResources(this.graphicArrow59, "graphicArrow59");
            this.graphicArrow59.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow59.ArrowHeadLength = 10;
            this.graphicArrow59.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.StartArrow;
            this.graphicArrow59.ArrowHeadWidth = 9;
            this.graphicArrow59.ArrowLabel = null;
            this.graphicArrow59.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Left_Right;
            this.graphicArrow59.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow59.ArrowWidth = 1;
            this.graphicArrow59.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow59.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow59.Image")));
            this.graphicArrow59.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow59.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow59.Name = "graphicArrow59";
            this.graphicArrow59.Signals = new ISignal[0];
            this.graphicArrow59.TabStop = false;
            // 
            // graphicArrow60
            // 
            resources.ApplyResources(this.graphicArrow60, "graphicArrow60");
            this.graphicArrow60.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow60.ArrowHeadLength = 10;
            this.graphicArrow60.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.StartArrow;
            this.graphicArrow60.ArrowHeadWidth = 9;
            this.graphicArrow60.ArrowLabel = null;
            this.graphicArrow60.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Left_Right;
            this.graphicArrow60.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow60.ArrowWidth = 1;
            this.graphicArrow60.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow60.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow60.Image")));
            this.graphicArrow60.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow60.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow60.Name = "graphicArrow60";
            this.graphicArrow60.Signals = new ISignal[0];
            this.graphicArrow60.TabStop = false;
            // 
            // graphicFrame11
            // 
            resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
            this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame11.FrameStyle = GraphicFrame.FrameStyleEnum.Dashed;
            this.graphicFrame11.FrameText = "";
            this.graphicFrame11.Name = "graphicFrame11";
            this.graphicFrame11.ShowCross = false;
            this.graphicFrame11.TabStop = false;
            // 
            // volumeFlowRate_panel
            // 
            resources.ApplyResources(this.volumeFlowRate_panel, "volumeFlowRate_panel");
            this.volumeFlowRate_panel.Controls.Add(this.panel22);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow1);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow10);
            this.volumeFlowRate_panel.Controls.Add(this.callParaAppli_Button3);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow11);
            this.volumeFlowRate_panel.Controls.Add(this.panel23);
            this.volumeFlowRate_panel.Controls.Add(this.panel24);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow12);
            this.volumeFlowRate_panel.Controls.Add(this.subParaSwitch2);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow13);
            this.volumeFlowRate_panel.Controls.Add(this.panel25);
            this.volumeFlowRate_panel.Controls.Add(this.label27);
            this.volumeFlowRate_panel.Controls.Add(this.panel26);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow15);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow31);
            this.volumeFlowRate_panel.Controls.Add(this.panel27);
            this.volumeFlowRate_panel.Controls.Add(this.panel28);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow37);
            this.volumeFlowRate_panel.Controls.Add(this.graphicFrame5);
            this.volumeFlowRate_panel.Controls.Add(this.label30);
            this.volumeFlowRate_panel.Controls.Add(this.label31);
            this.volumeFlowRate_panel.Controls.Add(this.callParaAppli_Button6);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow38);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow39);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow40);
            this.volumeFlowRate_panel.Controls.Add(this.graphicFrame7);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow41);
            this.volumeFlowRate_panel.Controls.Add(this.panel29);
            this.volumeFlowRate_panel.Controls.Add(this.panel30);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow42);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow43);
            this.volumeFlowRate_panel.Controls.Add(this.panel31);
            this.volumeFlowRate_panel.Controls.Add(this.label34);
            this.volumeFlowRate_panel.Controls.Add(this.panel32);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow44);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow45);
            this.volumeFlowRate_panel.Controls.Add(this.panel33);
            this.volumeFlowRate_panel.Controls.Add(this.panel34);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow46);
            this.volumeFlowRate_panel.Controls.Add(this.graphicFrame8);
            this.volumeFlowRate_panel.Controls.Add(this.label37);
            this.volumeFlowRate_panel.Controls.Add(this.label38);
            this.volumeFlowRate_panel.Controls.Add(this.callParaAppli_Button7);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow47);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow48);
            this.volumeFlowRate_panel.Controls.Add(this.graphicArrow49);
            this.volumeFlowRate_panel.Controls.Add(this.graphicFrame9);
            this.volumeFlowRate_panel.Name = "volumeFlowRate_panel";
            // 
            // panel22
            // 
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.BackColor = System.Drawing.SystemColors.Control;
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.label39);
            this.panel22.Controls.Add(this.subParaComboBox2);
            this.panel22.Name = "panel22";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // comboBox1
            // 
            this.subParaComboBox2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox2.ComboBox.AccessibleDescription");
            this.subParaComboBox2.ComboBox.AccessibleName = resources.GetString("subParaComboBox2.ComboBox.AccessibleName");
            this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImage")));
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
            this.subParaComboBox2.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox2.ComboBox.Font")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
            this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.MaximumSize")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "2840";
            this.subParaComboBox2.IdSubPara = "2";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.Timer_ms = 5000;
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // graphicArrow1
            // 
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.EndArrow;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Left_Right;
            this.graphicArrow1.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow1.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new ISignal[0];
            this.graphicArrow1.TabStop = false;
            // 
            // graphicArrow10
            // 
            resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
            this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow10.ArrowHeadLength = 10;
            this.graphicArrow10.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.StartArrow;
            this.graphicArrow10.ArrowHeadWidth = 9;
            this.graphicArrow10.ArrowLabel = null;
            this.graphicArrow10.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Left_Right;
            this.graphicArrow10.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow10.ArrowWidth = 1;
            this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
            this.graphicArrow10.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow10.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow10.Name = "graphicArrow10";
            this.graphicArrow10.Signals = new ISignal[0];
            this.graphicArrow10.TabStop = false;

            // 
            // callParaAppli_Button3
            // 
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.Guid = "d8ad72a5-13c0-4a81-b090-d9be3424caf1";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";

            // 
            // graphicArrow11
            // 
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.EndArrow;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Left_Right;
            this.graphicArrow11.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow11.ArrowWidth = 1;
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow11.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.Signals = new ISignal[0];
            this.graphicArrow11.TabStop = false;
            // 
            // panel23
            // 
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.BackColor = System.Drawing.SystemColors.Control;
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.label51);
            this.panel23.Controls.Add(this.subParaFullTextBox19);
            this.panel23.Name = "panel23";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // subParaFullTextBox19
            // 
            resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
            this.subParaFullTextBox19.AutoArrange = false;
            this.subParaFullTextBox19.BackColor = System.Drawing.SystemColors.Control;
            this.subParaFullTextBox19.F1Enable = true;
            this.subParaFullTextBox19.IdPara = "2847";
            this.subParaFullTextBox19.IdSubPara = "3";
            this.subParaFullTextBox19.Name = "subParaFullTextBox19";
            this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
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
            // panel24
            // 
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.BackColor = System.Drawing.SystemColors.Control;
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.label25);
            this.panel24.Controls.Add(this.subParaFullTextBox20);
            this.panel24.Name = "panel24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // subParaFullTextBox20
            // 
            resources.ApplyResources(this.subParaFullTextBox20, "subParaFullTextBox20");
            this.subParaFullTextBox20.F1Enable = true;
            this.subParaFullTextBox20.IdPara = "2846";
            this.subParaFullTextBox20.IdSubPara = "14";
            this.subParaFullTextBox20.Name = "subParaFullTextBox20";
            this.subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
            // 
            this.subParaFullTextBox20.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox20.TextBox.AccessibleDescription");
            this.subParaFullTextBox20.TextBox.AccessibleName = resources.GetString("subParaFullTextBox20.TextBox.AccessibleName");
            this.subParaFullTextBox20.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox20.TextBox.Anchor")));
            this.subParaFullTextBox20.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox20.TextBox.BackgroundImage")));
            this.subParaFullTextBox20.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox20.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox20.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox20.TextBox.Dock")));
            this.subParaFullTextBox20.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox20.TextBox.Font")));
            this.subParaFullTextBox20.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox20.TextBox.ImeMode")));
            this.subParaFullTextBox20.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox20.TextBox.Location")));
            this.subParaFullTextBox20.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.MaximumSize")));
            this.subParaFullTextBox20.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.MaxLength")));
            this.subParaFullTextBox20.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox20.TextBox.Multiline")));
            this.subParaFullTextBox20.TextBox.Name = "textBox1";
            this.subParaFullTextBox20.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox20.TextBox.PasswordChar")));
            this.subParaFullTextBox20.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox20.TextBox.RightToLeft")));
            this.subParaFullTextBox20.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox20.TextBox.ScrollBars")));
            this.subParaFullTextBox20.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.Size")));
            this.subParaFullTextBox20.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.TabIndex")));
            this.subParaFullTextBox20.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox20.TextBox.TextAlign")));
            this.subParaFullTextBox20.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox20.TextBox.WordWrap")));
            this.subParaFullTextBox20.Timer_Enabled = false;
            this.subParaFullTextBox20.ToolTipEnable = true;
            // 
            // graphicArrow12
            // 
            resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
            this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow12.ArrowHeadLength = 10;
            this.graphicArrow12.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.EndArrow;
            this.graphicArrow12.ArrowHeadWidth = 9;
            this.graphicArrow12.ArrowLabel = null;
            this.graphicArrow12.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up_Down;
            this.graphicArrow12.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow12.ArrowWidth = 1;
            this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
            this.graphicArrow12.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow12.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow12.Name = "graphicArrow12";
            this.graphicArrow12.Signals = new ISignal[0];
            this.graphicArrow12.TabStop = false;
            // 
            // subParaSwitch2
            // 
            resources.ApplyResources(this.subParaSwitch2, "subParaSwitch2");
            this.subParaSwitch2.AllowDrop = true;
            this.subParaSwitch2.AutoEllipsis = true;
            this.subParaSwitch2.F1Enable = true;
            this.subParaSwitch2.IdPara = "2840";
            this.subParaSwitch2.IdSubPara = "2";
            // 
            // label1
            // 
            this.subParaSwitch2.Label.AccessibleDescription = resources.GetString("subParaSwitch2.Label.AccessibleDescription");
            this.subParaSwitch2.Label.AccessibleName = resources.GetString("subParaSwitch2.Label.AccessibleName");
            this.subParaSwitch2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaSwitch2.Label.Anchor")));
            this.subParaSwitch2.Label.AutoEllipsis = true;
            this.subParaSwitch2.Label.AutoSize = ((bool)(resources.GetObject("subParaSwitch2.Label.AutoSize")));
            this.subParaSwitch2.Label.BackColor = System.Drawing.Color.LightGray;
            this.subParaSwitch2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaSwitch2.Label.BackgroundImageLayout")));
            this.subParaSwitch2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaSwitch2.Label.Dock")));
            this.subParaSwitch2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaSwitch2.Label.Font")));
            this.subParaSwitch2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaSwitch2.Label.ImageAlign")));
            this.subParaSwitch2.Label.ImageIndex = ((int)(resources.GetObject("subParaSwitch2.Label.ImageIndex")));
            this.subParaSwitch2.Label.ImageKey = resources.GetString("subParaSwitch2.Label.ImageKey");
            this.subParaSwitch2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaSwitch2.Label.ImeMode")));
            this.subParaSwitch2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaSwitch2.Label.Location")));
            this.subParaSwitch2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaSwitch2.Label.MaximumSize")));
            this.subParaSwitch2.Label.Name = "label1";
            this.subParaSwitch2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaSwitch2.Label.RightToLeft")));
            this.subParaSwitch2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaSwitch2.Label.Size")));
            this.subParaSwitch2.Label.TabIndex = ((int)(resources.GetObject("subParaSwitch2.Label.TabIndex")));
            this.subParaSwitch2.Label.Text = resources.GetString("subParaSwitch2.Label.Text");
            this.subParaSwitch2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaSwitch2.Label.TextAlign")));
            this.subParaSwitch2.Label.Visible = ((bool)(resources.GetObject("subParaSwitch2.Label.Visible")));
            this.subParaSwitch2.Name = "subParaSwitch2";
            this.subParaSwitch2.On = false;
            this.subParaSwitch2.Reverse = true;
            this.subParaSwitch2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaSwitch2.ToolTipEnable = true;
            // 
            // graphicArrow13
            // 
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.StartAndEndArrow;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up_Down;
            this.graphicArrow13.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow13.ArrowWidth = 1;
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow13.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.Signals = new ISignal[0];
            this.graphicArrow13.TabStop = false;
            // 
            // panel25
            // 
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.BackColor = System.Drawing.SystemColors.Control;
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Controls.Add(this.label26);
            this.panel25.Controls.Add(this.subParaFullTextBox21);
            this.panel25.Name = "panel25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // subParaFullTextBox21
            // 
            resources.ApplyResources(this.subParaFullTextBox21, "subParaFullTextBox21");
            this.subParaFullTextBox21.F1Enable = true;
            this.subParaFullTextBox21.IdPara = "2846";
            this.subParaFullTextBox21.IdSubPara = "15";
            this.subParaFullTextBox21.Name = "subParaFullTextBox21";
            this.subParaFullTextBox21.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
            // 
            this.subParaFullTextBox21.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox21.TextBox.AccessibleDescription");
            this.subParaFullTextBox21.TextBox.AccessibleName = resources.GetString("subParaFullTextBox21.TextBox.AccessibleName");
            this.subParaFullTextBox21.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox21.TextBox.Anchor")));
            this.subParaFullTextBox21.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox21.TextBox.BackgroundImage")));
            this.subParaFullTextBox21.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox21.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox21.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox21.TextBox.Dock")));
            this.subParaFullTextBox21.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox21.TextBox.Font")));
            this.subParaFullTextBox21.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox21.TextBox.ImeMode")));
            this.subParaFullTextBox21.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox21.TextBox.Location")));
            this.subParaFullTextBox21.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.MaximumSize")));
            this.subParaFullTextBox21.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.MaxLength")));
            this.subParaFullTextBox21.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox21.TextBox.Multiline")));
            this.subParaFullTextBox21.TextBox.Name = "textBox1";
            this.subParaFullTextBox21.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox21.TextBox.PasswordChar")));
            this.subParaFullTextBox21.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox21.TextBox.RightToLeft")));
            this.subParaFullTextBox21.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox21.TextBox.ScrollBars")));
            this.subParaFullTextBox21.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.Size")));
            this.subParaFullTextBox21.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.TabIndex")));
            this.subParaFullTextBox21.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox21.TextBox.TextAlign")));
            this.subParaFullTextBox21.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox21.TextBox.WordWrap")));
            this.subParaFullTextBox21.Timer_Enabled = false;
            this.subParaFullTextBox21.ToolTipEnable = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // panel26
            // 
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.BackColor = System.Drawing.SystemColors.Control;
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.label28);
            this.panel26.Controls.Add(this.subParaFullTextBox22);
            this.panel26.Name = "panel26";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // subParaFullTextBox22
            // 
            resources.ApplyResources(this.subParaFullTextBox22, "subParaFullTextBox22");
            this.subParaFullTextBox22.F1Enable = true;
            this.subParaFullTextBox22.IdPara = "2846";
            this.subParaFullTextBox22.IdSubPara = "13";
            this.subParaFullTextBox22.Name = "subParaFullTextBox22";
            this.subParaFullTextBox22.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
            // 
            this.subParaFullTextBox22.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox22.TextBox.AccessibleDescription");
            this.subParaFullTextBox22.TextBox.AccessibleName = resources.GetString("subParaFullTextBox22.TextBox.AccessibleName");
            this.subParaFullTextBox22.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox22.TextBox.Anchor")));
            this.subParaFullTextBox22.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox22.TextBox.BackgroundImage")));
            this.subParaFullTextBox22.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox22.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox22.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox22.TextBox.Dock")));
            this.subParaFullTextBox22.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox22.TextBox.Font")));
            this.subParaFullTextBox22.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox22.TextBox.ImeMode")));
            this.subParaFullTextBox22.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox22.TextBox.Location")));
            this.subParaFullTextBox22.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.MaximumSize")));
            this.subParaFullTextBox22.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.MaxLength")));
            this.subParaFullTextBox22.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox22.TextBox.Multiline")));
            this.subParaFullTextBox22.TextBox.Name = "textBox1";
            this.subParaFullTextBox22.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox22.TextBox.PasswordChar")));
            this.subParaFullTextBox22.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox22.TextBox.RightToLeft")));
            this.subParaFullTextBox22.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox22.TextBox.ScrollBars")));
            this.subParaFullTextBox22.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.Size")));
            this.subParaFullTextBox22.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.TabIndex")));
            this.subParaFullTextBox22.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox22.TextBox.TextAlign")));
            this.subParaFullTextBox22.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox22.TextBox.WordWrap")));
            this.subParaFullTextBox22.Timer_Enabled = false;
            this.subParaFullTextBox22.ToolTipEnable = true;
            // 
            // graphicArrow15
            // 
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.StartAndEndArrow;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = null;
            this.graphicArrow15.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up_Down;
            this.graphicArrow15.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow15.ArrowWidth = 1;
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow15.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow15.Name = "graphicArrow15";
            this.graphicArrow15.Signals = new ISignal[0];
            this.graphicArrow15.TabStop = false;
            // 
            // graphicArrow31
            // 
            resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
            this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow31.ArrowHeadLength = 10;
            this.graphicArrow31.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.StartArrow;
            this.graphicArrow31.ArrowHeadWidth = 9;
            this.graphicArrow31.ArrowLabel = null;
            this.graphicArrow31.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Left_Right;
            this.graphicArrow31.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow31.ArrowWidth = 1;
            this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
            this.graphicArrow31.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow31.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow31.Name = "graphicArrow31";
            this.graphicArrow31.Signals = new ISignal[0];
            this.graphicArrow31.TabStop = false;
            // 
            // panel27
            // 
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.BackColor = System.Drawing.SystemColors.Control;
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.subParaTextBox5);
            this.panel27.Name = "panel27";
            // 
            // subParaTextBox5
            // 
            resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
            this.subParaTextBox5.F1Enable = true;
            this.subParaTextBox5.IdPara = "2845";
            this.subParaTextBox5.IdSubPara = "3";
            this.subParaTextBox5.Name = "subParaTextBox5";
            this.subParaTextBox5.ToolTipEnable = true;
            // 
            // panel28
            // 
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.BackColor = System.Drawing.SystemColors.Control;
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.label29);
            this.panel28.Controls.Add(this.subParaFullTextBox24);
            this.panel28.Name = "panel28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // subParaFullTextBox24
            // 
            resources.ApplyResources(this.subParaFullTextBox24, "subParaFullTextBox24");
            this.subParaFullTextBox24.F1Enable = true;
            this.subParaFullTextBox24.IdPara = "2846";
            this.subParaFullTextBox24.IdSubPara = "12";
            this.subParaFullTextBox24.Name = "subParaFullTextBox24";
            this.subParaFullTextBox24.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
            // 
            this.subParaFullTextBox24.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox24.TextBox.AccessibleDescription");
            this.subParaFullTextBox24.TextBox.AccessibleName = resources.GetString("subParaFullTextBox24.TextBox.AccessibleName");
            this.subParaFullTextBox24.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox24.TextBox.Anchor")));
            this.subParaFullTextBox24.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox24.TextBox.BackgroundImage")));
            this.subParaFullTextBox24.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox24.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox24.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox24.TextBox.Dock")));
            this.subParaFullTextBox24.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox24.TextBox.Font")));
            this.subParaFullTextBox24.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox24.TextBox.ImeMode")));
            this.subParaFullTextBox24.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox24.TextBox.Location")));
            this.subParaFullTextBox24.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox24.TextBox.MaximumSize")));
            this.subParaFullTextBox24.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox24.TextBox.MaxLength")));
            this.subParaFullTextBox24.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox24.TextBox.Multiline")));
            this.subParaFullTextBox24.TextBox.Name = "textBox1";
            this.subParaFullTextBox24.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox24.TextBox.PasswordChar")));
            this.subParaFullTextBox24.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox24.TextBox.RightToLeft")));
            this.subParaFullTextBox24.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox24.TextBox.ScrollBars")));
            this.subParaFullTextBox24.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox24.TextBox.Size")));
            this.subParaFullTextBox24.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox24.TextBox.TabIndex")));
            this.subParaFullTextBox24.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox24.TextBox.TextAlign")));
            this.subParaFullTextBox24.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox24.TextBox.WordWrap")));
            this.subParaFullTextBox24.Timer_Enabled = false;
            this.subParaFullTextBox24.ToolTipEnable = true;
            // 
            // graphicArrow37
            // 
            resources.ApplyResources(this.graphicArrow37, "graphicArrow37");
            this.graphicArrow37.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow37.ArrowHeadLength = 10;
            this.graphicArrow37.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.EndArrow;
            this.graphicArrow37.ArrowHeadWidth = 9;
            this.graphicArrow37.ArrowLabel = null;
            this.graphicArrow37.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Left_Right;
            this.graphicArrow37.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow37.ArrowWidth = 1;
            this.graphicArrow37.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow37.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow37.Image")));
            this.graphicArrow37.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow37.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow37.Name = "graphicArrow37";
            this.graphicArrow37.Signals = new ISignal[0];
            this.graphicArrow37.TabStop = false;
            // 
            // graphicFrame5
            // 
            resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
            this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame5.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame5.FrameText = "";
            this.graphicFrame5.Name = "graphicFrame5";
            this.graphicFrame5.ShowCross = true;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // callParaAppli_Button6
            // 
            resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
            this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button6.Guid = "1d901358-dbc0-46f2-bde3-68700efc2994";
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // graphicArrow38
            // 
            resources.ApplyResources(this.graphicArrow38, "graphicArrow38");
            this.graphicArrow38.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow38.ArrowHeadLength = 10;
            this.graphicArrow38.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.StartAndEndArrow;
            this.graphicArrow38.ArrowHeadWidth = 9;
            this.graphicArrow38.ArrowLabel = null;
            this.graphicArrow38.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Up_Down;
            this.graphicArrow38.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow38.ArrowWidth = 1;
            this.graphicArrow38.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow38.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow38.Image")));
            this.graphicArrow38.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow38.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow38.Name = "graphicArrow38";
            this.graphicArrow38.Signals = new ISignal[0];
            this.graphicArrow38.TabStop = false;
            // 
            // graphicArrow39
            // 
            resources.ApplyResources(this.graphicArrow39, "graphicArrow39");
            this.graphicArrow39.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow39.ArrowHeadLength = 10;
            this.graphicArrow39.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.StartArrow;
            this.graphicArrow39.ArrowHeadWidth = 9;
            this.graphicArrow39.ArrowLabel = null;
            this.graphicArrow39.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Left_Right;
            this.graphicArrow39.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow39.ArrowWidth = 1;
            this.graphicArrow39.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow39.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow39.Image")));
            this.graphicArrow39.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow39.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow39.Name = "graphicArrow39";
            this.graphicArrow39.Signals = new ISignal[0];
            this.graphicArrow39.TabStop = false;
            // 
            // graphicArrow40
            // 
            resources.ApplyResources(this.graphicArrow40, "graphicArrow40");
            this.graphicArrow40.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow40.ArrowHeadLength = 10;
            this.graphicArrow40.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.StartArrow;
            this.graphicArrow40.ArrowHeadWidth = 9;
            this.graphicArrow40.ArrowLabel = null;
            this.graphicArrow40.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Left_Right;
            this.graphicArrow40.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow40.ArrowWidth = 1;
            this.graphicArrow40.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow40.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow40.Image")));
            this.graphicArrow40.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow40.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow40.Name = "graphicArrow40";
            this.graphicArrow40.Signals = new ISignal[0];
            this.graphicArrow40.TabStop = false;
            // 
            // graphicFrame7
            // 
            resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
            this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame7.FrameStyle = GraphicFrame.FrameStyleEnum.Dashed;
            this.graphicFrame7.FrameText = "";
            this.graphicFrame7.Name = "graphicFrame7";
            this.graphicFrame7.ShowCross = false;
            this.graphicFrame7.TabStop = false;
            // 
            // graphicArrow41
            // 
            resources.ApplyResources(this.graphicArrow41, "graphicArrow41");
            this.graphicArrow41.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow41.ArrowHeadLength = 10;
            this.graphicArrow41.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.EndArrow;
            this.graphicArrow41.ArrowHeadWidth = 9;
            this.graphicArrow41.ArrowLabel = null;
            this.graphicArrow41.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Left_Right;
            this.graphicArrow41.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow41.ArrowWidth = 1;
            this.graphicArrow41.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow41.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow41.Image")));
            this.graphicArrow41.ImageAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow41.LabelAlignment = GraphicArrow.ImageAlignments.Center;
            this.graphicArrow41.Name = "graphicArrow41";
            this.graphicArrow41.Signals = new ISignal[0];
            this.graphicArrow41.TabStop = false;
            // 
            // panel29
            // 
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.BackColor = System.Drawing.SystemColors.Control;
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel29.Controls.Add(this.label50);
            this.panel29.Controls.Add(this.subParaFullTextBox25);
            this.panel29.Name = "panel29";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // subParaFullTextBox25
            // 
            resources.ApplyResources(this.subParaFullTextBox25, "subParaFullTextBox25");
            this.subParaFullTextBox25.AutoArrange = false;
            this.subParaFullTextBox25.BackColor = System.Drawing.SystemColors.Control;
            this.subParaFullTextBox25.F1Enable = true;
            this.subParaFullTextBox25.IdPara = "2847";
            this.subParaFullTextBox25.IdSubPara = "4";
            this.subParaFullTextBox25.Name = "subParaFullTextBox25";
            this.subParaFullTextBox25.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
            // 
            this.subParaFullTextBox25.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox25.TextBox.AccessibleDescription");
            this.subParaFullTextBox25.TextBox.AccessibleName = resources.GetString("subParaFullTextBox25.TextBox.AccessibleName");
            this.subParaFullTextBox25.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox25.TextBox.Anchor")));
        }
    }
}
