/*
 * Shows a sub-parameter's Introduction text on the label instead of its value. ShowValue lets the
 * base label display first and then overwrites Label.Text with the introduction. UpdateValue reads
 * the introduction into a private field, and SubParaChanged calls it at normal priority.
 */
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    /// <summary>
    ///   <para>
    /// Introduction of the parameter.
    /// </para>
    ///   <para>
    /// Class of the SubParaIntroductionLabel.
    /// </para>
    /// </summary>
    public class SubParaIntroductionLabel : SubParaLabel
    {
        public SubParaIntroductionLabel()
            : base()
        {
            InitializeComponent();
        }

        public SubParaIntroductionLabel(ISubPara SubPara)
            : base(SubPara)
        {
            InitializeComponent();
        }

        public override void ShowValue()
        {
            base.ShowValue();

            if (SubPara != null)
            {
                // Overwrites whatever base.ShowValue put into the label.
                Label.Text = SubPara.Introduction;
            }
        }

        protected override void SubParaChanged()
        {
            UpdateValue(OnlineAccessPriority.Normal);
        }

        public override bool UpdateValue(OnlineAccessPriority prio)
        {
            // While communication or timers are halted, it returns false and leaves the stored
            // text unchanged.
            if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers)
            {
                return false;
            }
            if (SubPara != null)
            {
                introduction = SubPara.Introduction;
                return true;
            }
            else
            {
                // With no sub-parameter, the stored text is cleared and false is returned.
                introduction = "";
                return false;
            }
        }

        #region Komponenten-Designer generierter Code

        /// <summary>
        /// Holds the text last read by UpdateValue; ShowValue reads SubPara.Introduction directly.
        /// </summary>
        private string introduction = "";

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SubParaIntroductionLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SubParaIntroductionLabel";
            this.Size = new System.Drawing.Size(123, 13);
            this.ResumeLayout(false);
        }

        #endregion Vom Komponenten-Designer generierter Code

        #endregion Komponenten-Designer
    }
}
