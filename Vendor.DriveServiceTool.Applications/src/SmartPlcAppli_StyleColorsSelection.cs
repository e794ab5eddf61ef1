/*
 * Shows a dialog where the user picks a foreground color for each source-editor text style. The
 * constructor maps each style value to a sample rich text box, and the overload that takes a
 * SmartPlcControl reads that control's color array and paints every sample. Each style button
 * opens a color picker, writes the chosen color into the array at the style's integer index, then
 * repaints all samples. Ok assigns the array back to the control's _StyleColors and closes; Cancel
 * only closes.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;

using System.Drawing;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Controls;



namespace Vendor.DriveServiceTool.Applications
{
    public class SmartPlcAppli_StyleColorsSelection : CultureForm
    {
        /// <summary>
        /// Sample box for each style; showColors expects a key for every name in the Styles enum.
        /// </summary>
        private Dictionary<Controls.SourceCodeEditorControl.Styles, RichTextBox> boxesList;
        /// <summary>
        /// Indexed by each style's integer value, so its length must exceed the largest Styles
        /// value.
        /// </summary>
        private Color[] colors;
        SmartPlcControl plc;

        private System.ComponentModel.IContainer components = null;
        private RichTextBox General_richTextBox1;
        private RichTextBox ProgramFrame_richTextBox;
        private RichTextBox Comment_richTextBox;
        private RichTextBox Function_richTextBox;
        private RichTextBox Operand_richTextBox;
        private Button General;
        private Button ProgramFrame;
        private Button Comment;
        private Button Function;
        private Button Operand;
        private RichTextBox Action_richTextBox;
        private Button Action;
        private RichTextBox LineNumber_richTextBox;
        private Button LineNumber;
        private Button button_Ok;
        private Button button_Cancel;
        private Panel panel1;
        private Label label1;
        private RichTextBox MathOperator_richTextBox1;
        private Button MathOperator;

        /// <summary>
        /// Leaves plc and colors unset, so showColors, overTakeColor and Ok only work after the
        /// SmartPlcControl overload has run.
        /// </summary>
        public SmartPlcAppli_StyleColorsSelection()
        {
            InitializeComponent();

            boxesList = new Dictionary<Controls.SourceCodeEditorControl.Styles, RichTextBox>();
            boxesList.Add(SourceCodeEditorControl.Styles.Action, Action_richTextBox);
            boxesList.Add(SourceCodeEditorControl.Styles.Comment, Comment_richTextBox);
            boxesList.Add(SourceCodeEditorControl.Styles.Default, General_richTextBox1);
            boxesList.Add(SourceCodeEditorControl.Styles.Frame, ProgramFrame_richTextBox);
            boxesList.Add(SourceCodeEditorControl.Styles.Function, Function_richTextBox);
            boxesList.Add(SourceCodeEditorControl.Styles.LineNumber, LineNumber_richTextBox);
            boxesList.Add(SourceCodeEditorControl.Styles.Operand, Operand_richTextBox);
            boxesList.Add(SourceCodeEditorControl.Styles.NumericalOperator, MathOperator_richTextBox1);

        }

        public SmartPlcAppli_StyleColorsSelection(SmartPlcControl plc) : this()
        {
            this.plc = plc;
            // The samples are painted from this array right away, so the dialog opens showing the
            // control's current colors.
            this.colors = plc._StyleColors;
            showColors();
            
        }

        /// <summary>
        /// For every Styles name, the name is parsed back to its enum value, which serves both as
        /// the dictionary key and as the array index. For example, a style whose value is 3 gets
        /// the color in colors[3].
        /// </summary>
        private void showColors()
        {
            foreach (string style in Enum.GetNames(typeof(Controls.SourceCodeEditorControl.Styles)))
            {
                boxesList[(Controls.SourceCodeEditorControl.Styles)Enum.Parse(typeof(Vendor.DriveServiceTool.Controls.SourceCodeEditorControl.Styles), style)].ForeColor
                    = colors[(int)(Controls.SourceCodeEditorControl.Styles)Enum.Parse(typeof(Controls.SourceCodeEditorControl.Styles), style)];
                
            }
            
        }

        /// <summary>
        /// Shared by every style button. A cancelled picker leaves the array unchanged, though all
        /// samples are still repainted.
        /// </summary>
        private void overTakeColor(Controls.SourceCodeEditorControl.Styles style)
        {
            try
            {
                using (ColorDialog dlg = new ColorDialog())
                {
                    // FindForm on a form returns the form itself, so the picker is modal to this
                    // dialog.
                    if (dlg.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        colors[(int)style] = dlg.Color;
                    }
                }

                showColors();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        private void General_Click(object sender, EventArgs e)
        {
            overTakeColor(SourceCodeEditorControl.Styles.Default);
        }

        private void ProgramFrame_Click(object sender, EventArgs e)
        {
            overTakeColor(SourceCodeEditorControl.Styles.Frame);
        }

        private void Comment_Click(object sender, EventArgs e)
        {
            overTakeColor(SourceCodeEditorControl.Styles.Comment);
        }

        private void Function_Click(object sender, EventArgs e)
        {
            overTakeColor(SourceCodeEditorControl.Styles.Function);
        }

        private void Operand_Click(object sender, EventArgs e)
        {
            overTakeColor(SourceCodeEditorControl.Styles.Operand);
        }

        private void Action_Click(object sender, EventArgs e)
        {
            overTakeColor(SourceCodeEditorControl.Styles.Action);

        }

        private void LineNumber_Click(object sender, EventArgs e)
        {
            overTakeColor(SourceCodeEditorControl.Styles.LineNumber);

        }

        private void MathOperator_Click(object sender, EventArgs e)
        {
            overTakeColor(SourceCodeEditorControl.Styles.NumericalOperator);
        }

        /// <summary>
        /// The edited array goes back to the control only here. Any exception is reported and the
        /// dialog stays open.
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                plc._StyleColors = this.colors;
                this.Close();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }

        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each style row places its button at x 12 and its sample box at x 159 on the same y, and
        /// each sample's text shows a typical token of that style.
        /// </summary>
        private void InitializeComponent()
        {
            this.General_richTextBox1 = new RichTextBox();
            this.ProgramFrame_richTextBox = new RichTextBox();
            this.Comment_richTextBox = new RichTextBox();
            this.Function_richTextBox = new RichTextBox();
            this.Operand_richTextBox = new RichTextBox();
            this.General = new Button();
            this.ProgramFrame = new Button();
            this.Comment = new Button();
            this.Function = new Button();
            this.Operand = new Button();
            this.Action_richTextBox = new RichTextBox();
            this.Action = new Button();
            this.LineNumber_richTextBox = new RichTextBox();
            this.LineNumber = new Button();
            this.button_Ok = new Button();
            this.button_Cancel = new Button();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.MathOperator_richTextBox1 = new RichTextBox();
            this.MathOperator = new Button();
            this.SuspendLayout();
            // 
            // General_richTextBox1
            // 
            this.General_richTextBox1.Location = new Point(159, 82);
            this.General_richTextBox1.Name = "General_richTextBox1";
            this.General_richTextBox1.Size = new Size(180, 23);
            this.General_richTextBox1.TabIndex = 1;
            this.General_richTextBox1.Text = "H000 = ";
            // 
            // ProgramFrame_richTextBox
            // 
            this.ProgramFrame_richTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ProgramFrame_richTextBox.Location = new Point(159, 121);
            this.ProgramFrame_richTextBox.Name = "ProgramFrame_richTextBox";
            this.ProgramFrame_richTextBox.Size = new Size(180, 23);
            this.ProgramFrame_richTextBox.TabIndex = 1;
            this.ProgramFrame_richTextBox.Text = "%P00";
            // 
            // Comment_richTextBox
            // 
            this.Comment_richTextBox.Location = new Point(159, 160);
            this.Comment_richTextBox.Name = "Comment_richTextBox";
            this.Comment_richTextBox.Size = new Size(180, 23);
            this.Comment_richTextBox.TabIndex = 1;
            this.Comment_richTextBox.Text = "; Comment";
            // 
            // Function_richTextBox
            // 
            this.Function_richTextBox.Location = new Point(159, 199);
            this.Function_richTextBox.Name = "Function_richTextBox";
            this.Function_richTextBox.Size = new Size(180, 23);
            this.Function_richTextBox.TabIndex = 1;
            this.Function_richTextBox.Text = "SIN";
            // 
            // Operand_richTextBox
            // 
            this.Operand_richTextBox.Location = new Point(159, 238);
            this.Operand_richTextBox.Name = "Operand_richTextBox";
            this.Operand_richTextBox.Size = new Size(180, 23);
            this.Operand_richTextBox.TabIndex = 1;
            this.Operand_richTextBox.Text = "ACTPOS";
            // 
            // General
            // 
            this.General.Location = new Point(12, 82);
            this.General.Name = "General";
            this.General.Size = new Size(126, 23);
            this.General.TabIndex = 2;
            this.General.Text = "General";
            this.General.UseVisualStyleBackColor = true;
            this.General.Click += new EventHandler(this.General_Click);
            // 
            // ProgramFrame
            // 
            this.ProgramFrame.Location = new Point(12, 121);
            this.ProgramFrame.Name = "ProgramFrame";
            this.ProgramFrame.Size = new Size(126, 23);
            this.ProgramFrame.TabIndex = 2;
            this.ProgramFrame.Text = "Program frame";
            this.ProgramFrame.UseVisualStyleBackColor = true;
            this.ProgramFrame.Click += new EventHandler(this.ProgramFrame_Click);
            // 
            // Comment
            // 
            this.Comment.Location = new Point(12, 160);
            this.Comment.Name = "Comment";
            this.Comment.Size = new Size(126, 23);
            this.Comment.TabIndex = 2;
            this.Comment.Text = "Comment";
            this.Comment.UseVisualStyleBackColor = true;
            this.Comment.Click += new EventHandler(this.Comment_Click);
            // 
            // Function
            // 
            this.Function.Location = new Point(12, 199);
            this.Function.Name = "Function";
            this.Function.Size = new Size(126, 23);
            this.Function.TabIndex = 2;
            this.Function.Text = "Function";
            this.Function.UseVisualStyleBackColor = true;
            this.Function.Click += new EventHandler(this.Function_Click);
            // 
            // Operand
            // 
            this.Operand.Location = new Point(12, 238);
            this.Operand.Name = "Operand";
            this.Operand.Size = new Size(126, 23);
            this.Operand.TabIndex = 2;
            this.Operand.Text = "Operand";
            this.Operand.UseVisualStyleBackColor = true;
            this.Operand.Click += new EventHandler(this.Operand_Click);
            // 
            // Action_richTextBox
            // 
            this.Action_richTextBox.Location = new Point(159, 281);
            this.Action_richTextBox.Name = "Action_richTextBox";
            this.Action_richTextBox.Size = new Size(180, 23);
            this.Action_richTextBox.TabIndex = 1;
            this.Action_richTextBox.Text = "SET";
            // 
            // Action
            // 
            this.Action.Location = new Point(12, 281);
            this.Action.Name = "Action";
            this.Action.Size = new Size(126, 23);
            this.Action.TabIndex = 2;
            this.Action.Text = "Action";
            this.Action.UseVisualStyleBackColor = true;
            this.Action.Click += new EventHandler(this.Action_Click);
            // 
            // LineNumber_richTextBox
            // 
            this.LineNumber_richTextBox.Location = new Point(159, 322);
            this.LineNumber_richTextBox.Name = "LineNumber_richTextBox";
            this.LineNumber_richTextBox.Size = new Size(180, 23);
            this.LineNumber_richTextBox.TabIndex = 1;
            this.LineNumber_richTextBox.Text = "N001";
            // 
            // LineNumber
            // 
            this.LineNumber.Location = new Point(12, 322);
            this.LineNumber.Name = "LineNumber";
            this.LineNumber.Size = new Size(126, 23);
            this.LineNumber.TabIndex = 2;
            this.LineNumber.Text = "Line number";
            this.LineNumber.UseVisualStyleBackColor = true;
            this.LineNumber.Click += new EventHandler(this.LineNumber_Click);
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new Point(17, 440);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new Size(75, 23);
            this.button_Ok.TabIndex = 3;
            this.button_Ok.Text = "&Ok";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new Point(121, 440);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "&Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Location = new Point(17, 419);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(352, 4);
            this.panel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(18, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(246, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Select colors for several source text types";
            // 
            // MathOperator_richTextBox1
            // 
            this.MathOperator_richTextBox1.Location = new Point(159, 366);
            this.MathOperator_richTextBox1.Name = "MathOperator_richTextBox1";
            this.MathOperator_richTextBox1.Size = new Size(180, 23);
            this.MathOperator_richTextBox1.TabIndex = 1;
            this.MathOperator_richTextBox1.Text = "+  -  *  :   <<  >>  &   ^";
            // 
            // MathOperator
            // 
            this.MathOperator.Location = new Point(12, 366);
            this.MathOperator.Name = "MathOperator";
            this.MathOperator.Size = new Size(126, 23);
            this.MathOperator.TabIndex = 2;
            this.MathOperator.Text = "Math operator";
            this.MathOperator.UseVisualStyleBackColor = true;
            this.MathOperator.Click += new EventHandler(this.MathOperator_Click);
            // 
            // SmartPlcAppli_StyleColorsSelection
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(388, 479);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.MathOperator);
            this.Controls.Add(this.LineNumber);
            this.Controls.Add(this.Action);
            this.Controls.Add(this.Operand);
            this.Controls.Add(this.Function);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.MathOperator_richTextBox1);
            this.Controls.Add(this.ProgramFrame);
            this.Controls.Add(this.LineNumber_richTextBox);
            this.Controls.Add(this.Action_richTextBox);
            this.Controls.Add(this.General);
            this.Controls.Add(this.Operand_richTextBox);
            this.Controls.Add(this.Function_richTextBox);
            this.Controls.Add(this.Comment_richTextBox);
            this.Controls.Add(this.ProgramFrame_richTextBox);
            this.Controls.Add(this.General_richTextBox1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "SmartPlcAppli_StyleColorsSelection";
            this.Text = "Source text color selection";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
