// Stand-in for the navigation bar of the C1Command suite (not available here): a control whose
// panels (C1NavBarPanel, added through Panels or Controls) each get a button stacked at the bottom;
// the panel of the pressed button fills the rest, under a header with the button's PanelHeader.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
    /// <summary>
    /// Fewer styles than the library's enum, which also has members such as Office2010Blue and
    /// Office2010Black, so the numbers behind these names need not match the library's.
    /// </summary>
    public enum VisualStyle { Custom, Office2007Black, Office2007Blue, Office2007Silver, Office2010Silver }

    public class C1NavBar : Control, ISupportInitialize
    {
        private readonly Label header = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
        private C1NavBarPanel selected;

        public C1NavBar()
        {
            Panels = new C1NavBarPanelCollection(this);
            Controls.Add(header);
        }

        public C1NavBarPanelCollection Panels { get; private set; }
        public Font ButtonFont { get; set; }
        public int ButtonHeight { get; set; } = 22;
        public Size ImageScalingSize { get; set; }
        public Font PanelHeaderFont { get { return header.Font; } set { header.Font = value; } }
        public Font SectionHeaderFont { get; set; }
        /// <summary>
        /// Stored only: the bar keeps plain WinForms looks whatever style is set, while the
        /// library's bar paints itself in the chosen theme.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }

        /// <summary>The panel shown.</summary>
        public C1NavBarPanel SelectedPanel
        {
            get { return selected; }
            set { selected = value; PerformLayout(); }
        }

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        internal IEnumerable<C1NavBarPanel> PanelControls { get { return Controls.OfType<C1NavBarPanel>(); } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            C1NavBarPanel panel = e.Control as C1NavBarPanel;
            if (panel == null) return;
            panel.Button.Click += (s, a) => SelectedPanel = panel;
            panel.Button.Height = ButtonHeight;
            if (ButtonFont != null) panel.Button.Font = ButtonFont;
            Controls.Add(panel.Button);
            if (selected == null) selected = panel;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            C1NavBarPanel panel = e.Control as C1NavBarPanel;
            if (panel == null) return;
            Controls.Remove(panel.Button);
            if (selected == panel) selected = PanelControls.FirstOrDefault();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            List<C1NavBarPanel> panels = PanelControls.ToList();
            if (!panels.Contains(selected)) selected = panels.FirstOrDefault();
            int bottom = ClientSize.Height;
            for (int i = panels.Count - 1; i >= 0; i--)
            {
                bottom -= ButtonHeight;
                panels[i].Button.SetBounds(0, bottom, ClientSize.Width, ButtonHeight);
            }
            header.Text = selected != null ? selected.Button.PanelHeader ?? selected.Button.Text : "";
            header.Width = ClientSize.Width;
            foreach (C1NavBarPanel panel in panels)
            {
                panel.Visible = panel == selected;
                panel.SetBounds(0, header.Height, ClientSize.Width, Math.Max(0, bottom - header.Height));
            }
        }
    }

    /// <summary>The panels of a navigation bar: its C1NavBarPanel controls.</summary>
    public class C1NavBarPanelCollection
    {
        private readonly C1NavBar bar;

        internal C1NavBarPanelCollection(C1NavBar bar) { this.bar = bar; }

        public int Count { get { return bar.PanelControls.Count(); } }
        public C1NavBarPanel this[int index] { get { return bar.PanelControls.ElementAt(index); } }
        public void Add(C1NavBarPanel panel) { bar.Controls.Add(panel); }
        public void Clear() { foreach (C1NavBarPanel panel in bar.PanelControls.ToList()) bar.Controls.Remove(panel); }
    }

    public class C1NavBarPanel : Panel
    {
        public C1NavBarPanel() { Button = new C1NavBarButton(); }

        public C1NavBarButton Button { get; private set; }
        public int ID { get; set; }
    }

    /// <summary>The button of a panel in the bar.</summary>
    public class C1NavBarButton : Button
    {
        public C1NavBarButton() { TextAlign = ContentAlignment.MiddleLeft; ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }

        /// <summary>The text over the panel while it is shown; null shows the button's text.</summary>
        public string PanelHeader { get; set; }
        public Image SmallImage { get; set; }
        public Color ImageTransparentColor { get; set; }
    }

    public class C1NavBarSectionHeader : Label { }

    public class C1NavBarHorizontalRule : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
        }
    }
}
