using System;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.AdminTools
{
    partial class PV_SubParameter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV_SubParameter));
            this.tBParameterViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tB_ParameterView = new TB_ParameterView();
            this.label2 = new System.Windows.Forms.Label();
            this.Name_textBox = new System.Windows.Forms.TextBox();
            this.Introduction_textBox = new System.Windows.Forms.TextBox();
            this.max_textBox = new System.Windows.Forms.TextBox();
            this.min_textBox = new System.Windows.Forms.TextBox();
            this.Default_textBox = new System.Windows.Forms.TextBox();
            this.Max_checkBox = new System.Windows.Forms.CheckBox();
            this.Min_checkBox = new System.Windows.Forms.CheckBox();
            this.Default_checkBox = new System.Windows.Forms.CheckBox();
            this.Display_comboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ValueSubst_label = new System.Windows.Forms.Label();
            this.ValueSubst_comboBox = new System.Windows.Forms.ComboBox();
            this.NumericRange_groupBox = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Unit_checkBox = new System.Windows.Forms.CheckBox();
            this.Unit_textBox = new System.Windows.Forms.TextBox();
            this.SubstKey_panel = new System.Windows.Forms.Panel();
            this.ValueSubst_button = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Introduction_checkBox = new System.Windows.Forms.CheckBox();
            this.Name_checkBox = new System.Windows.Forms.CheckBox();
            this.StringRange_groupBox = new System.Windows.Forms.GroupBox();
            this.StringLength_textBox = new System.Windows.Forms.TextBox();
            this.StringLength_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.BitNames_panel = new System.Windows.Forms.Panel();
            this.BitNames_button = new System.Windows.Forms.Button();
            this.BitNames_comboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tBParameterViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tB_ParameterView)).BeginInit();
            this.NumericRange_groupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SubstKey_panel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.StringRange_groupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.BitNames_panel.SuspendLayout();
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
            this.tB_ParameterView.Locale = new System.Globalization.CultureInfo("en-US");
            this.tB_ParameterView.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // Name_textBox
            // 
            resources.ApplyResources(this.Name_textBox, "Name_textBox");
            this.Name_textBox.Name = "Name_textBox";
            // 
            // Introduction_textBox
            // 
            resources.ApplyResources(this.Introduction_textBox, "Introduction_textBox");
            this.Introduction_textBox.Name = "Introduction_textBox";
            // 
            // max_textBox
            // 
            resources.ApplyResources(this.max_textBox, "max_textBox");
            this.max_textBox.Name = "max_textBox";
            // 
            // min_textBox
            // 
            resources.ApplyResources(this.min_textBox, "min_textBox");
            this.min_textBox.Name = "min_textBox";
            // 
            // Default_textBox
            // 
            resources.ApplyResources(this.Default_textBox, "Default_textBox");
            this.Default_textBox.Name = "Default_textBox";
            // 
            // Max_checkBox
            // 
            resources.ApplyResources(this.Max_checkBox, "Max_checkBox");
            this.Max_checkBox.Name = "Max_checkBox";
            this.Max_checkBox.UseVisualStyleBackColor = true;
            this.Max_checkBox.CheckedChanged += new System.EventHandler(this.Max_checkBox_CheckedChanged);
            // 
            // Min_checkBox
            // 
            resources.ApplyResources(this.Min_checkBox, "Min_checkBox");
            this.Min_checkBox.Name = "Min_checkBox";
            this.Min_checkBox.UseVisualStyleBackColor = true;
            this.Min_checkBox.CheckedChanged += new System.EventHandler(this.Min_checkBox_CheckedChanged);
            // 
            // Default_checkBox
            // 
            resources.ApplyResources(this.Default_checkBox, "Default_checkBox");
            this.Default_checkBox.Name = "Default_checkBox";
            this.Default_checkBox.UseVisualStyleBackColor = true;
            this.Default_checkBox.CheckedChanged += new System.EventHandler(this.Default_checkBox_CheckedChanged);
            // 
            // Display_comboBox
            // 
            this.Display_comboBox.FormattingEnabled = true;
            resources.ApplyResources(this.Display_comboBox, "Display_comboBox");
            this.Display_comboBox.Name = "Display_comboBox";
            this.Display_comboBox.SelectedIndexChanged += new System.EventHandler(this.Display_comboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ValueSubst_label
            // 
            resources.ApplyResources(this.ValueSubst_label, "ValueSubst_label");
            this.ValueSubst_label.Name = "ValueSubst_label";
            // 
            // ValueSubst_comboBox
            // 
            this.ValueSubst_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ValueSubst_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ValueSubst_comboBox.FormattingEnabled = true;
            resources.ApplyResources(this.ValueSubst_comboBox, "ValueSubst_comboBox");
            this.ValueSubst_comboBox.Name = "ValueSubst_comboBox";
            this.ValueSubst_comboBox.SelectedIndexChanged += new System.EventHandler(this.ValueSubst_comboBox_SelectedIndexChanged);
            // 
            // NumericRange_groupBox
            // 
            this.NumericRange_groupBox.Controls.Add(this.Max_checkBox);
            this.NumericRange_groupBox.Controls.Add(this.max_textBox);
            this.NumericRange_groupBox.Controls.Add(this.min_textBox);
            this.NumericRange_groupBox.Controls.Add(this.Min_checkBox);
            resources.ApplyResources(this.NumericRange_groupBox, "NumericRange_groupBox");
            this.NumericRange_groupBox.Name = "NumericRange_groupBox";
            this.NumericRange_groupBox.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Unit_checkBox);
            this.groupBox2.Controls.Add(this.Unit_textBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.Display_comboBox);
            this.groupBox2.Controls.Add(this.SubstKey_panel);
            this.groupBox2.Controls.Add(this.BitNames_panel);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // Unit_checkBox
            // 
            resources.ApplyResources(this.Unit_checkBox, "Unit_checkBox");
            this.Unit_checkBox.Name = "Unit_checkBox";
            this.Unit_checkBox.UseVisualStyleBackColor = true;
            this.Unit_checkBox.CheckedChanged += new System.EventHandler(this.Unit_checkBox_CheckedChanged);
            // 
            // Unit_textBox
            // 
            resources.ApplyResources(this.Unit_textBox, "Unit_textBox");
            this.Unit_textBox.Name = "Unit_textBox";
            this.Unit_textBox.ReadOnly = true;
            // 
            // SubstKey_panel
            // 
            this.SubstKey_panel.Controls.Add(this.ValueSubst_button);
            this.SubstKey_panel.Controls.Add(this.ValueSubst_comboBox);
            this.SubstKey_panel.Controls.Add(this.ValueSubst_label);
            resources.ApplyResources(this.SubstKey_panel, "SubstKey_panel");
            this.SubstKey_panel.Name = "SubstKey_panel";
            // 
            // ValueSubst_button
            // 
            resources.ApplyResources(this.ValueSubst_button, "ValueSubst_button");
            this.ValueSubst_button.Name = "ValueSubst_button";
            this.ValueSubst_button.UseVisualStyleBackColor = true;
            this.ValueSubst_button.Click += new System.EventHandler(this.button1_Click);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.groupBox3);
            this.flowLayoutPanel1.Controls.Add(this.NumericRange_groupBox);
            this.flowLayoutPanel1.Controls.Add(this.StringRange_groupBox);
            this.flowLayoutPanel1.Controls.Add(this.groupBox4);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Introduction_checkBox);
            this.groupBox3.Controls.Add(this.Name_checkBox);
            this.groupBox3.Controls.Add(this.Introduction_textBox);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.Name_textBox);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // Introduction_checkBox
            // 
            resources.ApplyResources(this.Introduction_checkBox, "Introduction_checkBox");
            this.Introduction_checkBox.Name = "Introduction_checkBox";
            this.Introduction_checkBox.UseVisualStyleBackColor = true;
            this.Introduction_checkBox.CheckedChanged += new System.EventHandler(this.Introduction_checkBox_CheckedChanged);
            // 
            // Name_checkBox
            // 
            resources.ApplyResources(this.Name_checkBox, "Name_checkBox");
            this.Name_checkBox.Name = "Name_checkBox";
            this.Name_checkBox.UseVisualStyleBackColor = true;
            this.Name_checkBox.CheckedChanged += new System.EventHandler(this.Name_checkBox_CheckedChanged);
            // 
            // StringRange_groupBox
            // 
            this.StringRange_groupBox.Controls.Add(this.StringLength_textBox);
            this.StringRange_groupBox.Controls.Add(this.StringLength_checkBox);
            resources.ApplyResources(this.StringRange_groupBox, "StringRange_groupBox");
            this.StringRange_groupBox.Name = "StringRange_groupBox";
            this.StringRange_groupBox.TabStop = false;
            // 
            // StringLength_textBox
            // 
            resources.ApplyResources(this.StringLength_textBox, "StringLength_textBox");
            this.StringLength_textBox.Name = "StringLength_textBox";
            // 
            // StringLength_checkBox
            // 
            resources.ApplyResources(this.StringLength_checkBox, "StringLength_checkBox");
            this.StringLength_checkBox.Name = "StringLength_checkBox";
            this.StringLength_checkBox.UseVisualStyleBackColor = true;
            this.StringLength_checkBox.CheckedChanged += new System.EventHandler(this.StringLength_checkBox_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Default_checkBox);
            this.groupBox4.Controls.Add(this.Default_textBox);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // BitNames_panel
            // 
            this.BitNames_panel.Controls.Add(this.BitNames_button);
            this.BitNames_panel.Controls.Add(this.BitNames_comboBox);
            this.BitNames_panel.Controls.Add(this.label1);
            resources.ApplyResources(this.BitNames_panel, "BitNames_panel");
            this.BitNames_panel.Name = "BitNames_panel";
            // 
            // BitNames_button
            // 
            resources.ApplyResources(this.BitNames_button, "BitNames_button");
            this.BitNames_button.Name = "BitNames_button";
            this.BitNames_button.UseVisualStyleBackColor = true;
            this.BitNames_button.Click += new System.EventHandler(this.BitNames_button_Click);
            // 
            // BitNames_comboBox
            // 
            this.BitNames_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.BitNames_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BitNames_comboBox.FormattingEnabled = true;
            resources.ApplyResources(this.BitNames_comboBox, "BitNames_comboBox");
            this.BitNames_comboBox.Name = "BitNames_comboBox";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // PV_SubParameter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "PV_SubParameter";
            ((System.ComponentModel.ISupportInitialize)(this.tBParameterViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tB_ParameterView)).EndInit();
            this.NumericRange_groupBox.ResumeLayout(false);
            this.NumericRange_groupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.SubstKey_panel.ResumeLayout(false);
            this.SubstKey_panel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.StringRange_groupBox.ResumeLayout(false);
            this.StringRange_groupBox.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.BitNames_panel.ResumeLayout(false);
            this.BitNames_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource tBParameterViewBindingSource;
        private TB_ParameterView tB_ParameterView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Name_textBox;
        private System.Windows.Forms.TextBox Introduction_textBox;
        private System.Windows.Forms.TextBox max_textBox;
        private System.Windows.Forms.TextBox min_textBox;
        private System.Windows.Forms.TextBox Default_textBox;
        private System.Windows.Forms.CheckBox Max_checkBox;
        private System.Windows.Forms.CheckBox Min_checkBox;
        private System.Windows.Forms.CheckBox Default_checkBox;
        private System.Windows.Forms.ComboBox Display_comboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label ValueSubst_label;
        private System.Windows.Forms.ComboBox ValueSubst_comboBox;
        private System.Windows.Forms.GroupBox NumericRange_groupBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox StringRange_groupBox;
        private System.Windows.Forms.TextBox StringLength_textBox;
        private System.Windows.Forms.CheckBox StringLength_checkBox;
        private System.Windows.Forms.TextBox Unit_textBox;
        private System.Windows.Forms.CheckBox Unit_checkBox;
        private System.Windows.Forms.CheckBox Name_checkBox;
        private System.Windows.Forms.CheckBox Introduction_checkBox;
        private System.Windows.Forms.Button ValueSubst_button;
        private System.Windows.Forms.Panel SubstKey_panel;
        private System.Windows.Forms.Panel BitNames_panel;
        private System.Windows.Forms.Button BitNames_button;
        private System.Windows.Forms.ComboBox BitNames_comboBox;
        private System.Windows.Forms.Label label1;
    }
}
