/*
 * A fixed-size dialog for picking one IDmObject group from a drop-down, showing that group's
 * introduction, partial root path and icon. Callers fill the list through Items, which also
 * selects the first entry, and each selection change raises the combo box event that refreshes the
 * detail fields. SelectedObject reads or sets the current choice. OK and Cancel, also bound to
 * Enter and Escape, close the dialog with the matching result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.GeneralRessources
{
	/// <summary>
	/// Summary description for SelectSingleGroup.
	/// </summary>
	public class SelectSingleGroup : Form
	{
		#region Member Vars
		private System.ComponentModel.IContainer    components;
		private GroupBox    groupBox1;
		private TextBox     Intro_textBox;
		private Label       Icon_label;
		private Label       path_label;
		private ComboBox    comboBox_groups;
		private Button      Cancel_button;
		private Button      Ok_button;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label1;
		#endregion



		public SelectSingleGroup ( )
		{
         InitializeComponent();
		}


		public IDmObject[] Items
      {
		get
			{
			// Copies the entries into a new array in list order, so changing the returned array
			// leaves the list untouched.
			IDmObject[] objs = new IDmObject [ comboBox_groups.Items.Count ];
			int i = 0;
			foreach ( object obj in comboBox_groups.Items )
				{
				objs [i++] = obj as IDmObject;
				}
			return objs;
			}
		set
			{
			comboBox_groups .Items.Clear ();
			// A null array throws here, after the list has already been cleared.
			foreach ( IDmObject obj in value )
				{
				comboBox_groups .Items.Add ( obj );
				}
			// An empty array leaves no selection, so the detail fields keep their earlier text.
			// Otherwise selecting the first group raises SelectedIndexChanged and fills them.
			if ( value.Length > 0 )
				{
				SelectedObject = value [0];
				}
			}
		}



		public IDmObject SelectedObject
		{
		get
			{
		   return comboBox_groups.SelectedItem as IDmObject;
		   }
		set
		   {
		   comboBox_groups.SelectedItem = value;
		   }
		}


		private void comboBox_groups_SelectedIndexChanged(object sender, System.EventArgs e)
      {
		// With nothing selected there is nothing to show, and the fields keep their last values.
		if ( SelectedObject == null )
			return;

		Intro_textBox .Text = SelectedObject .Introduction;
		path_label    .Text = SelectedObject .PartialRootPath ( typeof ( ICom ) );

		// A new image list on each change; Fuchsia pixels in the group icon are drawn transparent.
		ImageList il = new ImageList ();
		il.ColorDepth = ColorDepth.Depth8Bit;
		il.TransparentColor = Color.Fuchsia;
		il.Images .Add ( SelectedObject .Icon );
		// The old list is disposed only after the label has switched to the new one, so the label
		// never points at a disposed list.
		ImageList oldList = Icon_label .ImageList;
		Icon_label .ImageList = il;
		if ( oldList != null )
			oldList .Dispose ();
      // Index 0 is the single icon just added.
      Icon_label .ImageIndex = 0;
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components .Dispose ();
				}
			}
			base.Dispose ( disposing );
		}



		/// <summary>
		/// Texts, sizes and positions come from the form's resource file, and the handler wired
		/// here keeps the detail fields in step with the selection.
		/// </summary>
		private void InitializeComponent()
		{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( SelectSingleGroup ) );
		this.groupBox1 = new System.Windows.Forms.GroupBox ();
		this.Intro_textBox = new System.Windows.Forms.TextBox ();
		this.Icon_label = new System.Windows.Forms.Label ();
		this.path_label = new System.Windows.Forms.Label ();
		this.comboBox_groups = new System.Windows.Forms.ComboBox ();
		this.Cancel_button = new System.Windows.Forms.Button ();
		this.Ok_button = new System.Windows.Forms.Button ();
		this.label2 = new System.Windows.Forms.Label ();
		this.label1 = new System.Windows.Forms.Label ();
		this.groupBox1.SuspendLayout ();
		this.SuspendLayout ();
		// 
		// groupBox1
		// 
		resources.ApplyResources ( this.groupBox1 , "groupBox1" );
		this.groupBox1.Controls.Add ( this.Intro_textBox );
		this.groupBox1.Controls.Add ( this.Icon_label );
		this.groupBox1.Controls.Add ( this.path_label );
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.TabStop = false;
		// 
		// Intro_textBox
		// 
		resources.ApplyResources ( this.Intro_textBox , "Intro_textBox" );
		this.Intro_textBox.BackColor = System.Drawing.SystemColors.Control;
		this.Intro_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.Intro_textBox.Name = "Intro_textBox";
		// 
		// Icon_label
		// 
		resources.ApplyResources ( this.Icon_label , "Icon_label" );
		this.Icon_label.Name = "Icon_label";
		// 
		// path_label
		// 
		resources.ApplyResources ( this.path_label , "path_label" );
		this.path_label.AutoEllipsis = true;
		this.path_label.Name = "path_label";
		// 
		// comboBox_groups
		// 
		resources.ApplyResources ( this.comboBox_groups , "comboBox_groups" );
		this.comboBox_groups.FormattingEnabled = true;
		this.comboBox_groups.Name = "comboBox_groups";
		this.comboBox_groups.SelectedIndexChanged += new System.EventHandler ( this.comboBox_groups_SelectedIndexChanged );
		// 
		// Cancel_button
		// 
		resources.ApplyResources ( this.Cancel_button , "Cancel_button" );
		this.Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.Cancel_button.Name = "Cancel_button";
		this.Cancel_button.UseVisualStyleBackColor = true;
		// 
		// Ok_button
		// 
		resources.ApplyResources ( this.Ok_button , "Ok_button" );
		this.Ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.Ok_button.Name = "Ok_button";
		this.Ok_button.UseVisualStyleBackColor = true;
		// 
		// label2
		// 
		resources.ApplyResources ( this.label2 , "label2" );
		this.label2.Name = "label2";
		// 
		// label1
		// 
		resources.ApplyResources ( this.label1 , "label1" );
		this.label1.Name = "label1";
		// 
		// SelectSingleGroup
		// 
		this.AcceptButton = this.Ok_button;
		resources.ApplyResources ( this , "$this" );
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.Cancel_button;
		this.Controls.Add ( this.groupBox1 );
		this.Controls.Add ( this.comboBox_groups );
		this.Controls.Add ( this.Cancel_button );
		this.Controls.Add ( this.Ok_button );
		this.Controls.Add ( this.label2 );
		this.Controls.Add ( this.label1 );
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "SelectSingleGroup";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.groupBox1.ResumeLayout ( false );
		this.groupBox1.PerformLayout ();
		this.ResumeLayout ( false );
		this.PerformLayout ();

		}
	}
}
