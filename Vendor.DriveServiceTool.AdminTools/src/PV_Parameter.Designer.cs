namespace Vendor.DriveServiceTool.AdminTools
{
    partial class PV_Parameter
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV_Parameter));
            this.tBParameterViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tB_ParameterView = new Vendor.DriveServiceTool.Abstracts.TB_ParameterView();
            this.label2 = new System.Windows.Forms.Label();
            this.Name_textBox = new System.Windows.Forms.TextBox();
            this.Introduction_textBox = new System.Windows.Forms.TextBox();
            this.ReadLevel_comboBox = new System.Windows.Forms.ComboBox();
            this.WriteLevel_comboBox = new System.Windows.Forms.ComboBox();
            this.SaveGroups_checkedListBox = new System.Windows.Forms.CheckedListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ReadLevel_checkBox = new System.Windows.Forms.CheckBox();
            this.WriteLevel_checkBox = new System.Windows.Forms.CheckBox();
            this.Name_checkBox = new System.Windows.Forms.CheckBox();
            this.Introduction_checkBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.position_textBox = new System.Windows.Forms.TextBox();
            this.Hide_checkBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tBParameterViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tB_ParameterView)).BeginInit();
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
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // Name_textBox
            // 
            this.Name_textBox.AccessibleDescription = null;
            this.Name_textBox.AccessibleName = null;
            resources.ApplyResources(this.Name_textBox, "Name_textBox");
            this.Name_textBox.BackgroundImage = null;
            this.Name_textBox.Font = null;
            this.Name_textBox.Name = "Name_textBox";
            // 
            // Introduction_textBox
            // 
            this.Introduction_textBox.AccessibleDescription = null;
            this.Introduction_textBox.AccessibleName = null;
            resources.ApplyResources(this.Introduction_textBox, "Introduction_textBox");
            this.Introduction_textBox.BackgroundImage = null;
            this.Introduction_textBox.Font = null;
            this.Introduction_textBox.Name = "Introduction_textBox";
            // 
            // ReadLevel_comboBox
            // 
            this.ReadLevel_comboBox.AccessibleDescription = null;
            this.ReadLevel_comboBox.AccessibleName = null;
            resources.ApplyResources(this.ReadLevel_comboBox, "ReadLevel_comboBox");
            this.ReadLevel_comboBox.BackgroundImage = null;
            this.ReadLevel_comboBox.Font = null;
            this.ReadLevel_comboBox.FormattingEnabled = true;
            this.ReadLevel_comboBox.Name = "ReadLevel_comboBox";
            // 
            // WriteLevel_comboBox
            // 
            this.WriteLevel_comboBox.AccessibleDescription = null;
            this.WriteLevel_comboBox.AccessibleName = null;
            resources.ApplyResources(this.WriteLevel_comboBox, "WriteLevel_comboBox");
            this.WriteLevel_comboBox.BackgroundImage = null;
            this.WriteLevel_comboBox.Font = null;
            this.WriteLevel_comboBox.FormattingEnabled = true;
            this.WriteLevel_comboBox.Name = "WriteLevel_comboBox";
            // 
            // SaveGroups_checkedListBox
            // 
            this.SaveGroups_checkedListBox.AccessibleDescription = null;
            this.SaveGroups_checkedListBox.AccessibleName = null;
            resources.ApplyResources(this.SaveGroups_checkedListBox, "SaveGroups_checkedListBox");
            this.SaveGroups_checkedListBox.BackgroundImage = null;
            this.SaveGroups_checkedListBox.Font = null;
            this.SaveGroups_checkedListBox.FormattingEnabled = true;
            this.SaveGroups_checkedListBox.Name = "SaveGroups_checkedListBox";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // ReadLevel_checkBox
            // 
            this.ReadLevel_checkBox.AccessibleDescription = null;
            this.ReadLevel_checkBox.AccessibleName = null;
            resources.ApplyResources(this.ReadLevel_checkBox, "ReadLevel_checkBox");
            this.ReadLevel_checkBox.BackgroundImage = null;
            this.ReadLevel_checkBox.Font = null;
            this.ReadLevel_checkBox.Name = "ReadLevel_checkBox";
            this.ReadLevel_checkBox.UseVisualStyleBackColor = true;
            this.ReadLevel_checkBox.CheckedChanged += new System.EventHandler(this.ReadLevel_checkBox_CheckedChanged);
            // 
            // WriteLevel_checkBox
            // 
            this.WriteLevel_checkBox.AccessibleDescription = null;
            this.WriteLevel_checkBox.AccessibleName = null;
            resources.ApplyResources(this.WriteLevel_checkBox, "WriteLevel_checkBox");
            this.WriteLevel_checkBox.BackgroundImage = null;
            this.WriteLevel_checkBox.Font = null;
            this.WriteLevel_checkBox.Name = "WriteLevel_checkBox";
            this.WriteLevel_checkBox.UseVisualStyleBackColor = true;
            this.WriteLevel_checkBox.CheckedChanged += new System.EventHandler(this.WriteLevel_checkBox_CheckedChanged);
            // 
            // Name_checkBox
            // 
            this.Name_checkBox.AccessibleDescription = null;
            this.Name_checkBox.AccessibleName = null;
            resources.ApplyResources(this.Name_checkBox, "Name_checkBox");
            this.Name_checkBox.BackgroundImage = null;
            this.Name_checkBox.Font = null;
            this.Name_checkBox.Name = "Name_checkBox";
            this.Name_checkBox.UseVisualStyleBackColor = true;
            this.Name_checkBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Introduction_checkBox
            // 
            this.Introduction_checkBox.AccessibleDescription = null;
            this.Introduction_checkBox.AccessibleName = null;
            resources.ApplyResources(this.Introduction_checkBox, "Introduction_checkBox");
            this.Introduction_checkBox.BackgroundImage = null;
            this.Introduction_checkBox.Font = null;
            this.Introduction_checkBox.Name = "Introduction_checkBox";
            this.Introduction_checkBox.UseVisualStyleBackColor = true;
            this.Introduction_checkBox.CheckedChanged += new System.EventHandler(this.Introduction_checkBox_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // position_textBox
            // 
            this.position_textBox.AccessibleDescription = null;
            this.position_textBox.AccessibleName = null;
            resources.ApplyResources(this.position_textBox, "position_textBox");
            this.position_textBox.BackgroundImage = null;
            this.position_textBox.Font = null;
            this.position_textBox.Name = "position_textBox";
            // 
            // Hide_checkBox
            // 
            this.Hide_checkBox.AccessibleDescription = null;
            this.Hide_checkBox.AccessibleName = null;
            resources.ApplyResources(this.Hide_checkBox, "Hide_checkBox");
            this.Hide_checkBox.BackgroundImage = null;
            this.Hide_checkBox.Font = null;
            this.Hide_checkBox.Name = "Hide_checkBox";
            this.Hide_checkBox.UseVisualStyleBackColor = true;
            // 
            // PV_Parameter
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.Hide_checkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.position_textBox);
            this.Controls.Add(this.Introduction_checkBox);
            this.Controls.Add(this.Name_checkBox);
            this.Controls.Add(this.WriteLevel_checkBox);
            this.Controls.Add(this.ReadLevel_checkBox);
            this.Controls.Add(this.SaveGroups_checkedListBox);
            this.Controls.Add(this.WriteLevel_comboBox);
            this.Controls.Add(this.ReadLevel_comboBox);
            this.Controls.Add(this.Introduction_textBox);
            this.Controls.Add(this.Name_textBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Font = null;
            this.Name = "PV_Parameter";
            ((System.ComponentModel.ISupportInitialize)(this.tBParameterViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tB_ParameterView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.BindingSource tBParameterViewBindingSource;
        private Vendor.DriveServiceTool.Abstracts.TB_ParameterView tB_ParameterView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Name_textBox;
        private System.Windows.Forms.TextBox Introduction_textBox;
        private System.Windows.Forms.ComboBox ReadLevel_comboBox;
        private System.Windows.Forms.ComboBox WriteLevel_comboBox;
        private System.Windows.Forms.CheckedListBox SaveGroups_checkedListBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox ReadLevel_checkBox;
        private System.Windows.Forms.CheckBox WriteLevel_checkBox;
        private System.Windows.Forms.CheckBox Name_checkBox;
        private System.Windows.Forms.CheckBox Introduction_checkBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox position_textBox;
        private System.Windows.Forms.CheckBox Hide_checkBox;
    }
}
