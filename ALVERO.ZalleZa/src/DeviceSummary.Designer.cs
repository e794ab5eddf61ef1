using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Vendor.DriveServiceTool.SE.ZalleZa {
	public class DeviceSummary : Vendor.DriveServiceTool.ParaApplications.SignedAppli {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		public DeviceSummary() {
			InitializeComponent();
		}
		
		public DeviceSummary(Vendor.DriveServiceTool.Interfaces.IDmObject group)
			: 
				base(group) {
			Init(group);
		}
		
		public DeviceSummary(string[] args)
			: 
				this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
		{
		}
		
		private void Init(Vendor.DriveServiceTool.Interfaces.IDmObject group) {
			InitializeComponent();
			////By using designer IParaView
			ParaView = paraView1;
			////By codegen
			paraView1.ParentControl = this;
			
			CanExtendedParaView = false;
			
			// hide all button(groups) which are not available for the selected device option
			callParaAppli_OwnDrawButtonDescription.Guid = SmartEnergyRessources.GroupUniqueIdentification.DeviceDescription;
			callParaAppli_OwnDrawButtonPasswords.Guid = SmartEnergyRessources.GroupUniqueIdentification.Passwords;
			callParaAppli_OwnDrawButtonPowerStage.Guid = SmartEnergyRessources.GroupUniqueIdentification.SE_PowerStage;
			callParaAppli_OwnDrawButtonWarnings.Guid = SmartEnergyRessources.GroupUniqueIdentification.ErrorHistory;
			callParaAppli_OwnDrawButtonTerminal.Guid = SmartEnergyRessources.GroupUniqueIdentification.DeviceIOConfiguration;
			callParaAppli_OwnDrawButtonEncoder.Guid = SmartEnergyRessources.GroupUniqueIdentification.MotorEncoder;
			callParaAppli_OwnDrawButtonRealtimeClock.Guid = SmartEnergyRessources.GroupUniqueIdentification.RealTimeClock;
			callParaAppli_OwnDrawButtonEthernet.Guid = SmartEnergyRessources.GroupUniqueIdentification.Ethernet;
			
			foreach (object c in this.Controls) {
                if (c is CallParaAppli_OwnDrawButton) {
                    CallParaAppli_OwnDrawButton callparaOwn = c as CallParaAppli_OwnDrawButton;
					var guid = callparaOwn.Guid;
					if (guid != null) {
						bool visible = (group.Search(new Guid(guid)) != null);
						
						callparaOwn.Visible = visible;
					}
				}
			}
			
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSummary));
			this.paraView1 = new ParaView();
			this.callParaAppli_OwnDrawButtonWarnings = new CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButtonEthernet = new CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButtonEncoder = new CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButtonRealtimeClock = new CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButtonPasswords = new CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButtonDescription = new CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButtonPowerStage = new CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButtonTerminal = new CallParaAppli_OwnDrawButton();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";
			this.paraView1.TabStop = false;
			// 
			// callParaAppli_OwnDrawButtonWarnings
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonWarnings, "callParaAppli_OwnDrawButtonWarnings");
			this.callParaAppli_OwnDrawButtonWarnings.BorderStyle = OwnerDrawButton.BorderStyleEnum.twd;
			this.callParaAppli_OwnDrawButtonWarnings.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonWarnings.ButtonColor = System.Drawing.Color.AliceBlue;
			this.callParaAppli_OwnDrawButtonWarnings.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButtonWarnings.ButtonImage")));
			this.callParaAppli_OwnDrawButtonWarnings.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonWarnings.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButtonWarnings.Guid = "65e8136b-fb2e-4c14-bf28-073d7a06aad0";
			this.callParaAppli_OwnDrawButtonWarnings.ImagePosition = new System.Drawing.Point(110, 15);
			this.callParaAppli_OwnDrawButtonWarnings.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButtonWarnings.Name = "callParaAppli_OwnDrawButtonWarnings";
			this.callParaAppli_OwnDrawButtonWarnings.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonWarnings.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonWarnings.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButtonEthernet
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonEthernet, "callParaAppli_OwnDrawButtonEthernet");
			this.callParaAppli_OwnDrawButtonEthernet.BorderStyle = OwnerDrawButton.BorderStyleEnum.twd;
			this.callParaAppli_OwnDrawButtonEthernet.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonEthernet.ButtonColor = System.Drawing.Color.AliceBlue;
			this.callParaAppli_OwnDrawButtonEthernet.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButtonEthernet.ButtonImage")));
			this.callParaAppli_OwnDrawButtonEthernet.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonEthernet.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButtonEthernet.Guid = "100119d5-1ff7-4df9-be32-a128ba95094e";
			this.callParaAppli_OwnDrawButtonEthernet.ImagePosition = new System.Drawing.Point(95, 5);
			this.callParaAppli_OwnDrawButtonEthernet.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButtonEthernet.Name = "callParaAppli_OwnDrawButtonEthernet";
			this.callParaAppli_OwnDrawButtonEthernet.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonEthernet.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonEthernet.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButtonEncoder
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonEncoder, "callParaAppli_OwnDrawButtonEncoder");
			this.callParaAppli_OwnDrawButtonEncoder.BorderStyle = OwnerDrawButton.BorderStyleEnum.twd;
			this.callParaAppli_OwnDrawButtonEncoder.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonEncoder.ButtonColor = System.Drawing.Color.AliceBlue;
			this.callParaAppli_OwnDrawButtonEncoder.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButtonEncoder.ButtonImage")));
			this.callParaAppli_OwnDrawButtonEncoder.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonEncoder.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButtonEncoder.Guid = "ab1ba073-4954-4bae-a21a-050075218b18";
			this.callParaAppli_OwnDrawButtonEncoder.ImagePosition = new System.Drawing.Point(20, 30);
			this.callParaAppli_OwnDrawButtonEncoder.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButtonEncoder.Name = "callParaAppli_OwnDrawButtonEncoder";
			this.callParaAppli_OwnDrawButtonEncoder.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonEncoder.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonEncoder.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButtonRealtimeClock
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonRealtimeClock, "callParaAppli_OwnDrawButtonRealtimeClock");
			this.callParaAppli_OwnDrawButtonRealtimeClock.BorderStyle = OwnerDrawButton.BorderStyleEnum.twd;
			this.callParaAppli_OwnDrawButtonRealtimeClock.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonRealtimeClock.ButtonColor = System.Drawing.Color.AliceBlue;
			this.callParaAppli_OwnDrawButtonRealtimeClock.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButtonRealtimeClock.ButtonImage")));
			this.callParaAppli_OwnDrawButtonRealtimeClock.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonRealtimeClock.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButtonRealtimeClock.Guid = "100119d5-1ff7-4df9-be32-a128ba95094e";
			this.callParaAppli_OwnDrawButtonRealtimeClock.ImagePosition = new System.Drawing.Point(100, 7);
			this.callParaAppli_OwnDrawButtonRealtimeClock.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButtonRealtimeClock.Name = "callParaAppli_OwnDrawButtonRealtimeClock";
			this.callParaAppli_OwnDrawButtonRealtimeClock.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonRealtimeClock.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonRealtimeClock.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButtonPasswords
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonPasswords, "callParaAppli_OwnDrawButtonPasswords");
			this.callParaAppli_OwnDrawButtonPasswords.BorderStyle = OwnerDrawButton.BorderStyleEnum.twd;
			this.callParaAppli_OwnDrawButtonPasswords.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonPasswords.ButtonColor = System.Drawing.Color.AliceBlue;
			this.callParaAppli_OwnDrawButtonPasswords.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButtonPasswords.ButtonImage")));
			this.callParaAppli_OwnDrawButtonPasswords.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonPasswords.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButtonPasswords.Guid = "3533a485-2bac-4e74-85d5-4eac3c64d2f2";
			this.callParaAppli_OwnDrawButtonPasswords.ImagePosition = new System.Drawing.Point(110, 15);
			this.callParaAppli_OwnDrawButtonPasswords.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButtonPasswords.Name = "callParaAppli_OwnDrawButtonPasswords";
			this.callParaAppli_OwnDrawButtonPasswords.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonPasswords.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonPasswords.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButtonDescription
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonDescription, "callParaAppli_OwnDrawButtonDescription");
			this.callParaAppli_OwnDrawButtonDescription.BorderStyle = OwnerDrawButton.BorderStyleEnum.twd;
			this.callParaAppli_OwnDrawButtonDescription.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonDescription.ButtonColor = System.Drawing.Color.AliceBlue;
			this.callParaAppli_OwnDrawButtonDescription.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButtonDescription.ButtonImage")));
			this.callParaAppli_OwnDrawButtonDescription.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonDescription.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButtonDescription.Guid = "100119d5-1ff7-4df9-be32-a128ba95094e";
			this.callParaAppli_OwnDrawButtonDescription.ImagePosition = new System.Drawing.Point(110, 15);
			this.callParaAppli_OwnDrawButtonDescription.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButtonDescription.Name = "callParaAppli_OwnDrawButtonDescription";
			this.callParaAppli_OwnDrawButtonDescription.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonDescription.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonDescription.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButtonPowerStage
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonPowerStage, "callParaAppli_OwnDrawButtonPowerStage");
			this.callParaAppli_OwnDrawButtonPowerStage.BorderStyle = OwnerDrawButton.BorderStyleEnum.twd;
			this.callParaAppli_OwnDrawButtonPowerStage.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonPowerStage.ButtonColor = System.Drawing.Color.AliceBlue;
			this.callParaAppli_OwnDrawButtonPowerStage.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButtonPowerStage.ButtonImage")));
			this.callParaAppli_OwnDrawButtonPowerStage.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonPowerStage.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButtonPowerStage.Guid = "ab1ba073-4954-4bae-a21a-050075218b18";
			this.callParaAppli_OwnDrawButtonPowerStage.ImagePosition = new System.Drawing.Point(77, 10);
			this.callParaAppli_OwnDrawButtonPowerStage.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButtonPowerStage.Name = "callParaAppli_OwnDrawButtonPowerStage";
			this.callParaAppli_OwnDrawButtonPowerStage.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonPowerStage.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonPowerStage.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButtonTerminal
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonTerminal, "callParaAppli_OwnDrawButtonTerminal");
			this.callParaAppli_OwnDrawButtonTerminal.BorderStyle = OwnerDrawButton.BorderStyleEnum.twd;
			this.callParaAppli_OwnDrawButtonTerminal.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonTerminal.ButtonColor = System.Drawing.Color.AliceBlue;
			this.callParaAppli_OwnDrawButtonTerminal.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButtonTerminal.ButtonImage")));
			this.callParaAppli_OwnDrawButtonTerminal.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonTerminal.GlowingColor = System.Drawing.Color.Cyan;
			this.callParaAppli_OwnDrawButtonTerminal.Guid = "9b3d95c2-f0c8-43e9-b777-439a06e9ee46";
			this.callParaAppli_OwnDrawButtonTerminal.ImagePosition = new System.Drawing.Point(45, 35);
			this.callParaAppli_OwnDrawButtonTerminal.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButtonTerminal.Name = "callParaAppli_OwnDrawButtonTerminal";
			this.callParaAppli_OwnDrawButtonTerminal.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonTerminal.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonTerminal.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.callParaAppli_OwnDrawButtonRealtimeClock);
			this.Controls.Add(this.callParaAppli_OwnDrawButtonEthernet);
			this.Controls.Add(this.callParaAppli_OwnDrawButtonEncoder);
			this.Controls.Add(this.callParaAppli_OwnDrawButtonPasswords);
			this.Controls.Add(this.callParaAppli_OwnDrawButtonWarnings);
			this.Controls.Add(this.callParaAppli_OwnDrawButtonDescription);
			this.Controls.Add(this.callParaAppli_OwnDrawButtonPowerStage);
			this.Controls.Add(this.callParaAppli_OwnDrawButtonTerminal);
			this.Controls.Add(this.paraView1);
			Description = "Summary of drive setting";
			DesignedBy = "Alex Sample";
			DesignedFor = "SmartEnergy";
			Guid = new System.Guid("0798890e-d859-4fa1-8fd0-23ed64b9694e");
			this.Name = "DeviceSummary";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButtonTerminal, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButtonPowerStage, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButtonDescription, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButtonWarnings, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButtonPasswords, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButtonEncoder, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButtonEthernet, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButtonRealtimeClock, 0);
			this.ResumeLayout(false);
		}
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonWarnings;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonEthernet;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonEncoder;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonRealtimeClock;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonPasswords;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonDescription;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonPowerStage;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonTerminal;
	}
}
