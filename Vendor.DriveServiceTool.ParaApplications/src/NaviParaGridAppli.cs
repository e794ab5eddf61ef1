/*
 * Shows, in a ParaGrid, the parameters, parameter groups or sub-parameters below one data-model
 * object, limited to the global user level. The constructors build the designer controls, move the
 * inherited context-menu items into the grid's own menu, restore the stored sort, flat-list and
 * object-enumeration settings, and then call InitParaGrid. InitParaGrid runs again whenever the
 * user level, the sort option or the flat-list option changes, and once more, through a one-shot
 * timer, after a descendant object is removed. Printing reshapes the grid's columns and widths for
 * the page and puts them back in a finally block. Bit-text sub-parameters open a separate status
 * or edit document through the register service.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using System.Drawing.Printing;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Kernel;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.DspTools;
using Vendor.DriveServiceTool.Controls;
using ALVERO;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications.Properties;

namespace Vendor.DriveServiceTool.ParaApplications
{
	public class NaviParaGridAppli : ParaAppli
	{
		/// <summary>
		/// The object being displayed; only the group constructor sets it. It stays null after the
		/// parameterless constructor, and OnBeforeDmObjectRemoved then does nothing beyond the base
		/// call.
		/// </summary>
		private IDmObject group;

		/// <summary>
		/// Print multiplies the Value column width by this factor and divides by it afterwards,
		/// e.g. 200 becomes 420 and then 200 again.
		/// </summary>
		private const double ValueExpandFactor = 2.1;
		/// <summary>
		/// The Introduction column is halved while printing, e.g. 300 becomes 150 and then 300
		/// again.
		/// </summary>
		private const double IntroExpandFactor = 0.5;

		/// <summary>
		/// Taken once at the start of Print, so every page footer shows the same date and time.
		/// </summary>
		private DateTime printTime;
		private IContainer components;
		private ParaView paraView1;
		private System.Windows.Forms.Timer timer1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem expandAllToolStripMenuItem;
		private ToolStripMenuItem collapseAllToolStripMenuItem;
		private ToolStripMenuItem showEditableOnlyToolStripMenuItem;
		private ToolStripMenuItem showSearchBarToolStripMenuItem;
		private ParaGrid paraGrid1;
		private ToolStripMenuItem sortParameterToolStripMenuItem;
		private ToolStripMenuItem showParametersOnlyToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItem_ViewBits;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem showObjectID_toolStripMenuItem;

		/// <summary>
		/// Leaves group, ParaView and the grid contents unset; it only builds the controls and
		/// merges the inherited menu items.
		/// </summary>
		public NaviParaGridAppli()
			: base()
		{
			nameFormatter = "{0}";
			lastAutoUpdateStatus = true;

			InitializeComponent();
			// The items are copied into an array first because adding a ToolStripItem to another
			// strip removes it from its current one, which would change the collection while it is
			// read.
			ToolStripItem[] items = new ToolStripItem[ContextMenuStrip.Items.Count];
			ContextMenuStrip.Items.CopyTo(items, 0);
			contextMenuStrip1.Items.AddRange(items);
		}
		private string nameFormatter;
		private bool lastAutoUpdateStatus;
		/// <summary>
		/// Runs the group constructor completely, then replaces the "{0}" formatter; e.g. "{0} (2)"
		/// with a base name "Motor" gives "Motor (2)".
		/// </summary>
		public NaviParaGridAppli(IDmObject group, string NameFormatter)
			: this(group)
		{
			this.nameFormatter = NameFormatter;
		}

		/// <summary>
		/// Returns LinkObject when it is a device, otherwise whatever LinkObject.SearchBackward
		/// returns for IParaDevice (null if that is not a device), and null when LinkObject is
		/// null.
		/// </summary>
		private IParaDevice Device
		{
			get
			{
				IParaDevice d = null;
				if(LinkObject != null)
				{
					if(LinkObject is IParaDevice)
						d = (LinkObject as IParaDevice);
					else
						d = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
				}
				return d;
			}
		}

		public NaviParaGridAppli(IDmObject group)
			: base(group)
		{
			nameFormatter = "{0}";
			lastAutoUpdateStatus = true;

			// Any failure during construction is shown to the user instead of thrown, so the view
			// is still created, possibly empty.
			try
			{
				InitializeComponent();
				// This separator divides the view's own items from the inherited ones that follow.
				contextMenuStrip1.Items.Add(new ToolStripSeparator());
				ToolStripItem[] items = new ToolStripItem[this.ContextMenuStrip.Items.Count];
				this.ContextMenuStrip.Items.CopyTo(items, 0);
				contextMenuStrip1.Items.AddRange(items); 

				// If the stored value differs from the designer default, CheckedChanged fires here
				// while group is still null; that rebuild adds nothing, and the real fill happens
				// at InitParaGrid below.
				sortParameterToolStripMenuItem.Checked = Vendor.DriveServiceTool.ParaApplications.Properties.Settings.Default.SortParameter;
				
				this.group = group;
				// Going through the ParaView setter also switches the grid's AutoUpdate on.
				this.ParaView = paraView1;

				paraView1.ParentControl = this;

				// This item reacts to Click, not CheckedChanged, so setting Checked in code
				// triggers no rebuild.
				showParametersOnlyToolStripMenuItem.Checked = Vendor.DriveServiceTool.ParaApplications.Properties.Settings.Default.NoGroupTree;
				InitParaGrid(group, BService.Instance.GlobalUserLevel, showParametersOnlyToolStripMenuItem.Checked);
				paraGrid1.SubParaValueChanged += new NewValueHandler(paraGrid1_SubParaValueChanged);

				// The stored index is applied only when it is below the device's enumeration
				// length; -1 ("Standard") always passes that test.
				int objEnumE = Vendor.DriveServiceTool.ParaApplications.Properties.Settings.Default.NaviParaGridObjectEnumerationIndex;
				if (Device != null && objEnumE < Device.ObjectIdEnumeration.Length)
					paraGrid1.ObjectEnumerationIndex = objEnumE;
			}
			catch(Exception e)
			{
				BService.Instance.ShowException(e, this);
			}
		}

		public override string ShortName
		{
			get
			{
				return string.Format(nameFormatter,base.ShortName);
			}
		}

		/// <summary>
		/// The setter ties grid auto-update to whether a view is present.
		/// </summary>
		public override IParaView ParaView
		{
			get
			{
				return base.ParaView;
			}
			set
			{
				base.ParaView = value;
				paraGrid1.AutoUpdate = ParaView != null;
			}
		}
		/// <summary>
		/// Records each grid edit as an AParaChange in the view's history; without a view, nothing
		/// is recorded.
		/// </summary>
		private void paraGrid1_SubParaValueChanged(ISubPara subPara, string oldValue, string newValue)
		{
			if (ParaView != null)
				ParaView.ParaChangeHistory.Add(new AParaChange(subPara, oldValue, newValue));
		}

	
		/// <summary>
		/// Adds only direct children whose AccessLevel does not exceed the global user level;
		/// children that are neither groups nor parameters are skipped.
		/// </summary>
		private void Add(IParaGroup group)
		{
			foreach(IDmObject o in group.Childs)
			{
				if(o.AccessLevel <= BService.Instance.GlobalUserLevel)
				{
					if(o is IParaGroup)
						paraGrid1.Add(o as IParaGroup);
					else
						if(o is IPara)
						paraGrid1.Add(o as IPara);
				}
			}
		}
		private void InitParaGrid(IDmObject group, uint Level)
		{
			InitParaGrid(group, Level, false);
		}
		/// <summary>
		/// Level is used only by SortGroup; EditLevel and the access filter read the global user
		/// level directly.
		/// </summary>
		private void InitParaGrid(IDmObject group, uint Level, bool noGroupTree)
		{
			// EndInit sits in finally so the grid leaves its init state even when adding a row
			// throws.
			paraGrid1.BeginInit();
			try
			{
				paraGrid1.Clear();
				paraGrid1.EditLevel = BService.Instance.GlobalUserLevel;

				// A parameter set always, and a group in flat-list mode, become a single list of
				// parameters with no group rows.
				if (group is IParaSet || (noGroupTree && group is IParaGroup))
				{
					// The SortedList keeps the rows in ascending Id order. A duplicate Id throws
					// on Add and is swallowed, so the first parameter wins, e.g. Ids 30, 10, 30
					// give rows 10 and 30.
					IDictionary lst = new SortedList<uint, IPara>(1000);
					ArrayList c = new ArrayList();
					group.Search(typeof(IPara), c);
					foreach (IPara p in c)
					{
						if (p.AccessLevel <= BService.Instance.GlobalUserLevel)
						{
							try
							{
								lst.Add(p.Id, p);
							}
							catch (Exception) { }
						}
					}
					foreach (IPara p in lst.Values)
						paraGrid1.Add(p);
				}
				else if (group is IParaGroup)
				{
					IDmObject[] arr;
					// In tree mode, direct children are added unfiltered here, either in SortGroup
					// order or in their stored order.
					if (sortParameterToolStripMenuItem.Checked)
						arr = ParaGrid.SortGroup(group, Level);
					else
						arr = group.Childs;

					foreach (IDmObject o in arr)
					{
						if (o is IPara)
							paraGrid1.Add(o as IPara);
						else if (o is IParaGroup)
							paraGrid1.Add(o as IParaGroup);
					}
				}
				else if (group is IPara)
				{
					paraGrid1.Add(group as IPara);
				}
				else if (group is ISubPara)
				{
					// Any other object type leaves the grid empty after Clear.
					paraGrid1.Add(group as ISubPara, false);
				}
			}
			finally
			{
				paraGrid1.EndInit();
			}
		}
		/// <summary>
		/// args[0] is the path that Project.ChildAt resolves to the object to show.
		/// </summary>
		public NaviParaGridAppli(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{

		}

		public override void OnBeforeDmObjectRemoved(IDmObject obj)
		{
			base.OnBeforeDmObjectRemoved(obj);
			if(group == null)
				return;

			// Removing the shown object or any of its ancestors closes the view.
			if(obj == group || group.IsChildOf(obj))
				CloseRegister();
			else if(obj.IsChildOf(group))
			{
				// Removing a descendant delays the rebuild by one timer interval (1000 ms) with
				// auto-update off. Only the first removal saves the auto-update state, so a burst
				// of removals causes one rebuild and the saved true is not overwritten with false.
				if(!timer1.Enabled)
				{
					lastAutoUpdateStatus = paraGrid1.AutoUpdate;
					paraGrid1.AutoUpdate = false;
					timer1.Start();
				}
			}
		}

		public override void OnUserlevelChanged(uint level)
		{
			base.OnUserlevelChanged (level);
			// If fewer than two rows remain at the new level, the view closes.
			InitParaGrid(group, BService.Instance.GlobalUserLevel, showParametersOnlyToolStripMenuItem.Checked);
			if(paraGrid1.c1FlexGrid1.Rows.Count < 2)
				CloseRegister();
		}
		public override void Close()
		{
			paraGrid1.Close();
			base.Close();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			try
			{
				// Stopped first so each removal burst rebuilds once; no rebuild happens when
				// TimerController reports the grid as orphaned.
				timer1.Stop();
				if (!TimerController.IsObjectOrphan(paraGrid1))
				{
					InitParaGrid(group, BService.Instance.GlobalUserLevel, showParametersOnlyToolStripMenuItem.Checked);
					paraGrid1.AutoUpdate = lastAutoUpdateStatus;
				}
			}
			catch (Exception ex)
			{
				// Errors go to the message collection rather than a dialog, because this runs from
				// a timer.
				BService.Instance.MessageCollection.AddError(ex);
			}
		}

		private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				paraGrid1.ExpandAll();
			}
			catch (Exception ex)
			{
				// EndInit runs before the error dialog so the grid does not stay in its init
				// state.
				paraGrid1.EndInit();
				BService.Instance.ShowException(ex, this);
			}
		}

		private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				paraGrid1.CollapseAll();
			}
			catch (Exception ex)
			{
				paraGrid1.EndInit();
				BService.Instance.ShowException(ex, this);
			}
		}

		private void showEditableOnlyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			paraGrid1.RemoveNoneEditable();
		}

		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			// "View bits" is enabled only when the first selected sub-parameter is bit text.
			toolStripMenuItem_ViewBits.Enabled = paraGrid1.FirstSelectedSubPara != null && paraGrid1.FirstSelectedSubPara.IsBitText;
			if (!(group is IParaGroup) && !(group is IParaSet))
			{
				// The switch-view item is looked up by name and hidden unless a group or parameter
				// set is shown.
				contextMenuStrip1.Items["switchView_ToolStripMenuItem"].Visible = false;
			}
			else
			{
				contextMenuStrip1.Items["switchView_ToolStripMenuItem"].Visible = true;
				ContextMenuStrip_Opening();

				// With no device, the object-ID entry keeps its previous visibility.
				if (Device != null)
					showObjectID_toolStripMenuItem.Visible = Device.ObjectIdEnumeration.Length != 0;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public string SearchText
		{
			get
			{
				return paraGrid1.SearchText;
			}
			set
			{
				paraGrid1.SearchText = value;
			}
		}
		/// <summary>
		/// Browsable(false) keeps these pass-through properties out of the designer's property
		/// grid.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ParaGrid.SearchType SearchFilter
		{
			get
			{
				return paraGrid1.SearchFilter;
			}
			set
			{
				paraGrid1.SearchFilter = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public bool SearchVisible
		{
			get
			{
				return paraGrid1.SearchVisible;
			}
			set
			{
				// The menu check mark is updated here so it stays in step when the property is set
				// from outside.
				paraGrid1.SearchVisible = value;
				this.showSearchBarToolStripMenuItem.Checked = value;
			}
		}

		private void showSearchBarToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			SearchVisible = !SearchVisible;
		}
		public override bool CanPrint
		{
			get
			{
				return true;
			}
		}
		public override void Print()
		{
			Print(PrintGridFlags.ActualSize | PrintGridFlags.ShowPrintDialog);
		}
		public override bool CanPreview
		{
			get
			{
				return true;
			}
		}
		public override void Preview()
		{
			Print(PrintGridFlags.ActualSize | PrintGridFlags.ShowPreviewDialog);
		}
		private string Footer
		{
			get
			{

				// Before the grid knows its page count, the footer has no page number; otherwise
				// PageNumber is zero-based, so the first of three pages reads "1/3".
				if (paraGrid1.c1FlexGrid1.PrintParameters.PageCount == 0)
				{
					return string.Format("{0}         {1} {2}",
						OEM.ProgramName,
						this.printTime.ToLongDateString(), this.printTime.ToLongTimeString());
				}
				return string.Format(
						"{0}         {3} {4}            {1}/{2}",
						OEM.ProgramName, paraGrid1.c1FlexGrid1.PrintParameters.PageNumber + 1, paraGrid1.c1FlexGrid1.PrintParameters.PageCount,
						this.printTime.ToLongDateString(), this.printTime.ToLongTimeString());
			}
		}
		private void c1FlexGrid1_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Refreshes the footer for each page so the page number advances.
			paraGrid1.c1FlexGrid1.PrintParameters.Footer = Footer;
		}
		private void Print(PrintGridFlags flags)
		{
			IWaitMessage wm = null;
			bool widthsExpanded = false;
			try
			{
				wm = BService.Instance.WaitMessage;
				wm.ShowMessage(Vendor.DriveServiceTool.ParaApplications.Properties.Resources.Wait_UpdatingSetting);
				C1FlexGrid grid = paraGrid1.c1FlexGrid1;
				this.printTime = DateTime.Now;

				// Value text wraps while printing, and all values are refreshed before layout.
				grid.Cols[ParaGrid.ColName_Value].Style.WordWrap = true;
				paraGrid1.UpdateAllDirect();

				// Column 0 and every column after Unit are hidden, then Introduction is shown
				// again.
				grid.Cols[0].Visible = false;
				for (int i = grid.Cols[ParaGrid.ColName_Unit].Index + 1; i < grid.Cols.Count; ++i)
					grid.Cols[i].Visible = false;

				grid.Cols[ParaGrid.ColName_Introduction].Visible = true;

				paraGrid1.ExpandAll();

				grid.Cols[ParaGrid.ColName_Type].Visible = false;

				grid.Cols[ParaGrid.ColName_Value].Width = (int)(grid.Cols[ParaGrid.ColName_Value].Width * ValueExpandFactor);
				grid.Cols[ParaGrid.ColName_Introduction].Width = (int)(grid.Cols[ParaGrid.ColName_Introduction].Width * IntroExpandFactor);
				widthsExpanded = true;
				// Visible widths are counted at 120%. Columns after Introduction are shown again
				// one by one while they fit the page, e.g. with sum 700 and width 850, a 100
				// column fits (800) and a following 60 column stops the loop (860).
				int sum = 0;
				for (int i = 0; i < grid.Cols.Count; ++i)
				{
					if (grid.Cols[i].Visible)
						sum += (int)(grid.Cols[i].Width * 1.2);
				}
				for (int i = grid.Cols[ParaGrid.ColName_Introduction].Index + 1; i < grid.Cols.Count; ++i)
				{
					if (sum + grid.Cols[i].WidthDisplay >= PageSettings.Bounds.Width)
						break;
					grid.Cols[i].Visible = true;
					sum += grid.Cols[i].WidthDisplay;
				}
				// The wait message closes before any print dialog appears; clearing wm stops
				// finally from closing it again.
				wm.Close();
				wm = null;
				Font headerFont = new Font(grid.Font, FontStyle.Bold);

				grid.PrintParameters.HeaderFont = headerFont;
				grid.PrintParameters.PrintDocument.DefaultPageSettings = this.PageSettings;
				// The handler is detached before it is attached, so the grid holds it only once
				// however often Print is called.
				grid.PrintPage -= new PrintPageEventHandler(c1FlexGrid1_PrintPage);
				grid.PrintPage += new PrintPageEventHandler(c1FlexGrid1_PrintPage);
				// The initial footer is passed here; c1FlexGrid1_PrintPage replaces it page by
				// page.
				grid.PrintGrid(ShortName, flags, this.Path, this.Footer);
			}
			finally
			{
				if (wm != null)
					wm.Close();

				// Restores word wrap, column 0 and the columns after Unit, and collapses the tree
				// whatever its state was before printing.
				paraGrid1.c1FlexGrid1.Cols[ParaGrid.ColName_Value].Style.WordWrap = false;

				paraGrid1.c1FlexGrid1.Cols[0].Visible = true;
				for (int i = paraGrid1.c1FlexGrid1.Cols[ParaGrid.ColName_Unit].Index + 1; i < paraGrid1.c1FlexGrid1.Cols.Count; ++i)
					paraGrid1.c1FlexGrid1.Cols[i].Visible = true;

				
				paraGrid1.CollapseAll();
				// Widths are divided only if they were multiplied, so a failure before scaling
				// leaves them unchanged.
				if (widthsExpanded)
				{
					paraGrid1.c1FlexGrid1.Cols[ParaGrid.ColName_Value].Width = (int)(paraGrid1.c1FlexGrid1.Cols[ParaGrid.ColName_Value].Width / ValueExpandFactor);
					paraGrid1.c1FlexGrid1.Cols[ParaGrid.ColName_Introduction].Width = (int)(paraGrid1.c1FlexGrid1.Cols[ParaGrid.ColName_Introduction].Width / IntroExpandFactor);
				}
			}
		}

		public override bool SetFocus(IDmObject x)
		{
			return paraGrid1.SetFocus(x);
		}

		private void sortParameterToolStripMenuItem_CheckedChanged(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
                // One chained assignment sets the grid's Sorted flag and the stored setting, then
                // the grid is rebuilt in the new order.
                Properties.Settings.Default.SortParameter = paraGrid1.Sorted = sortParameterToolStripMenuItem.Checked;
				InitParaGrid(group, BService.Instance.GlobalUserLevel, showParametersOnlyToolStripMenuItem.Checked);
			}
			catch(Exception ex)
			{
				// The cursor is reset before the dialog so it does not stay a wait cursor while
				// the error is shown.
				Cursor = Cursors.Default;
				BService.Instance.ShowException(ex, this);
			}
			Cursor = Cursors.Default;
		}

		private void showParametersOnlyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
                // Stores the flat-list choice and rebuilds the grid in flat or tree form.
                Properties.Settings.Default.NoGroupTree = showParametersOnlyToolStripMenuItem.Checked;
				InitParaGrid(group, BService.Instance.GlobalUserLevel, showParametersOnlyToolStripMenuItem.Checked);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				BService.Instance.ShowException(ex, this);
			}
			Cursor = Cursors.Default;
		}

		private void paraGrid1_SubParaDoubleClicked(ISubPara subPara)
		{
			try
			{
				if (subPara.IsBitText)
				{
					// The document receives the sub-parameter's IdRootPath and Guid as arguments
					// and is registered docked and floating with the bit-text icon.
					string[] appliArgs = new string[] { subPara.IdRootPath, subPara.Guid.ToString() };
					IDocument doc = null;
					// A writable bit-text value opens nothing on double-click; only read-only ones
					// open the bit status document.
					if(subPara.IsWriteable(BService.Instance.GlobalUserLevel))
					{
						return;
					}
					else
					{
						doc = new ParaBitStatusApplication(appliArgs);
					}
					doc.Docked = true;
					doc.OpenFloating = true;
					(BService.Instance as IRegisterService).RegisterHandler.Add(doc, Vendor.DriveServiceTool.ParaApplications.Properties.Resources.BitText16, appliArgs);
				}
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			if(paraGrid1.FirstSelectedSubPara == null)
				return;

			try
			{
				ISubPara subPara = paraGrid1.FirstSelectedSubPara;
				if (subPara.IsBitText)
				{
					string[] appliArgs = new string[] { subPara.IdRootPath, subPara.Guid.ToString() };
					IDocument doc = null;
					// Unlike double-click, this compares WriteLevel with the user level: above it
					// opens the status document, otherwise the edit document.
					if(subPara.WriteLevel > BService.Instance.GlobalUserLevel)
                        doc = new ParaBitStatusApplication(appliArgs);
					else
						doc = new ParaBitEditApplication(appliArgs);

					doc.Docked = true;
					doc.OpenFloating = true;
					(BService.Instance as IRegisterService).RegisterHandler.Add(doc, Vendor.DriveServiceTool.ParaApplications.Properties.Resources.BitText16, appliArgs);
				}
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void paraGrid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.F2 && paraGrid1.FirstSelectedSubPara != null)
			{
				// With cursor-sensitive properties on, the display is first cleared and that mode
				// turned off, so the properties stay fixed on the selected sub-parameter.
				if((BService.Instance as IRegisterService).CurserSensitiveObjectProperties)
				{
					(BService.Instance as IRegisterService).ShowObjectProperties(null);
					(BService.Instance as IRegisterService).CurserSensitiveObjectProperties = false;
				}
                (BService.Instance as IRegisterService).ShowObjectProperties(paraGrid1.FirstSelectedSubPara);
			}
		}

		private void showObjectID_toolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			try
			{
				ToolStripMenuItem item = sender as ToolStripMenuItem;
				// The submenu is rebuilt on every opening. A failed device lookup, for example
				// with LinkObject null, is swallowed and leaves the submenu empty.
				item.DropDownItems.Clear();
				IParaDevice d = null;
				try
				{
					if (LinkObject is IParaDevice)
						d = LinkObject as IParaDevice;
					else
						d = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
				}
				catch { }

				if (d != null)
				{
					// Tags count up from -1: "Standard" gets -1 and is checked for any negative
					// index. Each enumeration entry gets 0, 1, … and its icon from the same
					// position in ObjectIdEnumerationIcons.
					int i = -1;
					ToolStripMenuItem itemN = item.DropDownItems.Add("Standard") as ToolStripMenuItem;
					itemN.Tag = i++;
					itemN.Checked = paraGrid1.ObjectEnumerationIndex < 0;
					itemN.CheckOnClick = true;
					itemN.CheckedChanged += SelectObjectEnumerator;
					foreach (string s in d.ObjectIdEnumeration)
					{
						ToolStripMenuItem it = item.DropDownItems.Add(s, d.ObjectIdEnumerationIcons[i]) as ToolStripMenuItem;
						it.Checked = paraGrid1.ObjectEnumerationIndex == i;
						it.CheckOnClick = true;
						it.CheckedChanged += SelectObjectEnumerator;
						it.Tag = i++;
					}
				}

			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Runs on every CheckedChanged, including an item being unchecked, and sets the index from
		/// that item's Tag. It then saves the setting so the constructor restores it next time.
		/// </summary>
		private void SelectObjectEnumerator(object sender, System.EventArgs e)
		{
			paraGrid1.ObjectEnumerationIndex = (int)(sender as ToolStripItem).Tag;
			Properties.Settings.Default.NaviParaGridObjectEnumerationIndex = paraGrid1.ObjectEnumerationIndex;
			Properties.Settings.Default.Save();
		}

		public override void OnAfterOnlineStateChanged(IDmObject parent)
		{
			base.OnAfterOnlineStateChanged(parent);
			// The grid receives the online-state change after the base class has handled it.
			paraGrid1.OnAfterOnlineStateChanged(parent);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NaviParaGridAppli));
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showObjectID_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem_ViewBits = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.showSearchBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.showParametersOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sortParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.showEditableOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.paraGrid1 = new Vendor.DriveServiceTool.Controls.ParaGrid(this.components);
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandAllToolStripMenuItem,
            this.collapseAllToolStripMenuItem,
            this.showObjectID_toolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItem_ViewBits,
            this.toolStripSeparator4,
            this.showSearchBarToolStripMenuItem,
            this.toolStripSeparator3,
            this.showParametersOnlyToolStripMenuItem,
            this.sortParameterToolStripMenuItem,
            this.toolStripSeparator1,
            this.showEditableOnlyToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// expandAllToolStripMenuItem
			// 
			resources.ApplyResources(this.expandAllToolStripMenuItem, "expandAllToolStripMenuItem");
			this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
			this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
			// 
			// collapseAllToolStripMenuItem
			// 
			resources.ApplyResources(this.collapseAllToolStripMenuItem, "collapseAllToolStripMenuItem");
			this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
			this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
			// 
			// showObjectID_toolStripMenuItem
			// 
			this.showObjectID_toolStripMenuItem.Image = global::Vendor.DriveServiceTool.ParaApplications.Properties.Resources.DeviceSet16;
			resources.ApplyResources(this.showObjectID_toolStripMenuItem, "showObjectID_toolStripMenuItem");
			this.showObjectID_toolStripMenuItem.Name = "showObjectID_toolStripMenuItem";
			this.showObjectID_toolStripMenuItem.DropDownOpening += new System.EventHandler(this.showObjectID_toolStripMenuItem_DropDownOpening);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// toolStripMenuItem_ViewBits
			// 
			this.toolStripMenuItem_ViewBits.Image = global::Vendor.DriveServiceTool.ParaApplications.Properties.Resources.BitText16;
			this.toolStripMenuItem_ViewBits.Name = "toolStripMenuItem_ViewBits";
			resources.ApplyResources(this.toolStripMenuItem_ViewBits, "toolStripMenuItem_ViewBits");
			this.toolStripMenuItem_ViewBits.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			// 
			// showSearchBarToolStripMenuItem
			// 
			this.showSearchBarToolStripMenuItem.Image = global::Vendor.DriveServiceTool.ParaApplications.Properties.Resources.Zoom_16;
			resources.ApplyResources(this.showSearchBarToolStripMenuItem, "showSearchBarToolStripMenuItem");
			this.showSearchBarToolStripMenuItem.Name = "showSearchBarToolStripMenuItem";
			this.showSearchBarToolStripMenuItem.Click += new System.EventHandler(this.showSearchBarToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// showParametersOnlyToolStripMenuItem
			// 
			this.showParametersOnlyToolStripMenuItem.CheckOnClick = true;
			this.showParametersOnlyToolStripMenuItem.Image = global::Vendor.DriveServiceTool.ParaApplications.Properties.Resources.nbComponents;
			this.showParametersOnlyToolStripMenuItem.Name = "showParametersOnlyToolStripMenuItem";
			resources.ApplyResources(this.showParametersOnlyToolStripMenuItem, "showParametersOnlyToolStripMenuItem");
			this.showParametersOnlyToolStripMenuItem.Click += new System.EventHandler(this.showParametersOnlyToolStripMenuItem_Click);
			// 
			// sortParameterToolStripMenuItem
			// 
			this.sortParameterToolStripMenuItem.CheckOnClick = true;
			this.sortParameterToolStripMenuItem.Image = global::Vendor.DriveServiceTool.ParaApplications.Properties.Resources.arrange16;
			resources.ApplyResources(this.sortParameterToolStripMenuItem, "sortParameterToolStripMenuItem");
			this.sortParameterToolStripMenuItem.Name = "sortParameterToolStripMenuItem";
			this.sortParameterToolStripMenuItem.CheckedChanged += new System.EventHandler(this.sortParameterToolStripMenuItem_CheckedChanged);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// showEditableOnlyToolStripMenuItem
			// 
			resources.ApplyResources(this.showEditableOnlyToolStripMenuItem, "showEditableOnlyToolStripMenuItem");
			this.showEditableOnlyToolStripMenuItem.Name = "showEditableOnlyToolStripMenuItem";
			this.showEditableOnlyToolStripMenuItem.Click += new System.EventHandler(this.showEditableOnlyToolStripMenuItem_Click);
			// 
			// paraGrid1
			// 
			this.paraGrid1.BackColor = System.Drawing.SystemColors.Window;
			this.paraGrid1.CanRemoveRows = false;
			this.paraGrid1.CheckRedundany = false;
			this.paraGrid1.ContextMenuStrip = this.contextMenuStrip1;
			this.paraGrid1.DeviceVisible = false;
			resources.ApplyResources(this.paraGrid1, "paraGrid1");
			this.paraGrid1.EditLevel = ((uint)(0u));
			this.paraGrid1.Name = "paraGrid1";
			this.paraGrid1.ObjectEnumerationIndex = -1;
			this.paraGrid1.Sorted = true;
			this.paraGrid1.SubParaDoubleClicked += new Vendor.DriveServiceTool.Controls.ISubParaHandler(this.paraGrid1_SubParaDoubleClicked);
			this.paraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.paraGrid1_KeyDown);
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// NaviParaGridAppli
			// 
			this.Controls.Add(this.paraGrid1);
			this.Controls.Add(this.paraView1);
			this.Name = "NaviParaGridAppli";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.paraGrid1, 0);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}

}
