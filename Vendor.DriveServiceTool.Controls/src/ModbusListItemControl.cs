/*
 * A WinForms row control that shows one parameter's id, sub-id, name, introduction, type, scope
 * flag and length as labels and a disabled checkbox. Each property setter stores its value in a
 * backing field and writes it straight into the matching label or checkbox, so the display tracks
 * the last value set. The parameterized constructor chains to the default one, which builds the
 * child controls first.
 */
namespace Vendor.DriveServiceTool.Controls
{
	public class ModbusListItemControl : global::System.Windows.Forms.UserControl
	{
		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.Label id_label;

		private global::System.Windows.Forms.Label subId_label;

		private global::System.Windows.Forms.Label introduction_label;

		private global::System.Windows.Forms.Label paraType_label;

		private global::System.Windows.Forms.CheckBox isScope_checkBox;

		private global::System.Windows.Forms.Label length_label;

		private global::System.Windows.Forms.Label paraName_label;

		/// <summary>
		/// Backing fields start empty, while the labels keep the "-" set in InitializeComponent
		/// until a setter runs.
		/// </summary>
		private string paraId = "";

		private string paraSubId = "";

		private string paraName = "";

		private string paraIntroduction = "";

		private global::System.Boolean isScope;

		private string paraType = "";

		private global::System.Int32 paraLength;

		public string ParaId
		{
			get
			{
				return this.paraId;
			}
			set
			{
				this.paraId = value;
				this.id_label.Text = this.paraId;
			}
		}

		public string ParaSubId
		{
			get
			{
				return this.paraSubId;
			}
			set
			{
				this.paraSubId = value;
				this.subId_label.Text = this.paraSubId;
			}
		}

		public string ParaName
		{
			get
			{
				return this.paraName;
			}
			set
			{
				this.paraName = value;
				this.paraName_label.Text = this.paraName;
			}
		}

		public string ParaIntroduction
		{
			get
			{
				return this.paraIntroduction;
			}
			set
			{
				this.paraIntroduction = value;
				this.introduction_label.Text = this.paraIntroduction;
			}
		}

		public string ParaType
		{
			get
			{
				return this.paraType;
			}
			set
			{
				this.paraType = value;
				this.paraType_label.Text = this.paraType;
			}
		}

		public bool IsScope
		{
			get
			{
				return this.isScope;
			}
			set
			{
				this.isScope = value;
				this.isScope_checkBox.Checked = this.isScope;
			}
		}

		public int ParaLength
		{
			get
			{
				return this.paraLength;
			}
			set
			{
				this.paraLength = value;
				// The integer is shown as text, so a length of 4 shows as "4".
				this.length_label.Text = this.paraLength.ToString();
			}
		}

		public ModbusListItemControl()
			: base()
		{
			this.InitializeComponent();
			this.init();
		}

		/// <summary>
		/// Chaining to this() is required: without InitializeComponent the setters below would
		/// write to null labels.
		/// </summary>
		public ModbusListItemControl(string _paraId, string _paraSubId, string _paraName, string _paraIntroduction, string _paraType, bool _isScope, int _paraLength)
			: this()
		{
			this.ParaId = _paraId;
			this.ParaSubId = _paraSubId;
			this.ParaName = _paraName;
			this.ParaIntroduction = _paraIntroduction;
			this.ParaType = _paraType;
			this.IsScope = _isScope;
			this.ParaLength = _paraLength;
		}

		private void init()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Children are placed left to right at x 3, 59, 115, 278, 534, 590 and 617 in a 670 by 27
		/// row, and the checkbox is disabled so it only displays IsScope.
		/// </summary>
		private void InitializeComponent()
		{
			this.id_label = new global::System.Windows.Forms.Label();
			this.subId_label = new global::System.Windows.Forms.Label();
			this.introduction_label = new global::System.Windows.Forms.Label();
			this.paraType_label = new global::System.Windows.Forms.Label();
			this.isScope_checkBox = new global::System.Windows.Forms.CheckBox();
			this.length_label = new global::System.Windows.Forms.Label();
			this.paraName_label = new global::System.Windows.Forms.Label();
			this.SuspendLayout();

			// id_label
			this.id_label.Location = new global::System.Drawing.Point(3, 3);
			this.id_label.Name = "id_label";
			this.id_label.Size = new global::System.Drawing.Size(50, 21);
			this.id_label.TabIndex = 0;
			this.id_label.Text = "-";
			this.id_label.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// subId_label
			this.subId_label.Location = new global::System.Drawing.Point(59, 3);
			this.subId_label.Name = "subId_label";
			this.subId_label.Size = new global::System.Drawing.Size(50, 21);
			this.subId_label.TabIndex = 1;
			this.subId_label.Text = "-";
			this.subId_label.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// introduction_label
			this.introduction_label.Location = new global::System.Drawing.Point(278, 3);
			this.introduction_label.Name = "introduction_label";
			this.introduction_label.Size = new global::System.Drawing.Size(250, 21);
			this.introduction_label.TabIndex = 2;
			this.introduction_label.Text = "-";
			this.introduction_label.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// paraType_label
			this.paraType_label.Location = new global::System.Drawing.Point(534, 3);
			this.paraType_label.Name = "paraType_label";
			this.paraType_label.Size = new global::System.Drawing.Size(50, 21);
			this.paraType_label.TabIndex = 3;
			this.paraType_label.Text = "-";
			this.paraType_label.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// isScope_checkBox
			this.isScope_checkBox.Enabled = false;
			this.isScope_checkBox.Location = new global::System.Drawing.Point(590, 3);
			this.isScope_checkBox.Name = "isScope_checkBox";
			this.isScope_checkBox.Size = new global::System.Drawing.Size(21, 21);
			this.isScope_checkBox.TabIndex = 4;
			this.isScope_checkBox.UseVisualStyleBackColor = true;
			// length_label
			this.length_label.Location = new global::System.Drawing.Point(617, 3);
			this.length_label.Name = "length_label";
			this.length_label.Size = new global::System.Drawing.Size(50, 21);
			this.length_label.TabIndex = 5;
			this.length_label.Text = "-";
			this.length_label.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// paraName_label
			this.paraName_label.Location = new global::System.Drawing.Point(115, 3);
			this.paraName_label.Name = "paraName_label";
			this.paraName_label.Size = new global::System.Drawing.Size(157, 21);
			this.paraName_label.TabIndex = 6;
			this.paraName_label.Text = "-";
			this.paraName_label.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// ModbusListItemControl
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.paraName_label);
			this.Controls.Add(this.length_label);
			this.Controls.Add(this.isScope_checkBox);
			this.Controls.Add(this.paraType_label);
			this.Controls.Add(this.introduction_label);
			this.Controls.Add(this.subId_label);
			this.Controls.Add(this.id_label);
			this.Name = "ModbusListItemControl";
			this.Size = new global::System.Drawing.Size(670, 27);
			this.ResumeLayout(false);
		}
	}
}
