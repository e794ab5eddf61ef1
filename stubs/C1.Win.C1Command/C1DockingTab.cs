// Stand-in for the docking tab control of the C1.Win.C1Command assembly (ComponentOne), which no
// package registry serves: a tab control whose pages show themselves by selecting their tab. Only
// the members that the SO8 boot loader's form (051) uses.
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
    public enum TabStyleEnum { Default, Classic, Rounded, Sloping, Office2003, Office2007 }

    public class C1DockingTab : TabControl, ISupportInitialize
    {
        public TabStyleEnum TabStyle { get; set; }

        /// <summary>Space between the tabs, in pixels.</summary>
        public int TabsSpacing { get; set; }

        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class C1DockingTabPage : TabPage
    {
        /// <summary>The text of the page's caption (its tab).</summary>
        public string CaptionText { get { return Text; } set { Text = value; } }

        /// <summary>Brings the page to the front of its docking tab.</summary>
        public new void Show()
        {
            base.Show();
            TabControl tab = this.Parent as TabControl;
            if (tab != null)
            {
                tab.SelectedTab = this;
            }
        }
    }
}
