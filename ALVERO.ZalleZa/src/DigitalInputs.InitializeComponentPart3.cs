/*
 * Sets up parameter text boxes, combo boxes and labels on the form, reading their layout from the
 * form's resources and tying each editor to a parameter through its IdPara and IdSubPara strings;
 * every referenced control must already exist.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.InstrumentsPool;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaSettings;
using Vendor.DriveServiceTool.Parameters;

using Vendor.DriveServiceTool.Tools;

using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.SE.SEControls;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
	/// <summary>
	///  Digital Inputs
	/// </summary>
	public partial class DigitalInputs : SignedAppli
	{
        /// <summary>
        /// Each resource key is the control name plus the property path, so renaming a control also
        /// needs its resource keys renamed. A missing key or a value of another type makes the
        /// value-type casts throw.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalInputs));
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox14.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox14.TextBox.AccessibleName = null;
            this.subParaFullTextBox14.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox14.TextBox.Anchor")));
            this.subParaFullTextBox14.TextBox.BackgroundImage = null;
            this.subParaFullTextBox14.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Font = null;
            this.subParaFullTextBox14.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox14.TextBox.ImeMode")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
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
            // subParaFullTextBox15
            // 
            this.subParaFullTextBox15.AccessibleDescription = null;
            this.subParaFullTextBox15.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.BackgroundImage = null;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.Font = null;
            this.subParaFullTextBox15.IdPara = "102";
            this.subParaFullTextBox15.IdSubPara = "2";
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox15.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox15.TextBox.AccessibleName = null;
            this.subParaFullTextBox15.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox15.TextBox.Anchor")));
            this.subParaFullTextBox15.TextBox.BackgroundImage = null;
            this.subParaFullTextBox15.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Font = null;
            this.subParaFullTextBox15.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox15.TextBox.ImeMode")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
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
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.AccessibleDescription = null;
            this.subParaFullTextBox16.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.BackgroundImage = null;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.Font = null;
            this.subParaFullTextBox16.IdPara = "102";
            this.subParaFullTextBox16.IdSubPara = "3";
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox16.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox16.TextBox.AccessibleName = null;
            this.subParaFullTextBox16.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox16.TextBox.Anchor")));
            this.subParaFullTextBox16.TextBox.BackgroundImage = null;
            this.subParaFullTextBox16.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox16.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Font = null;
            this.subParaFullTextBox16.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox16.TextBox.ImeMode")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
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
            // subParaFullTextBox17
            // 
            this.subParaFullTextBox17.AccessibleDescription = null;
            this.subParaFullTextBox17.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.BackgroundImage = null;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.Font = null;
            this.subParaFullTextBox17.IdPara = "102";
            this.subParaFullTextBox17.IdSubPara = "4";
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox17.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox17.TextBox.AccessibleName = null;
            this.subParaFullTextBox17.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox17.TextBox.Anchor")));
            this.subParaFullTextBox17.TextBox.BackgroundImage = null;
            this.subParaFullTextBox17.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox17.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Font = null;
            this.subParaFullTextBox17.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox17.TextBox.ImeMode")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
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
            // subParaComboBox14
            // 
            this.subParaComboBox14.AccessibleDescription = null;
            this.subParaComboBox14.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
            this.subParaComboBox14.BackgroundImage = null;
            this.subParaComboBox14.ComboBox.AccessibleDescription = null;
            this.subParaComboBox14.ComboBox.AccessibleName = null;
            this.subParaComboBox14.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox14.ComboBox.Anchor")));
            this.subParaComboBox14.ComboBox.BackgroundImage = null;
            this.subParaComboBox14.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox14.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox14.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox14.ComboBox.Dock")));
            this.subParaComboBox14.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox14.ComboBox.FlatStyle")));
            this.subParaComboBox14.ComboBox.Font = null;
            this.subParaComboBox14.ComboBox.FormattingEnabled = true;
            this.subParaComboBox14.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox14.ComboBox.ImeMode")));
            this.subParaComboBox14.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox14.ComboBox.IntegralHeight")));
            this.subParaComboBox14.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox14.ComboBox.Location")));
            this.subParaComboBox14.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox14.ComboBox.MaxDropDownItems")));
            this.subParaComboBox14.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox14.ComboBox.MaxLength")));
            this.subParaComboBox14.ComboBox.Name = "comboBox1";
            this.subParaComboBox14.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox14.ComboBox.RightToLeft")));
            this.subParaComboBox14.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.Size")));
            this.subParaComboBox14.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox14.ComboBox.TabIndex")));
            this.subParaComboBox14.F1Enable = true;
            this.subParaComboBox14.Font = null;
            this.subParaComboBox14.IdPara = "107";
            this.subParaComboBox14.IdSubPara = "0";
            this.subParaComboBox14.Name = "subParaComboBox14";
            this.subParaComboBox14.ToolTipEnable = true;
            // 
            // label19
            // 
            this.label19.AccessibleDescription = null;
            this.label19.AccessibleName = null;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Font = null;
            this.label19.Name = "label19";
            // 
            // label20
            // 
            this.label20.AccessibleDescription = null;
            this.label20.AccessibleName = null;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Font = null;
            this.label20.Name = "label20";
            // 
            // label21
            // 
            this.label21.AccessibleDescription = null;
            this.label21.AccessibleName = null;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Font = null;
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.AccessibleDescription = null;
            this.label22.AccessibleName = null;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Font = null;
            this.label22.Name = "label22";
            // 
            // subParaComboBox15
            // 
            this.subParaComboBox15.AccessibleDescription = null;
            this.subParaComboBox15.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox15, "subParaComboBox15");
            this.subParaComboBox15.BackgroundImage = null;
            this.subParaComboBox15.ComboBox.AccessibleDescription = null;
            this.subParaComboBox15.ComboBox.AccessibleName = null;
            this.subParaComboBox15.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox15.ComboBox.Anchor")));
            this.subParaComboBox15.ComboBox.BackgroundImage = null;
            this.subParaComboBox15.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox15.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox15.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox15.ComboBox.Dock")));
            this.subParaComboBox15.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox15.ComboBox.FlatStyle")));
            this.subParaComboBox15.ComboBox.Font = null;
            this.subParaComboBox15.ComboBox.FormattingEnabled = true;
            this.subParaComboBox15.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox15.ComboBox.ImeMode")));
            this.subParaComboBox15.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox15.ComboBox.IntegralHeight")));
            this.subParaComboBox15.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox15.ComboBox.Location")));
            this.subParaComboBox15.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox15.ComboBox.MaxDropDownItems")));
            this.subParaComboBox15.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox15.ComboBox.MaxLength")));
            this.subParaComboBox15.ComboBox.Name = "comboBox1";
            this.subParaComboBox15.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox15.ComboBox.RightToLeft")));
            this.subParaComboBox15.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox15.ComboBox.Size")));
            this.subParaComboBox15.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox15.ComboBox.TabIndex")));
            this.subParaComboBox15.F1Enable = true;
            this.subParaComboBox15.Font = null;
            this.subParaComboBox15.IdPara = "110";
            this.subParaComboBox15.IdSubPara = "0";
            this.subParaComboBox15.Name = "subParaComboBox15";
            this.subParaComboBox15.ToolTipEnable = true;
            // 
            // subParaComboBox16
            // 
            this.subParaComboBox16.AccessibleDescription = null;
            this.subParaComboBox16.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox16, "subParaComboBox16");
            this.subParaComboBox16.BackgroundImage = null;
            this.subParaComboBox16.ComboBox.AccessibleDescription = null;
            this.subParaComboBox16.ComboBox.AccessibleName = null;
            this.subParaComboBox16.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox16.ComboBox.Anchor")));
            this.subParaComboBox16.ComboBox.BackgroundImage = null;
            this.subParaComboBox16.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox16.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox16.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox16.ComboBox.Dock")));
            this.subParaComboBox16.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox16.ComboBox.FlatStyle")));
            this.subParaComboBox16.ComboBox.Font = null;
            this.subParaComboBox16.ComboBox.FormattingEnabled = true;
            this.subParaComboBox16.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox16.ComboBox.ImeMode")));
            this.subParaComboBox16.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox16.ComboBox.IntegralHeight")));
            this.subParaComboBox16.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox16.ComboBox.Location")));
            this.subParaComboBox16.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox16.ComboBox.MaxDropDownItems")));
            this.subParaComboBox16.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox16.ComboBox.MaxLength")));
            this.subParaComboBox16.ComboBox.Name = "comboBox1";
            this.subParaComboBox16.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox16.ComboBox.RightToLeft")));
            this.subParaComboBox16.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox16.ComboBox.Size")));
            this.subParaComboBox16.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox16.ComboBox.TabIndex")));
            this.subParaComboBox16.F1Enable = true;
            this.subParaComboBox16.Font = null;
            this.subParaComboBox16.IdPara = "109";
            this.subParaComboBox16.IdSubPara = "0";
            this.subParaComboBox16.Name = "subParaComboBox16";
            this.subParaComboBox16.ToolTipEnable = true;
            // 
            // subParaComboBox17
            // 
            this.subParaComboBox17.AccessibleDescription = null;
            this.subParaComboBox17.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox17, "subParaComboBox17");
            this.subParaComboBox17.BackgroundImage = null;
            this.subParaComboBox17.ComboBox.AccessibleDescription = null;
            this.subParaComboBox17.ComboBox.AccessibleName = null;
            this.subParaComboBox17.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox17.ComboBox.Anchor")));
            this.subParaComboBox17.ComboBox.BackgroundImage = null;
            this.subParaComboBox17.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox17.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox17.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox17.ComboBox.Dock")));
            this.subParaComboBox17.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox17.ComboBox.FlatStyle")));
            this.subParaComboBox17.ComboBox.Font = null;
            this.subParaComboBox17.ComboBox.FormattingEnabled = true;
            this.subParaComboBox17.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox17.ComboBox.ImeMode")));
            this.subParaComboBox17.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox17.ComboBox.IntegralHeight")));
            this.subParaComboBox17.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox17.ComboBox.Location")));
            this.subParaComboBox17.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox17.ComboBox.MaxDropDownItems")));
            this.subParaComboBox17.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox17.ComboBox.MaxLength")));
            this.subParaComboBox17.ComboBox.Name = "comboBox1";
            this.subParaComboBox17.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox17.ComboBox.RightToLeft")));
            this.subParaComboBox17.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox17.ComboBox.Size")));
            this.subParaComboBox17.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox17.ComboBox.TabIndex")));
            this.subParaComboBox17.F1Enable = true;
            this.subParaComboBox17.Font = null;
            this.subParaComboBox17.IdPara = "108";
            this.subParaComboBox17.IdSubPara = "0";
            this.subParaComboBox17.Name = "subParaComboBox17";
            this.subParaComboBox17.ToolTipEnable = true;
            // 
            // subParaComboBox18
            // 
            this.subParaComboBox18.AccessibleDescription = null;
            this.subParaComboBox18.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox18, "subParaComboBox18");
            this.subParaComboBox18.BackgroundImage = null;
            this.subParaComboBox18.ComboBox.AccessibleDescription = null;
            this.subParaComboBox18.ComboBox.AccessibleName = null;
            this.subParaComboBox18.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox18.ComboBox.Anchor")));
            this.subParaComboBox18.ComboBox.BackgroundImage = null;
            this.subParaComboBox18.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox18.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox18.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox18.ComboBox.Dock")));
            this.subParaComboBox18.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox18.ComboBox.FlatStyle")));
            this.subParaComboBox18.ComboBox.Font = null;
            this.subParaComboBox18.ComboBox.FormattingEnabled = true;
            this.subParaComboBox18.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox18.ComboBox.ImeMode")));
            this.subParaComboBox18.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox18.ComboBox.IntegralHeight")));
            this.subParaComboBox18.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox18.ComboBox.Location")));
            this.subParaComboBox18.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox18.ComboBox.MaxDropDownItems")));
            this.subParaComboBox18.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox18.ComboBox.MaxLength")));
            this.subParaComboBox18.ComboBox.Name = "comboBox1";
            this.subParaComboBox18.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox18.ComboBox.RightToLeft")));
            this.subParaComboBox18.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox18.ComboBox.Size")));
            this.subParaComboBox18.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox18.ComboBox.TabIndex")));
            this.subParaComboBox18.F1Enable = true;
            this.subParaComboBox18.Font = null;
            this.subParaComboBox18.IdPara = "114";
            this.subParaComboBox18.IdSubPara = "0";
            this.subParaComboBox18.Name = "subParaComboBox18";
            this.subParaComboBox18.ToolTipEnable = true;
            // 
            // subParaComboBox19
            // 
            this.subParaComboBox19.AccessibleDescription = null;
            this.subParaComboBox19.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox19, "subParaComboBox19");
            this.subParaComboBox19.BackgroundImage = null;
            this.subParaComboBox19.ComboBox.AccessibleDescription = null;
            this.subParaComboBox19.ComboBox.AccessibleName = null;
            this.subParaComboBox19.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox19.ComboBox.Anchor")));
            this.subParaComboBox19.ComboBox.BackgroundImage = null;
            this.subParaComboBox19.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox19.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox19.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox19.ComboBox.Dock")));
            this.subParaComboBox19.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox19.ComboBox.FlatStyle")));
            this.subParaComboBox19.ComboBox.Font = null;
            this.subParaComboBox19.ComboBox.FormattingEnabled = true;
            this.subParaComboBox19.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox19.ComboBox.ImeMode")));
            this.subParaComboBox19.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox19.ComboBox.IntegralHeight")));
            this.subParaComboBox19.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox19.ComboBox.Location")));
            this.subParaComboBox19.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox19.ComboBox.MaxDropDownItems")));
            this.subParaComboBox19.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox19.ComboBox.MaxLength")));
            this.subParaComboBox19.ComboBox.Name = "comboBox1";
            this.subParaComboBox19.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox19.ComboBox.RightToLeft")));
            this.subParaComboBox19.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox19.ComboBox.Size")));
            this.subParaComboBox19.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox19.ComboBox.TabIndex")));
            this.subParaComboBox19.F1Enable = true;
            this.subParaComboBox19.Font = null;
            this.subParaComboBox19.IdPara = "115";
            this.subParaComboBox19.IdSubPara = "0";
            this.subParaComboBox19.Name = "subParaComboBox19";
            this.subParaComboBox19.ToolTipEnable = true;
            // 
            // subParaComboBox20
            // 
            this.subParaComboBox20.AccessibleDescription = null;
            this.subParaComboBox20.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox20, "subParaComboBox20");
            this.subParaComboBox20.BackgroundImage = null;
            this.subParaComboBox20.ComboBox.AccessibleDescription = null;
            this.subParaComboBox20.ComboBox.AccessibleName = null;
            this.subParaComboBox20.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox20.ComboBox.Anchor")));
            this.subParaComboBox20.ComboBox.BackgroundImage = null;
            this.subParaComboBox20.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox20.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox20.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox20.ComboBox.Dock")));
            this.subParaComboBox20.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox20.ComboBox.FlatStyle")));
            this.subParaComboBox20.ComboBox.Font = null;
            this.subParaComboBox20.ComboBox.FormattingEnabled = true;
            this.subParaComboBox20.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox20.ComboBox.ImeMode")));
            this.subParaComboBox20.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox20.ComboBox.IntegralHeight")));
            this.subParaComboBox20.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox20.ComboBox.Location")));
            this.subParaComboBox20.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox20.ComboBox.MaxDropDownItems")));
            this.subParaComboBox20.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox20.ComboBox.MaxLength")));
            this.subParaComboBox20.ComboBox.Name = "comboBox1";
            this.subParaComboBox20.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox20.ComboBox.RightToLeft")));
            this.subParaComboBox20.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox20.ComboBox.Size")));
            this.subParaComboBox20.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox20.ComboBox.TabIndex")));
            this.subParaComboBox20.F1Enable = true;
            this.subParaComboBox20.Font = null;
            this.subParaComboBox20.IdPara = "116";
            this.subParaComboBox20.IdSubPara = "0";
            this.subParaComboBox20.Name = "subParaComboBox20";
            this.subParaComboBox20.ToolTipEnable = true;
            // 
            // label23
            // 
            this.label23.AccessibleDescription = null;
            this.label23.AccessibleName = null;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Font = null;
            this.label23.Name = "label23";
            // 
            // label24
            // 
            this.label24.AccessibleDescription = null;
            this.label24.AccessibleName = null;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Font = null;
            this.label24.Name = "label24";
            // 
            // label25
            // 
            this.label25.AccessibleDescription = null;
            this.label25.AccessibleName = null;
            resources.ApplyResources(this.label25, "label25");
            this.label25.Font = null;
            this.label25.Name = "label25";
            // 
            // subParaFullTextBox18
            // 
            this.subParaFullTextBox18.AccessibleDescription = null;
            this.subParaFullTextBox18.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
            this.subParaFullTextBox18.BackgroundImage = null;
            this.subParaFullTextBox18.F1Enable = true;
            this.subParaFullTextBox18.Font = null;
            this.subParaFullTextBox18.IdPara = "102";
            this.subParaFullTextBox18.IdSubPara = "10";
            this.subParaFullTextBox18.Name = "subParaFullTextBox18";
            this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox18.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox18.TextBox.AccessibleName = null;
            this.subParaFullTextBox18.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox18.TextBox.Anchor")));
            this.subParaFullTextBox18.TextBox.BackgroundImage = null;
            this.subParaFullTextBox18.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox18.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
            this.subParaFullTextBox18.TextBox.Font = null;
            this.subParaFullTextBox18.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox18.TextBox.ImeMode")));
            this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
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
            // subParaFullTextBox19
            // 
            this.subParaFullTextBox19.AccessibleDescription = null;
            this.subParaFullTextBox19.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
            this.subParaFullTextBox19.BackgroundImage = null;
            this.subParaFullTextBox19.F1Enable = true;
            this.subParaFullTextBox19.Font = null;
            this.subParaFullTextBox19.IdPara = "102";
            this.subParaFullTextBox19.IdSubPara = "9";
            this.subParaFullTextBox19.Name = "subParaFullTextBox19";
            this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox19.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox19.TextBox.AccessibleName = null;
            this.subParaFullTextBox19.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox19.TextBox.Anchor")));
            this.subParaFullTextBox19.TextBox.BackgroundImage = null;
            this.subParaFullTextBox19.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox19.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
            this.subParaFullTextBox19.TextBox.Font = null;
            this.subParaFullTextBox19.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox19.TextBox.ImeMode")));
            this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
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
            // subParaFullTextBox20
            // 
            this.subParaFullTextBox20.AccessibleDescription = null;
            this.subParaFullTextBox20.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox20, "subParaFullTextBox20");
            this.subParaFullTextBox20.BackgroundImage = null;
            this.subParaFullTextBox20.F1Enable = true;
            this.subParaFullTextBox20.Font = null;
            this.subParaFullTextBox20.IdPara = "102";
            this.subParaFullTextBox20.IdSubPara = "8";
            this.subParaFullTextBox20.Name = "subParaFullTextBox20";
            this.subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox20.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox20.TextBox.AccessibleName = null;
            this.subParaFullTextBox20.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox20.TextBox.Anchor")));
            this.subParaFullTextBox20.TextBox.BackgroundImage = null;
            this.subParaFullTextBox20.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox20.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox20.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox20.TextBox.Dock")));
            this.subParaFullTextBox20.TextBox.Font = null;
            this.subParaFullTextBox20.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox20.TextBox.ImeMode")));
            this.subParaFullTextBox20.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox20.TextBox.Location")));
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
            // subParaFullTextBox21
            // 
            this.subParaFullTextBox21.AccessibleDescription = null;
            this.subParaFullTextBox21.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox21, "subParaFullTextBox21");
            this.subParaFullTextBox21.BackgroundImage = null;
            this.subParaFullTextBox21.F1Enable = true;
            this.subParaFullTextBox21.Font = null;
            this.subParaFullTextBox21.IdPara = "102";
            this.subParaFullTextBox21.IdSubPara = "0";
            this.subParaFullTextBox21.Name = "subParaFullTextBox21";
            this.subParaFullTextBox21.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox21.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox21.TextBox.AccessibleName = null;
            this.subParaFullTextBox21.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox21.TextBox.Anchor")));
            this.subParaFullTextBox21.TextBox.BackgroundImage = null;
            this.subParaFullTextBox21.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox21.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox21.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox21.TextBox.Dock")));
            this.subParaFullTextBox21.TextBox.Font = null;
            this.subParaFullTextBox21.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox21.TextBox.ImeMode")));
            this.subParaFullTextBox21.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox21.TextBox.Location")));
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
            // subParaFullTextBox22
            // 
            this.subParaFullTextBox22.AccessibleDescription = null;
            this.subParaFullTextBox22.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox22, "subParaFullTextBox22");
            this.subParaFullTextBox22.BackgroundImage = null;
            this.subParaFullTextBox22.F1Enable = true;
            this.subParaFullTextBox22.Font = null;
            this.subParaFullTextBox22.IdPara = "102";
            this.subParaFullTextBox22.IdSubPara = "7";
            this.subParaFullTextBox22.Name = "subParaFullTextBox22";
            this.subParaFullTextBox22.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox22.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox22.TextBox.AccessibleName = null;
            this.subParaFullTextBox22.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox22.TextBox.Anchor")));
            this.subParaFullTextBox22.TextBox.BackgroundImage = null;
            this.subParaFullTextBox22.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox22.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox22.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox22.TextBox.Dock")));
            this.subParaFullTextBox22.TextBox.Font = null;
            this.subParaFullTextBox22.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox22.TextBox.ImeMode")));
            this.subParaFullTextBox22.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox22.TextBox.Location")));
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
            // subParaFullTextBox23
            // 
            this.subParaFullTextBox23.AccessibleDescription = null;
            this.subParaFullTextBox23.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox23, "subParaFullTextBox23");
            this.subParaFullTextBox23.BackgroundImage = null;
            this.subParaFullTextBox23.F1Enable = true;
            this.subParaFullTextBox23.Font = null;
            this.subParaFullTextBox23.IdPara = "102";
            this.subParaFullTextBox23.IdSubPara = "6";
            this.subParaFullTextBox23.Name = "subParaFullTextBox23";
            this.subParaFullTextBox23.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox23.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox23.TextBox.AccessibleName = null;
            this.subParaFullTextBox23.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox23.TextBox.Anchor")));
            this.subParaFullTextBox23.TextBox.BackgroundImage = null;
            this.subParaFullTextBox23.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox23.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox23.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox23.TextBox.Dock")));
            this.subParaFullTextBox23.TextBox.Font = null;
            this.subParaFullTextBox23.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox23.TextBox.ImeMode")));
            this.subParaFullTextBox23.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox23.TextBox.Location")));
            this.subParaFullTextBox23.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox23.TextBox.MaxLength")));
            this.subParaFullTextBox23.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox23.TextBox.Multiline")));
            this.subParaFullTextBox23.TextBox.Name = "textBox1";
            this.subParaFullTextBox23.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox23.TextBox.PasswordChar")));
            this.subParaFullTextBox23.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox23.TextBox.RightToLeft")));
            this.subParaFullTextBox23.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox23.TextBox.ScrollBars")));
            this.subParaFullTextBox23.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox23.TextBox.Size")));
            this.subParaFullTextBox23.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox23.TextBox.TabIndex")));
            this.subParaFullTextBox23.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox23.TextBox.TextAlign")));
            this.subParaFullTextBox23.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox23.TextBox.WordWrap")));
            this.subParaFullTextBox23.Timer_Enabled = false;
            this.subParaFullTextBox23.ToolTipEnable = true;
            // 
            // subParaFullTextBox24
            // 
            this.subParaFullTextBox24.AccessibleDescription = null;
            this.subParaFullTextBox24.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox24, "subParaFullTextBox24");
            this.subParaFullTextBox24.BackgroundImage = null;
            this.subParaFullTextBox24.F1Enable = true;
            this.subParaFullTextBox24.Font = null;
            this.subParaFullTextBox24.IdPara = "102";
            this.subParaFullTextBox24.IdSubPara = "5";
            this.subParaFullTextBox24.Name = "subParaFullTextBox24";
            this.subParaFullTextBox24.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox24.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox24.TextBox.AccessibleName = null;
            this.subParaFullTextBox24.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox24.TextBox.Anchor")));
            this.subParaFullTextBox24.TextBox.BackgroundImage = null;
            this.subParaFullTextBox24.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox24.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox24.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox24.TextBox.Dock")));
            this.subParaFullTextBox24.TextBox.Font = null;
            this.subParaFullTextBox24.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox24.TextBox.ImeMode")));
            this.subParaFullTextBox24.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox24.TextBox.Location")));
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
            // label27
            // 
            this.label27.AccessibleDescription = null;
            this.label27.AccessibleName = null;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Font = null;
            this.label27.Name = "label27";
            // 
            // label28
            // 
            this.label28.AccessibleDescription = null;
            this.label28.AccessibleName = null;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // subParaComboBox21
            // 
            this.subParaComboBox21.AccessibleDescription = null;
            this.subParaComboBox21.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox21, "subParaComboBox21");
            this.subParaComboBox21.BackgroundImage = null;
            this.subParaComboBox21.ComboBox.AccessibleDescription = null;
            this.subParaComboBox21.ComboBox.AccessibleName = null;
            this.subParaComboBox21.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox21.ComboBox.Anchor")));
            this.subParaComboBox21.ComboBox.BackgroundImage = null;
            this.subParaComboBox21.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox21.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox21.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox21.ComboBox.Dock")));
            this.subParaComboBox21.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox21.ComboBox.FlatStyle")));
            this.subParaComboBox21.ComboBox.Font = null;
            this.subParaComboBox21.ComboBox.FormattingEnabled = true;
            this.subParaComboBox21.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox21.ComboBox.ImeMode")));
            this.subParaComboBox21.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox21.ComboBox.IntegralHeight")));
        }
	}
}
