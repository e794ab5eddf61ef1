// Written for the gaps of 045: the button and the link text that open the application of a group
// (CallParaAppli_Control.CallParaAppli); they hide when the user's level may not open it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    public class CallParaAppli_Button : CallParaAppli_Control
    {
        private readonly Button button1 = new Button { Dock = DockStyle.Fill, Name = "button1", UseVisualStyleBackColor = true };

        public CallParaAppli_Button()
        {
            Controls.Add(button1);
            Size = new Size(120, 23);
            // Each click calls CallParaAppli from the base class.
            button1.Click += (s, e) => CallParaAppli();
        }

        /// <summary>When false, the button stays visible whatever CheckLevel finds.</summary>
        [DefaultValue(true)]
        public bool useHandlerForActiveCondition { get; set; } = true;

        [Localizable(true)]
        public string ButtonText { get { return button1.Text; } set { button1.Text = value; } }

        public Button Button => button1;

        /// <summary>
        /// The start value matches the DefaultValue, so the designer writes no CtrlMode for a plain
        /// button; the setter never runs for it, so the button keeps its standard look.
        /// </summary>
        private CtrlModeEnum ctrlMode = CtrlModeEnum.Button;
        /// <summary>Button: a push button; HyperText: the button drawn flat as an underlined link.</summary>
        [DefaultValue(CtrlModeEnum.Button)]
        public CtrlModeEnum CtrlMode
        {
            get { return ctrlMode; }
            set
            {
                ctrlMode = value;
                bool link = value == CtrlModeEnum.HyperText;
                button1.FlatStyle = link ? FlatStyle.Flat : FlatStyle.Standard;
                // Border size 0 removes the frame that a flat button would draw, so only the
                // underlined text shows.
                button1.FlatAppearance.BorderSize = link ? 0 : 1;
                button1.ForeColor = link ? Color.Blue : SystemColors.ControlText;
                // A new Font is built from the button's current one with only the style changed;
                // switching back to Button sets Regular, which drops the underline.
                button1.Font = new Font(button1.Font, link ? FontStyle.Underline : FontStyle.Regular);
            }
        }

        public override bool CheckLevel()
        {
            bool allowed = base.CheckLevel();
            // With useHandlerForActiveCondition false, visibility is left as it was, but the
            // base's answer is still returned to the caller.
            if (useHandlerForActiveCondition) Visible = allowed;
            return allowed;
        }
    }

    public class CallParaAppli_HyperText : CallParaAppli_Control
    {
        private readonly LinkLabel linkLabel1 = new LinkLabel { Dock = DockStyle.Fill, Name = "linkLabel1" };

        public CallParaAppli_HyperText()
        {
            Controls.Add(linkLabel1);
            Size = new Size(120, 17);
            linkLabel1.LinkClicked += (s, e) => CallParaAppli();
        }

        /// <summary>
        /// Text is passed through to the link label, and these attributes make the designer show
        /// and save it, which UserControl hides by default.
        /// </summary>
        [Browsable(true), Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return linkLabel1.Text; } set { linkLabel1.Text = value; } }

        public override bool CheckLevel()
        {
            // The assignment sets Visible and also returns the new value, so this control hides
            // whenever the base refuses, with no switch like the button's.
            return Visible = base.CheckLevel();
        }
    }
}
