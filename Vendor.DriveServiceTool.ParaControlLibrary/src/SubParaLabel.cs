/*
 * Shows a sub-parameter as text in a child Label that fills a timer-driven parameter control. Both
 * constructors run Init, which creates the child label and then lists this control and the label
 * as tooltip targets. Layout and text settings are passed through to the child label, and the
 * control reports that it cannot take focus.
 */
namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    public class SubParaLabel : Vendor.DriveServiceTool.ParaControlBasics.SubParaTimerControl, Vendor.DriveServiceTool.IFrame.IParaTextControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components;

        private Label label1;

        public SubParaLabel()
        {
            Init();
        }

        public SubParaLabel(Vendor.DriveServiceTool.Interfaces.ISubPara? SubPara): base(SubPara)
        {
            Init();
        }

        public override bool CanFocus
        {

            // Returns false whatever the visible or enabled state, because the control only
            // displays text.
            get => false; 
        }

        private void Init()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because label1 stays null until it is
            // created there, and the array would then hold a null entry for the label.
            tooltipControls = new Control[] { this, label1 };
        }

        private Control[] tooltipControls;
        /// <summary>
        /// Hidden from the property grid because the array is set up in code.
        /// </summary>
        [BrowsableAttribute(false)]
        public override Control[] ToolTipControls
        {
            get
            {
                return tooltipControls;
            }

            set
            {
                tooltipControls = value;
            }
        }

        /// <summary>
        /// Content serialization lets the designer write the child label's own settings, such as
        /// Text and Font, into the containing form's designer code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Label Label => label1;

        public new bool AutoSize
        {
            get => base.AutoSize;
            set
            {
                base.AutoSize = value;
                label1.AutoSize = value;
                // With auto-size off, the text can be cut at the fixed width, so an ellipsis marks
                // the cut; with auto-size on, the label grows and needs none. For example,
                // AutoSize = false sets AutoEllipsis = true.
                label1.AutoEllipsis = !value;
            }
        }

        public ContentAlignment TextAlign
        {
            get => label1.TextAlign;
            set => label1.TextAlign = value;
        }

        public bool AutoEllipsis
        {
            get => label1.AutoEllipsis;
            set => label1.AutoEllipsis = value;
        }

        /// <summary>The frame around the control (the name the view designers set).</summary>
        public BorderStyle m_FrameStyle
        {
            get => BorderStyle;
            set => BorderStyle = value;
        }

        /// <summary>Shows or hides the value's label (the name the view designers set).</summary>
        public bool m_LabelVisible
        {
            get => label1.Visible;
            set => label1.Visible = value;
        }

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoEllipsis = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(107, 13);
            label1.TabIndex = 0;
            label1.Text = "???????";
            // 
            // SubParaLabel
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            Controls.Add(label1);
            Name = "SubParaLabel";
            Size = new Size(107, 13);
            ResumeLayout(false);
        }
    }
}
