/*
 * Binds one sub-parameter to a check box: the box shows checked when the parameter reads 1 and
 * writes 1 or 0 back when flushed. ShowValue loads the value with dontFire set, so the
 * CheckedChanged that follows does not mark the control dirty. A user change sets isDirty and
 * raises BecomeDirty, which stays set until FlushValue writes the value. IdPara and IdSubPara copy
 * their values into the base ParaId and ParaSubId.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    /// <summary>
    ///   <para>
    /// Class of the boolean input sub-parameters.
    /// </para>
    /// </summary>
    public class SubParaCheckBox : SubParaEditControl
    {
        private Control[] tooltipControls;

        #region Felder

        private uint idPara;
        private uint idSubPara;

        /// <summary>
        /// Set while ShowValue writes into the check box, so that a change made by code is not
        /// taken as a user edit.
        /// </summary>
        private bool dontFire;
        private IContainer components;
        private CheckBox checkBox1;

        #endregion

        #region Ereignisse

        public override event ParaControlHandler BecomeDirty;

        #endregion

        #region Initialisierung

        public SubParaCheckBox()
        {
            InitializeComponent();

            // Tooltips attach to both the user control and the inner check box, so hovering either
            // one shows the text.
            tooltipControls = new Control[] {this, checkBox1};

            // Handlers are attached after InitializeComponent because checkBox1 does not exist
            // before it runs.
            checkBox1.CheckedChanged += checkBox_CheckedChanged;
            checkBox1.KeyDown += checkBox1_KeyDown;
        }

        public SubParaCheckBox(ISubPara sub)
            : base(sub)
        {
            InitializeComponent();

            tooltipControls = new Control[] {this, checkBox1};

            checkBox1.CheckedChanged += checkBox_CheckedChanged;
            checkBox1.KeyDown += checkBox1_KeyDown;
        }

        #endregion

        /// <summary>
        /// Gets Key-Control, prefer to Label.
        /// </summary>
        /// <returns>Control to show tooltiptext.</returns>
        /// <remarks>Tooltip of exemplary class ASubParaControl.</remarks>
        public virtual Control BasicControl => checkBox1;

        #region ToolTips

        [Browsable(false)]
        public override Control[] ToolTipControls
        {
            get { return tooltipControls; }
            set { tooltipControls = value; }
        }

        #endregion

        /// <summary>
        /// Name of the Checkbox
        /// </summary>
        [Localizable(true)]
        public string SubParaText
        {
            get { return checkBox1.Text; }
            set { checkBox1.Text = value; }
        }

        /// <summary>
        /// Gets or sets the checked value
        /// </summary>
        public bool Checked
        {
            get { return checkBox1.Checked; }
            set { checkBox1.Checked = value; }
        }

        public uint IdPara
        {
            get { return idPara; }
            set
            {
                idPara = value;
                // Mirrored into the base ParaId so the base control addresses the same parameter.
                ParaId = idPara;
            }
        }

        public uint IdSubPara
        {
            get { return idSubPara; }
            set
            {
                idSubPara = value;
                ParaSubId = idSubPara;
            }
        }

        public override void FlushValue()
        {
            // Writes only when there is a sub-parameter and the user changed the box since the
            // last show or flush.
            if ((SubPara != null) && isDirty)
            {
                // Checked maps to 1 and unchecked to 0.
                ulong value = Checked ? 1u : 0u;
                // StartFlushValue and FinishFlushValue bracket the write, and the finally block
                // runs FinishFlushValue even if the write throws. In that case isDirty stays true,
                // so the next flush tries the write again.
                StartFlushValue();
                try
                {
                    SubPara.DirectAsUnsigned = value;
                    isDirty = false;
                }
                finally
                {
                    FinishFlushValue();
                }
            }
        }

        public override void ShowValue(bool forceUpdate)
        {
            // Without a sub-parameter, even base.ShowValue is skipped.
            if (this.SubPara == null) return; // not valid

            base.ShowValue(forceUpdate);
            ulong value = SubPara.AsUnsigned;

            // transfer the value to the checkbox
            dontFire = true; // no BecomeDirty

            try
            {
                // Only exactly 1 shows as checked; 0, 2 or any other value shows unchecked.
                Checked = (value == 1u); // transfer the value
            }
            finally
            {
                // Cleared here as well, because CheckedChanged does not fire when the new state
                // equals the current one, and dontFire would otherwise stay set.
                dontFire = false;
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dontFire)
            {
                // Clears the flag after swallowing the programmatic change.
                dontFire = false; // reset
                return;
            }
            // BecomeDirty is raised only on the change from clean to dirty; later toggles while
            // dirty only keep the flag set.
            if ((BecomeDirty != null) && !isDirty)
            {
                isDirty = true;
                BecomeDirty(this);
            }
            else
            {
                isDirty = true;
            }
        }

        private void checkBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes keys to the shared base key handling, so the inner box reacts like other
            // sub-parameter controls.
            SubParaControl_KeyDown(sender, e);
        }

        #region Komponenten-Designer generierter Code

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
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(125, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "checkedSubPara";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // SubParaCheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.checkBox1);
            this.Name = "SubParaCheckBox";
            this.Size = new System.Drawing.Size(125, 17);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Vom Komponenten-Designer generierter Code

        #endregion Komponenten-Designer
    }
}
