/*
 * Wraps one IDocument in a SandDock DockControl and keeps the two in step. The constructor chooses
 * a DockableWindow for docked documents and a TabbedDocument otherwise. The Document setter puts
 * the content into that window and sets its title and tooltip. Window and document events feed the
 * dirty marker, the selection events and the close sequence. Close runs BeforeRegisterClosed,
 * closes the document and window, removes the register from its parent handler, raises
 * AfterRegisterClosed and disposes the window. Tile and Merge rearrange the SandDock layout tree
 * around this window: Tile orders sibling tabs by device and axis and splits them into a grid, and
 * Merge gathers document tabs into one group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using TD.SandDock;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    /// <summary>
    /// Register ist für die Visualisierung eines Dokuments verantwortlich. Die Register sind in den IRegisterService pro Instanz einzigartig
    /// </summary>
    public class Register : IRegister, IDisposable
    {
        #region Register Internal

        /// <summary>
        /// Das Trägerobjekt für den IDocument (meist DockableWindow)
        /// </summary>
        private DockControl window;

        /// <summary>
        /// die RegisterKollection zu der dieses Register geh?rt.
        /// </summary>
        private IRegisterHandler parent;

        /// <summary>
        /// This documents id within its group. (h?ufigkeit des ?ffnens dieses Formulars ;))
        /// </summary>
        private int callId;

        /// <summary>
        /// Die ?bergabeparameter dieses zustandes
        /// </summary>
        private string[] args;

        /// <summary>
        /// gibt an, ob dieses Register geschlossen wurde
        /// </summary>
        private bool closed;

        /// <summary>
        /// Das in dem Register geladene Dokument.
        /// </summary>
        private IDocument document;

        /// <summary>
        /// Gibt das Trþgerobjekt f³r den IDocument zur³ck (meist DockableWindow)
        /// </summary>
        public DockControl Window
        {
            get { return window; }
        }
        /// <summary>
        /// Die RegisterCollection zu der dieses Register gehõrt.
        /// </summary>
        public IRegisterHandler Parent
        {
            get { return parent; }
        }
        #endregion

        #region Register Events
        /// <summary>
        /// Raised by doc_DirtyStatusChanged after the window title has gained or lost its trailing
        /// asterisk. It passes on the document's own arguments.
        /// </summary>
        public virtual event DocumentDirtyHandler DirtyStatusChanged;
        /// <summary>
        /// Ereignishandler nachdem das Register dieses Registers aus seiner Collection entfernt wurde.
        /// </summary>
        public virtual event RegisterDelegate AfterRegisterClosed;
        /// <summary>
        /// Ereignishandler vor das Schlie?en dieses Reiters
        /// </summary>
        public virtual event RegisterDelegate BeforeRegisterClosed;
        /// <summary>
        /// Ereignishandler nach dem Ausw?hlen dieses Register
        /// </summary>
        public virtual event RegisterDelegate AfterSelectionChanged;
        #endregion

        #region Register Attribs
        /// <summary>
        /// gibt den urspr?nglichen Titel des tragenden Fensters aus.
        /// </summary>
		public string OrgName
		{
			get 
			{
                // Read from the document rather than the window. The result therefore never
                // carries the " :callId" suffix or the dirty asterisk that are added to
                // Window.Text.
                return Document.ShortName;
			}
		}
        /// <summary>
        /// Gibt die Aufruf id an
        /// </summary>
        public int CallId
        {
            get { return callId; }
        }
        /// <summary>
        /// Fenster Text, der gesetzt werden kann.
        /// </summary>
        public string Text
        {
            get
            {
                // Reads and writes the window caption directly. doc_DirtyStatusChanged edits the
                // marker through this property.
                return Window.Text;
            }
            set
            {
                Window.Text = value;
            }
        }

        /// <summary>
        /// Gibt den ToolTipText  f³r diese Instanz an
        /// </summary>
        public string ToolTipText
        {
            get { return Window.ToolTipText; }
        }

        /// <summary>
        /// Get eines Classenglobalen einzigartigen Bezeichners. Kann verwendet werden, um ein Register anhand seines Bezeichners einer Instanz zu finden.
        /// </summary>
        public Guid Guid
        {
            // Both directions delegate to the window, so the id lasts only as long as the window.
            get { return Window.Guid; }
            set { Window.Guid = value; }
        }

        #endregion
        #region Register Methodes

        /// <summary>
        /// ?ffnet, falls notwendig, die DockableWindow und zeigt diesen des Registers an.
        /// </summary>
        public void Show()
        {
            Window.Show();
        }

        /// <summary>
        /// Setzt den Focus auf das Document im Register dieses Instanz.
        /// </summary>
        /// <returns></returns>
        public bool Focus()
        {
            // The window is focused first, then the document's content, and then the document is
            // told it has focus. Only the window's Focus result is returned.
            bool res = Window.Focus();
            Document.Content.Focus();
            Document.DocumentGotFocus();
            return res;
        }

        /// <summary>
        /// Gibt einen kurzen Text f³r dieses Register zur³ck, der als Caption in der Taskleiste agezeigt wird.
        /// </summary>
        public string Caption
        {
            get 
            {
                // The document's Path, because the Document setter writes Path into
                // Window.ToolTipText.
                return Window.ToolTipText;
            }
        }

        /// <summary>
        /// Gibt das Bitmap zur³ck, das in dem Tab angezeit wird.
        /// </summary>
        public Image Image
        {
            get 
            { 
                return Window.TabImage; 
            }
        }

        /// <summary>
        /// gibt die von diesem Register geladenen ?bergabeparamter zur?ck
        /// </summary>
        public string[] Args
        {
            get { return args; }
        }

        /// <summary>
        /// gibt an ob das Fenster sichtbar ist
        /// </summary>
        public bool Visible
        {
            get
            {
                return Window.Visible;
            }
            set
            {
                // Maps onto Show and Hide of the window, so setting true also opens a window that
                // is not shown yet.
                if (value)
                {
                    Window.Show();
                }
                else
                {
                    Window.Hide();
                }
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Chains to the full constructor with visible set to true.
        /// </summary>
        public Register(IDocument doc, Image image, int callId, RegisterHandler parent, string[] args)
            : this(doc, image, callId, parent, args, true)
        {

        }

        /// <summary>
        /// The window must exist before Document is assigned, because the Document setter adds the
        /// content to Window.Controls. At this point document is still null, so the setter does not
        /// try to close a previous one.
        /// </summary>
        public Register(IDocument doc, Image image, int callId, RegisterHandler parent, string[] args, bool visible)
        {
            try
            {
                if (doc.Docked)
                {
                    window = new DockableWindow();
                }
                else
                {
                    window = new TabbedDocument();
                }
                // Attaches the new window to the same SandDock manager as the parent handler.
                window.Manager = parent.Manager;

                this.Document = doc;
                // Subscribed here as well as in ChangeContent, so every document placed in this
                // register drives the title's dirty marker.
                doc.DirtyStatusChanged += new DocumentDirtyHandler(doc_DirtyStatusChanged);
                this.parent = parent;
                this.args = args;

                // The caller's image is copied into a new Bitmap, so making Fuchsia transparent
                // changes only the copy used as the tab image.
                Bitmap o = new Bitmap(image);
                o.MakeTransparent(System.Drawing.Color.Fuchsia);
                Window.TabImage = o;

                // The Document setter has already set Window.Text to ShortName. A non-zero callId
                // is appended, so ShortName "Drive" with callId 2 becomes "Drive :2", and callId 0
                // leaves it as "Drive".
                this.callId = callId;
                if (callId != 0)
                    Window.Text = Window.Text + " :" + callId.ToString();

                // Closing lets Register_Closing veto the close while the document refuses. The
                // focus events both feed AfterSelectionChanged.
                Window.Closing += new DockControlClosingEventHandler(Register_Closing);
                Window.GotFocus += new EventHandler(Window_GotFocus);
                Window.LostFocus += new EventHandler(Window_LostFocus);
                // Dispose as the close action means SandDock disposes the control when it closes,
                // rather than only hiding it.
                Window.CloseAction = DockControlCloseAction.Dispose;
                BService.Instance.MessageCollection.AddInformation("Window opened", Document.ShortName, Document.Path, "C:\\Source\\DriveServiceTool\\2Apps\\1DriveManager\\ServiceEnvironment\\Register.cs", 157);
                // The visible flag matters only for docked documents that open floating. When it
                // is false the window is opened on screen at the content's size and then hidden
                // through Visible. When it is true it opens floating and activated. All other
                // cases open on screen and activated.
                if (doc.Docked)
                {
                    if (doc.OpenFloating)
                    {
                        if (!visible)
                        {
                            window.FloatingSize = Document.Content.Size;
                            window.Open(WindowOpenMethod.OnScreen);
                            this.Visible = visible;
                        }
                        else
                        {
                            window.FloatingSize = Document.Content.Size;
                            window.OpenFloating(WindowOpenMethod.OnScreenActivate);
                        }
                    }
                    else
                    {
                        Window.Open(WindowOpenMethod.OnScreenActivate);
                    }
                }
                else
                {
                    Window.Open(WindowOpenMethod.OnScreenActivate);
                }
            }
            catch (Exception ex)
            {
                // Any failure during construction is shown to the user. The object is still
                // returned, possibly without a document or an opened window.
                BService.Instance.ShowException(ex, this);
            }
        }
        #endregion

        #region SandDock Specific

        /// <summary>
        /// Only another Register exposes a DockControl. Any other IRegister implementation is
        /// ignored.
        /// </summary>
        public void DockNextTo(IRegister reg)
        {
            if (!(reg is Register)) return;

            window.DockNextTo((reg as Register).Window);
        }

        /// <summary>
        /// The targets are copied into a separate list first, because closing a control changes the
        /// layout system's Controls collection while it is being enumerated. Every control in this
        /// window's group except this one is closed. A Register's Closing handler can still cancel
        /// its own close.
        /// </summary>
        public void CloseOthers()
        {
            List<DockControl> dcs = new List<DockControl>();
            foreach (DockControl dc in window.LayoutSystem.Controls)
            {
                if (dc != window) dcs.Add(dc);
            }
            foreach (DockControl dc in dcs)
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Climbs to the topmost SplitLayoutSystem and counts the document tabs in the whole tree,
        /// excluding this window. Tile uses the count plus one as the maximum number of bands.
        /// </summary>
        private int LayoutOtherMemberCount
        {
            get
            {
                LayoutSystemBase root = window.LayoutSystem.Parent;
                while (root.Parent != null) root = root.Parent;
                List<DockControl> registers = new List<DockControl>();
                List<DockControl> others = new List<DockControl>();
                RecursiveCollectOtherDockControls(root, registers, others);
                return registers.Count;

            }
        }
        /// <summary>
        /// True when this window shares its ControlLayoutSystem with at least one other control.
        /// </summary>
        public bool CanTile
        {
            get
            {
                return window.LayoutSystem.Controls.Count > 1;
            }
        }

        /// <summary>
        /// True when at least one other document tab is in a different ControlLayoutSystem than
        /// this window, which is the case Merge handles.
        /// </summary>
        public bool CanMerge
        {
            get
            {
                LayoutSystemBase root = window.LayoutSystem.Parent;
                while (root.Parent != null) root = root.Parent;
                List<DockControl> registers = new List<DockControl>();
                List<DockControl> others = new List<DockControl>();
                RecursiveCollectOtherDockControls(root, registers, others);
                foreach (DockControl dc in registers)
                {
                    if (dc.LayoutSystem != window.LayoutSystem) return true;
                }
                return false;
            }
        }
        public bool CanCloseOthers
        {
            get
            {
                return (window.LayoutSystem.Controls.Count > 1);
            }
        }

        private bool RecursiveTestOf2SplitsInSameLevel(LayoutSystemBase root)
        {
            if (root is SplitLayoutSystem)
            {
                bool gotFirstSplit = false;
                foreach (LayoutSystemBase lsb in (root as SplitLayoutSystem).LayoutSystems)
                {
                    if (lsb is SplitLayoutSystem)
                    {
                        if (gotFirstSplit == true) return true;
                        gotFirstSplit = true;
                    }
                    if (RecursiveTestOf2SplitsInSameLevel(lsb)) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Needs at least two controls in this window's group, otherwise it returns without
        /// touching the layout. startLayout is captured before any change so that the finally block
        /// can refresh its container. diffDevIndex keeps the highest axis id seen while sorting,
        /// and stays -1 when no multi-axis device is found.
        /// </summary>
        public void Tile()
        {
            if (window.LayoutSystem.Controls.Count < 2)
                return;
            ControlLayoutSystem startLayout = window.LayoutSystem;
            int diffDevIndex = -1;
            try
            {
                SplitLayoutSystem root = window.LayoutSystem.Parent;
                Queue<DockControl> others = new Queue<DockControl>();
                Queue<DockControl> registers = new Queue<DockControl>();
                SortedDictionary<string, IDmObject> inUseDevices = new SortedDictionary<string, IDmObject>();
                registers.Enqueue(window);

                IDmObject dev = null;
                try
                {
                    // The device is found by walking back from the tab's linked object. Any
                    // failure, for example content that is not an IApplication, is swallowed and
                    // leaves dev null.
                    dev = (window.Controls[0] as IApplication).LinkObject.SearchBackward(typeof(IParaDevice));
                }
                catch { }

                if (dev != null)
                {
                    // Devices are keyed by the RootPath of their ICom ancestor. The
                    // SortedDictionary keeps the keys in order, and later tabs on an already known
                    // path are not added again.
                    string path = dev.SearchBackward(typeof(ICom)).RootPath;
                    inUseDevices.Add(path, dev);
                }

                // Only controls in this window's own group are considered. Document tabs join the
                // queue after this window, and the other controls go to a separate queue.
                foreach (DockControl dc in window.LayoutSystem.Controls)
                {
                    if (dc != window)
                    {
                        if (dc.Controls[0] is IDocument)
                        {
                            if (dc.Controls[0] is IApplication)
                            {
                                IDmObject dev2 = null;
                                try
                                {
                                    dev2 = (dc.Controls[0] as IApplication).LinkObject.SearchBackward(typeof(IParaDevice));
                                }
                                catch { }

                                if (dev2 != null)
                                {
                                    string path = dev2.SearchBackward(typeof(ICom)).RootPath;
                                    if (!inUseDevices.ContainsKey(path))
                                    {
                                        inUseDevices.Add(path, dev2);
                                    }
                                }
                            }
                            registers.Enqueue(dc);
                        }
                        else others.Enqueue(dc);
                    }
                }

                List<IDmObject> devList = new List<IDmObject>();
                List<string> keys = new List<string>();
                // The order is the first key, then the rest from the last back to the second. Keys
                // A, B, C give A, C, B. If no tab had a device, the list stays empty.
                foreach (string key in inUseDevices.Keys) keys.Add(key);
                if (keys.Count > 0)
                    devList.Add(inUseDevices[keys[0]]);
                for (int i = inUseDevices.Count - 1; i > 0; i--)
                    devList.Add(inUseDevices[keys[i]]);

                // The queue is emptied and refilled in sorted order from tempList. Each placed tab
                // is removed from tempList, so no tab is queued twice.
                List<DockControl> tempList = new List<DockControl>(registers.ToArray());
                registers.Clear();
                //Sortieren der Register
                foreach (IParaDevice pd in devList)
                {
                    try
                    {
                        // For a multi-axis device, its tabs are ordered by ascending axis Id. When
                        // two tabs share an axis Id, only the first is placed here and the other
                        // stays in tempList. Any exception in this block is caught, and the
                        // device's tabs then fall through to the plain pass below.
                        if (pd is IParaMultiAxisDevice && (pd as IParaMultiAxisDevice).Axis.Length > 0)
                        {
                            SortedDictionary<uint, DockControl> registersSortedByAxisNumber = new SortedDictionary<uint, DockControl>();
                            foreach (DockControl dc in tempList)
                            {
                                IDmObject pd2 = null;
                                try
                                {
                                    pd2 = (dc.Controls[0] as IApplication).LinkObject.SearchBackward(typeof(IParaMultiAxisDevice));

                                }
                                catch { continue; }
                                IDmObject axis = null;
                                if (pd2 == pd)
                                {
                                    IDmObject tempAxis = (dc.Controls[0] as IApplication).LinkObject.SearchBackward(typeof(IParaAxis));
                                    axis = tempAxis;
                                    if (tempAxis != null)
                                        if (!registersSortedByAxisNumber.ContainsKey(axis.Id))
                                            registersSortedByAxisNumber.Add(axis.Id, dc);
                                }
                            }
                            foreach (uint key in registersSortedByAxisNumber.Keys)
                            {
                                registers.Enqueue(registersSortedByAxisNumber[key]);
                                tempList.Remove(registersSortedByAxisNumber[key]);
                                // Keeps the largest axis Id. Axes 0, 1 and 2 leave diffDevIndex at
                                // 2.
                                if (Convert.ToInt32(key) > diffDevIndex)
                                    diffDevIndex = Convert.ToInt32(key);
                            }
                        }
                    }
                    catch { }

                    // Tabs that still belong to this device, by their IParaDevice ancestor, follow
                    // in their existing order. This covers single-axis devices and axis tabs not
                    // placed by the sort above.
                    List<DockControl> maySortedByNb = new List<DockControl>();
                    foreach (DockControl dc in tempList)
                    {
                        IDmObject pd2 = null;
                        try
                        {
                            pd2 = (dc.Controls[0] as IApplication).LinkObject.SearchBackward(typeof(IParaDevice));
                        }
                        catch { continue; }
                        if (pd2 == pd)
                        {
                            maySortedByNb.Add(dc);
                        }
                    }
                    foreach (DockControl dc in maySortedByNb)
                    {
                        registers.Enqueue(dc);
                        tempList.Remove(dc);
                    }
                }
                // Tabs with no device, or whose lookup failed, go last in their original order.
                foreach (DockControl dc in tempList)
                {
                    registers.Enqueue(dc);
                }

                // Despite its name, colums counts horizontal bands stacked from top to bottom,
                // each rowHeight tall. rows counts tabs side by side within a band. The loop adds
                // bands while tabs are narrower than 170 pixels. It stops at maxColumns or when a
                // band would be under 70 pixels high. Example: width 600, height 400 and 6 tabs
                // give a width of 100, so colums becomes 2, the width 600/3 = 200 and the band
                // height 200, and the loop ends.
                int colums = 1;
                int rowHeight;
                int width = window.LayoutSystem.Bounds.Width / registers.Count;
                int currentHeight = window.LayoutSystem.Bounds.Height;
                int currentWidth = window.LayoutSystem.Bounds.Width;
                int minWidth = 170;
                int minHeight = 70;
                int maxColumns = LayoutOtherMemberCount + 1;
                while (width < minWidth)
                {
                    if (colums >= maxColumns)
                        break;
                    colums++;
                    width = window.LayoutSystem.Bounds.Width / Math.Max(1, registers.Count / colums);
                    rowHeight = (window.LayoutSystem.Bounds.Height / colums);
                    if (rowHeight < minHeight)
                        break;
                }

                // When axes were sorted and the highest axis Id is above 1, the band count becomes
                // that Id plus one. Axis Ids up to 2 give 3 bands, so each axis gets its own band.
                if (colums > 1 && diffDevIndex > 1)
                {
                    colums = diffDevIndex + 1;
                }

                // One more row is added when the tabs do not fill whole rows.
                int rows = registers.Count / colums;
                // For example, 7 tabs in 3 bands give 7/3 = 2, and 2*3 = 6 is less than 7, so rows
                // becomes 3.
                if (rows * colums < registers.Count) rows++;
                width = currentWidth / rows;
                rowHeight = currentHeight / colums;
                // The first tab in sorted order stays in startLayout. The loop below removes every
                // other queued tab from that group so that it can be placed elsewhere.
                DockControl displayed = registers.Dequeue();
                ControlLayoutSystem[] columnSystems = new ControlLayoutSystem[colums];
                columnSystems[0] = startLayout;
                foreach (DockControl dc in registers.ToArray())
                {
                    if (startLayout.Controls.Contains(dc))
                    {
                        startLayout.Controls.Remove(dc);
                    }
                }
                // Each further band is made by splitting the parent's layout system at index i-1
                // downwards. A new group holding the next tab is created at full width and
                // rowHeight.
                for (int i = 1; i < colums && registers.Count > 0; i++)
                {
                    displayed = registers.Dequeue();
                    (startLayout.Parent.LayoutSystems[i - 1] as ControlLayoutSystem).SplitForLayoutSystem(new ControlLayoutSystem(currentWidth, rowHeight,
                        new DockControl[] { displayed }, displayed), DockSide.Bottom);
                }
                // Picks up the band groups from the parent in order. Index 0 is the group that was
                // split first.
                for (int i = 0; i < colums && registers.Count > 0; i++)
                {
                    columnSystems[i] = startLayout.Parent.LayoutSystems[i] as ControlLayoutSystem;
                }
                // Every later row takes one tab per band in turn and splits it off to the right of
                // that band's group. This runs until the queue is empty, so the last row may be
                // incomplete.
                for (int i = 1; i < rows; i++)
                {
                    for (int j = 0; j < colums && registers.Count > 0; j++)
                    {
                        displayed = registers.Dequeue();
                        ControlLayoutSystem cls = new ControlLayoutSystem(width, rowHeight, new DockControl[] { displayed }, displayed);
                        columnSystems[j].SplitForLayoutSystem(cls, DockSide.Right);
                    }
                }

                // Every layout system under the split that held this window gets the same working
                // size, so all cells come out equal.
                RecursiveSetWorkingSize(root, new Size(width, rowHeight));
            }
            finally
            {
                // Shrinking the container by one pixel and restoring it, with refreshes in
                // between, makes SandDock lay out the changed tree again. This also runs when
                // tiling failed partway.
                Size size = startLayout.DockContainer.Size;
                startLayout.DockContainer.Size = new Size(size.Width - 1, size.Height - 1);
                startLayout.DockContainer.ResumeLayout();
                startLayout.DockContainer.Refresh();
                startLayout.DockContainer.Size = size;
                startLayout.DockContainer.Refresh();
            }
        }

        /// <summary>
        /// Walks the split tree depth first and gives every child, split or control group, the same
        /// WorkingSize.
        /// </summary>
        private void RecursiveSetWorkingSize(SplitLayoutSystem master, Size size)
        {
            foreach (LayoutSystemBase lsb in master.LayoutSystems)
            {
                lsb.WorkingSize = size;
                if (lsb is SplitLayoutSystem)
                    RecursiveSetWorkingSize(lsb as SplitLayoutSystem, size);
                else
                    lsb.WorkingSize = size;
            }
        }

        /// <summary>
        /// Starts from the topmost split so that document tabs anywhere in the layout tree are
        /// gathered.
        /// </summary>
        public void Merge()
        {
            LayoutSystemBase root = window.LayoutSystem.Parent;
            while (root.Parent != null) root = root.Parent;
            List<DockControl> registers = new List<DockControl>();
            List<DockControl> others = new List<DockControl>();
            RecursiveCollectOtherDockControls(root, registers, others);
            foreach (DockControl dc in registers)
            {
                // Document tabs from other groups are moved into this window's group. A source
                // group that still has a parent is then passed to
                // RecursiveDeleteEmptyLayoutSystems, which removes it if it is now empty.
                if (dc.LayoutSystem != window.LayoutSystem)
                {
                    ControlLayoutSystem olcs = dc.LayoutSystem;
                    dc.LayoutSystem.Controls.Remove(dc);
                    window.LayoutSystem.Controls.Add(dc);
                    if (olcs.Parent != null)
                        RecursiveDeleteEmptyLayoutSystems(olcs);
                }
            }
            // Controls that do not hold an IDocument come from anywhere in the tree, including
            // this window's own group. They are taken out and put together in one new group split
            // to the right at half the current width, with the first of them selected.
            if (others.Count > 0)
            {
                foreach (DockControl dc in others)
                {
                    ControlLayoutSystem olcs = dc.LayoutSystem;
                    dc.LayoutSystem.Controls.Remove(dc);
                    if (olcs.Parent != null)
                        RecursiveDeleteEmptyLayoutSystems(olcs);
                }
                window.LayoutSystem.SplitForLayoutSystem(new ControlLayoutSystem(window.LayoutSystem.WorkingSize.Width / 2,
                    window.LayoutSystem.WorkingSize.Height, others.ToArray(), others[0]), DockSide.Right);
            }
        }

        /// <summary>
        /// Sorts every control in the subtree except this window. Controls whose first child is an
        /// IDocument go to registers, and all others go to others.
        /// </summary>
        private void RecursiveCollectOtherDockControls(LayoutSystemBase root, List<DockControl> registers, List<DockControl> others)
        {
            if (root is SplitLayoutSystem)
            {
                foreach (LayoutSystemBase lsb in (root as SplitLayoutSystem).LayoutSystems)
                {
                    RecursiveCollectOtherDockControls(lsb, registers, others);
                }
            }
            else if (root is ControlLayoutSystem)
            {
                foreach (DockControl dc in (root as ControlLayoutSystem).Controls)
                {
                    if (dc != window)
                    {
                        if (dc.Controls[0] is IDocument) registers.Add(dc);
                        else others.Add(dc);
                    }
                }
            }
        }

        /// <summary>
        /// Children are pruned first. A split left with no children, or a control group left with
        /// no controls, is removed from its parent. The parent is then checked in turn, so empty
        /// ancestors are removed up to a system that still has content or that has no parent.
        /// </summary>
        private void RecursiveDeleteEmptyLayoutSystems(LayoutSystemBase root)
        {
            if (root is SplitLayoutSystem)
            {
                SplitLayoutSystem sls = root as SplitLayoutSystem;
                foreach (LayoutSystemBase lsb in sls.LayoutSystems)
                {
                    RecursiveDeleteEmptyLayoutSystems(lsb);

                }
                if (sls.LayoutSystems.Count == 0)
                {
                    SplitLayoutSystem slsup = sls.Parent;
                    if (slsup != null)
                    {
                        if (sls.Parent.LayoutSystems.Contains(sls))
                            sls.Parent.LayoutSystems.Remove(sls);
                    }

                    if (slsup != null)
                        RecursiveDeleteEmptyLayoutSystems(slsup);
                }

            }
            else
            {
                ControlLayoutSystem cls = root as ControlLayoutSystem;
                SplitLayoutSystem slsup = cls.Parent;
                if (cls.Controls.Count == 0 && slsup != null)
                {
                    if (cls.Parent.LayoutSystems.Contains(cls))
                        cls.Parent.LayoutSystems.Remove(cls);

                    if (slsup != null)
                        RecursiveDeleteEmptyLayoutSystems(slsup);
                }
            }
        }
        #endregion
        #region Register Events

        /// <summary>
        /// Each dirty notification appends one asterisk. A clean one removes only the last
        /// asterisk, and only when it is not the first character. "Drive :2*" becomes "Drive :2".
        /// The event is then forwarded whichever way the status went.
        /// </summary>
        void doc_DirtyStatusChanged(bool isDirty, IDocument doc)
        {
            if (isDirty)
            {
                Text += "*";
            }
            else
            {
                int index = Text.LastIndexOf('*');
                if (index > 0)
                    Text = Text.Remove(index, 1);
            }
            if (DirtyStatusChanged != null)
                DirtyStatusChanged(isDirty, doc);
        }

        /// <summary>
        /// Losing focus also raises AfterSelectionChanged, so listeners see both the register that
        /// lost focus and the one that gained it.
        /// </summary>
        void Window_LostFocus(object sender, EventArgs e)
        {
            if (AfterSelectionChanged != null)
                AfterSelectionChanged(this);
        }

        /// <summary>
        /// Listeners are notified before the document hears that it has focus.
        /// </summary>
        void Window_GotFocus(object sender, EventArgs e)
        {
            if (AfterSelectionChanged != null)
                AfterSelectionChanged(this);
            Document.DocumentGotFocus();
        }

        /// <summary>
        /// Page settings are carried over, and the old name and path are read before the old
        /// document is closed so they can still be logged. Assigning Document then removes and
        /// disposes the old content and installs the new one.
        /// </summary>
        public void ChangeContent(IDocument newDoc, Image image, int callId, string[] args)
        {
            newDoc.PageSettings = Document.PageSettings;
            string shortname = Document.ShortName;
            string path = Document.Path;
            Document.Close();
            BService.Instance.MessageCollection.AddInformation("Window content closed", shortname, path, "C:\\Source\\DriveServiceTool\\2Apps\\1DriveManager\\ServiceEnvironment\\Register.cs", 717);
            Document = newDoc;
            newDoc.DirtyStatusChanged += new DocumentDirtyHandler(doc_DirtyStatusChanged);
            this.args = args;

            // Unlike the constructor, which makes Fuchsia transparent, this uses the parameterless
            // MakeTransparent overload.
            Bitmap o = new Bitmap(image);
            o.MakeTransparent();
            Window.TabImage = o;

            // The Document setter has just reset Window.Text to the new ShortName, so the new
            // callId suffix replaces the old one instead of being added to it.
            this.callId = callId;
            if (callId != 0)
                Window.Text = Window.Text + " :" + callId.ToString();
            (BService.Instance as IRegisterService).RegisterHandler.OnContentChanged(this);
            BService.Instance.MessageCollection.AddInformation("Window content opened", this.Text, Document.Path, "C:\\Source\\DriveServiceTool\\2Apps\\1DriveManager\\ServiceEnvironment\\Register.cs", 734);
        }

        /// <summary>
        /// The document can veto: while CanClose is false the SandDock close is cancelled and
        /// nothing else happens. Otherwise the register handler is told first, and then Close runs.
        /// </summary>
        private void Register_Closing(object sender, DockControlClosingEventArgs e)
        {
            if (!Document.CanClose)
            {
                e.Cancel = true;
                return;
            }
            (BService.Instance as IRegisterService).RegisterHandler.OnClosing(this);
            OnClosing();
        }

        /// <summary>
        /// Lets the document ask its own register to close. Close still respects CanClose.
        /// </summary>
        private void Register_CloseRequest(IDocument doc)
        {
            Close();
        }

        #endregion

        #region Internal Functions

        /// <summary>
        /// gibt das im Register liegende Dokument bzw. den Content an. Beim Setzen wird ein vorhandenes Dokument mit IDocument.Close() geschlossen und sein Content entfernt.
        /// </summary>
        public virtual IDocument Document
        {
            // The value must not be null, because the setter subscribes to its events and reads
            // its content. The old document is closed and its content removed from the window
            // before the new one is attached. The finally block disposes the old content even if
            // attaching the new document throws.
            get { return document; }
            set
            {
                IDocument doctoRemove = null;
                try
                {
                    if (Document != null && Window != null)
                    {
                        doctoRemove = Document;
                        doctoRemove.Close();
                        Window.Controls.Remove(doctoRemove.Content);
                    }
                    document = value;
                    Document.CloseRequest += new DocumentHandler(Register_CloseRequest);
                    // Floating documents size the window to their content. Docked and tabbed ones
                    // keep the size SandDock gives them.
                    if (document.OpenFloating)
                    {
                        Window.Size = document.Content.Size;
                    }
                    Document.Content.Dock = DockStyle.Fill;
                    Window.Controls.Add(Document.Content);
                    Window.Text = Document.ShortName;
                    Window.ToolTipText = Document.Path;
                    Window.Tag = Document;
                    // Sets this register as the document's Parent.
                    Document.Parent = this;
                }
                finally
                {
                    if (doctoRemove != null)
                    {
                        doctoRemove.Content.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// schlie?t das Register.
        /// </summary>
        /// <returns></returns>
        public bool Close()
        {
            // CanClose is checked on every call, even after closing, so a document that refuses
            // makes Close return false.
            if (!Document.CanClose)
            {
                return false;
            }
            if (!closed)
            {
                if (BeforeRegisterClosed != null)
                    BeforeRegisterClosed(this);
                // The flag is set before the document and window are closed. If Window.Close
                // raises Closing again, the re-entrant call to Close finds the flag set and only
                // returns true.
                closed = true;
                try
                {
                    // A failing Document.Close is logged as a warning. It does not stop the window
                    // from closing or the register from being removed.
                    Document.Close();
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
                Window.Close();

                // Order matters to listeners: the register has already left its parent handler
                // when AfterRegisterClosed runs, and the window is disposed only after that.
                Parent.Remove(this);
                if (AfterRegisterClosed != null)
                    AfterRegisterClosed(this);
                window.Dispose();
                BService.Instance.MessageCollection.AddInformation("Window closed", OrgName, Caption, "C:\\Source\\DriveServiceTool\\2Apps\\1DriveManager\\ServiceEnvironment\\Register.cs", 835);
            }
            return true;
        }

        /// <summary>
        /// Forwards to Close and drops its result.
        /// </summary>
        public void OnClosing()
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Dieses Register auswhaehlen
        /// </summary>
        public void Select()
        {
            // Opening with activation brings back a window that was closed or hidden. Activate
            // then selects it, and the document is told it has focus.
            Window.Open(WindowOpenMethod.OnScreenActivate);
            Window.Activate();
            Document.DocumentGotFocus();
        }

        /// <summary>
        /// Gibt an, ob dieses register aktuell gew?hlt ist
        /// </summary>
        public bool IsSelected
        {
            get
            {
                // True when either the window or the document's content holds focus.
                return Window.ContainsFocus || Document.Content.ContainsFocus;
            }
        }

        /// <summary>
        /// gibt zur?ck ob das Dokument dieses Registers angedockt ist
        /// </summary>
        public virtual bool Docked
        {
            // Reads the document's flag. Assignments are ignored; the window type is chosen from
            // Document.Docked in the constructor.
            get { return Document.Docked; }
            set
            {
            }
        }

        /// <summary>
        /// Only the managed path, when disposing is true, disposes the window.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (window != null) window.Dispose();
            }
        }

        /// <summary>
        /// Disposes the window directly, and shows any exception instead of letting it propagate.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (window != null)
                    window.Dispose();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
    }
}
