/*
 * Lets the user enter a software licence key for a drive in a wizard dialog built on the Assi base
 * form. The form's ParaView control is tied to a parameter set found from the object passed in. A
 * combo box bound to parameter 693, subparameter 0, switches the key text box on or off. Continue
 * parses the hex key into parameter 693, subparameter 1, then writes 1964 into subparameter 3 of
 * parameter 660 and shows a yellow or red warning. After a successful Continue, only Finish
 * remains enabled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	/// <summary>
	/// Es handelt sich um einen Assistenten
	/// Der Assistent übergibt den übergebenen ParameterSatz an das ParameterView
	/// im Form.
	/// </summary>
	public class SoftwareLicenceDialog : Vendor.DriveServiceTool.ParaApplications.Assi
	{
		#region public enums
        /// <summary>
        /// list of parameters used in this parameter view.
        /// </summary>
        public enum ParameterList
        {
			/// <summary>
			/// DV_CAL_SaveNVRAM
			/// </summary>
			DV_CAL_SaveNVRAM = 660,

			/// <summary>
			/// DV_CAL_SoftwareLicence
			/// </summary>
			DV_CAL_SoftwareLicence = 693,
        }
		#endregion public enums

		#region private declaration
        /// <summary>
        /// Owns the image list so that Dispose can release it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonContinue;
		private System.Windows.Forms.Button buttonFinish;
		/// <summary>
		/// Warning icon label, hidden until Continue has run, with its image taken from imageList1.
		/// </summary>
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Result message label, shown together with label4.
		/// </summary>
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		/// <summary>
		/// Shows parameter 672, subparameter 0, using a hex display mask.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
		/// <summary>
		/// Bound to parameter 693, subparameter 0; a value of 0 disables the key text box.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		/// <summary>
		/// Image 0 is the yellow warning and image 1 is the red warning.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.TextBox licenceKey_textBox;
		#endregion private declaration

		#region constructor / destructor
		public SoftwareLicenceDialog()
			: base()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// The view needs its parent form and must be handed to the base class before Init
			// reads bound subparameters.
			this.paraView1.ParentControl = this;
			this.ParaView = this.paraView1;
			Init();

		}

        /// <summary>
        /// Sets ParaSet after the default constructor has already run Init, and does not call Init
        /// again.
        /// </summary>
        private SoftwareLicenceDialog(IParaSet set) : this()
        {
            this.ParaSet = set;
        }

		/// <summary>
		/// Konstruktor mit Übernahme des Objektes.
		/// Die enthaltenen Parameter werden in einem gemeinsamen View
		/// angezeigt.
        /// Das Objekt wird nach der Übergabe mit Daten gefüllt.
		/// </summary>
		public SoftwareLicenceDialog (IDmObject obj)
			: this()
		{
			// Tries a direct cast first, then a backward search, then a forward search, ignoring
			// exceptions from the searches.
			IParaSet set = null;
			if (obj is IParaSet)
			{
				set = obj as IParaSet;
			}
			else
			{
				try
				{
					set = (IParaSet)obj.SearchBackward (typeof(IParaSet));
				}
				catch
				{
					try
					{
						set = obj.SearchFirst (typeof(IParaSet)) as IParaSet;
					}
					catch
					{}
				}
			}

			// With no parameter set found, the dialog keeps the state that the default
			// constructor's Init gave it.
			if (set == null)
			{
				// finish
				return;
			}

			this.ParaSet = set;
			// Runs a second time, now with ParaSet set, so that the key text box gets filled.
			Init();

		}

		#endregion constructor / destructor

		#region public override methods
		#endregion public override methods

		#region private methods
        /// <summary>
        /// Resets the dialog to its first step: warnings hidden, Finish disabled, key box enabled
        /// only when the combo value is not 0.
        /// </summary>
        private void Init()
		{
			// Entry
			if (label4 != null)
			{
                label4.Visible = false;
                label5.Visible = false;

				buttonCancel.Enabled = true;
				buttonContinue.Enabled = true;
                buttonFinish.Enabled = false;

				if (subParaComboBox1.SubPara != null)
				{
					// Convert.ToInt32 rounds the double, so for example 0.4 becomes 0 and disables
					// the box.
					licenceKey_textBox.Enabled = Convert.ToInt32 (subParaComboBox1.SubPara.DirectAsDouble) != 0;
				}

				if (this.ParaSet != null)
				{
					// Shows the stored key, parameter 693 subparameter 1, as a string.
					licenceKey_textBox.Text = this.ParaSet.Parameter((uint)693)[1].AsString;
				}
			}
		}
		#endregion private methods

		#region protected methods
		/// <param name="disposing"></param>
		protected override void Dispose (bool disposing)
		{
			// Only managed components are released, and only when disposing is true.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}
		#endregion protected methods

		#region event handler
		/// <summary>
		/// Der Finish-Button um Ende des Assistenten.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonFinish_Click(object sender, System.EventArgs e)
		{
            // Finish has DialogResult OK, so a modal caller receives OK.
            this.Close();
		}

		/// <summary>
		/// Der Continue-Button übernimmt den Lizenzschlüssel.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonContinue_Click(object sender, System.EventArgs e)
        {    

			IPara group = null;
			ISubPara hexDecWord = null;

			string wert = licenceKey_textBox.Text;
			// Replace removes every lowercase "h", so "1A2Bh" becomes "1A2B", which parses to
			// 6699.
			if (wert.Contains("h"))
			{
				// In den Zahlenwert umrechnen.
				wert = wert.Replace("h","");
			}

            try
			{
				// HexNumber accepts no "0x" prefix; "FFFFFFFF" parses to -1.
				int Zahl = Int32.Parse(wert, System.Globalization.
					NumberStyles.HexNumber);

				group = this.ParaSet.Parameter((uint)693);
				hexDecWord = group[1];
				hexDecWord.DirectAsInt = Zahl;
			}
			catch (FormatException aException)
			{
				string sMessage = aException.Message;
				MessageBox.Show(
					GeneralRessources.Text.WrongFormat
		, GeneralRessources.Text.Caption_Caution
		, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}

			ISubPara parameter660 = null;

			try
			{
				this.Cursor = Cursors.WaitCursor;

				group = this.ParaSet.Parameter((uint)660);
				parameter660 = group[3];

				// The subparameter is written as a double.
				parameter660.DirectAsDouble = Convert.ToDouble(1964);
			}
			catch(Exception aException)
			{
				string sMessage = aException.Message;
				// A failed write shows the red icon and returns, leaving every button as it was.
				this.label4.Image = this.imageList1.Images[1];	// Rot
				this.label5.Text = Resource1.LicenceWarningInvalidKey;
				return;
			}
			finally
			{
				// Runs on both paths, so the cursor is restored and both warning labels appear
				// either way.
				this.Cursor = Cursors.Default;
				this.label4.Visible = true;
				this.label5.Visible = true;
			}

			// Alles o.k
			this.label4.Image = this.imageList1.Images[0];	// Gelb
			this.label5.Text = Resource1.LicenceWarningReset;
			// Only Finish stays enabled, so the key cannot be submitted twice.
			this.buttonFinish.Enabled = true;
			this.buttonContinue.Enabled = false;
			this.buttonCancel.Enabled = false;
		}

		/// <summary>
		/// Der Cancel-Button um Abbrechen des Assistenten.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel has DialogResult Cancel for a modal caller.
            this.Close();
		}

        /// <summary>
        /// Abfrage, ob die Textbox Neuen Code frei geschaltet werden soll.
        /// </summary>
        /// <param name="ParameterControl"></param>
        /// <param name="OldValue"></param>
        /// <param name="NewValue"></param>
		private void subParaComboBox1_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
		{
			// Uses the same rule as Init, so the box follows later changes of the combo value.
			if (Convert.ToInt32 (subParaComboBox1.SubPara.DirectAsDouble) == 0)
			{
				this.licenceKey_textBox.Enabled = false;
			}
			else
			{
				this.licenceKey_textBox.Enabled = true;
			}
		}

		private void subParaValueLabel1_VisibleChanged(object sender, EventArgs e)
		{
			// Keeps the caption label shown or hidden together with its control; the same applies
			// to the two handlers below.
			this.label1.Visible = (sender as ParaControlLibrary.SubParaValueLabel).Visible;
		}

		private void subParaComboBox1_VisibleChanged(object sender, EventArgs e)
		{
			this.label2.Visible = (sender as ParaControlLibrary.SubParaComboBox).Visible;
		}

		private void subParaTextBox3_VisibleChanged(object sender, EventArgs e)
		{
			this.label3.Visible = (sender as ParaControlLibrary.SubParaTextBox).Visible;
		}
		#endregion event handler

		#region designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareLicenceDialog));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonContinue = new System.Windows.Forms.Button();
			this.buttonFinish = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.licenceKey_textBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonContinue
			// 
			resources.ApplyResources(this.buttonContinue, "buttonContinue");
			this.buttonContinue.Name = "buttonContinue";
			this.buttonContinue.UseVisualStyleBackColor = true;
			this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
			// 
			// buttonFinish
			// 
			this.buttonFinish.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.buttonFinish, "buttonFinish");
			this.buttonFinish.Name = "buttonFinish";
			this.buttonFinish.UseVisualStyleBackColor = true;
			this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			this.paraView1.TabStop = false;
			// 
			// subParaValueLabel1
			// 
			this.subParaValueLabel1.AutoEllipsis = true;
			this.subParaValueLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.subParaValueLabel1.F1Enable = false;
			this.subParaValueLabel1.IdPara = "672";
			this.subParaValueLabel1.IdSubPara = "0";
			this.subParaValueLabel1.Label.AutoEllipsis = true;
			this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
			this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
			this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
			this.subParaValueLabel1.Label.Name = "label1";
			this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
			this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
			this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel1.ToolTipEnable = false;
			this.subParaValueLabel1.VisibleChanged += new System.EventHandler(this.subParaValueLabel1_VisibleChanged);
			// 
			// subParaComboBox1
			// 
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = false;
			this.subParaComboBox1.IdPara = "693";
			this.subParaComboBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = false;
			this.subParaComboBox1.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaComboBox1_AfterSubParaValueChanged);
			this.subParaComboBox1.VisibleChanged += new System.EventHandler(this.subParaComboBox1_VisibleChanged);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "yellow_warning_trans_32x32.png");
			this.imageList1.Images.SetKeyName(1, "red_warning_trans_32x32.png");
			// 
			// licenceKey_textBox
			// 
			resources.ApplyResources(this.licenceKey_textBox, "licenceKey_textBox");
			this.licenceKey_textBox.Name = "licenceKey_textBox";
			// 
			// SoftwareLicenceDialog
			// 
			this.AcceptButton = this.buttonFinish;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.licenceKey_textBox);
			this.Controls.Add(this.subParaComboBox1);
			this.Controls.Add(this.subParaValueLabel1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.buttonFinish);
			this.Controls.Add(this.buttonContinue);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.paraView1);
			this.Description = "Assistant for Software licencing.";
			this.DesignedBy = "Jan Beispiel";
			this.DesignedFor = "ServoOne";
			this.Guid = new System.Guid("6becb2cc-b4e1-46bc-9837-f83090060d62");
			this.Name = "SoftwareLicenceDialog";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion designer generated code

	}

}
