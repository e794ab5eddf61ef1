using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Controls
{
    public partial class MultiCultureSelectorForm : CultureForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private Button button_Ok;
        private Button button_Cancel;
        private Button button_Help;
        private Label label1;
        private CheckedListBox checkedListBox1;
        private Label label2;
        private Label label_cultures;
        private Button button_unselect;
        private Button button_selectPredefined;
        private Timer timer1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MultiCultureSelectorForm));
            this.button_Ok = new Button();
            this.button_Cancel = new Button();
            this.button_Help = new Button();
            this.label1 = new Label();
            this.checkedListBox1 = new CheckedListBox();
            this.label2 = new Label();
            this.label_cultures = new Label();
            this.button_unselect = new Button();
            this.button_selectPredefined = new Button();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            componentResourceManager.ApplyResources(this.button_Ok, "button_Ok");
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            componentResourceManager.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            componentResourceManager.ApplyResources(this.button_Help, "button_Help");
            this.button_Help.Name = "button_Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            componentResourceManager.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.Name = "label1";
            componentResourceManager.ApplyResources(this.checkedListBox1, "checkedListBox1");
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.ItemCheck += new ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
            componentResourceManager.ApplyResources(this.label2, "label2");
            this.label2.AutoEllipsis = true;
            this.label2.Name = "label2";
            componentResourceManager.ApplyResources(this.label_cultures, "label_cultures");
            this.label_cultures.AutoEllipsis = true;
            this.label_cultures.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label_cultures.BorderStyle = BorderStyle.FixedSingle;
            this.label_cultures.Name = "label_cultures";
            componentResourceManager.ApplyResources(this.button_unselect, "button_unselect");
            this.button_unselect.Name = "button_unselect";
            this.button_unselect.UseVisualStyleBackColor = true;
            this.button_unselect.Click += new System.EventHandler(this.button_unselectAll_Click);
            componentResourceManager.ApplyResources(this.button_selectPredefined, "button_selectPredefined");
            this.button_selectPredefined.Name = "button_selectPredefined";
            this.button_selectPredefined.UseVisualStyleBackColor = true;
            this.button_selectPredefined.Click += new System.EventHandler(this.button_selectPredefined_Click);
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.AcceptButton = this.button_Ok;
            componentResourceManager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.Controls.Add(this.button_selectPredefined);
            this.Controls.Add(this.button_unselect);
            this.Controls.Add(this.label_cultures);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.Name = "MultiCultureSelectorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
