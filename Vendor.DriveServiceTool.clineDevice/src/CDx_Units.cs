/*
 * Windows Forms mask that shows device parameter 934 as a choice of two radio buttons and lets the
 * user change it. The parametric constructor runs init, which builds the controls, finds the
 * owning device by searching backward from LinkObject, takes the first parameter set under it, and
 * checks the button that matches the stored value. Toggling the Hz button writes the new value
 * straight into the parameter and shows the activate button and note. Clicking that button saves
 * the settings inside the device, restarts it and hides them again. The isInit and done fields
 * coordinate this visibility across the two handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Application for selecting the display unit of a device.
	/// </summary>
	public class CDx_Units: SignedAppli
	{
		/// <summary>
		/// Numbers passed, cast to uint, to paraSet.Parameter.
		/// </summary>
		public enum ParameterList : int
		{
			UNT = 934, //Display Unit Selection
		}
		/// <summary>
		/// Values stored in UNT; each radio button maps to one of them.
		/// </summary>
		public enum UNT_value :int
		{
			Hz  = 0,
			U_min = 1,

		}

		/// <summary>
		/// device and paraSet are set only through init, so they stay null when the parameterless
		/// constructor is used.
		/// </summary>
		IParaDevice device		= null;
		IParaSet	paraSet		= null;
        /// <summary>
        /// Becomes true only after the initial radio state is set, so checking a button from code
        /// does not toggle the activate button's visibility.
        /// </summary>
        bool isInit = false;

        private System.ComponentModel.IContainer components = null;
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label Note_label;
        private System.Windows.Forms.RadioButton U_min_radioButton;
        private System.Windows.Forms.RadioButton Hz_radioButton;
        private System.Windows.Forms.Button ActivateChange_button;

        /// <summary>
        /// Each handled Hz change assigns done to the visibility and then flips it: from true,
        /// picking Hz shows the button (done false), and picking U_min again hides it (done true).
        /// </summary>
        private bool done = true;

		/// <summary>
		/// Constructor parameterless used for multi-instantiable applications this can't be used
		/// Instances of this class are created automatically for the given Device context
		/// </summary>
        public CDx_Units()
		{
            //
            // Plug-In-GUID
            // Protocol for GUID "Auto generation in VC IDE":
            //      select menu "Tools->Create GUID..."
            //      select format  "(CB75C00B-4E9D-4b7a-B56C-A8E8124D49B1)"
            //      write to the clipboard with "Copy"
            // or:  call uuidgen -c
            //
            Guid=new System.Guid("216cff81-fa98-4637-8093-45b5af28b1d8");
            Description="Mask for units selection.";
            DesignedBy="Jane Doe";
            DesignedFor="CDx";
            InitializeComponent();
		}

		/// <summary>
        /// Constructor parametric. (Use this in the Constructor of the Instances)
        /// Instances of this class are determined uniquely by the given Device context
		/// </summary>
		public CDx_Units(IDmObject group):base(group)
		{
            init();
        }

		/// <summary>
		/// Constructor parametric used for multi-instantiable applications this can't be used
		/// Instances of this class are created automatically for the parameter drive object instance indicated by an instance path
		/// </summary>
        public CDx_Units(string[] args)
            : this(Abstracts.BService.Instance.Project.ChildAt(args[0]))
		{
        }
        
        private void init()
        {
            // Controls must exist before paraView1 and the radio buttons are used below.
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl=this;
            
            // Must run before GetParaSet, which reads device; a null device makes GetParaSet throw
            // outside any try.
            GetActualDevice();
            GetParaSet();

            InitializeSelectedUnit();   
        }

        private void GetActualDevice()
        {
            // The as cast yields null if the found object is not an IParaDevice.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void InitializeSelectedUnit()
        {
            try
            {
                // Get selected value
                int value = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.UNT)[0].DirectAsDouble);

                // Control group box according to selected mode
                switch (value)
                {
                    case ((int)UNT_value.Hz):
                        Hz_radioButton.Checked = true;
                        break;
                    case ((int)UNT_value.U_min):
                        U_min_radioButton.Checked = true;
                        break;
                    // Any other stored value, for example 5, shows U_min without writing to the
                    // parameter, because Hz stays unchecked and raises no event.
                    default:
                        U_min_radioButton.Checked = true;
                        break;
                }

                isInit = true;
            }
            catch (Exception ex)
            {
                // On failure isInit stays false, so later toggles still write the value but never
                // show the activate button.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void Hz_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (isInit)
                {
                    ActivateChange_button.Visible = Note_label.Visible = done;
                    done = !done;
                }

                // Both buttons share panel1, so selecting U_min unchecks Hz and raises this event
                // too; one handler covers both choices.
                if (Hz_radioButton.Checked)
                {
                    paraSet.Parameter(((uint)ParameterList.UNT))[0].DirectAsInt = (long)UNT_value.Hz;
                }
                else
                {
                    paraSet.Parameter(((uint)ParameterList.UNT))[0].DirectAsInt = (long)UNT_value.U_min;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void ActivateChange_button_Click(object sender, EventArgs e)
        {
            try
            {
                // The device is found again from the base ParaSet property rather than from the
                // device field.
                Abstracts.DeviceActionSequences DeviceActionSequences = new Abstracts.DeviceActionSequences(ParaSet.SearchBackward<IParaDevice>());
                DeviceActionSequences.SaveSettingInsideDevice();
                DeviceActionSequences.RestartDevice(false);

                // Resetting done to true makes the next toggle show the button again.
                Note_label.Visible = ActivateChange_button.Visible = false;
                done = true;

            }
            catch (System.Exception ex)
            {
                // Errors here are shown to the user with this mask as owner, unlike the warnings
                // collected elsewhere.
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both children are moved to index 0 in turn at the end, leaving panel1 first and
        /// paraView1 behind it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_Units));
            this.paraView1 = new ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ActivateChange_button = new System.Windows.Forms.Button();
            this.Note_label = new System.Windows.Forms.Label();
            this.U_min_radioButton = new System.Windows.Forms.RadioButton();
            this.Hz_radioButton = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.ActivateChange_button);
            this.panel1.Controls.Add(this.Note_label);
            this.panel1.Controls.Add(this.U_min_radioButton);
            this.panel1.Controls.Add(this.Hz_radioButton);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // ActivateChange_button
            // 
            this.ActivateChange_button.AccessibleDescription = null;
            this.ActivateChange_button.AccessibleName = null;
            resources.ApplyResources(this.ActivateChange_button, "ActivateChange_button");
            this.ActivateChange_button.BackgroundImage = null;
            this.ActivateChange_button.Font = null;
            this.ActivateChange_button.Name = "ActivateChange_button";
            this.ActivateChange_button.UseVisualStyleBackColor = true;
            this.ActivateChange_button.Click += new System.EventHandler(this.ActivateChange_button_Click);
            // 
            // Note_label
            // 
            this.Note_label.AccessibleDescription = null;
            this.Note_label.AccessibleName = null;
            resources.ApplyResources(this.Note_label, "Note_label");
            this.Note_label.Name = "Note_label";
            // 
            // U_min_radioButton
            // 
            this.U_min_radioButton.AccessibleDescription = null;
            this.U_min_radioButton.AccessibleName = null;
            resources.ApplyResources(this.U_min_radioButton, "U_min_radioButton");
            this.U_min_radioButton.BackgroundImage = null;
            this.U_min_radioButton.Font = null;
            this.U_min_radioButton.Name = "U_min_radioButton";
            this.U_min_radioButton.TabStop = true;
            this.U_min_radioButton.UseVisualStyleBackColor = true;
            // 
            // Hz_radioButton
            // 
            this.Hz_radioButton.AccessibleDescription = null;
            this.Hz_radioButton.AccessibleName = null;
            resources.ApplyResources(this.Hz_radioButton, "Hz_radioButton");
            this.Hz_radioButton.BackgroundImage = null;
            this.Hz_radioButton.Font = null;
            this.Hz_radioButton.Name = "Hz_radioButton";
            this.Hz_radioButton.TabStop = true;
            this.Hz_radioButton.UseVisualStyleBackColor = true;
            this.Hz_radioButton.CheckedChanged += new System.EventHandler(this.Hz_radioButton_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // CDx_Units
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Mask for units selection.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "CDx";
            this.Font = null;
            this.Guid = new System.Guid("216cff81-fa98-4637-8093-45b5af28b1d8");
            this.Name = "CDx_Units";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
