/*
 * Entry mask bound to a project group: init builds the controls, finds the device above the link
 * object, takes its last parameter set and probes three parameters, hiding the label of any that
 * cannot be read.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineDevice
{
	public partial class CDx_MotorBrake2 : SignedAppli
	{
    /// <summary>
    /// Values are the parameter numbers probed below; 835, 836 and 851 match the IdPara of
    /// subParaFullTextBox7, subParaFullTextBox3 and subParaFullTextBox9.
    /// </summary>
    public enum ParameterList : int
    {
      TMON  = 835,
      TMOFF = 836,
      LCOFA = 851
    }

		public CDx_MotorBrake2()
		{
      this.Guid = new System.Guid("11ee005c-6352-4dbf-aa19-85d076f07c4a");
      this.Description = "Entry mask for motor brake 2.";
      DesignedBy = "Sam Builder";
      DesignedFor = "CDx";

      this.InitializeComponent();
		}

    public CDx_MotorBrake2(IDmObject group) : base(group)
		{
			this.init();
    }

    public CDx_MotorBrake2(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }

    private void init()
        {
            this.InitializeComponent();
            this.ParaView = this.paraView1;        
            this.paraView1.ParentControl = this;

            // The device must be found first, since GetParaSet reads its ParaSets.
            this.GetActualDevice();
			this.GetParaSet();

            if (this.subParaFullTextBox5 == null)
                return;

            this.CheckAvailabilityParameter();
		}
    private void GetActualDevice()
    {
			this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}
    private void GetParaSet()
    {
			int psid;

			// Picks the last set: with three sets, psid is 3 and index 2 is used; with none, index
			// -1 throws.
			psid = this.device.ParaSets.Length;
			this.paraSet = this.device.ParaSets[psid - 1];		
		}
    private void CheckAvailabilityParameter()
    {
      //if the device doesn't support the parameter hide the label
      try
      {
        // The value is read only to see whether it throws; any exception counts as unsupported and
        // hides the matching label.
        Convert.ToInt32(this.paraSet.Parameter(((uint)ParameterList.TMOFF))[0u].DirectAsInt);
      }
      catch (Exception ex)
      {
        string e = ex.Message;
        this.label4.Visible = false;
      }
     
      try
      {
        Convert.ToInt32(this.paraSet.Parameter(((uint)ParameterList.TMON))[0u].DirectAsInt);
      }
      catch (Exception ex)
      {
        string e2 = ex.Message;
        this.label10.Visible = false;
      }
      
      try
      {
        Convert.ToInt32(this.paraSet.Parameter(((uint)ParameterList.LCOFA))[0u].DirectAsInt);
      }
      catch (Exception ex)
      {
        string e3 = ex.Message;
        this.label12.Visible = false;
      }
    }
 	}
}
