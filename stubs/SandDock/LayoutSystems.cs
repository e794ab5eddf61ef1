// Stand-in for the SandDock docking manager (TD.SandDock): the layout systems and the container of
// docked windows. A DockContainer is a panel at a side of the form; its layout systems are tab
// groups (ControlLayoutSystem) and splits of them (SplitLayoutSystem).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TD.SandDock
{
    public abstract class LayoutSystemBase
    {
        public SplitLayoutSystem Parent { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public Size WorkingSize { get; set; }

        /// <summary>The container of the layout system's root.</summary>
        public virtual DockContainer DockContainer
        {
            get { return Parent?.DockContainer; }
        }

        internal abstract void Layout(Rectangle bounds);
    }

    public class LayoutSystemCollection : Collection<LayoutSystemBase>
    {
        private readonly SplitLayoutSystem owner;
        internal LayoutSystemCollection(SplitLayoutSystem owner) { this.owner = owner; }

        protected override void InsertItem(int index, LayoutSystemBase item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
            owner.Relayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.Relayout();
        }
    }

    /// <summary>Layout systems side by side (Horizontal splits in rows, Vertical in columns).</summary>
    public class SplitLayoutSystem : LayoutSystemBase
    {
        internal DockContainer container;

        public SplitLayoutSystem() { LayoutSystems = new LayoutSystemCollection(this); }
        public SplitLayoutSystem(int width, int height, Orientation orientation, LayoutSystemBase[] layoutSystems) : this()
        {
            WorkingSize = new Size(width, height);
            SplitMode = orientation;
            foreach (LayoutSystemBase l in layoutSystems) LayoutSystems.Add(l);
        }

        public Orientation SplitMode { get; set; }
        public LayoutSystemCollection LayoutSystems { get; private set; }

        public override DockContainer DockContainer
        {
            get { return container ?? base.DockContainer; }
        }

        internal void Relayout()
        {
            SplitLayoutSystem root = this;
            while (root.Parent != null) root = root.Parent;
            if (root.container != null) root.Layout(root.container.DisplayRectangle);
        }

        /// <summary>
        /// Each child gets an equal share of the bounds, and WorkingSize is never consulted.
        /// SandDock sizes the children of a split by their WorkingSize and puts draggable splitters
        /// between them. For example, three children in a 300-pixel-high horizontal split get 100
        /// pixels each.
        /// </summary>
        internal override void Layout(Rectangle bounds)
        {
            Bounds = bounds;
            int n = LayoutSystems.Count;
            for (int i = 0; i < n; i++)
            {
                Rectangle r = SplitMode == Orientation.Horizontal
                    ? new Rectangle(bounds.X, bounds.Y + bounds.Height * i / n, bounds.Width, bounds.Height / n)
                    : new Rectangle(bounds.X + bounds.Width * i / n, bounds.Y, bounds.Width / n, bounds.Height);
                LayoutSystems[i].Layout(r);
            }
        }
    }

    public class DockControlCollection : Collection<DockControl>
    {
        private readonly ControlLayoutSystem owner;
        internal DockControlCollection(ControlLayoutSystem owner) { this.owner = owner; }

        protected override void InsertItem(int index, DockControl item)
        {
            item.LayoutSystem = owner;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            DockControl item = this[index];
            owner.Hide(item);
            if (item.LayoutSystem == owner) item.LayoutSystem = null;
            base.RemoveItem(index);
        }
    }

    /// <summary>A tab group of dock controls; it shows its open controls in a tab control.</summary>
    public class ControlLayoutSystem : LayoutSystemBase
    {
        private TabControl tabs;

        public ControlLayoutSystem() { Controls = new DockControlCollection(this); }

        public ControlLayoutSystem(int width, int height, DockControl[] controls, DockControl selectedControl) : this()
        {
            WorkingSize = new Size(width, height);
            foreach (DockControl c in controls)
            {
                c.LayoutSystem?.Controls.Remove(c);
                Controls.Add(c);
            }
            SelectedControl = selectedControl;
        }

        public DockControlCollection Controls { get; private set; }
        public DockControl SelectedControl { get; set; }

        /// <summary>Splits the place of this layout system between it and another one, on the given side.</summary>
        public void SplitForLayoutSystem(LayoutSystemBase layoutSystem, DockSide side)
        {
            SplitLayoutSystem parent = Parent;
            if (parent == null) throw new InvalidOperationException("The layout system is not in a container.");
            Orientation wanted = (side == DockSide.Left || side == DockSide.Right) ? Orientation.Vertical : Orientation.Horizontal;
            int index = parent.LayoutSystems.IndexOf(this);
            int offset = (side == DockSide.Right || side == DockSide.Bottom) ? 1 : 0;
            if (parent.SplitMode == wanted || parent.LayoutSystems.Count == 1)
            {
                parent.SplitMode = wanted;
                parent.LayoutSystems.Insert(index + offset, layoutSystem);
            }
            else
            {
                parent.LayoutSystems.RemoveAt(index);
                SplitLayoutSystem split = new SplitLayoutSystem { SplitMode = wanted, WorkingSize = WorkingSize };
                split.LayoutSystems.Add(this);
                split.LayoutSystems.Insert(offset, layoutSystem);
                parent.LayoutSystems.Insert(index, split);
            }
            if (layoutSystem is ControlLayoutSystem cls)
                foreach (DockControl c in cls.Controls.Where(c => c.IsOpen || c == cls.SelectedControl).ToArray())
                {
                    cls.Show(c);
                }
        }

        internal void Show(DockControl control)
        {
            DockContainer container = DockContainer;
            if (container == null) return;
            if (tabs == null || tabs.IsDisposed)
            {
                // The plain TabControl has no caption bar, so the group shows no title, close or
                // auto-hide buttons, unlike a SandDock tab group.
                tabs = new TabControl();
                container.Controls.Add(tabs);
                tabs.SelectedIndexChanged += (s, e) => SelectedControl = tabs.SelectedTab?.Tag as DockControl;
                Parent?.Relayout();
                if (Parent == null) tabs.Dock = DockStyle.Fill;
            }
            TabPage page = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == control);
            if (page == null)
            {
                page = new TabPage(control.Text) { Tag = control, ToolTipText = control.ToolTipText };
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                tabs.TabPages.Add(page);
            }
            tabs.SelectedTab = page;
            SelectedControl = control;
            container.Visible = true;
        }

        internal void Select(DockControl control)
        {
            TabPage page = tabs?.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == control);
            if (page != null) tabs.SelectedTab = page;
        }

        internal void Hide(DockControl control)
        {
            TabPage page = tabs?.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == control);
            if (page == null) return;
            page.Controls.Remove(control);
            tabs.TabPages.Remove(page);
            page.Dispose();
        }

        internal override void Layout(Rectangle bounds)
        {
            Bounds = bounds;
            if (tabs != null && !tabs.IsDisposed) tabs.Bounds = bounds;
        }
    }

    /// <summary>A panel at a side of the form that holds docked windows.</summary>
    public class DockContainer : Panel
    {
        private SplitLayoutSystem layoutSystem;

        /// <summary>
        /// A plain Panel has no sizing bar, so the user cannot drag its inner edge to resize it as
        /// in SandDock.
        /// </summary>
        public DockContainer()
        {
            LayoutSystem = new SplitLayoutSystem();
        }

        public SandDockManager Manager { get; set; }

        public SplitLayoutSystem LayoutSystem
        {
            get { return layoutSystem; }
            set
            {
                if (layoutSystem != null) layoutSystem.container = null;
                layoutSystem = value;
                if (value != null) { value.container = this; value.Relayout(); }
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            layoutSystem?.Layout(DisplayRectangle);
        }
    }
}
