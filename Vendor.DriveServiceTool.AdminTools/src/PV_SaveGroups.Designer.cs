namespace Vendor.DriveServiceTool.AdminTools
{
	partial class PV_SaveGroups
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV_SaveGroups));
			this.tBParameterViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tB_ParameterView = new Vendor.DriveServiceTool.Abstracts.TB_ParameterView();
			this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.tBParameterViewBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tB_ParameterView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// tBParameterViewBindingSource
			// 
			this.tBParameterViewBindingSource.DataMember = "TB_Group";
			this.tBParameterViewBindingSource.DataSource = this.tB_ParameterView;
			// 
			// tB_ParameterView
			// 
			this.tB_ParameterView.DataSetName = "TB_ParameterView";
			this.tB_ParameterView.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// c1FlexGrid1
			// 
			this.c1FlexGrid1.AllowAddNew = true;
			this.c1FlexGrid1.AllowDelete = true;
			this.c1FlexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.c1FlexGrid1.AutoClipboard = true;
			resources.ApplyResources(this.c1FlexGrid1, "c1FlexGrid1");
			this.c1FlexGrid1.DragMode = C1.Win.C1FlexGrid.DragModeEnum.AutomaticCopy;
			this.c1FlexGrid1.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Automatic;
			this.c1FlexGrid1.ExtendLastCol = true;
			this.c1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
			this.c1FlexGrid1.Name = "c1FlexGrid1";
			this.c1FlexGrid1.Rows.Count = 1;
			this.c1FlexGrid1.Rows.DefaultSize = 17;
			// 
			// PV_SaveGroups
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.c1FlexGrid1);
			this.Name = "PV_SaveGroups";
			((System.ComponentModel.ISupportInitialize)(this.tBParameterViewBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tB_ParameterView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.BindingSource tBParameterViewBindingSource;
		private Vendor.DriveServiceTool.Abstracts.TB_ParameterView tB_ParameterView;
		private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
	}
}
