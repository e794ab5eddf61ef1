// Stand-in for the SandDock docking manager (TD.SandDock), which no package registry serves. It hosts
// the dock windows of the main program (013) and its service environment (050) in plain WinForms
// containers: tabbed documents in one tab control, docked windows in the panels (DockContainer) they
// are laid out in, floating windows in a form of their own. Only the members the callers use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace TD.SandDock
{
    public enum WindowOpenMethod { OnScreen, OnScreenSelect, OnScreenActivate }
    public enum DockSide { None, Top, Bottom, Left, Right }
    public enum ContainerDockLocation { Left, Right, Top, Bottom, Center }
    public enum DockControlCloseAction { HideOnly, Dispose }
    public enum DockSituation { None, Docked, Document, Floating }

    public class DockControlEventArgs : EventArgs
    {
        public DockControlEventArgs(DockControl dockControl) { DockControl = dockControl; }
        public DockControl DockControl { get; private set; }
    }

    public class DockControlClosingEventArgs : DockControlEventArgs
    {
        public DockControlClosingEventArgs(DockControl dockControl, bool cancel) : base(dockControl) { Cancel = cancel; }
        public bool Cancel { get; set; }
    }

    public class ActiveFilesListEventArgs : EventArgs
    {
        public ActiveFilesListEventArgs(DockControl[] windows, Control control, Point position) { Windows = windows; Control = control; Position = position; }
        public DockControl[] Windows { get; private set; }
        public Control Control { get; private set; }
        public Point Position { get; private set; }
    }

    public class ShowControlContextMenuEventArgs : DockControlEventArgs
    {
        public ShowControlContextMenuEventArgs(DockControl dockControl, Point position) : base(dockControl) { Position = position; }
        public Point Position { get; private set; }
    }

    public delegate void DockControlEventHandler(object sender, DockControlEventArgs e);
    public delegate void DockControlClosingEventHandler(object sender, DockControlClosingEventArgs e);
    public delegate void ActiveFilesListEventHandler(object sender, ActiveFilesListEventArgs e);
    public delegate void ShowControlContextMenuEventHandler(object sender, ShowControlContextMenuEventArgs e);

    /// <summary>Keeps the dock controls of one form and the tab control that shows its documents.</summary>
    public class SandDockManager : Component
    {
        private readonly List<DockControl> controls = new List<DockControl>();
        private TabControl documents;
        /// <summary>The layout system that holds the open tabbed documents.</summary>
        private readonly ControlLayoutSystem documentLayout = new ControlLayoutSystem();
        private Control dockSystemContainer;
        private DockControl activeTabbedDocument;

        public SandDockManager() { }
        public SandDockManager(IContainer container) { container?.Add(this); }

        public Form OwnerForm { get; set; }
        public Rendering.RendererBase Renderer { get; set; }

        /// <summary>The control whose client area holds the documents; the owner form when not set.</summary>
        public Control DockSystemContainer
        {
            get { return dockSystemContainer ?? OwnerForm; }
            set { dockSystemContainer = value; }
        }

        public DockControl ActiveTabbedDocument
        {
            get { return activeTabbedDocument; }
        }

        public event DockControlEventHandler DockControlActivated;
        public event DockControlEventHandler DockControlAdded;
        public event DockControlEventHandler DockControlRemoved;
        public event DockControlClosingEventHandler DockControlClosing;
        public event ActiveFilesListEventHandler ShowActiveFilesList;
        public event ShowControlContextMenuEventHandler ShowControlContextMenu;
        public event EventHandler ActiveTabbedDocumentChanged;

        public DockControl FindControl(Guid guid)
        {
            return controls.FirstOrDefault(c => c.Guid == guid);
        }

        public DockControl[] GetDockControls()
        {
            return controls.ToArray();
        }

        internal void Register(DockControl control)
        {
            if (!controls.Contains(control))
            {
                controls.Add(control);
                DockControlAdded?.Invoke(this, new DockControlEventArgs(control));
            }
        }

        internal void Unregister(DockControl control)
        {
            if (controls.Remove(control))
            {
                DockControlRemoved?.Invoke(this, new DockControlEventArgs(control));
            }
        }

        internal bool RaiseClosing(DockControl control)
        {
            DockControlClosingEventArgs e = new DockControlClosingEventArgs(control, false);
            DockControlClosing?.Invoke(this, e);
            return !e.Cancel;
        }

        private TabControl Documents
        {
            get
            {
                if (documents == null || documents.IsDisposed)
                {
                    // A plain TabControl draws no close button or window-list button on its tab
                    // strip. Closing and the file list come only through the right-click handling
                    // in Documents_MouseUp.
                    documents = new TabControl { Dock = DockStyle.Fill, Name = "SandDockDocuments" };
                    documents.SelectedIndexChanged += (s, e) => SetActiveDocument(documents.SelectedTab?.Tag as DockControl, true);
                    documents.MouseUp += Documents_MouseUp;
                    if (DockSystemContainer != null)
                    {
                        DockSystemContainer.Controls.Add(documents);
                        documents.BringToFront();
                    }
                }
                return documents;
            }
        }

        private void Documents_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            for (int i = 0; i < documents.TabCount; i++)
            {
                if (documents.GetTabRect(i).Contains(e.Location))
                {
                    ShowControlContextMenu?.Invoke(this, new ShowControlContextMenuEventArgs(documents.TabPages[i].Tag as DockControl, e.Location));
                    return;
                }
            }
            // A right click on the free part of the tab strip raises the event here. SandDock
            // raises it from a list button on the tab strip.
            if (e.Y < documents.DisplayRectangle.Top && ShowActiveFilesList != null)
            {
                DockControl[] open = documents.TabPages.Cast<TabPage>().Select(p => p.Tag as DockControl).ToArray();
                ShowActiveFilesList(this, new ActiveFilesListEventArgs(open, documents, e.Location));
            }
        }

        internal void ShowAsDocument(DockControl control, WindowOpenMethod method)
        {
            TabPage page = Documents.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == control);
            if (page == null)
            {
                page = new TabPage(control.Text) { Tag = control, ToolTipText = control.ToolTipText };
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                Documents.TabPages.Add(page);
                if (control.LayoutSystem == null) documentLayout.Controls.Add(control);
            }
            control.Visible = true;
            if (method != WindowOpenMethod.OnScreen || Documents.TabCount == 1)
            {
                Documents.SelectedTab = page;
                SetActiveDocument(control, method == WindowOpenMethod.OnScreenActivate);
            }
        }

        internal void RemoveDocument(DockControl control)
        {
            if (documents == null) return;
            TabPage page = documents.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == control);
            if (page != null)
            {
                page.Controls.Remove(control);
                documents.TabPages.Remove(page);
                page.Dispose();
            }
            documentLayout.Controls.Remove(control);
            if (activeTabbedDocument == control)
                SetActiveDocument(documents.SelectedTab?.Tag as DockControl, false);
        }

        internal void UpdateTitle(DockControl control)
        {
            if (documents == null) return;
            TabPage page = documents.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == control);
            if (page != null) { page.Text = control.Text; page.ToolTipText = control.ToolTipText; }
        }

        internal void SetActiveDocument(DockControl control, bool activate)
        {
            if (activeTabbedDocument != control)
            {
                activeTabbedDocument = control;
                ActiveTabbedDocumentChanged?.Invoke(this, EventArgs.Empty);
            }
            if (control != null && activate)
                DockControlActivated?.Invoke(this, new DockControlEventArgs(control));
        }

        internal void RaiseActivated(DockControl control)
        {
            DockControlActivated?.Invoke(this, new DockControlEventArgs(control));
        }

        /// <summary>The layout as XML: each known dock control with its situation and whether it is open.</summary>
        public string GetLayout()
        {
            // No sizes, sides or group positions are written. SetLayout therefore reopens each
            // window wherever its layout system or the document area puts it, while SandDock's
            // layout string records those too.
            XElement root = new XElement("Layout",
                controls.Select(c => new XElement("Control",
                    new XAttribute("Guid", c.Guid),
                    new XAttribute("Situation", c.DockSituation),
                    new XAttribute("Open", c.IsOpen),
                    new XAttribute("Collapsed", c.Collapsed))));
            return root.ToString();
        }

        /// <summary>Opens, closes and places the known dock controls as a layout of GetLayout says.</summary>
        public void SetLayout(string layout)
        {
            XElement root = XElement.Parse(layout);
            foreach (XElement e in root.Elements("Control"))
            {
                DockControl c = FindControl(new Guid((string)e.Attribute("Guid")));
                if (c == null) continue;
                c.Collapsed = (bool)e.Attribute("Collapsed");
                if (!(bool)e.Attribute("Open"))
                {
                    if (c.IsOpen) c.Close();
                    continue;
                }
                DockSituation s = (DockSituation)Enum.Parse(typeof(DockSituation), (string)e.Attribute("Situation"));
                if (s == DockSituation.Floating) c.OpenFloating();
                else if (s == DockSituation.Document) c.OpenDocument(WindowOpenMethod.OnScreen);
                else c.Open();
            }
        }
    }

    /// <summary>A window that the manager shows as a document, docked in a container or floating.</summary>
    [ToolboxItem(false)]
    public class DockControl : ContainerControl
    {
        private SandDockManager manager;
        private Form floatingForm;
        private bool collapsed;

        public DockControl()
        {
            Guid = Guid.NewGuid();
            CloseAction = DockControlCloseAction.HideOnly;
            FloatingSize = new Size(300, 250);
            LastDockedPosition = ContainerDockLocation.Right;
        }

        public DockControl(SandDockManager manager, Control control, string text) : this()
        {
            Text = text;
            if (control != null) { control.Dock = DockStyle.Fill; Controls.Add(control); }
            Manager = manager;
        }

        public Guid Guid { get; set; }
        /// <summary>
        /// TabImage is kept but never put on a tab page, whereas SandDock draws it on the window's
        /// tab.
        /// </summary>
        public Image TabImage { get; set; }
        public string ToolTipText { get; set; }
        public DockControlCloseAction CloseAction { get; set; }
        public Size FloatingSize { get; set; }
        public ContainerDockLocation LastDockedPosition { get; set; }
        /// <summary>
        /// Nothing here reads AllowClose. In SandDock it decides whether the window shows a close
        /// button.
        /// </summary>
        public bool AllowClose { get; set; } = true;
        public DockSituation DockSituation { get; private set; }
        public bool IsOpen { get { return DockSituation != DockSituation.None; } }
        public bool IsDocked { get { return DockSituation == DockSituation.Docked; } }
        public bool IsFloating { get { return DockSituation == DockSituation.Floating; } }

        /// <summary>The layout system (tab group) that holds the control while docked.</summary>
        public ControlLayoutSystem LayoutSystem { get; internal set; }

        /// <summary>A collapsed docked window keeps its place but hides its contents.</summary>
        public bool Collapsed
        {
            get { return collapsed; }
            set { collapsed = value; if (IsDocked) Visible = !value; }
        }

        public SandDockManager Manager
        {
            get { return manager; }
            set
            {
                if (manager == value) return;
                manager?.Unregister(this);
                manager = value;
                manager?.Register(this);
            }
        }

        public event DockControlClosingEventHandler Closing;
        public event EventHandler Closed;

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; if (floatingForm != null) floatingForm.Text = value; manager?.UpdateTitle(this); }
        }

        protected virtual bool OpensAsDocument { get { return false; } }

        public void Open() { Open(WindowOpenMethod.OnScreenActivate); }

        /// <summary>Shows the control where it was last: in its layout system's container, else as a document.</summary>
        public virtual void Open(WindowOpenMethod method)
        {
            if (DockSituation == DockSituation.Floating && floatingForm != null) { floatingForm.Activate(); return; }
            if (!OpensAsDocument && LayoutSystem != null && LayoutSystem.DockContainer != null)
            {
                LayoutSystem.Show(this);
                DockSituation = DockSituation.Docked;
                Visible = !collapsed;
                if (method == WindowOpenMethod.OnScreenActivate) Activate();
                return;
            }
            OpenDocument(method);
        }

        public void OpenDocument(WindowOpenMethod method)
        {
            if (manager == null) throw new InvalidOperationException("The dock control has no manager.");
            DetachFloating();
            manager.ShowAsDocument(this, method);
            DockSituation = DockSituation.Document;
        }

        public void OpenDocked(ContainerDockLocation location, WindowOpenMethod method)
        {
            DetachFloating();
            if (DockSituation == DockSituation.Document) manager?.RemoveDocument(this);
            DockSituation = DockSituation.None;
            // The location is only recorded. Open puts the window back into its layout system's
            // container, or opens it as a document, so location picks no side here. SandDock docks
            // the window at that side.
            LastDockedPosition = location;
            Open(method);
        }

        /// <summary>
        /// Moves the window into a new group at the given side of the documents. The stand-in has one
        /// document group, so the window is docked at that side instead.
        /// </summary>
        public void Split(DockSide side)
        {
            ContainerDockLocation location = side == DockSide.Left ? ContainerDockLocation.Left
                : side == DockSide.Top ? ContainerDockLocation.Top
                : side == DockSide.Bottom ? ContainerDockLocation.Bottom : ContainerDockLocation.Right;
            OpenDocked(location, WindowOpenMethod.OnScreenActivate);
        }

        public void OpenFloating() { OpenFloating(WindowOpenMethod.OnScreenActivate); }

        public void OpenFloating(WindowOpenMethod method)
        {
            if (floatingForm != null) { floatingForm.Activate(); return; }
            RemoveFromHost();
            floatingForm = new Form { Text = Text, ClientSize = FloatingSize, ShowInTaskbar = false, FormBorderStyle = FormBorderStyle.SizableToolWindow };
            floatingForm.Owner = manager?.OwnerForm;
            Dock = DockStyle.Fill;
            floatingForm.Controls.Add(this);
            floatingForm.FormClosing += (s, e) => { if (floatingForm != null) { e.Cancel = !Close(); } };
            DockSituation = DockSituation.Floating;
            Visible = true;
            floatingForm.Show();
            if (method == WindowOpenMethod.OnScreenActivate) Activate();
        }

        /// <summary>Places the control in the same layout system as another one.</summary>
        public void DockNextTo(DockControl other)
        {
            if (other.LayoutSystem != null)
            {
                RemoveFromHost();
                LayoutSystem?.Controls.Remove(this);
                other.LayoutSystem.Controls.Add(this);
                DockSituation = DockSituation.None;
                Open(WindowOpenMethod.OnScreenActivate);
            }
            else
            {
                OpenDocument(WindowOpenMethod.OnScreenActivate);
            }
        }

        public void Activate()
        {
            if (DockSituation == DockSituation.Docked) LayoutSystem?.Select(this);
            else if (DockSituation == DockSituation.Document) manager?.ShowAsDocument(this, WindowOpenMethod.OnScreenSelect);
            Focus();
            manager?.RaiseActivated(this);
        }

        /// <summary>Closes the control unless a Closing handler cancels; returns whether it closed.</summary>
        public bool Close()
        {
            DockControlClosingEventArgs e = new DockControlClosingEventArgs(this, false);
            Closing?.Invoke(this, e);
            if (e.Cancel || (manager != null && !manager.RaiseClosing(this))) return false;
            RemoveFromHost();
            DockSituation = DockSituation.None;
            Closed?.Invoke(this, EventArgs.Empty);
            if (CloseAction == DockControlCloseAction.Dispose)
            {
                LayoutSystem?.Controls.Remove(this);
                Manager = null;
                Dispose();
            }
            return true;
        }

        private void RemoveFromHost()
        {
            if (DockSituation == DockSituation.Document) manager?.RemoveDocument(this);
            else if (DockSituation == DockSituation.Docked) LayoutSystem?.Hide(this);
            DetachFloating();
        }

        private void DetachFloating()
        {
            if (floatingForm == null) return;
            Form f = floatingForm;
            floatingForm = null;
            f.Controls.Remove(this);
            f.Close();
            f.Dispose();
        }
    }

    /// <summary>A tool window that docks at a side of the form.</summary>
    public class DockableWindow : DockControl
    {
        public DockableWindow() { }
        public DockableWindow(SandDockManager manager, Control control, string text) : base(manager, control, text) { }
    }

    /// <summary>A window that opens in the document area.</summary>
    public class TabbedDocument : DockControl
    {
        public TabbedDocument() { }
        public TabbedDocument(SandDockManager manager, Control control, string text) : base(manager, control, text) { }
        protected override bool OpensAsDocument { get { return true; } }
    }
}
