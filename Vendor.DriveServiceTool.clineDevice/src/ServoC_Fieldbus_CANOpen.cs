/*
 * A Windows Forms parameter mask for a drive device that decides which of two application-launch
 * buttons to show. When built with a group, init creates the controls, finds the owning device and
 * its first parameter set, then reads the hardware ID plus either the DSTAT bits or the RS485
 * parameter to pick a link type. The chosen button is moved to a fixed spot just below label1 and
 * the other button is hidden. Any exception thrown during detection becomes a warning in the
 * service's message collection. The parameterless constructor only builds the controls and sets
 * metadata, with no device lookup.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Fieldbus mask for ServoCPlus devices.
	/// </summary>
	public class ServoC_Fieldbus_CANOpen : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
        /// <summary>
        /// Values are stored as ints in CheckCommunicationOption's selection; only CAN and RS485
        /// pick a button, while NOTDEFINED and ETHERCAT fall to the default branch.
        /// </summary>
        public enum CommunicationOption : int
        {
            NOTDEFINED = 0x0,

            RS485 = 0x1,

            CAN = 0x2,

            ETHERCAT = 0x3,

        }

	    /// <summary>
	    /// Builds the controls and metadata only; device and paraSet stay null because init and the
	    /// detection steps are not run here.
	    /// </summary>
	    public ServoC_Fieldbus_CANOpen()
		{
		this.Guid = new Guid("4deec819-a1ef-4c4f-8a5f-1419019c2295"); 
      	this.Description = "Fieldbus mask for ServoCPlus.";
     	DesignedBy = "John Doe";
     	DesignedFor = "ServoCPlus";
		

		InitializeComponent();
		}

		/// <summary>
		/// Hands the group to the base class, then init builds the view and runs device and
		/// communication detection.
		/// </summary>
		public ServoC_Fieldbus_CANOpen( IDmObject group)
			: base(group)
		{
			init();
		}
        /// <summary>
        /// ctor to get info via shortcut from main tool
        /// </summary>
        public ServoC_Fieldbus_CANOpen(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        /// <summary>
		/// Initializes the module
		/// </summary>
		private void init()
		{
		//Needed  for  VS2003 and newer
			InitializeComponent();
					
			//This  indicates  the   ip view  must  be  shutdown
			// properly
			this.ParaView = paraView1;
			paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			
            // The order matters: GetParaSet reads device, and CheckCommunicationOption reads
            // paraSet, so these calls must stay in this sequence.
            GetActualDevice();
            GetParaSet();
            CheckCommunicationOption();

		}
        /// <summary>
        /// Indicates the para view is shutdown properly.
        /// </summary>
        /// <param name="view">IParaView</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
        }

        private void GetActualDevice()
        {
            // Searches backward from LinkObject; the as-cast gives null for a result that is not
            // an IParaDevice, and GetParaSet would then throw outside any try block.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Takes the first IParaSet under the device; every parameter read in
        /// CheckCommunicationOption comes from this set.
        /// </summary>
        private void GetParaSet()
        {
            //get pecific paraSet
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;

        }

        private void CheckCommunicationOption()
        {
            try
            {
                // Returning here leaves both buttons as the designer set them.
                if (callParaAppli_Button1 == null)
                {
                    return;
                }


                // Stays 0 (NOTDEFINED) for hardware IDs 4 to 6 when none of the DSTAT bits 0x2,
                // 0x4 or 0x8 is set.
                int selection = 0;
                //open HWID
                int hwid = Convert.ToInt32(paraSet.Parameter((UInt32)ParameterList.HWID)[0].DirectAsDouble);

                // For hardware IDs 4 to 6, the DSTAT bits are tested one after another, so a later
                // set bit overrides an earlier one. For example, DSTAT 0x0A ends with selection 1,
                // and DSTAT 0x06 ends with selection 3.
                if (hwid == 6 || hwid == 5 || hwid == 4)
                {
                    //read DSTAT
                    int dstat = Convert.ToInt32(paraSet.Parameter((UInt32)ParameterList.DSTAT)[0].DirectAsDouble);

                    //canopen
                    if ((dstat & 0x2) == 0x2)
                    {
                        selection = (int)CommunicationOption.CAN;
                    }
                    //ethercat
                    if ((dstat & 0x4) == 0x4)
                    {
                        // An EtherCAT selection reaches the default branch below, so the CAN
                        // button is shown for it too.
                        selection = (int)CommunicationOption.ETHERCAT;
                    }
                    //rs485
                    if ((dstat & 0x8) == 0x8)
                    {
                        selection = (int)CommunicationOption.RS485;
                    }

                }
                else if (hwid == 3)
                {

                    // Hardware ID 3 takes the link type from this parameter instead of DSTAT: 1
                    // means RS485, 0 means CAN, and any other value means NOTDEFINED.
                    int rs485id = Convert.ToInt32(paraSet.Parameter((UInt32)ParameterList.RS485)[0].DirectAsDouble);

                    if (rs485id == 1)
                    {
                        selection = (int)CommunicationOption.RS485;
                    }
                    else if (rs485id == 0)
                    {
                        selection = (int)CommunicationOption.CAN;
                    }
                    else
                    {
                        selection = (int)CommunicationOption.NOTDEFINED;
                    }

                }
                else
                {
                    selection = (int)CommunicationOption.NOTDEFINED;
                }


                // Point is a struct, so loc is a copy and changing it does not move label1. For
                // example, a label at (10, 20) puts the visible button at (13, 50).
                System.Drawing.Point loc = label1.Location;
                loc.Y = loc.Y + 30;
                loc.X = loc.X + 3;

                // Exactly one button ends up visible, and it always takes the same spot under the
                // label.
                if (selection == (int)CommunicationOption.CAN)
                {
                    callParaAppli_Button1.Location = loc;
                    callParaAppli_Button1.Visible = true;
                    callParaAppli_Button2.Visible = false;
                }
                else if (selection == (int)CommunicationOption.RS485)
                {
                    callParaAppli_Button2.Location = loc;
                    callParaAppli_Button2.Visible = true;
                    callParaAppli_Button1.Visible = false;
                }
                else
                {
                    //show to a default
                    callParaAppli_Button1.Location = loc;
                    callParaAppli_Button1.Visible = true;
                    callParaAppli_Button2.Visible = false;

                }


            }
            catch (Exception ex)
            {
                // An exception in the reads or the layout, such as a null paraSet, is only logged
                // as a warning. The buttons keep whatever state they had reached when it was
                // thrown.
                BService.Instance.MessageCollection.AddWarning(ex);
            }

        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal. base.Dispose always
            // runs, so the inherited cleanup still happens.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoC_Fieldbus_CANOpen));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label1 = new System.Windows.Forms.Label();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			//
			// paraView1
			//
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			//
			// panel1
			//
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.callParaAppli_Button2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Name = "panel1";
			//
			// callParaAppli_Button2
			//
			this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
			this.callParaAppli_Button2.Guid = "7759ea51-b56e-433a-8e22-6157228cacf5";
			this.callParaAppli_Button2.Name = "callParaAppli_Button2";
			//
			// label1
			//
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			//
			// callParaAppli_Button1
			//
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "1791bdb5-a722-420b-8d97-1dd30189757b";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";

			//
			// ServoC_Fieldbus_CANOpen
			//
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Fieldbus mask for ServoCPlus.";
			this.DesignedBy = "John Doe";
			this.DesignedFor = "ServoCPlus";
			this.Guid = new System.Guid("4deec819-a1ef-4c4f-8a5f-1419019c2295");
			this.Name = "ServoC_Fieldbus_CANOpen";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Set by GetActualDevice and read by GetParaSet.
		/// </summary>
		private IParaDevice device;
		private IParaSet paraSet;

        /// <summary>
        /// Enumeration of PARAMETERLIST
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// These parameter numbers are passed to paraSet.Parameter as UInt32. Each read uses
            /// element [0] and converts its double value to an int.
            /// </summary>
            HWID = 0x11,

            RS485 = 0x4C,

            DSTAT = 0x19C,

        }

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
	}
}
