/*
 * Shows a dataset switching entry mask: a combo box bound to parameter 651, whose values
 * CDSSL_option lists, and a text box bound to parameter 652. Construction with a group runs init,
 * which registers the ParaView and finds the device upward from LinkObject and then its first
 * parameter set. It then starts a timer controller around the 1-second designer timer. On every
 * tick, CheckFunctionSelector reads parameter 651 and enables the 652 text box and label4 only
 * when the value is 1 (SLIM) or 7 (SLABS). The last value read is cached in oldFunctionSelector,
 * so the controls change only when the selection changes. Exceptions raised during a tick are
 * shown to the user, and the timer keeps running; when the view shuts down, the controller is
 * stopped and cleared.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Dataset switching application.
	/// </summary>
	public class CDx_control_dataset_switching : SignedAppli
	{
		/// <summary>
		/// Device.
		/// </summary>
		IParaDevice device;

		/// <summary>
		/// Parameters.
		/// </summary>
		IParaSet paraSet;

		/// <summary>
		/// Provides a timer for the method <see cref="timer_ActivateAllowedChecker_Tick" />.
		/// </summary>
		ITimerController ActivateAllowedTimer;

		/// <summary>
		/// Parameters enum of CDR lineparameters.
		/// </summary>
		public enum ParameterList
		{
			/// <summary>
			/// CDSSL.
			/// </summary>
			CDSSL = 651,
		}

		/// <summary>
		/// Dataset switching option.
		/// </summary>
		public enum CDSSL_option
		{
			/// <summary>
			/// OFF (default).
			/// </summary>
			OFF = 0,

			/// <summary>
			/// SLIM.
			/// </summary>
			SLIM = 1,

			/// <summary>
			/// TERM.
			/// </summary>
			TERM = 2,

			/// <summary>
			/// Rotation.
			/// </summary>
			ROT = 3,

			/// <summary>
			/// SiO.
			/// </summary>
			SIO = 4,

			/// <summary>
			/// CAN.
			/// </summary>
			CAN = 5,

			/// <summary>
			/// Optional module.
			/// </summary>
			OPTN = 6,

			/// <summary>
			/// SpeedLimit can be switched on demand.
			/// </summary>
			SLABS = 7,

			/// <summary>
			/// Control Parameter Set Switch: PARAM.
			/// </summary>
			PARAM = 8,

			/// <summary>
			/// Acceleration Switch.
			/// </summary>
			ACCN = 9,

			/// <summary>
			/// Deceleration Switch.
			/// </summary>
			APCN = 10,

			/// <summary>
			/// Acceleration Switch.
			/// </summary>
			ACCN2 = 11,

			/// <summary>
			/// Deceleration Switch.
			/// </summary>
			APCN2 = 12,
		}

		private ParaView paraView1;
		private Panel panel1;
		private Label label5;
		private Label label4;
		private Label label14;
		/// <summary>
		/// Bound to parameter 652, sub-parameter 0; CheckFunctionSelector enables it only for
		/// options 1 and 7.
		/// </summary>
		private SubParaFullTextBox subParaFullTextBox7;
		/// <summary>
		/// Bound to parameter 651, the same number as ParameterList.CDSSL, which
		/// CheckFunctionSelector polls.
		/// </summary>
		private SubParaComboBox subParaComboBox2;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Last value of parameter 651 that was applied to the controls; init sets it to -1, so the
		/// first check always applies the enable state.
		/// </summary>
		private int oldFunctionSelector;

		#region
		/// <summary>
		/// Initializes a new instance of <see cref="Vendor.DriveServiceTool.clineDevice.CDx_control_dataset_switching">Line parameters</see> class.
		/// </summary>
		public CDx_control_dataset_switching()
		{
			// Must be set
			Guid = new System.Guid("a81dee00-ce7c-46a4-884d-4f2435929508");
			Description = "Entry mask for dataser changeover.";
			// set AssInf
			this.DesignedBy = "Alex Miller";
			this.DesignedFor = "CDx";
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of <see cref="Vendor.DriveServiceTool.clineDevice.CDx_control_dataset_switching">Line parameters</see> class.
		/// </summary>
		/// <param name="group"> group <see cref="Vendor.DriveServiceTool.Interfaces.IDmObject">IDmObject </see> The group to assign this application to.
		/// <para><i>Example:</i>
		/// <code>
		///		AssignGroup(IDmObject group)
		///		{
		///			if (group != null)
		///			{
		///				IDmObject obj = group.ChildAt(ResourceFinder);
		///				if (obj is IParaGroup)
		///				{
		///					IParaGroup grp = (IParaGroup)obj;
		///					OnAssignGroup(grp);
		///				}
		///			}
		///		}
		/// </code>
		///		</para>
		///	</param>
		/// <see cref="Vendor.DriveServiceTool.AFrame.AApplication">Application description</see>
		/// <see cref="Vendor.DriveServiceTool.Interfaces.IDmObject">IDmObject </see>
		public CDx_control_dataset_switching( IDmObject group )
			: base ( group )
		{
			init();
		}

		/// <summary>
		/// Initializes a new instance of <see cref="Vendor.DriveServiceTool.clineDevice.CDx_control_dataset_switching">Line parameters</see> class.
		/// </summary>
		/// <param name="args"> arguments
		/// <para><i>Example:</i>
		/// <code>
		///		string[] args = {"ResourceFinder"};
		/// </code>
		///		</para>
		///	</param>
		/// <see cref="Vendor.DriveServiceTool.AFrame.AApplication">Application description</see>
		/// <see cref="Vendor.DriveServiceTool.Interfaces.IDmObject">IDmObject </see>
		public CDx_control_dataset_switching( string[] args ) : this( (IDmObject)BService.Instance.Project.ChildAt ( args[0] ) )
		{
		}

		private void init()
		{
			InitializeComponent();
			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);

			// GetActualDevice must run first, because GetParaSet calls a method on device and
			// throws if no IParaDevice was found.
			GetActualDevice();
			GetParaSet();

			// -1 is not one of the CDSSL_option values, so the first tick never matches the cache
			// and always sets the enable state.
			oldFunctionSelector = -1;

			// Wraps the designer timer with this control as owner; the tick handler and
			// AfterShutDown both work through this controller.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}

		#endregion

		void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				// Once the field is cleared, the tick handler's null checks stop all further
				// polling.
				ActivateAllowedTimer = null;
			}
		}

		void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof (IParaDevice)) as IParaDevice;
		}

		void GetParaSet()
		{
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

		/// <summary>
		/// Called only from the tick handler, so it needs paraSet to have been found in init.
		/// </summary>
		void CheckFunctionSelector()
		{
			// Reads element 0 of parameter 651 and converts it to int for the switch and for the
			// comparison with the cache.
			int tempFs = Convert.ToInt32(paraSet.Parameter(651)[0].DirectAsInt);

			// Example: the cache holds -1 and the value read is 0, so the default branch disables
			// both controls and 0 is stored; the next tick that reads 0 changes nothing. A later
			// read of 7 enables them and stores 7.
			if (tempFs != oldFunctionSelector)
			{
				switch (tempFs)
				{
					// 1 and 7 are SLIM and SLABS in CDSSL_option, the two options for which the
					// 652 input is offered.
					case 1: // speedlimit
					case 7: // speedlimit
						label4.Enabled = true;
						subParaFullTextBox7.Enabled = true;
						break;
					// Every other value, including ones outside CDSSL_option, disables label4 and
					// the 652 text box.
					default:
						label4.Enabled = false;
						subParaFullTextBox7.Enabled = false;
						break;
				}
				// Stored only after the controls are updated, so if anything above throws, the
				// next tick tries the same value again.
				oldFunctionSelector = tempFs;
			}
		}

		/// <summary>
		/// Periodically enables or disables the speed limit input depending on the selected dataset switching option.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// Stop() returns a bool, and the check runs only when it returns true; the controller
			// is restarted in finally afterwards.
			if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
			{
				try
				{
					CheckFunctionSelector();
				}
				catch (Exception exception)
				{
					// The exception is reported instead of rethrown, so a failed read does not end
					// polling; the finally block still restarts the timer.
					BService.Instance.ShowException(exception, this);
				}
				finally
				{
					// The field is read again because AfterShutDown may have cleared it while the
					// check was running.
					if (ActivateAllowedTimer != null)
						ActivateAllowedTimer.Start();
				}
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns the designer timer, so disposing it also disposes that timer.
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_control_dataset_switching));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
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
			this.panel1.Controls.Add(this.subParaFullTextBox7);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// subParaFullTextBox7
			// 
			this.subParaFullTextBox7.AccessibleDescription = null;
			this.subParaFullTextBox7.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
			this.subParaFullTextBox7.AutoArrange = false;
			this.subParaFullTextBox7.BackgroundImage = null;
			this.subParaFullTextBox7.F1Enable = true;
			this.subParaFullTextBox7.Font = null;
			this.subParaFullTextBox7.IdPara = "652";
			this.subParaFullTextBox7.IdSubPara = "0";
			this.subParaFullTextBox7.Name = "subParaFullTextBox7";
			this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
			// 
			// subParaFullTextBox7.TextBox
			// 
			this.subParaFullTextBox7.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox7.TextBox.AccessibleName = null;
			this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
			this.subParaFullTextBox7.TextBox.BackgroundImage = null;
			this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
			this.subParaFullTextBox7.TextBox.Font = null;
			this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
			this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
			this.subParaFullTextBox7.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.MaxLength")));
			this.subParaFullTextBox7.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.Multiline")));
			this.subParaFullTextBox7.TextBox.Name = "textBox1";
			this.subParaFullTextBox7.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox7.TextBox.PasswordChar")));
			this.subParaFullTextBox7.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox7.TextBox.RightToLeft")));
			this.subParaFullTextBox7.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox7.TextBox.ScrollBars")));
			this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
			this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
			this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
			this.subParaFullTextBox7.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.WordWrap")));
			this.subParaFullTextBox7.Timer_Enabled = false;
			this.subParaFullTextBox7.ToolTipEnable = true;
			// 
			// subParaComboBox2
			// 
			this.subParaComboBox2.AccessibleDescription = null;
			this.subParaComboBox2.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.BackgroundImage = null;
			// 
			// subParaComboBox2.ComboBox
			// 
			this.subParaComboBox2.ComboBox.AccessibleDescription = null;
			this.subParaComboBox2.ComboBox.AccessibleName = null;
			this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
			this.subParaComboBox2.ComboBox.BackgroundImage = null;
			this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
			this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
			this.subParaComboBox2.ComboBox.Font = null;
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
			this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
			this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
			this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
			this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
			this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
			this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.Font = null;
			this.subParaComboBox2.IdPara = "651";
			this.subParaComboBox2.IdSubPara = "0";
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaComboBox2)),
        this.subParaComboBox2.ComboBox};
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			// 
			// label14
			// 
			this.label14.AccessibleDescription = null;
			this.label14.AccessibleName = null;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// CDx_control_dataset_switching
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Dataset switching entry mask.";
			this.DesignedBy = "Alex Miller";
			this.DesignedFor = "CDx";
			this.Font = null;
			this.Guid = new System.Guid("b08bb494-00a0-4a41-9619-eca4013ffd73");
			this.Name = "CDx_control_dataset_switching";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
