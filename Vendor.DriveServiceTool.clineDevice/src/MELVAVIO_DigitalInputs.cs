/*
 * A Windows Forms parameter mask, built on SignedAppli, that lays out text boxes, combo boxes and
 * option buttons bound to device parameters by IdPara/IdSubPara, plus buttons that open other
 * applications by Guid. The group constructor runs init, which builds the controls, hands
 * paraView1 to the base, then finds the owning IParaDevice and takes its last parameter set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
	public class MELVAVIO_DigitalInputs : SignedAppli
	{
		private IParaDevice device;

		private IParaSet paraSet;

		private IContainer components;

		private ParaView paraView1;

		private Panel panel1;

		private SubParaOptionButton subParaOptionButton3;

		private SubParaOptionButton subParaOptionButton2;

		private SubParaOptionButton subParaOptionButton1;

		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;

		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;

		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;

		private Label label6;

		private SubParaComboBox subParaComboBox3;

		private Label label5;

		private SubParaComboBox subParaComboBox2;

		private Label label4;

		private SubParaComboBox subParaComboBox1;

		private Label label1;

		private SubParaFullTextBox subParaFullTextBox2;

		private SubParaFullTextBox subParaFullTextBox1;

		private Label label9;

		private SubParaFullTextBox subParaFullTextBox3;

		/// <summary>
		/// Sets metadata and builds the layout only; no device lookup runs, so device and paraSet
		/// stay null.
		/// </summary>
		public MELVAVIO_DigitalInputs()
		{
			Guid = new Guid("f900fe4d-5201-499b-9bb1-cffe50d1d43f");
			Description = "Mask for digital inputs for MELVAVIO.";
			DesignedBy = "Alex Sample";
			DesignedFor = "MELVAVIO";
			InitializeComponent();
		}

		public MELVAVIO_DigitalInputs(IDmObject group)
			: base(group)
		{
			init();
		}

		/// <summary>
		/// args[0] names a child of the current project, which becomes the group passed on.
		/// </summary>
		public MELVAVIO_DigitalInputs(string[] args)
			: this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
		{
		}

		private void init()
		{
			InitializeComponent();
			base.ParaView = paraView1;
			paraView1.ParentControl = this;
			// Must precede GetParaSet, which reads device.
			GetActualDevice();
			GetParaSet();
		}

		private void GetActualDevice()
		{
			// The as cast gives null if the search finds no IParaDevice.
			device = base.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			// Takes the last set, for example index 2 of 3; an empty array throws
			// IndexOutOfRangeException.
			int paraSetCount = device.ParaSets.Length;
			paraSet = device.ParaSets[paraSetCount - 1];
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_DigitalInputs));
			paraView1 = new ParaView();
			panel1 = new Panel();
			subParaFullTextBox2 = new SubParaFullTextBox();
			subParaFullTextBox1 = new SubParaFullTextBox();
			label9 = new Label();
			subParaFullTextBox3 = new SubParaFullTextBox();
			subParaOptionButton3 = new SubParaOptionButton();
			subParaOptionButton2 = new SubParaOptionButton();
			subParaOptionButton1 = new SubParaOptionButton();
			callParaAppli_OwnDrawButton5 = new CallParaAppli_OwnDrawButton();
			callParaAppli_OwnDrawButton3 = new CallParaAppli_OwnDrawButton();
			callParaAppli_OwnDrawButton1 = new CallParaAppli_OwnDrawButton();
			label6 = new Label();
			subParaComboBox3 = new SubParaComboBox();
			label5 = new Label();
			subParaComboBox2 = new SubParaComboBox();
			label4 = new Label();
			subParaComboBox1 = new SubParaComboBox();
			label1 = new Label();
			panel1.SuspendLayout();
			base.SuspendLayout();
			resources.ApplyResources(paraView1, "paraView1");
			paraView1.BackColor = Color.Red;
			paraView1.LinkObject = null;
			((Control)(object)paraView1).Name = "paraView1";
			resources.ApplyResources(panel1, "panel1");
			panel1.Controls.Add(subParaFullTextBox2);
			panel1.Controls.Add(subParaFullTextBox1);
			panel1.Controls.Add(label9);
			panel1.Controls.Add(subParaFullTextBox3);
			panel1.Controls.Add(subParaOptionButton3);
			panel1.Controls.Add(subParaOptionButton2);
			panel1.Controls.Add(subParaOptionButton1);
			panel1.Controls.Add(callParaAppli_OwnDrawButton5);
			panel1.Controls.Add(callParaAppli_OwnDrawButton3);
			panel1.Controls.Add(callParaAppli_OwnDrawButton1);
			panel1.Controls.Add(label6);
			panel1.Controls.Add(subParaComboBox3);
			panel1.Controls.Add(label5);
			panel1.Controls.Add(subParaComboBox2);
			panel1.Controls.Add(label4);
			panel1.Controls.Add(subParaComboBox1);
			panel1.Controls.Add(label1);
			panel1.Name = "panel1";
			resources.ApplyResources(subParaFullTextBox2, "subParaFullTextBox2");
			subParaFullTextBox2.AutoArrange = false;
			((Control)(object)subParaFullTextBox2).BackColor = SystemColors.Window;
			((SubParaControl)subParaFullTextBox2).F1Enable = true;
			((SubParaControl)subParaFullTextBox2).IdPara = "259";
			((SubParaControl)subParaFullTextBox2).IdSubPara = "2";
			subParaFullTextBox2.IsAutoTestModeActive = false;
			((Control)(object)subParaFullTextBox2).Name = "subParaFullTextBox2";
			subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
			subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
			subParaFullTextBox2.TextBox.Anchor = (AnchorStyles)resources.GetObject("subParaFullTextBox2.TextBox.Anchor");
			subParaFullTextBox2.TextBox.BackgroundImage = (Image)resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage");
			subParaFullTextBox2.TextBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout");
			subParaFullTextBox2.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox2.TextBox.Dock");
			subParaFullTextBox2.TextBox.Font = (Font)resources.GetObject("subParaFullTextBox2.TextBox.Font");
			subParaFullTextBox2.TextBox.ImeMode = (ImeMode)resources.GetObject("subParaFullTextBox2.TextBox.ImeMode");
			subParaFullTextBox2.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox2.TextBox.Location");
			subParaFullTextBox2.TextBox.MaximumSize = (Size)resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize");
			subParaFullTextBox2.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox2.TextBox.MaxLength");
			subParaFullTextBox2.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox2.TextBox.Multiline");
			subParaFullTextBox2.TextBox.Name = "textBox1";
			subParaFullTextBox2.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar");
			subParaFullTextBox2.TextBox.RightToLeft = (RightToLeft)resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft");
			subParaFullTextBox2.TextBox.ScrollBars = (ScrollBars)resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars");
			subParaFullTextBox2.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox2.TextBox.Size");
			subParaFullTextBox2.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox2.TextBox.TabIndex");
			subParaFullTextBox2.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox2.TextBox.TextAlign");
			subParaFullTextBox2.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox2.TextBox.WordWrap");
			subParaFullTextBox2.Timer_Enabled = false;
			((SubParaControl)subParaFullTextBox2).ToolTipEnable = true;
			resources.ApplyResources(subParaFullTextBox1, "subParaFullTextBox1");
			subParaFullTextBox1.AutoArrange = false;
			((Control)(object)subParaFullTextBox1).BackColor = SystemColors.Window;
			((SubParaControl)subParaFullTextBox1).F1Enable = true;
			((SubParaControl)subParaFullTextBox1).IdPara = "259";
			((SubParaControl)subParaFullTextBox1).IdSubPara = "1";
			subParaFullTextBox1.IsAutoTestModeActive = false;
			((Control)(object)subParaFullTextBox1).Name = "subParaFullTextBox1";
			subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
			subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
			subParaFullTextBox1.TextBox.Anchor = (AnchorStyles)resources.GetObject("subParaFullTextBox1.TextBox.Anchor");
			subParaFullTextBox1.TextBox.BackgroundImage = (Image)resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage");
			subParaFullTextBox1.TextBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout");
			subParaFullTextBox1.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox1.TextBox.Dock");
			subParaFullTextBox1.TextBox.Font = (Font)resources.GetObject("subParaFullTextBox1.TextBox.Font");
			subParaFullTextBox1.TextBox.ImeMode = (ImeMode)resources.GetObject("subParaFullTextBox1.TextBox.ImeMode");
			subParaFullTextBox1.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox1.TextBox.Location");
			subParaFullTextBox1.TextBox.MaximumSize = (Size)resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize");
			subParaFullTextBox1.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox1.TextBox.MaxLength");
			subParaFullTextBox1.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox1.TextBox.Multiline");
			subParaFullTextBox1.TextBox.Name = "textBox1";
			subParaFullTextBox1.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar");
			subParaFullTextBox1.TextBox.RightToLeft = (RightToLeft)resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft");
			subParaFullTextBox1.TextBox.ScrollBars = (ScrollBars)resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars");
			subParaFullTextBox1.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox1.TextBox.Size");
			subParaFullTextBox1.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox1.TextBox.TabIndex");
			subParaFullTextBox1.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox1.TextBox.TextAlign");
			subParaFullTextBox1.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox1.TextBox.WordWrap");
			subParaFullTextBox1.Timer_Enabled = false;
			((SubParaControl)subParaFullTextBox1).ToolTipEnable = true;
			resources.ApplyResources(label9, "label9");
			label9.Name = "label9";
			resources.ApplyResources(subParaFullTextBox3, "subParaFullTextBox3");
			subParaFullTextBox3.AutoArrange = false;
			((Control)(object)subParaFullTextBox3).BackColor = SystemColors.Window;
			((SubParaControl)subParaFullTextBox3).F1Enable = true;
			((SubParaControl)subParaFullTextBox3).IdPara = "259";
			((SubParaControl)subParaFullTextBox3).IdSubPara = "0";
			subParaFullTextBox3.IsAutoTestModeActive = false;
			((Control)(object)subParaFullTextBox3).Name = "subParaFullTextBox3";
			subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
			subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
			subParaFullTextBox3.TextBox.Anchor = (AnchorStyles)resources.GetObject("subParaFullTextBox3.TextBox.Anchor");
			subParaFullTextBox3.TextBox.BackgroundImage = (Image)resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage");
			subParaFullTextBox3.TextBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout");
			subParaFullTextBox3.TextBox.Dock = (DockStyle)resources.GetObject("subParaFullTextBox3.TextBox.Dock");
			subParaFullTextBox3.TextBox.Font = (Font)resources.GetObject("subParaFullTextBox3.TextBox.Font");
			subParaFullTextBox3.TextBox.ImeMode = (ImeMode)resources.GetObject("subParaFullTextBox3.TextBox.ImeMode");
			subParaFullTextBox3.TextBox.Location = (Point)resources.GetObject("subParaFullTextBox3.TextBox.Location");
			subParaFullTextBox3.TextBox.MaximumSize = (Size)resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize");
			subParaFullTextBox3.TextBox.MaxLength = (int)resources.GetObject("subParaFullTextBox3.TextBox.MaxLength");
			subParaFullTextBox3.TextBox.Multiline = (bool)resources.GetObject("subParaFullTextBox3.TextBox.Multiline");
			subParaFullTextBox3.TextBox.Name = "textBox1";
			subParaFullTextBox3.TextBox.PasswordChar = (char)resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar");
			subParaFullTextBox3.TextBox.RightToLeft = (RightToLeft)resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft");
			subParaFullTextBox3.TextBox.ScrollBars = (ScrollBars)resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars");
			subParaFullTextBox3.TextBox.Size = (Size)resources.GetObject("subParaFullTextBox3.TextBox.Size");
			subParaFullTextBox3.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox3.TextBox.TabIndex");
			subParaFullTextBox3.TextBox.TextAlign = (HorizontalAlignment)resources.GetObject("subParaFullTextBox3.TextBox.TextAlign");
			subParaFullTextBox3.TextBox.WordWrap = (bool)resources.GetObject("subParaFullTextBox3.TextBox.WordWrap");
			subParaFullTextBox3.Timer_Enabled = false;
			((SubParaControl)subParaFullTextBox3).ToolTipEnable = true;
			resources.ApplyResources(subParaOptionButton3, "subParaOptionButton3");
			((Control)(object)subParaOptionButton3).BackColor = SystemColors.Control;
			((SubParaControl)subParaOptionButton3).F1Enable = true;
			((SubParaControl)subParaOptionButton3).IdPara = "212";
			((SubParaControl)subParaOptionButton3).IdSubPara = "0";
			((Control)(object)subParaOptionButton3).Name = "subParaOptionButton3";
			((SubParaControl)subParaOptionButton3).ToolTipEnable = true;
			resources.ApplyResources(subParaOptionButton2, "subParaOptionButton2");
			((Control)(object)subParaOptionButton2).BackColor = SystemColors.Control;
			((SubParaControl)subParaOptionButton2).F1Enable = true;
			((SubParaControl)subParaOptionButton2).IdPara = "211";
			((SubParaControl)subParaOptionButton2).IdSubPara = "0";
			((Control)(object)subParaOptionButton2).Name = "subParaOptionButton2";
			((SubParaControl)subParaOptionButton2).ToolTipEnable = true;
			resources.ApplyResources(subParaOptionButton1, "subParaOptionButton1");
			((Control)(object)subParaOptionButton1).BackColor = SystemColors.Control;
			((SubParaControl)subParaOptionButton1).F1Enable = true;
			((SubParaControl)subParaOptionButton1).IdPara = "210";
			((SubParaControl)subParaOptionButton1).IdSubPara = "0";
			((Control)(object)subParaOptionButton1).Name = "subParaOptionButton1";
			((SubParaControl)subParaOptionButton1).ToolTipEnable = true;
			resources.ApplyResources(callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
			callParaAppli_OwnDrawButton5.BorderStyle = OwnerDrawButton.BorderStyleEnum.FlatWithBorder;
			callParaAppli_OwnDrawButton5.BorderWidth = 8;
			callParaAppli_OwnDrawButton5.ButtonColor = Color.Silver;
			callParaAppli_OwnDrawButton5.ButtonImage = null;
			callParaAppli_OwnDrawButton5.FocusColor = Color.Empty;
			callParaAppli_OwnDrawButton5.GlowingColor = Color.Aqua;
			((CallParaAppli_Control)callParaAppli_OwnDrawButton5).Guid = "b18eb4f5-da6e-40a8-a673-6947c0299c24";
			callParaAppli_OwnDrawButton5.ImagePosition = new Point(0, 0);
			callParaAppli_OwnDrawButton5.LightEdgeColor = Color.White;
			((Control)(object)callParaAppli_OwnDrawButton5).Name = "callParaAppli_OwnDrawButton5";
			callParaAppli_OwnDrawButton5.ShadowColor = Color.DarkGray;
			callParaAppli_OwnDrawButton5.ShadowEdgeColor = Color.Black;
			callParaAppli_OwnDrawButton5.TextPosition = new Point(9, 9);
			resources.ApplyResources(callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
			callParaAppli_OwnDrawButton3.BorderStyle = OwnerDrawButton.BorderStyleEnum.FlatWithBorder;
			callParaAppli_OwnDrawButton3.BorderWidth = 8;
			callParaAppli_OwnDrawButton3.ButtonColor = Color.Silver;
			callParaAppli_OwnDrawButton3.ButtonImage = null;
			callParaAppli_OwnDrawButton3.FocusColor = Color.Empty;
			callParaAppli_OwnDrawButton3.GlowingColor = Color.Aqua;
			((CallParaAppli_Control)callParaAppli_OwnDrawButton3).Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
			callParaAppli_OwnDrawButton3.ImagePosition = new Point(0, 0);
			callParaAppli_OwnDrawButton3.LightEdgeColor = Color.White;
			((Control)(object)callParaAppli_OwnDrawButton3).Name = "callParaAppli_OwnDrawButton3";
			callParaAppli_OwnDrawButton3.ShadowColor = Color.DarkGray;
			callParaAppli_OwnDrawButton3.ShadowEdgeColor = Color.Black;
			callParaAppli_OwnDrawButton3.TextPosition = new Point(9, 9);
			resources.ApplyResources(callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
			callParaAppli_OwnDrawButton1.BorderStyle = OwnerDrawButton.BorderStyleEnum.FlatWithBorder;
			callParaAppli_OwnDrawButton1.BorderWidth = 8;
			callParaAppli_OwnDrawButton1.ButtonColor = Color.Silver;
			callParaAppli_OwnDrawButton1.ButtonImage = null;
			callParaAppli_OwnDrawButton1.FocusColor = Color.Empty;
			callParaAppli_OwnDrawButton1.GlowingColor = Color.Aqua;
			((CallParaAppli_Control)callParaAppli_OwnDrawButton1).Guid = "a2475c33-19bf-4ccf-862a-20ec725bf307";
			callParaAppli_OwnDrawButton1.ImagePosition = new Point(0, 0);
			callParaAppli_OwnDrawButton1.LightEdgeColor = Color.White;
			((Control)(object)callParaAppli_OwnDrawButton1).Name = "callParaAppli_OwnDrawButton1";
			callParaAppli_OwnDrawButton1.ShadowColor = Color.DarkGray;
			callParaAppli_OwnDrawButton1.ShadowEdgeColor = Color.Black;
			callParaAppli_OwnDrawButton1.TextPosition = new Point(9, 9);
			resources.ApplyResources(label6, "label6");
			label6.Name = "label6";
			resources.ApplyResources(subParaComboBox3, "subParaComboBox3");
			subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
			subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
			subParaComboBox3.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBox3.ComboBox.Anchor");
			subParaComboBox3.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage");
			subParaComboBox3.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout");
			subParaComboBox3.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox3.ComboBox.Dock");
			subParaComboBox3.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBox3.ComboBox.FlatStyle");
			subParaComboBox3.ComboBox.Font = (Font)resources.GetObject("subParaComboBox3.ComboBox.Font");
			subParaComboBox3.ComboBox.FormattingEnabled = true;
			subParaComboBox3.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBox3.ComboBox.ImeMode");
			subParaComboBox3.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight");
			subParaComboBox3.ComboBox.Location = (Point)resources.GetObject("subParaComboBox3.ComboBox.Location");
			subParaComboBox3.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems");
			subParaComboBox3.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBox3.ComboBox.MaximumSize");
			subParaComboBox3.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBox3.ComboBox.MaxLength");
			subParaComboBox3.ComboBox.Name = "comboBox1";
			subParaComboBox3.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBox3.ComboBox.RightToLeft");
			subParaComboBox3.ComboBox.Size = (Size)resources.GetObject("subParaComboBox3.ComboBox.Size");
			subParaComboBox3.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox3.ComboBox.TabIndex");
			((SubParaControl)subParaComboBox3).F1Enable = true;
			((SubParaControl)subParaComboBox3).IdPara = "212";
			((SubParaControl)subParaComboBox3).IdSubPara = "0";
			subParaComboBox3.IsAutoTestModeActive = false;
			((Control)(object)subParaComboBox3).Name = "subParaComboBox3";
			((SubParaControl)subParaComboBox3).ToolTipEnable = true;
			resources.ApplyResources(label5, "label5");
			label5.Name = "label5";
			resources.ApplyResources(subParaComboBox2, "subParaComboBox2");
			subParaComboBox2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox2.ComboBox.AccessibleDescription");
			subParaComboBox2.ComboBox.AccessibleName = resources.GetString("subParaComboBox2.ComboBox.AccessibleName");
			subParaComboBox2.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBox2.ComboBox.Anchor");
			subParaComboBox2.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBox2.ComboBox.BackgroundImage");
			subParaComboBox2.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout");
			subParaComboBox2.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox2.ComboBox.Dock");
			subParaComboBox2.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBox2.ComboBox.FlatStyle");
			subParaComboBox2.ComboBox.Font = (Font)resources.GetObject("subParaComboBox2.ComboBox.Font");
			subParaComboBox2.ComboBox.FormattingEnabled = true;
			subParaComboBox2.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBox2.ComboBox.ImeMode");
			subParaComboBox2.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight");
			subParaComboBox2.ComboBox.Location = (Point)resources.GetObject("subParaComboBox2.ComboBox.Location");
			subParaComboBox2.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems");
			subParaComboBox2.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBox2.ComboBox.MaximumSize");
			subParaComboBox2.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBox2.ComboBox.MaxLength");
			subParaComboBox2.ComboBox.Name = "comboBox1";
			subParaComboBox2.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBox2.ComboBox.RightToLeft");
			subParaComboBox2.ComboBox.Size = (Size)resources.GetObject("subParaComboBox2.ComboBox.Size");
			subParaComboBox2.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox2.ComboBox.TabIndex");
			((SubParaControl)subParaComboBox2).F1Enable = true;
			((SubParaControl)subParaComboBox2).IdPara = "211";
			((SubParaControl)subParaComboBox2).IdSubPara = "0";
			subParaComboBox2.IsAutoTestModeActive = false;
			((Control)(object)subParaComboBox2).Name = "subParaComboBox2";
			((SubParaControl)subParaComboBox2).ToolTipEnable = true;
			resources.ApplyResources(label4, "label4");
			label4.Name = "label4";
			resources.ApplyResources(subParaComboBox1, "subParaComboBox1");
			subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
			subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
			subParaComboBox1.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBox1.ComboBox.Anchor");
			subParaComboBox1.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage");
			subParaComboBox1.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout");
			subParaComboBox1.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox1.ComboBox.Dock");
			subParaComboBox1.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBox1.ComboBox.FlatStyle");
			subParaComboBox1.ComboBox.Font = (Font)resources.GetObject("subParaComboBox1.ComboBox.Font");
			subParaComboBox1.ComboBox.FormattingEnabled = true;
			subParaComboBox1.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBox1.ComboBox.ImeMode");
			subParaComboBox1.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight");
			subParaComboBox1.ComboBox.Location = (Point)resources.GetObject("subParaComboBox1.ComboBox.Location");
			subParaComboBox1.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems");
			subParaComboBox1.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBox1.ComboBox.MaximumSize");
			subParaComboBox1.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBox1.ComboBox.MaxLength");
			subParaComboBox1.ComboBox.Name = "comboBox1";
			subParaComboBox1.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBox1.ComboBox.RightToLeft");
			subParaComboBox1.ComboBox.Size = (Size)resources.GetObject("subParaComboBox1.ComboBox.Size");
			subParaComboBox1.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox1.ComboBox.TabIndex");
			((SubParaControl)subParaComboBox1).F1Enable = true;
			((SubParaControl)subParaComboBox1).IdPara = "210";
			((SubParaControl)subParaComboBox1).IdSubPara = "0";
			subParaComboBox1.IsAutoTestModeActive = false;
			((Control)(object)subParaComboBox1).Name = "subParaComboBox1";
			((SubParaControl)subParaComboBox1).ToolTipEnable = true;
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			resources.ApplyResources(this, "$this");
			((Control)(object)this).Controls.Add(panel1);
			((Control)(object)this).Controls.Add(paraView1);
			Description = "Mask for digital inputs for MELVAVIO.";
			DesignedBy = "Alex Sample";
			DesignedFor = "MELVAVIO";
			Guid = new Guid("f900fe4d-5201-499b-9bb1-cffe50d1d43f");
			((Control)(object)this).Name = "MELVAVIO_DigitalInputs";
			((Control)(object)this).Controls.SetChildIndex(paraView1, 0);
			((Control)(object)this).Controls.SetChildIndex(panel1, 0);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
