/*
 * Shows a value recomputed on a timer, with its unit and an introduction line, plus a button that
 * opens an edit window for a linked object. The full constructor runs Init, which routes timer1's
 * ticks through a timer controller from BService. It then stores the value delegate, the
 * translated intro, the unit, the parent application and the custom action. Each tick stops the
 * controller, puts the delegate's string in the value label and restarts it, passing any exception
 * to ShowException. ShutDown closes and drops the controller, after which ticks do no work.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
	public class SESubParaFullCalculated : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Panel panel1;
		private System.Windows.Forms.Timer timer1;
		private Label Value;
		private Label Unit;
		private Panel panel2;
		private Label Intro_label;

		public string introduction = "";

		private Func<string> _calculateValue = null;
		private Action<IApplication> _customAction = null;
		private OnlineAccessPriority accPrio = OnlineAccessPriority.Normal;

		private string _link;
		private IDmObject _guidObject = null;
		private ParaControlBasics.OwnerDrawButton ownerDrawButton1;
		private Vendor.DriveServiceTool.ParaApplications.ParaSimpleAppli _parentAppli = null;

		private Control[] tooltipControls = null;
		private ITimerController Timer;

		/// <summary>
		/// Without Init the timer controller stays null, so Timer_Enabled reads false and ignores
		/// writes; only the full constructor calls Init.
		/// </summary>
		public SESubParaFullCalculated()
		{
			InitializeComponent();
			tooltipControls = new Control[] { this, Unit, Value, panel1 };			
		}

		public SESubParaFullCalculated(Func<string> calculateValue, Action<IApplication> customAction, string intro, string unit, Vendor.DriveServiceTool.ParaApplications.ParaSimpleAppli appli) :this()
		{							
			Init();
			
			_calculateValue = calculateValue;
			// The intro and the button caption go through the current device's dictionary for the
			// UI culture; the unit text is shown as passed.
			ICultureDictionary dic = BService.Instance.Project.ActualDevice.CultureManager.GetAny(BService.Instance.UiCulture);
			Text = dic.Translate(intro);

			Unit.Text = unit;

			_parentAppli = appli;

			_customAction = customAction;

			ownerDrawButton1.Text = dic.Translate("additional information");
		}

		[Browsable(false)]
		public virtual System.Windows.Forms.Control[] ToolTipControls { get { return tooltipControls; }
			set
			{
				tooltipControls = value;	
			}
		}

		private void Init()
		{
			// InitializeComponent already subscribes timer1_Tick once; removing before adding
			// keeps the total at one, so each tick runs the handler once.
			this.timer1.Tick -= new System.EventHandler(this.timer1_Tick);
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			Timer = BService.Instance.GetTimerController(timer1, this);
			Timer_Enabled = true;
		}

		[Description("Value introduction, if empty then parameter introduction is used"), DefaultValue("")]
		[Browsable(true)]
		[Localizable(true)]
		public string Introduction
		{
			get
			{
				return introduction;
			}

			set
			{
				introduction = value;
				// An empty value is stored, but the label keeps its previous text.
				if (introduction != "")
				{
					Intro_label.Text = introduction;
				}
			}
		}

		/// <summary>
		/// Declared without override, so it hides Control.Text: code holding this control as a
		/// Control or UserControl reaches the base property, not the intro label.
		/// </summary>
		[Description("Mirror of property \"Introduction\""), DefaultValue("")]
		[Browsable(true)]
		[Localizable(true)]
		public string Text
		{
			get { return Introduction; }
			set { Introduction = value; }
		}

		[DefaultValue(OnlineAccessPriority.Normal)]
		public virtual OnlineAccessPriority ParameterAccessPriority
		{
			get { return accPrio; }
			set { accPrio = value; }
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (Timer == null)
			{
				Timer_Enabled = false;
				return;
			}

			// When Stop returns false, the tick is skipped and the controller is not restarted
			// here.
			if (!Timer.Stop())
				return;

			try
			{
				if (_calculateValue != null)
				{
					Value.Text = _calculateValue();
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				// The restart follows both a successful update and a shown exception; Timer is
				// read again because ShutDown sets it to null.
				if (Timer != null)
					Timer.Start();
			}
		}

		[DefaultValue(600)]
		public int Timer_ms
		{
			get { return timer1.Interval; }
			set { timer1.Interval = value; }
		}

		public virtual void ShutDown()
		{
			if (Timer != null)
			{
				Timer.Close();
				Timer = null;
			}
		}

		#region IMyParaControl Members

		[System.ComponentModel.Browsable(false)]
		public bool Timer_Enabled
		{
			get { return Timer != null && Timer.Enabled; }
			set { if (Timer != null) Timer.Enabled = value; }
		}

		#endregion

		public string Link
		{
			get { return _link; }
			set 
			{ 
				_link = value;
				// Only an exactly empty string hides the button; null or any other text leaves its
				// visibility unchanged.
				if(value==String.Empty)
					ownerDrawButton1.Visible = false;
			}
		}

		private void ownerDrawButton1_Load(object sender, EventArgs e)
		{

		}

		private void ownerDrawButton1_OwnButtonClicked(object sender, EventArgs e)
		{
			if (this.Parent != null)
			{
				// With _link null, the object from an earlier click (or null) is used; text not in
				// a GUID format makes the Guid constructor throw FormatException.
				if (_link != null)
					_guidObject = _parentAppli.ParaView.GetDmObject(new Guid(_link));
				
				ownerDrawButton1.Visible = _guidObject != null;

				IApplication appli = _parentAppli.EditObject(_guidObject);

				//Remove opened windows to enshure, that open with different appli
				IRegister iReg = (BService.Instance as IRegisterService).RegisterHandler.SearchWindow(appli.ShortName, appli.Path);
				(BService.Instance as IRegisterService).RegisterHandler.Close(iReg);

				// The application is opened again after the close, and this second one is what
				// _customAction receives.
				appli = _parentAppli.EditObject(_guidObject);

				if (_customAction != null) _customAction(appli);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Value = new System.Windows.Forms.Label();
			this.Unit = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.Intro_label = new System.Windows.Forms.Label();
			this.ownerDrawButton1 = new ParaControlBasics.OwnerDrawButton();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.Value);
			this.panel1.Controls.Add(this.Unit);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(5, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(138, 25);
			this.panel1.TabIndex = 3;
			// 
			// Value
			// 
			this.Value.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.Value.AutoEllipsis = true;
			this.Value.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Value.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Value.ForeColor = System.Drawing.Color.Black;
			this.Value.Location = new System.Drawing.Point(4, 2);
			this.Value.Name = "Value";
			this.Value.Size = new System.Drawing.Size(60, 19);
			this.Value.TabIndex = 2;
			this.Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Unit
			// 
			this.Unit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.Unit.AutoEllipsis = true;
			this.Unit.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Unit.ForeColor = System.Drawing.Color.Gray;
			this.Unit.Location = new System.Drawing.Point(70, 2);
			this.Unit.Name = "Unit";
			this.Unit.Size = new System.Drawing.Size(51, 19);
			this.Unit.TabIndex = 1;
			this.Unit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timer1
			// 
			this.timer1.Interval = 600;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BackColor = System.Drawing.Color.Silver;
			this.panel2.Controls.Add(this.panel1);
			this.panel2.Location = new System.Drawing.Point(3, 19);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(5);
			this.panel2.Size = new System.Drawing.Size(148, 35);
			this.panel2.TabIndex = 4;
			// 
			// Intro_label
			// 
			this.Intro_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.Intro_label.AutoEllipsis = true;
			this.Intro_label.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Intro_label.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.Intro_label.Location = new System.Drawing.Point(-1, 0);
			this.Intro_label.Name = "Intro_label";
			this.Intro_label.Size = new System.Drawing.Size(226, 16);
			this.Intro_label.TabIndex = 5;
			this.Intro_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ownerDrawButton1
			// 
			this.ownerDrawButton1.BorderStyle = ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Fashion;
			this.ownerDrawButton1.BorderWidth = 8;
			this.ownerDrawButton1.ButtonColor = System.Drawing.Color.Silver;
			this.ownerDrawButton1.ButtonImage = null;
			this.ownerDrawButton1.FocusColor = System.Drawing.Color.Empty;
			this.ownerDrawButton1.GlowingColor = System.Drawing.Color.Yellow;
			this.ownerDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
			this.ownerDrawButton1.LightEdgeColor = System.Drawing.Color.White;
			this.ownerDrawButton1.Location = new System.Drawing.Point(163, 20);
			this.ownerDrawButton1.Name = "ownerDrawButton1";
			this.ownerDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
			this.ownerDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
			this.ownerDrawButton1.ShadowWidth = 0;
			this.ownerDrawButton1.Size = new System.Drawing.Size(62, 34);
			this.ownerDrawButton1.TabIndex = 4;
			this.ownerDrawButton1.TextPosition = new System.Drawing.Point(0, 0);
			this.ownerDrawButton1.OwnButtonClicked += new System.EventHandler(this.ownerDrawButton1_OwnButtonClicked);
			this.ownerDrawButton1.Load += new System.EventHandler(this.ownerDrawButton1_Load);
			// 
			// SESubParaFullCalculated
			// 
			this.BackColor = System.Drawing.Color.DimGray;
			this.Controls.Add(this.ownerDrawButton1);
			this.Controls.Add(this.Intro_label);
			this.Controls.Add(this.panel2);
			this.ForeColor = System.Drawing.Color.Lime;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "SESubParaFullCalculated";
			this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.Size = new System.Drawing.Size(235, 60);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
