/*
 * A form that shows one text box bound to parameter "542", sub-parameter "0", with a label and an
 * OK button. Each public constructor builds the controls and registers paraView1 with the base
 * form. The object-based one then attaches a parameter set, searching from the object when it is
 * not a set itself.
 */
namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	public class EncoderConfiguration_IncrementalsignalDialog : Vendor.DriveServiceTool.ParaApplications.ParaForm
	{
		private System.ComponentModel.IContainer components;

		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;

		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Button OK;

		public EncoderConfiguration_IncrementalsignalDialog()
		{
			InitializeComponent();
			// paraView1 exists only after InitializeComponent.
			paraView1.ParentControl = this;
			base.ParaView = paraView1;
		}

		/// <summary>
		/// Chaining to this() builds the controls before ParaSet is assigned.
		/// </summary>
		private EncoderConfiguration_IncrementalsignalDialog(Vendor.DriveServiceTool.Interfaces.IParaSet set)
			: this()
		{
			base.ParaSet = set;
		}

		public EncoderConfiguration_IncrementalsignalDialog(Vendor.DriveServiceTool.Interfaces.IDmObject obj)
			: this()
		{
			Vendor.DriveServiceTool.Interfaces.IParaSet paraSet = null;
			// An object that is already a set is used directly, without searching.
			if (obj is Vendor.DriveServiceTool.Interfaces.IParaSet objAsSet)
			{
				paraSet = objAsSet;
			}
			else
			{
				try
				{
					// The cast throws if the found object is not an IParaSet; any exception from
					// this search falls back to SearchFirst.
					paraSet = (Vendor.DriveServiceTool.Interfaces.IParaSet)obj.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaSet));
				}
				catch
				{
					try
					{
						// A wrong type gives null here instead of throwing; failure leaves ParaSet
						// unassigned.
						paraSet = obj.SearchFirst(typeof(Vendor.DriveServiceTool.Interfaces.IParaSet)) as Vendor.DriveServiceTool.Interfaces.IParaSet;
					}
					catch
					{
					}
				}
			}
			// When no set is found, base.ParaSet keeps whatever value it had before.
			if (paraSet != null)
			{
				base.ParaSet = paraSet;
			}
		}

		private void OK_Click(object sender, System.EventArgs e)
		{
			// Moving focus to OK lets the edited text box raise its leave and validation events
			// before the form closes.
			OK.Focus();
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this check usually skips the call.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Setting AcceptButton to OK makes the Enter key run OK_Click.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncoderConfiguration_IncrementalsignalDialog));
			paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			label1 = new System.Windows.Forms.Label();
			OK = new System.Windows.Forms.Button();
			SuspendLayout();
			paraView1.BackColor = System.Drawing.Color.Red;
			resources.ApplyResources(paraView1, "paraView1");
			paraView1.Name = "paraView1";
			paraView1.TabStop = false;
			subParaFullTextBox1.AutoArrange = false;
			subParaFullTextBox1.F1Enable = true;
			subParaFullTextBox1.IdPara = "542";
			subParaFullTextBox1.IdSubPara = "0";
			resources.ApplyResources(subParaFullTextBox1, "subParaFullTextBox1");
			subParaFullTextBox1.Name = "subParaFullTextBox1";
			subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			subParaFullTextBox1.TextBox.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("subParaFullTextBox1.TextBox.Dock");
			subParaFullTextBox1.TextBox.Location = (System.Drawing.Point)resources.GetObject("subParaFullTextBox1.TextBox.Location");
			subParaFullTextBox1.TextBox.Name = "textBox1";
			subParaFullTextBox1.TextBox.Size = (System.Drawing.Size)resources.GetObject("subParaFullTextBox1.TextBox.Size");
			subParaFullTextBox1.TextBox.TabIndex = (int)resources.GetObject("subParaFullTextBox1.TextBox.TabIndex");
			subParaFullTextBox1.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("subParaFullTextBox1.TextBox.TextAlign");
			subParaFullTextBox1.Timer_Enabled = false;
			subParaFullTextBox1.ToolTipEnable = true;
			label1.AutoEllipsis = true;
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			resources.ApplyResources(OK, "OK");
			OK.Name = "OK";
			OK.UseVisualStyleBackColor = true;
			OK.Click += new System.EventHandler(OK_Click);
			base.AcceptButton = OK;
			resources.ApplyResources(this, "$this");
			base.Controls.Add(OK);
			base.Controls.Add(label1);
			base.Controls.Add(subParaFullTextBox1);
			base.Controls.Add(paraView1);
			base.Name = "EncoderConfiguration_IncrementalsignalDialog";
			ResumeLayout(false);
		}
	}
}
