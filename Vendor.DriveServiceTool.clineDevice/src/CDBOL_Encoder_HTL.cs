/*
 * A parameter mask whose designer-built combo boxes and text boxes are bound to parameters 211 to
 * 213 and 480 to 482; it only hands its view to the base class and, unlike CDBOL_Encoder, does no
 * device lookup or timer polling.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;


namespace Vendor.DriveServiceTool.clineDevice
{
  public partial class CDBOL_Encoder_HTL: SignedAppli
	{    
		#region Constructors
      /// <summary>
      /// Sets identity data and builds controls without registering paraView1.
      /// </summary>
      public CDBOL_Encoder_HTL() :
		  base()
      {
        this.Guid = new Guid("a4129313-af53-4ac8-b83c-18eb5e6c928a");
        this.Description = "HTL encoder mask for CDB open loop.";
        base.DesignedBy = "Alex Sample";
        base.DesignedFor = "CDB open loop";
        InitializeComponent();
      }

		public CDBOL_Encoder_HTL(IDmObject group) :
		  base(group)
		{
      init();
		}

		public CDBOL_Encoder_HTL(string[] args) :
		  this(Abstracts.BService.Instance.Project.ChildAt(args[0]))
		{
		}
		#endregion

    #region Methode
      private void init()
      {
        // Controls must exist before paraView1 is registered as the view and given this mask as
        // its parent.
        this.InitializeComponent();
        this.ParaView = this.paraView1;
        this.paraView1.ParentControl = this;
      }      
    #endregion
   }
}
