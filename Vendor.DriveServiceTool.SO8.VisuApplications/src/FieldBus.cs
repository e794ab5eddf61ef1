/*
 * Builds a Windows Forms panel, derived from SignedAppli, holding one parameter view and five
 * owner-drawn buttons that InitializeComponent creates and styles from resources. All three
 * constructors end in init, which hands the view to the inherited ParaView property and makes this
 * panel its parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


using Vendor.DriveServiceTool.ParaApplications ;
using Vendor.DriveServiceTool.ParaControlBasics ;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.DataSet ;
using Vendor.DriveServiceTool.Tools ;
using Vendor.DriveServiceTool.SO8VisuKernel;
using Vendor.DriveServiceTool.Interfaces ;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.belsabex ;
using Vendor.DriveServiceTool.Controls ;



namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	public class FieldBus: SignedAppli
	{
		#region //< Members:
		System.ComponentModel.IContainer components;
		private ParaView paraView1;
		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
		#endregion //>


		#region //< Constructors:
		public FieldBus():
			base()
		{
			init();
		}

		public FieldBus(IDmObject group):
			base(group)
		{
			init();
		}

		/// <summary>
		/// Looks up args[0] as a child of the project held by the BService singleton, so args needs
		/// at least one element.
		/// </summary>
		public FieldBus( string[] args ) :
			this( ( (IDmObject) ( (IBaseService) BService.Instance ).Project ).ChildAt( args[ 0 ] )  ) 
		{
		}

		private void init()
		{
			InitializeComponent();
			// paraView1 stays null until InitializeComponent runs, so this must follow it.
			ParaView = (IParaView)paraView1;
			paraView1.ParentControl = (Control)this;
		}
		#endregion //>


		#region //< Dispose resource:
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion //>

		#region Component Designer generated code
		/// <summary>
		/// The closing SetChildIndex calls each move a control to index 0, so button4, moved last,
		/// ends up frontmost and paraView1 rearmost.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldBus));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			this.paraView1.TabStop = false;
			// 
			// callParaAppli_OwnDrawButton1
			// 
			this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Fade;
			this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton1.ButtonImage")));
			this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton1.Guid = "dad2e381-ca17-4066-8c29-676a2d62fe9d";
			this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(30, 30);
			this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
			this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
			this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton2
			// 
			this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Fade;
			this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton2.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton2.ButtonImage")));
			this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton2.Guid = "1f9672fa-1559-452c-9d08-9bee5dcb9576";
			this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(13, 37);
			this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
			this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
			this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton3
			// 
			this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Fade;
			this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton3.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton3.ButtonImage")));
			this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton3.Guid = "b7bd0396-f25a-41de-9b46-24fb6b748a40";
			this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(60, 35);
			this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
			this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
			this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton5
			// 
			this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Fade;
			this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton5.ButtonImage = null;
			this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton5.Guid = "bfbbed6b-0dcb-45cf-ba5e-fa2ab1e6a186";
			this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
			this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
			this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton4
			// 
			this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Fade;
			this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton4.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton4.ButtonImage")));
			this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton4.Guid = "8a533bad-4de4-4d69-b93e-9c898bde74d6";
			this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(45, 35);
			this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
			this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
			this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// FieldBus
			// 
			this.Controls.Add(this.callParaAppli_OwnDrawButton4);
			this.Controls.Add(this.callParaAppli_OwnDrawButton5);
			this.Controls.Add(this.callParaAppli_OwnDrawButton3);
			this.Controls.Add(this.callParaAppli_OwnDrawButton2);
			this.Controls.Add(this.callParaAppli_OwnDrawButton1);
			this.Controls.Add(this.paraView1);
			this.Description = "Fieldbus summary";
			this.DesignedBy = "John Smith";
			this.DesignedFor = "ServoOne";
			this.Guid = new System.Guid("cf5679e7-e620-465c-8804-b63896b4ef84");
			this.Name = "FieldBus";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton1, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton2, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton3, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton5, 0);
			this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton4, 0);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
