/*
 * Shows an entry mask for torque and current limits, whose designer-built controls are each bound
 * by IdPara and IdSubPara to a parameter set found above the linked object. The group constructor
 * resolves the device and then runs init. init wires the ParaView, fetches the parameter set, and
 * sets the labels for a linear or rotary motor. It then starts a one-second polling timer whose
 * ticks repeat that motor check, with the timer paused while each check runs. When the ParaView
 * shuts down, the timer is stopped and dropped, so polling ends for good.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Vendor.DriveServiceTool.Tools;
	using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.ParaApplications;

	/// <summary>
	/// Parameter application whose only runtime logic is choosing between the rotary and linear
	/// versions of the rated and maximum value labels.
	/// </summary>
	public class x2LimitsTorque : SignedAppli
	{
		#region private member variables
		/// <summary>
		/// Nearest IParaDevice above the linked object, set in the group constructor and again by
		/// GetActualDevice.
		/// </summary>
		private IParaDevice device; 

		/// <summary>
		/// Controller wrapping timer_ActivateAllowedChecker. It is null before init and after
		/// shutdown, and the tick handler reads null as "stop polling".
		/// </summary>
		IFrame.ITimerController ActivateAllowedTimer;

		#endregion member variables

		#region Windows Form Designer generated fields
		private System.ComponentModel.IContainer components = null;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Ticks every 1000 ms into timer_ActivateAllowedChecker_Tick. It is created with
		/// components, so Dispose releases it, and it is started and stopped only through
		/// ActivateAllowedTimer.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Label label_MaxTorque;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel_MaxTorque;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel_MaxTorque;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label19;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Label label_RatedTorque;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel_RatedTorque;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel_RatedTorque;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel_RatedTorqueLin;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel_RatedTorqueLin;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel_MaxTorqueLin;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel_MaxTorqueLin;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow23;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow22;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow21;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow20;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow16;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label17;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label16;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow14;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame14;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton subParaDirectButton1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow25;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow24;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		#endregion Windows Form Designer generated fields

		#region constructor and destructor

		/// <summary>
		/// Builds the controls and metadata only. It never calls init, so no parameter set, label
		/// switching or polling is set up.
		/// </summary>
		public x2LimitsTorque() 
		{
			// The same four metadata values are assigned again inside InitializeComponent, so a
			// change must be made in both places.
			this.Guid = new System.Guid("a11728a4-cc09-4bf8-bddf-4de11b78b609");
            this.Description = "Limits entry mask for torque and current control.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne CM";
			InitializeComponent();
		}

		/// <summary>
		/// The base constructor runs first with the group, so LinkObject is available when init
		/// searches upward from it.
		/// </summary>
		public x2LimitsTorque(IDmObject group) : base(group)
		{
			this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}

		/// <summary>
		/// args[0] is a child path in the current project; an empty array throws
		/// IndexOutOfRangeException before either constructor body runs.
		/// </summary>
		public x2LimitsTorque(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		#endregion constructor and destructor

		#region private methods

		/// <summary>
		/// Order matters here. InitializeComponent must create paraView1 before it is wired,
		/// ParaView must be assigned before GetParaSet writes to it, and CheckIsLinearMotor reads
		/// the ParaSet that GetParaSet installs.
		/// </summary>
		private void init()
		{
			InitializeComponent();
			this.paraView1.ParentControl = this;
			this.ParaView = this.paraView1;
			this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);

			GetParaSet();
			CheckIsLinearMotor();

			// The controller is started only after the first synchronous check, so the first tick
			// comes about a second later.
			ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}

		/// <summary>
		/// Setting the field to null after Stop makes any later or in-flight tick return early and
		/// keeps its finally block from restarting the timer.
		/// </summary>
		private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
		{
			if (this.ActivateAllowedTimer != null)
			{
				this.ActivateAllowedTimer.Stop();
				this.ActivateAllowedTimer = null;
			}
		}


		private void GetActualDevice()
		{
			// Repeats the constructor's upward search; the `as` cast leaves device null when the
			// match is not an IParaDevice.
			this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			// The `as` cast leaves ParaSet null when the ancestor found is not an IParaSet.
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

		#endregion private methods

		#region public methods

		#endregion public methods

		#region public properties

		/// <summary>
		/// Holds base parameter numbers that AxisParaID turns into ids for the axis in use.
		/// </summary>
		public enum ParameterList : int
		{
			MotIsLinear = 2990,
		}
		#endregion public properties

		#region private event method


		/// <summary>
		/// Without an IParaAxis above LinkObject, nothing changes and the controls keep their
		/// designer visibility and texts.
		/// </summary>
		private void CheckIsLinearMotor()
		{
			//Benoetigte Parameter holen und pruefen
			IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

			if (axis != null)
			{
				// Maps base number 2990 to the id used by this axis before the lookup in the
				// parameter set.
				uint tmpParaIDMotIsLinear = axis.AxisParaID((uint)ParameterList.MotIsLinear);

				// Reads subparameter 0 as an integer; Convert.ToBoolean gives true for any nonzero
				// value, so 1 selects the linear branch and 0 the rotary one.
				if (System.Convert.ToBoolean(this.ParaView.ParaSet.Parameter(tmpParaIDMotIsLinear)[0].DirectAsInt) == true)
				{
					// For a linear motor, the rated panel shows the parameter 2991/2 labels and
					// the max panel shows 2994/1, with captions taken from the force resources.
					this.subParaValueLabel_RatedTorqueLin.Visible = true;
					this.subParaUnitLabel_RatedTorqueLin.Visible = true;
					this.subParaValueLabel_RatedTorque.Visible = false;
					this.subParaUnitLabel_RatedTorque.Visible = false;
					this.label_RatedTorque.Text = Resource1.RatedForce_Text;

					this.subParaValueLabel_MaxTorqueLin.Visible = true;
					this.subParaUnitLabel_MaxTorqueLin.Visible = true;
					this.subParaValueLabel_MaxTorque.Visible = false;
					this.subParaUnitLabel_MaxTorque.Visible = false;
					this.label_MaxTorque.Text = Resource1.MaxForce_Text;
				}
				else
				{
					// For a rotary motor, the panels show the 2964/4 and 2958/2 labels with the
					// torque captions, which undoes any earlier linear choice made by a previous
					// tick.
					this.subParaValueLabel_RatedTorqueLin.Visible = false;
					this.subParaUnitLabel_RatedTorqueLin.Visible = false;
					this.subParaValueLabel_RatedTorque.Visible = true;
					this.subParaUnitLabel_RatedTorque.Visible = true;
					this.label_RatedTorque.Text = Resource1.RatedTorque_Text;

					this.subParaValueLabel_MaxTorqueLin.Visible = false;
					this.subParaUnitLabel_MaxTorqueLin.Visible = false;
					this.subParaValueLabel_MaxTorque.Visible = true;
					this.subParaUnitLabel_MaxTorque.Visible = true;
					this.label_MaxTorque.Text = Resource1.MaxTorque_Text;
				}
			}
		}

		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			// Stop returning false ends the tick with no check. Otherwise the timer stays stopped
			// while the check runs, so ticks cannot overlap.
			if (this.ActivateAllowedTimer == null || this.ActivateAllowedTimer.Stop() == false)
			{
				return;
			}
			try
			{
				this.CheckIsLinearMotor();
			}
			catch (Exception ex)
			{
				// An exception is shown to the user instead of escaping the timer event, and
				// polling continues through the finally block.
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				// The null test covers a shutdown that happens during the check; in that case the
				// timer is not revived.
				if (this.ActivateAllowedTimer != null)
				{
					this.ActivateAllowedTimer.Start();
				}
			}
		}

		#endregion private event method

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns the polling timer, so this disposal also stops and releases it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class disposes the child controls added in InitializeComponent, including
			// paraView1 and panel1.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2LimitsTorque));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.subParaDirectButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton();
			this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.panel5 = new System.Windows.Forms.Panel();
			this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label6 = new System.Windows.Forms.Label();
			this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaUnitLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.label4 = new System.Windows.Forms.Label();
			this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label17 = new System.Windows.Forms.Label();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label16 = new System.Windows.Forms.Label();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.panel10 = new System.Windows.Forms.Panel();
			this.subParaUnitLabel_MaxTorqueLin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.label_MaxTorque = new System.Windows.Forms.Label();
			this.subParaValueLabel_MaxTorqueLin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaUnitLabel_MaxTorque = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel_MaxTorque = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.label19 = new System.Windows.Forms.Label();
			this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.panel13 = new System.Windows.Forms.Panel();
			this.subParaUnitLabel_RatedTorqueLin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.label_RatedTorque = new System.Windows.Forms.Label();
			this.subParaValueLabel_RatedTorqueLin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaUnitLabel_RatedTorque = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel_RatedTorque = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.panel8 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.panel1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel8.SuspendLayout();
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
			this.panel1.Controls.Add(this.graphicArrow25);
			this.panel1.Controls.Add(this.graphicArrow24);
			this.panel1.Controls.Add(this.graphicFrame6);
			this.panel1.Controls.Add(this.graphicFrame3);
			this.panel1.Controls.Add(this.graphicArrow15);
			this.panel1.Controls.Add(this.panel8);
			this.panel1.Controls.Add(this.subParaDirectButton1);
			this.panel1.Controls.Add(this.graphicArrow14);
			this.panel1.Controls.Add(this.graphicFrame14);
			this.panel1.Controls.Add(this.graphicArrow13);
			this.panel1.Controls.Add(this.graphicArrow5);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.graphicArrow9);
			this.panel1.Controls.Add(this.graphicFrame2);
			this.panel1.Controls.Add(this.graphicArrow12);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.graphicArrow4);
			this.panel1.Controls.Add(this.callParaAppli_Button3);
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Controls.Add(this.graphicArrow23);
			this.panel1.Controls.Add(this.graphicArrow22);
			this.panel1.Controls.Add(this.graphicArrow21);
			this.panel1.Controls.Add(this.graphicArrow20);
			this.panel1.Controls.Add(this.graphicArrow11);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.graphicArrow19);
			this.panel1.Controls.Add(this.graphicFrame10);
			this.panel1.Controls.Add(this.graphicArrow18);
			this.panel1.Controls.Add(this.graphicArrow17);
			this.panel1.Controls.Add(this.graphicArrow16);
			this.panel1.Controls.Add(this.graphicArrow10);
			this.panel1.Controls.Add(this.graphicFrame5);
			this.panel1.Controls.Add(this.graphicArrow8);
			this.panel1.Controls.Add(this.graphicFrame4);
			this.panel1.Controls.Add(this.graphicArrow7);
			this.panel1.Controls.Add(this.graphicArrow6);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Controls.Add(this.panel6);
			this.panel1.Controls.Add(this.graphicArrow3);
			this.panel1.Controls.Add(this.graphicArrow1);
			this.panel1.Controls.Add(this.graphicFrame1);
			this.panel1.Controls.Add(this.graphicArrow2);
			this.panel1.Controls.Add(this.panel10);
			this.panel1.Controls.Add(this.panel12);
			this.panel1.Controls.Add(this.panel13);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			// 
			// subParaDirectButton1
			// 
			this.subParaDirectButton1.BackColor = System.Drawing.SystemColors.Control;
			this.subParaDirectButton1.Bit = -1;
			// 
			// 
			// 
			this.subParaDirectButton1.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaDirectButton1.Button.Dock")));
			this.subParaDirectButton1.Button.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaDirectButton1.Button.ImeMode")));
			this.subParaDirectButton1.Button.Location = ((System.Drawing.Point)(resources.GetObject("subParaDirectButton1.Button.Location")));
			this.subParaDirectButton1.Button.Name = "button1";
			this.subParaDirectButton1.Button.Size = ((System.Drawing.Size)(resources.GetObject("subParaDirectButton1.Button.Size")));
			this.subParaDirectButton1.Button.TabIndex = ((int)(resources.GetObject("subParaDirectButton1.Button.TabIndex")));
			this.subParaDirectButton1.Button.Text = resources.GetString("subParaDirectButton1.Button.Text");
			this.subParaDirectButton1.Button.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.subParaDirectButton1, "subParaDirectButton1");
			this.subParaDirectButton1.F1Enable = true;
			this.subParaDirectButton1.IdPara = "2257";
			this.subParaDirectButton1.IdSubPara = "0";
			this.subParaDirectButton1.InverseLogic = false;
			this.subParaDirectButton1.KeyDownValue = 0;
			this.subParaDirectButton1.KeyUpValue = 2;
			this.subParaDirectButton1.Name = "subParaDirectButton1";
			this.subParaDirectButton1.RemoteKeys = null;
			this.subParaDirectButton1.ToolTipEnable = true;
			// 
			// graphicArrow14
			// 
			this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow14.ArrowHeadLength = 10;
			this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow14.ArrowHeadWidth = 9;
			this.graphicArrow14.ArrowLabel = null;
			this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow14.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
			this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
			this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow14.Name = "graphicArrow14";
			this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame14
			// 
			this.graphicFrame14.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame14.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame14.FrameText = "Min";
			resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
			this.graphicFrame14.Name = "graphicFrame14";
			this.graphicFrame14.ShowCross = false;
			// 
			// graphicArrow13
			// 
			this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow13.ArrowHeadLength = 10;
			this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow13.ArrowHeadWidth = 9;
			this.graphicArrow13.ArrowLabel = null;
			this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow13.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
			this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
			this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow13.Name = "graphicArrow13";
			this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow5
			// 
			this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow5.ArrowHeadLength = 10;
			this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow5.ArrowHeadWidth = 9;
			this.graphicArrow5.ArrowLabel = null;
			this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow5.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
			this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
			this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow5.Name = "graphicArrow5";
			this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.SystemColors.Control;
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.subParaUnitLabel1);
			this.panel5.Controls.Add(this.subParaValueLabel1);
			this.panel5.Controls.Add(this.label6);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// subParaUnitLabel1
			// 
			this.subParaUnitLabel1.AutoEllipsis = true;
			this.subParaUnitLabel1.F1Enable = true;
			this.subParaUnitLabel1.IdPara = "2964";
			this.subParaUnitLabel1.IdSubPara = "6";
			this.subParaUnitLabel1.Label.AutoEllipsis = true;
			this.subParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
			this.subParaUnitLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
			this.subParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
			this.subParaUnitLabel1.Label.Name = "label1";
			this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
			this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
			this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
			this.subParaUnitLabel1.Name = "subParaUnitLabel1";
			this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel1.ToolTipEnable = true;
			// 
			// subParaValueLabel1
			// 
			this.subParaValueLabel1.AutoEllipsis = true;
			this.subParaValueLabel1.F1Enable = true;
			this.subParaValueLabel1.IdPara = "2964";
			this.subParaValueLabel1.IdSubPara = "6";
			this.subParaValueLabel1.Label.AutoEllipsis = true;
			this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
			this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
			this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
			this.subParaValueLabel1.Label.Name = "label1";
			this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
			this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
			this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
			this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel1.ToolTipEnable = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// graphicArrow9
			// 
			this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow9.ArrowHeadLength = 10;
			this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow9.ArrowHeadWidth = 9;
			this.graphicArrow9.ArrowLabel = null;
			this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow9.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
			this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
			this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow9.Name = "graphicArrow9";
			this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame2
			// 
			this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame2.FrameText = "x";
			resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
			this.graphicFrame2.Name = "graphicFrame2";
			this.graphicFrame2.ShowCross = false;
			// 
			// graphicArrow12
			// 
			this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow12.ArrowHeadLength = 10;
			this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow12.ArrowHeadWidth = 9;
			this.graphicArrow12.ArrowLabel = null;
			this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow12.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
			this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
			this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow12.Name = "graphicArrow12";
			this.graphicArrow12.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.Control;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.subParaUnitLabel2);
			this.panel2.Controls.Add(this.subParaValueLabel2);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// subParaUnitLabel2
			// 
			this.subParaUnitLabel2.AutoEllipsis = true;
			this.subParaUnitLabel2.F1Enable = true;
			this.subParaUnitLabel2.IdPara = "2958";
			this.subParaUnitLabel2.IdSubPara = "1";
			this.subParaUnitLabel2.Label.AutoEllipsis = true;
			this.subParaUnitLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
			this.subParaUnitLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
			this.subParaUnitLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
			this.subParaUnitLabel2.Label.Name = "label1";
			this.subParaUnitLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
			this.subParaUnitLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
			this.subParaUnitLabel2.Label.Text = resources.GetString("subParaUnitLabel2.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
			this.subParaUnitLabel2.Name = "subParaUnitLabel2";
			this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel2.ToolTipEnable = true;
			// 
			// subParaValueLabel2
			// 
			this.subParaValueLabel2.AutoEllipsis = true;
			this.subParaValueLabel2.F1Enable = true;
			this.subParaValueLabel2.IdPara = "2958";
			this.subParaValueLabel2.IdSubPara = "1";
			this.subParaValueLabel2.Label.AutoEllipsis = true;
			this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
			this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
			this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
			this.subParaValueLabel2.Label.Name = "label1";
			this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
			this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
			this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
			this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
			resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
			this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel2.Name = "subParaValueLabel2";
			this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel2.ToolTipEnable = true;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.Control;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.subParaFullTextBox1);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "2968";
			this.subParaFullTextBox1.IdSubPara = "1";
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.Control;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.label5);
			this.panel4.Controls.Add(this.subParaUnitLabel4);
			this.panel4.Controls.Add(this.subParaValueLabel4);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// subParaUnitLabel4
			// 
			this.subParaUnitLabel4.AutoEllipsis = true;
			this.subParaUnitLabel4.F1Enable = true;
			this.subParaUnitLabel4.IdPara = "2964";
			this.subParaUnitLabel4.IdSubPara = "5";
			this.subParaUnitLabel4.Label.AutoEllipsis = true;
			this.subParaUnitLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel4.Label.Dock")));
			this.subParaUnitLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel4.Label.ImeMode")));
			this.subParaUnitLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel4.Label.Location")));
			this.subParaUnitLabel4.Label.Name = "label1";
			this.subParaUnitLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel4.Label.Size")));
			this.subParaUnitLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel4.Label.TabIndex")));
			this.subParaUnitLabel4.Label.Text = resources.GetString("subParaUnitLabel4.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel4, "subParaUnitLabel4");
			this.subParaUnitLabel4.Name = "subParaUnitLabel4";
			this.subParaUnitLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel4.ToolTipEnable = true;
			// 
			// subParaValueLabel4
			// 
			this.subParaValueLabel4.AutoEllipsis = true;
			this.subParaValueLabel4.F1Enable = true;
			this.subParaValueLabel4.IdPara = "2964";
			this.subParaValueLabel4.IdSubPara = "5";
			this.subParaValueLabel4.Label.AutoEllipsis = true;
			this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
			this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
			this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
			this.subParaValueLabel4.Label.Name = "label1";
			this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
			this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
			this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
			this.subParaValueLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.TextAlign")));
			resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
			this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel4.Name = "subParaValueLabel4";
			this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel4.ToolTipEnable = true;
			// 
			// graphicArrow4
			// 
			this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow4.ArrowHeadLength = 10;
			this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow4.ArrowHeadWidth = 9;
			this.graphicArrow4.ArrowLabel = null;
			this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow4.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
			this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
			this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow4.Name = "graphicArrow4";
			this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// callParaAppli_Button3
			// 
			this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
			// 
			// callParaAppli_Button3
			// 
			resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
			this.callParaAppli_Button3.Guid = "c78bb5bb-375e-4ff7-a3d2-5ea35af61c9a";
			this.callParaAppli_Button3.Name = "callParaAppli_Button3";
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			// 
			// callParaAppli_Button1
			// 
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "67f16a0f-676b-4745-9e28-469d528e63d7";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// graphicArrow23
			// 
			this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow23.ArrowHeadLength = 10;
			this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SingleLine;
			this.graphicArrow23.ArrowHeadWidth = 9;
			this.graphicArrow23.ArrowLabel = null;
			this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow23.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
			this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
			this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow23.Name = "graphicArrow23";
			this.graphicArrow23.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow22
			// 
			this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow22.ArrowHeadLength = 10;
			this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow22.ArrowHeadWidth = 9;
			this.graphicArrow22.ArrowLabel = null;
			this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow22.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
			this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
			this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow22.Name = "graphicArrow22";
			this.graphicArrow22.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow21
			// 
			this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow21.ArrowHeadLength = 10;
			this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NoArrowHead;
			this.graphicArrow21.ArrowHeadWidth = 9;
			this.graphicArrow21.ArrowLabel = null;
			this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow21.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
			this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
			this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow21.Name = "graphicArrow21";
			this.graphicArrow21.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow20
			// 
			this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow20.ArrowHeadLength = 10;
			this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NoArrowHead;
			this.graphicArrow20.ArrowHeadWidth = 9;
			this.graphicArrow20.ArrowLabel = null;
			this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow20.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
			this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
			this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow20.Name = "graphicArrow20";
			this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow11
			// 
			this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow11.ArrowHeadLength = 10;
			this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.SingleLine;
			this.graphicArrow11.ArrowHeadWidth = 9;
			this.graphicArrow11.ArrowLabel = null;
			this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow11.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
			this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
			this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow11.Name = "graphicArrow11";
			this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// graphicArrow19
			// 
			this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow19.ArrowHeadLength = 10;
			this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NoArrowHead;
			this.graphicArrow19.ArrowHeadWidth = 9;
			this.graphicArrow19.ArrowLabel = null;
			this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow19.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
			this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
			this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow19.Name = "graphicArrow19";
			this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame10
			// 
			this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame10.FrameText = "-1";
			resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
			this.graphicFrame10.Name = "graphicFrame10";
			this.graphicFrame10.ShowCross = false;
			// 
			// graphicArrow18
			// 
			this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow18.ArrowHeadLength = 10;
			this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NoArrowHead;
			this.graphicArrow18.ArrowHeadWidth = 9;
			this.graphicArrow18.ArrowLabel = null;
			this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow18.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
			this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
			this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow18.Name = "graphicArrow18";
			this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow17
			// 
			this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow17.ArrowHeadLength = 10;
			this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NoArrowHead;
			this.graphicArrow17.ArrowHeadWidth = 9;
			this.graphicArrow17.ArrowLabel = null;
			this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow17.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
			this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
			this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow17.Name = "graphicArrow17";
			this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow16
			// 
			this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow16.ArrowHeadLength = 10;
			this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NoArrowHead;
			this.graphicArrow16.ArrowHeadWidth = 9;
			this.graphicArrow16.ArrowLabel = null;
			this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow16.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
			this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
			this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow16.Name = "graphicArrow16";
			this.graphicArrow16.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow10
			// 
			this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow10.ArrowHeadLength = 10;
			this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow10.ArrowHeadWidth = 9;
			this.graphicArrow10.ArrowLabel = null;
			this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow10.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
			this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
			this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow10.Name = "graphicArrow10";
			this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame5
			// 
			this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame5.FrameText = "x";
			resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
			this.graphicFrame5.Name = "graphicFrame5";
			this.graphicFrame5.ShowCross = false;
			// 
			// graphicArrow8
			// 
			this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow8.ArrowHeadLength = 10;
			this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow8.ArrowHeadWidth = 9;
			this.graphicArrow8.ArrowLabel = null;
			this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow8.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
			this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
			this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow8.Name = "graphicArrow8";
			this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame4
			// 
			this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame4.FrameText = "x";
			resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
			this.graphicFrame4.Name = "graphicFrame4";
			this.graphicFrame4.ShowCross = false;
			// 
			// graphicArrow7
			// 
			this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow7.ArrowHeadLength = 10;
			this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NoArrowHead;
			this.graphicArrow7.ArrowHeadWidth = 9;
			this.graphicArrow7.ArrowLabel = null;
			this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow7.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
			this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
			this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow7.Name = "graphicArrow7";
			this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow6
			// 
			this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow6.ArrowHeadLength = 10;
			this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NoArrowHead;
			this.graphicArrow6.ArrowHeadWidth = 9;
			this.graphicArrow6.ArrowLabel = null;
			this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow6.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
			this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
			this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow6.Name = "graphicArrow6";
			this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.SystemColors.Control;
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.label17);
			this.panel7.Controls.Add(this.subParaFullTextBox4);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "2976";
			this.subParaFullTextBox4.IdSubPara = "1";
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
			this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
			this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.SystemColors.Control;
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.label16);
			this.panel6.Controls.Add(this.subParaFullTextBox3);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "2976";
			this.subParaFullTextBox3.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// graphicArrow3
			// 
			this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow3.ArrowHeadLength = 10;
			this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow3.ArrowHeadWidth = 9;
			this.graphicArrow3.ArrowLabel = null;
			this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow3.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
			this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
			this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow3.Name = "graphicArrow3";
			this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow1
			// 
			this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow1.ArrowHeadLength = 10;
			this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow1.ArrowHeadWidth = 9;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow1.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow1.Name = "graphicArrow1";
			this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame1
			// 
			this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame1.FrameText = "x";
			resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
			this.graphicFrame1.Name = "graphicFrame1";
			this.graphicFrame1.ShowCross = false;
			// 
			// graphicArrow2
			// 
			this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow2.ArrowHeadLength = 10;
			this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow2.ArrowHeadWidth = 9;
			this.graphicArrow2.ArrowLabel = null;
			this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow2.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
			this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
			this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow2.Name = "graphicArrow2";
			this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.SystemColors.Control;
			this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel10.Controls.Add(this.subParaUnitLabel_MaxTorqueLin);
			this.panel10.Controls.Add(this.label_MaxTorque);
			this.panel10.Controls.Add(this.subParaValueLabel_MaxTorqueLin);
			this.panel10.Controls.Add(this.subParaUnitLabel_MaxTorque);
			this.panel10.Controls.Add(this.subParaValueLabel_MaxTorque);
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			// 
			// subParaUnitLabel_MaxTorqueLin
			// 
			this.subParaUnitLabel_MaxTorqueLin.AutoEllipsis = true;
			this.subParaUnitLabel_MaxTorqueLin.F1Enable = true;
			this.subParaUnitLabel_MaxTorqueLin.IdPara = "2994";
			this.subParaUnitLabel_MaxTorqueLin.IdSubPara = "1";
			this.subParaUnitLabel_MaxTorqueLin.Label.AutoEllipsis = true;
			this.subParaUnitLabel_MaxTorqueLin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel_MaxTorqueLin.Label.Dock")));
			this.subParaUnitLabel_MaxTorqueLin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel_MaxTorqueLin.Label.ImeMode")));
			this.subParaUnitLabel_MaxTorqueLin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel_MaxTorqueLin.Label.Location")));
			this.subParaUnitLabel_MaxTorqueLin.Label.Name = "label1";
			this.subParaUnitLabel_MaxTorqueLin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel_MaxTorqueLin.Label.Size")));
			this.subParaUnitLabel_MaxTorqueLin.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel_MaxTorqueLin.Label.TabIndex")));
			this.subParaUnitLabel_MaxTorqueLin.Label.Text = resources.GetString("subParaUnitLabel_MaxTorqueLin.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel_MaxTorqueLin, "subParaUnitLabel_MaxTorqueLin");
			this.subParaUnitLabel_MaxTorqueLin.Name = "subParaUnitLabel_MaxTorqueLin";
			this.subParaUnitLabel_MaxTorqueLin.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel_MaxTorqueLin.ToolTipEnable = true;
			// 
			// label_MaxTorque
			// 
			resources.ApplyResources(this.label_MaxTorque, "label_MaxTorque");
			this.label_MaxTorque.Name = "label_MaxTorque";
			// 
			// subParaValueLabel_MaxTorqueLin
			// 
			this.subParaValueLabel_MaxTorqueLin.AutoEllipsis = true;
			this.subParaValueLabel_MaxTorqueLin.F1Enable = true;
			this.subParaValueLabel_MaxTorqueLin.IdPara = "2994";
			this.subParaValueLabel_MaxTorqueLin.IdSubPara = "1";
			this.subParaValueLabel_MaxTorqueLin.Label.AutoEllipsis = true;
			this.subParaValueLabel_MaxTorqueLin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_MaxTorqueLin.Label.Dock")));
			this.subParaValueLabel_MaxTorqueLin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_MaxTorqueLin.Label.ImeMode")));
			this.subParaValueLabel_MaxTorqueLin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_MaxTorqueLin.Label.Location")));
			this.subParaValueLabel_MaxTorqueLin.Label.Name = "label1";
			this.subParaValueLabel_MaxTorqueLin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_MaxTorqueLin.Label.Size")));
			this.subParaValueLabel_MaxTorqueLin.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_MaxTorqueLin.Label.TabIndex")));
			this.subParaValueLabel_MaxTorqueLin.Label.Text = resources.GetString("subParaValueLabel_MaxTorqueLin.Label.Text");
			this.subParaValueLabel_MaxTorqueLin.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel_MaxTorqueLin.Label.TextAlign")));
			resources.ApplyResources(this.subParaValueLabel_MaxTorqueLin, "subParaValueLabel_MaxTorqueLin");
			this.subParaValueLabel_MaxTorqueLin.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel_MaxTorqueLin.Name = "subParaValueLabel_MaxTorqueLin";
			this.subParaValueLabel_MaxTorqueLin.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel_MaxTorqueLin.ToolTipEnable = true;
			// 
			// subParaUnitLabel_MaxTorque
			// 
			this.subParaUnitLabel_MaxTorque.AutoEllipsis = true;
			this.subParaUnitLabel_MaxTorque.F1Enable = true;
			this.subParaUnitLabel_MaxTorque.IdPara = "2958";
			this.subParaUnitLabel_MaxTorque.IdSubPara = "2";
			this.subParaUnitLabel_MaxTorque.Label.AutoEllipsis = true;
			this.subParaUnitLabel_MaxTorque.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel_MaxTorque.Label.Dock")));
			this.subParaUnitLabel_MaxTorque.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel_MaxTorque.Label.ImeMode")));
			this.subParaUnitLabel_MaxTorque.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel_MaxTorque.Label.Location")));
			this.subParaUnitLabel_MaxTorque.Label.Name = "label1";
			this.subParaUnitLabel_MaxTorque.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel_MaxTorque.Label.Size")));
			this.subParaUnitLabel_MaxTorque.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel_MaxTorque.Label.TabIndex")));
			this.subParaUnitLabel_MaxTorque.Label.Text = resources.GetString("subParaUnitLabel_MaxTorque.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel_MaxTorque, "subParaUnitLabel_MaxTorque");
			this.subParaUnitLabel_MaxTorque.Name = "subParaUnitLabel_MaxTorque";
			this.subParaUnitLabel_MaxTorque.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel_MaxTorque.ToolTipEnable = true;
			// 
			// subParaValueLabel_MaxTorque
			// 
			this.subParaValueLabel_MaxTorque.AutoEllipsis = true;
			this.subParaValueLabel_MaxTorque.F1Enable = true;
			this.subParaValueLabel_MaxTorque.IdPara = "2958";
			this.subParaValueLabel_MaxTorque.IdSubPara = "2";
			this.subParaValueLabel_MaxTorque.Label.AutoEllipsis = true;
			this.subParaValueLabel_MaxTorque.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_MaxTorque.Label.Dock")));
			this.subParaValueLabel_MaxTorque.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_MaxTorque.Label.ImeMode")));
			this.subParaValueLabel_MaxTorque.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_MaxTorque.Label.Location")));
			this.subParaValueLabel_MaxTorque.Label.Name = "label1";
			this.subParaValueLabel_MaxTorque.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_MaxTorque.Label.Size")));
			this.subParaValueLabel_MaxTorque.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_MaxTorque.Label.TabIndex")));
			this.subParaValueLabel_MaxTorque.Label.Text = resources.GetString("subParaValueLabel_MaxTorque.Label.Text");
			this.subParaValueLabel_MaxTorque.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel_MaxTorque.Label.TextAlign")));
			resources.ApplyResources(this.subParaValueLabel_MaxTorque, "subParaValueLabel_MaxTorque");
			this.subParaValueLabel_MaxTorque.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel_MaxTorque.Name = "subParaValueLabel_MaxTorque";
			this.subParaValueLabel_MaxTorque.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel_MaxTorque.ToolTipEnable = true;
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.SystemColors.Control;
			this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel12.Controls.Add(this.label19);
			this.panel12.Controls.Add(this.subParaFullTextBox8);
			resources.ApplyResources(this.panel12, "panel12");
			this.panel12.Name = "panel12";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// subParaFullTextBox8
			// 
			this.subParaFullTextBox8.F1Enable = true;
			this.subParaFullTextBox8.IdPara = "2968";
			this.subParaFullTextBox8.IdSubPara = "2";
			resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
			this.subParaFullTextBox8.Name = "subParaFullTextBox8";
			this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
			this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
			this.subParaFullTextBox8.TextBox.Name = "textBox1";
			this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
			this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
			this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
			this.subParaFullTextBox8.Timer_Enabled = false;
			this.subParaFullTextBox8.ToolTipEnable = true;
			// 
			// panel13
			// 
			this.panel13.BackColor = System.Drawing.SystemColors.Control;
			this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel13.Controls.Add(this.subParaUnitLabel_RatedTorqueLin);
			this.panel13.Controls.Add(this.label_RatedTorque);
			this.panel13.Controls.Add(this.subParaValueLabel_RatedTorqueLin);
			this.panel13.Controls.Add(this.subParaUnitLabel_RatedTorque);
			this.panel13.Controls.Add(this.subParaValueLabel_RatedTorque);
			resources.ApplyResources(this.panel13, "panel13");
			this.panel13.Name = "panel13";
			// 
			// subParaUnitLabel_RatedTorqueLin
			// 
			this.subParaUnitLabel_RatedTorqueLin.AutoEllipsis = true;
			this.subParaUnitLabel_RatedTorqueLin.F1Enable = true;
			this.subParaUnitLabel_RatedTorqueLin.IdPara = "2991";
			this.subParaUnitLabel_RatedTorqueLin.IdSubPara = "2";
			this.subParaUnitLabel_RatedTorqueLin.Label.AutoEllipsis = true;
			this.subParaUnitLabel_RatedTorqueLin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel_RatedTorqueLin.Label.Dock")));
			this.subParaUnitLabel_RatedTorqueLin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel_RatedTorqueLin.Label.ImeMode")));
			this.subParaUnitLabel_RatedTorqueLin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel_RatedTorqueLin.Label.Location")));
			this.subParaUnitLabel_RatedTorqueLin.Label.Name = "label1";
			this.subParaUnitLabel_RatedTorqueLin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel_RatedTorqueLin.Label.Size")));
			this.subParaUnitLabel_RatedTorqueLin.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel_RatedTorqueLin.Label.TabIndex")));
			this.subParaUnitLabel_RatedTorqueLin.Label.Text = resources.GetString("subParaUnitLabel_RatedTorqueLin.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel_RatedTorqueLin, "subParaUnitLabel_RatedTorqueLin");
			this.subParaUnitLabel_RatedTorqueLin.Name = "subParaUnitLabel_RatedTorqueLin";
			this.subParaUnitLabel_RatedTorqueLin.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel_RatedTorqueLin.ToolTipEnable = true;
			// 
			// label_RatedTorque
			// 
			resources.ApplyResources(this.label_RatedTorque, "label_RatedTorque");
			this.label_RatedTorque.Name = "label_RatedTorque";
			// 
			// subParaValueLabel_RatedTorqueLin
			// 
			this.subParaValueLabel_RatedTorqueLin.AutoEllipsis = true;
			this.subParaValueLabel_RatedTorqueLin.F1Enable = true;
			this.subParaValueLabel_RatedTorqueLin.IdPara = "2991";
			this.subParaValueLabel_RatedTorqueLin.IdSubPara = "2";
			this.subParaValueLabel_RatedTorqueLin.Label.AutoEllipsis = true;
			this.subParaValueLabel_RatedTorqueLin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_RatedTorqueLin.Label.Dock")));
			this.subParaValueLabel_RatedTorqueLin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_RatedTorqueLin.Label.ImeMode")));
			this.subParaValueLabel_RatedTorqueLin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_RatedTorqueLin.Label.Location")));
			this.subParaValueLabel_RatedTorqueLin.Label.Name = "label1";
			this.subParaValueLabel_RatedTorqueLin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_RatedTorqueLin.Label.Size")));
			this.subParaValueLabel_RatedTorqueLin.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_RatedTorqueLin.Label.TabIndex")));
			this.subParaValueLabel_RatedTorqueLin.Label.Text = resources.GetString("subParaValueLabel_RatedTorqueLin.Label.Text");
			this.subParaValueLabel_RatedTorqueLin.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel_RatedTorqueLin.Label.TextAlign")));
			resources.ApplyResources(this.subParaValueLabel_RatedTorqueLin, "subParaValueLabel_RatedTorqueLin");
			this.subParaValueLabel_RatedTorqueLin.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel_RatedTorqueLin.Name = "subParaValueLabel_RatedTorqueLin";
			this.subParaValueLabel_RatedTorqueLin.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel_RatedTorqueLin.ToolTipEnable = true;
			// 
			// subParaUnitLabel_RatedTorque
			// 
			this.subParaUnitLabel_RatedTorque.AutoEllipsis = true;
			this.subParaUnitLabel_RatedTorque.F1Enable = true;
			this.subParaUnitLabel_RatedTorque.IdPara = "2964";
			this.subParaUnitLabel_RatedTorque.IdSubPara = "4";
			this.subParaUnitLabel_RatedTorque.Label.AutoEllipsis = true;
			this.subParaUnitLabel_RatedTorque.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel_RatedTorque.Label.Dock")));
			this.subParaUnitLabel_RatedTorque.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel_RatedTorque.Label.ImeMode")));
			this.subParaUnitLabel_RatedTorque.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel_RatedTorque.Label.Location")));
			this.subParaUnitLabel_RatedTorque.Label.Name = "label1";
			this.subParaUnitLabel_RatedTorque.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel_RatedTorque.Label.Size")));
			this.subParaUnitLabel_RatedTorque.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel_RatedTorque.Label.TabIndex")));
			this.subParaUnitLabel_RatedTorque.Label.Text = resources.GetString("subParaUnitLabel_RatedTorque.Label.Text");
			resources.ApplyResources(this.subParaUnitLabel_RatedTorque, "subParaUnitLabel_RatedTorque");
			this.subParaUnitLabel_RatedTorque.Name = "subParaUnitLabel_RatedTorque";
			this.subParaUnitLabel_RatedTorque.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaUnitLabel_RatedTorque.ToolTipEnable = true;
			// 
			// subParaValueLabel_RatedTorque
			// 
			this.subParaValueLabel_RatedTorque.AutoEllipsis = true;
			this.subParaValueLabel_RatedTorque.F1Enable = true;
			this.subParaValueLabel_RatedTorque.IdPara = "2964";
			this.subParaValueLabel_RatedTorque.IdSubPara = "4";
			this.subParaValueLabel_RatedTorque.Label.AutoEllipsis = true;
			this.subParaValueLabel_RatedTorque.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_RatedTorque.Label.Dock")));
			this.subParaValueLabel_RatedTorque.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_RatedTorque.Label.ImeMode")));
			this.subParaValueLabel_RatedTorque.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_RatedTorque.Label.Location")));
			this.subParaValueLabel_RatedTorque.Label.Name = "label1";
			this.subParaValueLabel_RatedTorque.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_RatedTorque.Label.Size")));
			this.subParaValueLabel_RatedTorque.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_RatedTorque.Label.TabIndex")));
			this.subParaValueLabel_RatedTorque.Label.Text = resources.GetString("subParaValueLabel_RatedTorque.Label.Text");
			this.subParaValueLabel_RatedTorque.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel_RatedTorque.Label.TextAlign")));
			resources.ApplyResources(this.subParaValueLabel_RatedTorque, "subParaValueLabel_RatedTorque");
			this.subParaValueLabel_RatedTorque.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel_RatedTorque.Name = "subParaValueLabel_RatedTorque";
			this.subParaValueLabel_RatedTorque.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel_RatedTorque.ToolTipEnable = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// graphicArrow15
			// 
			this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow15.ArrowHeadLength = 10;
			this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NoArrowHead;
			this.graphicArrow15.ArrowHeadWidth = 9;
			this.graphicArrow15.ArrowLabel = null;
			this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToLeft;
			this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow15.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
			this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
			this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow15.Name = "graphicArrow15";
			this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.SystemColors.Control;
			this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel8.Controls.Add(this.label7);
			this.panel8.Controls.Add(this.subParaFullTextBox2);
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "2976";
			this.subParaFullTextBox2.IdSubPara = "5";
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// graphicFrame3
			// 
			this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame3.FrameText = "Min";
			resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
			this.graphicFrame3.Name = "graphicFrame3";
			this.graphicFrame3.ShowCross = false;
			// 
			// graphicFrame6
			// 
			this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame6.FrameText = "Min";
			resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
			this.graphicFrame6.Name = "graphicFrame6";
			this.graphicFrame6.ShowCross = false;
			// 
			// graphicArrow24
			// 
			this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow24.ArrowHeadLength = 10;
			this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow24.ArrowHeadWidth = 9;
			this.graphicArrow24.ArrowLabel = null;
			this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow24.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
			this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
			this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow24.Name = "graphicArrow24";
			this.graphicArrow24.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow25
			// 
			this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow25.ArrowHeadLength = 10;
			this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow25.ArrowHeadWidth = 9;
			this.graphicArrow25.ArrowLabel = null;
			this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.DownToRight;
			this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleLine;
			this.graphicArrow25.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
			this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
			this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
			this.graphicArrow25.Name = "graphicArrow25";
			this.graphicArrow25.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// x2LimitsTorque
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Limits entry mask for torque and current control.";
			this.DesignedBy = "Alex Example";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("a11728a4-cc09-4bf8-bddf-4de11b78b609");
			this.Name = "x2LimitsTorque";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion Component Designer generated code
	}

}
