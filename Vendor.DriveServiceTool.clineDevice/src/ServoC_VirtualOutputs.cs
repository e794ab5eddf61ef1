/*
 * Shows a ServoC entry mask for virtual outputs. Two checkboxes show and edit bits 0x80 and 0x100
 * of parameter 257 (FOINV), while option buttons and combo boxes placed by the designer are bound
 * to parameters 248 and 249 by id. The group constructor runs init, which wires the ParaView,
 * finds the device by searching backward from LinkObject, takes its first IParaSet, loads the
 * checkbox states and starts a one-second timer through a timer controller. A checkbox change
 * reads the current parameter word, clears the two bits with a mask, ORs in both checkbox states
 * and writes the word back. Exceptions in either direction become warnings in the message
 * collection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.FrameTools;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Controls.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaApplications;




namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Für ServoC entwickelte Eingabemaske für virtuelle Ausgänge.
	/// </summary>
	public class ServoC_VirtualOutputs : SignedAppli
	{
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;

		/// <summary>
		/// Benötigt als Variable für das aktuelle Device, da ANil manchmal nicht funktioniert.
		/// </summary>
		private IParaDevice device = null;

		/// <summary>
		/// Benötigt für den Zugriff auf die benötigten Parameter.
		/// </summary>
		private IParaSet paraSet;

		/// <summary>
		/// True only while init loads the checkbox states, so the CheckedChanged events raised by
		/// setting Checked there do not write the value back to the device.
		/// </summary>
		private bool initialize;

		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker. The tick handler uses the result of its Stop call to
		/// decide whether to run, and shutdown sets it to null.
		/// </summary>
		private ITimerController ActivateAllowedTimer ;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
		private System.Windows.Forms.Label label12;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox10;
		private System.Windows.Forms.Label label13;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox11;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Label label2;

		/// <summary>Benötigt für den designer.</summary>
		private IContainer components;


		/// <summary>
		/// Die für dieses Modul entscheidenden Parameter.
		/// </summary>
		public enum ParameterList
		{
			/// <summary>
			/// CheckLowActive and invert_CheckedChanged pass the literal 257 rather than this
			/// member.
			/// </summary>
			FOINV = 257,
		}

		/// <summary> 
		/// Initialisierung
		/// </summary>
		public ServoC_VirtualOutputs()
		{
			// This constructor only builds the controls. It never calls init, so no device,
			// parameter set or timer is bound.
			this.Guid = new Guid("a4dac4c0-2cfa-4ddb-801a-05b53e522288");
			this.Description = "Entry mask for virtual outputs for ServoC.";
			DesignedBy ="Jan Beispiel";
			DesignedFor="ServoC";

			// This call is necessary for the windows forms designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Initialisierung 
		/// </summary>
		/// <param name="group">Group für die die Parametermaske geöffnet wird. Kann auch ein einzelner Para sein.</param>
		public ServoC_VirtualOutputs(IDmObject group)
			: base(group)
		{
			// init builds the controls itself, then binds them to the device found from the given
			// group.
			init();
		}



		/// <summary>
		/// Initialisierung der Parameter.
		/// Diese Methode ist nur für den Aufruf aus den MenueBaum heraus gedacht. Es hilft dem MenueManager
		/// nur bei der Ermittlung, welche Parameter erwartet werden.
		/// Für eine Verwendung in einem CLINE-Script sind alle Parameter auch im MenueManager zu aktivieren. Von
		/// der kopie <code>Abstracts.BService.Instance.MenueManager.Project.Child("2931522610")</code>
		/// was automatisch von <code>Abstracts.BService.Instance.MenueManager.Project</code> ebenfalls alle Kinder erreichbar.
		/// </summary>
		/// <param name="args"></param>
		public ServoC_VirtualOutputs(string[] args)
			: this(Abstracts.BService.Instance.Project.ChildAt(args[0]))
		{

		}

		private void init()
		{
			InitializeComponent();


			// Preparing the ParaView
			this.ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			// GetParaSet dereferences device, so the device lookup must run first.
			GetActualDevice();
			GetParaSet();
			initialize = true;

			// Setting Checked here raises invert_CheckedChanged, which returns at once because
			// initialize is still true.
			CheckLowActive();

			// The timer is started only after the checkboxes are loaded. The designer sets its
			// interval to 1000 ms.
			ActivateAllowedTimer = Abstracts.BService.Instance.GetTimerController (timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
			
			initialize = false;
		}



		/// <summary>
		/// Holt den für die Sps relevanten Device aus dem LinkObject.
		/// </summary>
		private void GetActualDevice()
		{

			// The as cast leaves device null when the search finds nothing of type IParaDevice.
			device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}



		/// <summary>
		/// Benötigt für den Zugriff auf die benötigten Parameter.
		/// </summary>
		private void GetParaSet()
		{

			// No try surrounds this call, so a null device throws here and stops init.
			paraSet = device.SearchFirst (typeof(IParaSet)) as IParaSet;
		}


		/// <summary>
		/// Setzt nach der Tabelle die Checkbox low aktiv
		/// </summary>
		private void CheckLowActive()
		{
			try 
			{
	

				IPara foInv = paraSet.Parameter (257);
				// When the parameter is missing, both checkboxes keep their designer state.
				if (foInv == null)
					return;
				long dummy = foInv[0].DirectAsInt;		// FOINV liegt in Bit 128 (FO7INV) bis 256 (FO8INV)
				// Example: a value of 0x0180 checks both boxes, and 0x0080 checks only checkBox1.
				this.checkBox1.Checked =  ((dummy & 0x80) == 0x80);
				this.checkBox2.Checked = (dummy & 0x100) == 0x100;
			}
			catch (Exception ex) 
			{ 
				// Any exception while reading becomes a warning and is not passed on to the
				// caller.
				BService.Instance.MessageCollection.AddWarning (ex);
			}
		}


		/// <summary>
		/// Reaktion auf änderung der Checkbox für desactive.
		/// </summary>
		/// <param name="sender"><see cref="checkBox1"/> sowie <see cref="checkBox2"/></param>
		/// <param name="e"></param>
		private void invert_CheckedChanged(object sender, System.EventArgs e)
		{
			try 
			{
				if (initialize)
					return;

				// Both checkboxes share this handler, so each change rewrites both bits from the
				// current states of both boxes.
				long dummy = paraSet.Parameter(257)[0].DirectAsInt;
				// Example: a stored 0x0185 becomes 0x0005 after masking. With checkBox1 checked
				// and checkBox2 unchecked, active is 0x80 and the written value is 0x0085.
				dummy &= 0xfe7f;
				long active = (this.checkBox1.Checked ? 0x80 : 0) | (this.checkBox2.Checked ? 0x100 : 0);
				dummy |= active;
				paraSet.Parameter(257)[0].DirectAsInt = dummy;				// FOINV liegt in Bit 128 (FO7INV) bis 256 (FO8INV)
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning (ex);
			}
		}


		/// <summary>
		/// Runs on each 1000 ms tick of the designer timer while the controller is running.
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			// Ist diese Schleife gerade dabei zu arbeiten?
			if((ActivateAllowedTimer == null) || (ActivateAllowedTimer.Stop() == false))
				// Dann beende diese Instanz von timer_ActivateAllowedChecker_Tick, denn es muss noch 'gewartet' werden, bis die vorherige Sequenz abgeschlossen ist.
				return;

			try 
			{
			}
			finally
			{
				// Restarts the controller only if shutdown has not cleared it in the meantime, so
				// the timer stays stopped after the view closes.
				if (ActivateAllowedTimer != null)
					ActivateAllowedTimer.Start();			// Schleife beginnt erneut sich auszulösen
			}

		}

		private void paraView1_AfterShutDown (IParaView view)
		{
			// Abschalten der Timer
			if(ActivateAllowedTimer!=null)
			{
				// Stops the controller before dropping it. Any later tick sees null and returns
				// without restarting.
				ActivateAllowedTimer .Stop ();
				ActivateAllowedTimer = null;
			}
		}


		/// <summary>Benötigt für den Designer. Verwendet zum Dispose aller Controls.</summary>
		/// <param name="disposing">true wenn die managed ressourcen disposed werden sollen.</param>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				// The timer was created with this container, so disposing the container also
				// disposes timer_ActivateAllowedChecker.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Designer generierter Code

		/// <summary>
		/// Benötigt für ddn Designer. Die Inhalte dieser methoden können nicht in diesen Code-Editor verändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoC_VirtualOutputs));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.label12 = new System.Windows.Forms.Label();
			this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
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
			this.panel1.Controls.Add(this.checkBox2);
			this.panel1.Controls.Add(this.checkBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
			this.panel1.Controls.Add(this.subParaOptionButton2);
			this.panel1.Controls.Add(this.subParaOptionButton1);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.subParaComboBox10);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.subParaComboBox11);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Name = "panel1";
			// 
			// checkBox2
			// 
			resources.ApplyResources(this.checkBox2, "checkBox2");
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// callParaAppli_OwnDrawButton5
			// 
			this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.SOLID_WIDE;
			this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton5.ButtonImage = null;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
			this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
			((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.callParaAppli_OwnDrawButton5)).Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
			this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
			this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
			// 
			// callParaAppli_OwnDrawButton3
			// 
			this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.SOLID_WIDE;
			this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton3.ButtonImage = null;
			this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
			((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.callParaAppli_OwnDrawButton3)).Guid = "73009898-48dc-420d-84f6-e16979525d9f";
			this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
			this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
			this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
			// 
			// callParaAppli_OwnDrawButton1
			// 
			this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.SOLID_WIDE;
			this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton1.ButtonImage = null;
			this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
			((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.callParaAppli_OwnDrawButton1)).Guid = "a460192b-6137-4466-97dc-dc65a7c81839";
			this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
			this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
			this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(9, 9);
			// 
			// subParaOptionButton2
			// 
			this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaOptionButton2)).F1Enable = true;
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaOptionButton2)).IdPara = "249";
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaOptionButton2)).IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
			this.subParaOptionButton2.Name = "subParaOptionButton2";
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaOptionButton2)).ToolTipEnable = true;
			// 
			// subParaOptionButton1
			// 
			this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaOptionButton1)).F1Enable = true;
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaOptionButton1)).IdPara = "248";
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaOptionButton1)).IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
			this.subParaOptionButton1.Name = "subParaOptionButton1";
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaOptionButton1)).ToolTipEnable = true;
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// subParaComboBox10
			// 
			this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
			this.subParaComboBox10.ComboBox.FormattingEnabled = true;
			this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
			this.subParaComboBox10.ComboBox.Name = "comboBox1";
			this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
			this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaComboBox10)).F1Enable = true;
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaComboBox10)).IdPara = "249";
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaComboBox10)).IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
			this.subParaComboBox10.Name = "subParaComboBox10";
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaComboBox10)).ToolTipEnable = true;
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// subParaComboBox11
			// 
			this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
			this.subParaComboBox11.ComboBox.FormattingEnabled = true;
			this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
			this.subParaComboBox11.ComboBox.Name = "comboBox1";
			this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
			this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaComboBox11)).F1Enable = true;
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaComboBox11)).IdPara = "248";
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaComboBox11)).IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
			this.subParaComboBox11.Name = "subParaComboBox11";
			((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaComboBox11)).ToolTipEnable = true;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// ServoC_VirtualOutputs
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Entry mask for virtual outputs for ServoC.";
			DesignedBy = "Jan Beispiel";
			DesignedFor="ServoC";
			this.Guid = new System.Guid("a4dac4c0-2cfa-4ddb-801a-05b53e522288");
			this.Name = "ServoC_VirtualOutputs";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
