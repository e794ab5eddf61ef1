/*
 * Lays out the visual items of one sheet and rebuilds their connections, with a factory choosing a
 * subclass from the sheet's scheme type. Items are wrapped in ItemBoxElement entries held in
 * _boxElements. PreInitialize registers the items already on the sheet. SetupArranger sorts the
 * boxes, lets a subclass build a RootBoxElement tree and computes positions; in auto mode it keeps
 * removing the right-most kickable box while the layout is too wide. The returned kicked boxes can
 * be handed to another arranger's AcceptKickedElements, and Arrange moves such foreign items onto
 * this sheet and applies positions. UpdateConnections then reconciles terminals, stale connections
 * and connection builders, mostly through virtual hooks that subclasses fill in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Base.Window;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Terminal;
using SafePLC.MVVM.Model.Interface;
using System.Collections;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document.IoModule;

namespace SafePLC.Core.Arranger
{
	/// <summary>
	/// Base of the sheet arrangers; the constructor is protected, so outside code gets an instance
	/// through Create.
	/// </summary>
	class SheetArranger
	{
		/// <summary>
		/// The sheet being arranged, set once by the constructor and never replaced.
		/// </summary>
		protected SheetVM _sheet = null;
		/// <summary>
		/// Connector-set name that CreateBusBuilders looks for when grouping decentral slave bus
		/// sets.
		/// </summary>
		protected const string decSlaveBusType = "DecentralSlaveBus";
		/// <summary>
		/// Boxes arranged on this sheet; AddBoxElement keeps at most one box per visual element,
		/// and setup, arrange and connection updates all filter or rebuild this list.
		/// </summary>
		protected List<ItemBoxElement> _boxElements = new List<ItemBoxElement>();
		/// <summary>
		/// Boxes removed from the layout during SetupArranger; cleared at the start of each setup
		/// and returned to the caller.
		/// </summary>
		protected List<ItemBoxElement> _kickedElements = new List<ItemBoxElement>();
		/// <summary>
		/// Items of sibling sheets that sit before this sheet in the scheme, appended by
		/// PostSetupArranger and ordered by OnSortOtherItems.
		/// </summary>
		protected List<VisualItemVM> _prevSheetItems = new List<VisualItemVM>();
		/// <summary>
		/// Items of sibling sheets at or after this sheet's position, including kicked items still
		/// on this sheet.
		/// </summary>
		protected List<VisualItemVM> _nextSheetItems = new List<VisualItemVM>();
		/// <summary>
		/// Root of the layout tree; null until SetupArranger runs, then replaced by a fresh root on
		/// every layout pass.
		/// </summary>
		protected RootBoxElement _rootBoxElement = null;

		protected SheetArranger(SheetVM sheet)
		{
			_sheet = sheet;
			// The property defaults to true and is read by OnCreateTerminal and OnCreateBuilders;
			// it is separate from the isAutoArrange argument of SetupArranger and Arrange checks.
			IsAutoArrange = true;
		}

		public SheetVM SheetVM { get { return _sheet; } }
		/// <summary>
		/// Layout area used for the width check in OnGetKickedElement; with Square at 60 it is 33
		/// squares wide and 24 squares high.
		/// </summary>
		public static System.Windows.Size SheetSize { get { return new System.Windows.Size(1980, 1440); } }
		/// <summary>
		/// Grid unit for spacing: the kick margin is 3 squares (180), terminals sit one square from
		/// their connector, bus lines half a square below items.
		/// </summary>
		public static double Square { get { return 60; } }
		public bool IsAutoArrange { get; set; }
		public IEnumerable<ItemBoxElement> BoxElements { get { return _boxElements; } }


		// --------------------------------------
		// public members

		public static SheetArranger Create(SheetVM sheet)
		{
			// Returns null for a null sheet or a scheme type without an arranger, so callers must
			// check the result.
			if (sheet == null)
				return null;

			if (sheet.SchemeType == SchemeTypeM.Terminal)
				return new TerminalSheetArranger(sheet);
			else if (sheet.SchemeType == SchemeTypeM.Wiring)
				return new WiringSheetArranger(sheet);
			else if (sheet.SchemeType == SchemeTypeM.Network)
				return new NetworkSheetArranger(sheet);
			else if (sheet.SchemeType == SchemeTypeM.GlobalNetwork)
				return new GlobalNetworkSheetArranger(sheet);
			else if (sheet.SchemeType == SchemeTypeM.Functional)
				return new FunctionalSheetArranger(sheet);
			else if (sheet.SchemeType == SchemeTypeM.SDBusGroups)
				return new SDBusGroupSheetArranger(sheet);
			else
				return null;
		}

		/// <summary>
		/// Resolves the visual element that the logical element has for this sheet's scheme type
		/// and adds that; false when there is none.
		/// </summary>
		public bool AddElement(LogicalElementVM logElement, bool isDirty = true)
		{
			if (logElement == null)
				return false;

			VisualElementVM visElem = logElement.GetVisualElementForSchemeType(_sheet.SchemeType);
			if (visElem == null)
				return false;

			return AddElement(visElem, isDirty);
		}
		/// <summary>
		/// Accepts either a visual item or a child element whose parent is a visual item, and boxes
		/// the item. Terminals are always registered as helpers. Returns true only when a new box
		/// was created.
		/// </summary>
		public bool AddElement(VisualElementVM element, bool isDirty = true, bool isHelper = false)
		{
			VisualItemVM vItem = element as VisualItemVM;
			if (vItem == null && element != null)
				vItem = element.ParentVM as VisualItemVM;

			if (vItem == null)
				return false;

			if (element.IsTerminal)
				isHelper = true;

			// A second add for the same item only ORs the flags, so a later call can mark an
			// existing box dirty or helper but never clears either flag.
			ItemBoxElement boxElement = _boxElements.FirstOrDefault<ItemBoxElement>(obj => { return obj.Element == vItem; });
			if (boxElement != null)
			{
				boxElement.IsDirty |= isDirty;
				boxElement.IsHelper |= isHelper;
				return false;
			}

			// Items on another sheet are refused here; foreign boxes enter only through
			// AddBoxElement, for example from AcceptKickedElements.
			if (vItem.ParentSheetVM != SheetVM)
				return false;

			boxElement = new ItemBoxElement(vItem, isHelper);
			boxElement.IsDirty = isDirty;
			return AddBoxElement(boxElement, isDirty);
		}
		/// <summary>
		/// Refuses both the same box instance and a different box wrapping the same element, then
		/// calls OnBoxAdded after the box is in the list.
		/// </summary>
		public bool AddBoxElement(ItemBoxElement boxElement, bool isDirty = true)
		{
			if (_boxElements.Contains(boxElement) ||
				_boxElements.Any<ItemBoxElement>(obj => { return obj.Element == boxElement.Element; }))
				return false;

			_boxElements.Add(boxElement);
			OnBoxAdded(boxElement, isDirty);

			return true;
		}
		/// <summary>
		/// Matches by exact element identity, so passing a child connector instead of its item
		/// removes nothing.
		/// </summary>
		public void RemoveElement(VisualElementVM element)
		{
			ItemBoxElement boxElement = _boxElements.FirstOrDefault<ItemBoxElement>(obj => { return obj.Element == element; });
			if (boxElement != null)
				_boxElements.Remove(boxElement);
		}
		/// <summary>
		/// Takes each box that OnCanAcceptKickedElement approves and returns the rest, in input
		/// order, for the caller to offer elsewhere.
		/// </summary>
		public List<ItemBoxElement> AcceptKickedElements(List<ItemBoxElement> kickedBoxes)
		{
			List<ItemBoxElement> leftoverBoxes = new List<ItemBoxElement>();
			foreach (ItemBoxElement box in kickedBoxes)
			{
				if (OnCanAcceptKickedElement(box))
					AddBoxElement(box);
				else
					leftoverBoxes.Add(box);
			}
			return leftoverBoxes;
		}
		/// <summary>
		/// Finds sheets linked through terminals on this sheet: for a terminal-in, the sheets of
		/// its terminal-out children; for a terminal-out, the sheet of its parent terminal-in.
		/// Duplicates are removed, but this sheet itself is not filtered out.
		/// </summary>
		public List<SheetVM> GetDependentSheets()
		{
			List<SheetVM> depSheets = new List<SheetVM>();
			List<VisualItemVM> terminals = SheetVM.GetAllDescendantsAs<VisualItemVM>().Where(obj => obj.IsTerminal).ToList();
			foreach (LogicalTerminalInVM termIn in terminals.Select(obj => obj.LogicalElementVM).OfType<LogicalTerminalInVM>())
				depSheets.AddRange(termIn.TerminalOutChildren.Select(obj => obj.VisualTerminalOut.ParentSheetVM));
			LogicalTerminalInVM termInVM;
			foreach (LogicalTerminalOutVM termOut in terminals.Select(obj => obj.LogicalElementVM).OfType<LogicalTerminalOutVM>())
			{
				termInVM = termOut.ParentVM as LogicalTerminalInVM;
				if (termInVM != null)
					depSheets.Add(termInVM.VisualTerminalIn.ParentSheetVM);
			}
			depSheets = depSheets.Distinct<SheetVM>().ToList();
			return depSheets;
		}
		/// <summary>
		/// Registers every non-title item already on the sheet as a non-dirty box; items without a
		/// logical element and terminals become helpers.
		/// </summary>
		public void PreInitialize()
		{
			List<VisualItemVM> presentItems = SheetVM.GetAllDescendantsAs<VisualItemVM>().Where(obj => (!(obj is VisualTitleItemVM))).ToList();
			presentItems.ForEach(obj => { AddElement(obj, false, (obj.LogicalElementVM == null || obj.IsTerminal)); });
		}
		public List<ItemBoxElement> SetupArranger(bool isAutoArrange)
		{
			// Sorting comes first so OnPreKickElement and OnBuildArranger see the boxes in logical
			// order.
			OnSortBoxElements();
			_kickedElements.Clear();
			// Iterates a copy because matching boxes are removed from _boxElements inside the
			// loop.
			foreach (ItemBoxElement item in _boxElements.ToList<ItemBoxElement>())
			{
				if (OnPreKickElement(item, isAutoArrange))
				{
					_boxElements.Remove(item);
					_kickedElements.Add(item);
				}
			}

			// First layout pass: a fresh root, built by the subclass, then positioned.
			_rootBoxElement = new RootBoxElement();
			OnBuildArranger(_rootBoxElement, isAutoArrange);
			_rootBoxElement.CalculatePosition();

			if (isAutoArrange)
			{
				// Repeats until OnGetKickedElement returns null, each round removing one box
				// together with the boxes it carries as kickables.
				BoxElement kickedElem = OnGetKickedElement();
				while (kickedElem != null)
				{
					// The kicked element is disconnected and its kickable item boxes leave the
					// layout for the kicked list.
					kickedElem.Disconnect();

					_kickedElements.AddRange(kickedElem.Kickables);
					_boxElements = _boxElements.Except(kickedElem.Kickables).ToList<ItemBoxElement>();

					// When the kicked element is itself an item box it is moved as well, without
					// duplicating an entry already added as a kickable.
					ItemBoxElement kickedItem = kickedElem as ItemBoxElement;
					if (kickedItem != null)
					{
						if (!_kickedElements.Contains(kickedItem))
							_kickedElements.Add(kickedItem);
						_boxElements.Remove(kickedItem);
					}

					// After clearing its own kickables, the kicked item is removed from every box
					// in the tree that still lists it as kickable.
					kickedElem.ClearKickables();

					if (kickedItem != null)
					{
						List<BoxElement> depElements = new List<BoxElement>();
						_rootBoxElement.Collect(depElements, obj => obj.Kickables.Contains(kickedElem));
						depElements.ForEach(obj => { obj.RemoveKickable(kickedItem); });
					}

					// The tree is rebuilt from scratch rather than patched, so the width is
					// rechecked against the remaining boxes.
					_rootBoxElement = new RootBoxElement();
					OnBuildArranger(_rootBoxElement, isAutoArrange);
					_rootBoxElement.CalculatePosition();
					kickedElem = OnGetKickedElement();
				}

				// Only in auto mode are all kicked boxes marked dirty; boxes kicked by
				// OnPreKickElement in manual mode keep their flag.
				_kickedElements.ForEach(obj => { obj.IsDirty = true; });
			}

			// Returns the internal list itself, which the next SetupArranger call clears.
			return _kickedElements;
		}
		/// <summary>
		/// Gathers items of sibling sheets, meaning same parent scheme and same Owner, that have no
		/// box here (titles excluded), adds the kicked items, and splits them by sheet order. With
		/// this sheet at index 2, an item on sheet 0 goes to _prevSheetItems and one on sheet 3 to
		/// _nextSheetItems; a kicked item still on this sheet has index 2, which is not less than
		/// 2, so it goes to the next list.
		/// </summary>
		public void PostSetupArranger()
		{
			List<VisualItemVM> otherItems = new List<VisualItemVM>();
			List<SheetVM> otherSheets = SheetVM.ParentAsScheme.ChildrenVM.OfType<SheetVM>().Where(obj => (obj != SheetVM && obj.Owner == SheetVM.Owner)).ToList();

			foreach (SheetVM otherSheet in otherSheets)
			{
				foreach (VisualItemVM item in otherSheet.GetAllDescendantsAs<VisualItemVM>().Where(obj => !_boxElements.Any(obj2 => (obj2.Element == obj))))
				{
					if (!(item is VisualTitleItemVM))
						otherItems.Add(item);
				}
			}
			// Kicked elements are appended only when not already collected from a sibling sheet.
			otherItems.AddRange(_kickedElements.Where(obj => !otherItems.Contains(obj.Element)).Select(obj => (VisualItemVM)obj.Element));
			if (otherItems.Count != 0)
			{
				int ind = SheetVM.ParentAsScheme.ChildrenVM.IndexOf(SheetVM);
				foreach (VisualItemVM item in otherItems)
				{
					if (SheetVM.ParentAsScheme.ChildrenVM.IndexOf(item.ParentSheetVM) < ind)
						_prevSheetItems.Add(item);
					else
						_nextSheetItems.Add(item);
				}

				OnSortOtherItems();
			}
		}
		/// <summary>
		/// By default arranging is allowed only in auto mode; subclasses may override this.
		/// </summary>
		public virtual bool CanArrange(bool isAutoArrange)
		{
			return isAutoArrange;
		}
		/// <summary>
		/// Runs in two phases: first boxes whose items belong to other sheets are moved onto this
		/// sheet, then computed positions are applied to items that moved.
		/// </summary>
		public virtual void Arrange()
		{
			// Foreign non-helper boxes, such as those accepted from another arranger's kicked
			// list.
			List<ItemBoxElement> itemBoxes = _boxElements.Where(obj => obj.Element.ParentSheetVM != SheetVM && !obj.IsHelper).ToList<ItemBoxElement>();
			if (itemBoxes.Count != 0)
			{
				// All moves and both hooks run inside one HarmonizerSuspender scope, disposed
				// after OnArrangePostMove.
				using (new HarmonizerSuspender())
				{
					OnArrangePreMove();
					VisualItemVM visItem;
					bool selected;
					SheetVM oldParSheet;
					foreach (VisualElementVM visElem in itemBoxes.Select(obj => obj.Element))
					{
						visItem = visElem as VisualItemVM;

						// Before reparenting, terminal items linked by connection are deleted and
						// the item is disconnected; connections are rebuilt later by
						// UpdateConnections.
						visItem.ConnectedElementsByConnection.Where(obj => obj.IsTerminal).ToList().ForEach(obj => { obj.DoDelete(); });
						visItem.Disconnect();

						// Selection is read before detaching and set again after attaching to this
						// sheet.
						selected = visItem.IsSelected;

						oldParSheet = visItem.ParentSheetVM;
						if (oldParSheet != null)
							oldParSheet.DetachChild(visItem);
						SheetVM.AttachChild(visItem, false);

						if (selected)
							visItem.IsSelected = true;
					}
					OnArrangePostMove();
				}
			}

			// Only non-helper boxes whose computed ElementPos differs from the element's current
			// AbsPos are positioned; unchanged items are left alone.
			itemBoxes = _boxElements.Where(obj => !obj.IsHelper && obj.ElementPos != obj.Element.AbsPos).ToList<ItemBoxElement>();
			{
				// Dirty boxes are positioned inside a ConnectionUpdtSuspender scope, created only
				// if any box is dirty; non-dirty boxes are positioned afterwards, outside it.
				if (itemBoxes.Any<ItemBoxElement>(obj => { return obj.IsDirty; }))
				{
					using (ConnectionUpdtSuspender conUpdtSus = new ConnectionUpdtSuspender(SheetVM.ConnectionManagerVM.ModelAsConnectionManager))
					{
						itemBoxes.Where(obj => obj.IsDirty).ToList().ForEach(obj => { obj.Element.SetFinalPosition(obj.ElementPos); });
					}
				}
				itemBoxes.Where(obj => !obj.IsDirty).ToList().ForEach(obj => { obj.Element.SetFinalPosition(obj.ElementPos); });

				// OnPostArrange runs even when no item moved.
				OnPostArrange();
			}
		}
		/// <summary>
		/// Reconciles connections in a fixed order: prune boxes, gather sets, fix terminals, delete
		/// stale connections, split manual sets, then build.
		/// </summary>
		public virtual void UpdateConnections()
		{
			// Drops boxes whose element has no sheet or sits on another sheet, including foreign
			// boxes that Arrange did not move.
			_boxElements = _boxElements.Except(_boxElements.Where(obj => ((obj.Element.ParentSheetVM == null) || (obj.Element.ParentSheetVM != SheetVM)))).ToList<ItemBoxElement>();

			List<ConnectorSet> conSets = new List<ConnectorSet>();
			// The base gathers no sets, and with no sets OnCanDeleteConnection returns true for
			// every connection, so all of the sheet's connections would be deleted.
			OnGatherConnectorSets(conSets);

			// Unneeded terminals are deleted before OnUpdateHelpers inserts new ones and swaps
			// their sets into conSets, so the deletion check below sees the updated sets.
			OnDeleteTerminalItems(conSets);
			OnUpdateHelpers(conSets);

			List<ConnectionVM> cons2Del = SheetVM.ConnectionManagerVM.ConnectionsVM.Where(obj => OnCanDeleteConnection(obj, conSets)).ToList<ConnectionVM>();
			if (cons2Del.Any<ConnectionVM>())
			{
				using (ConnectionUpdtSuspender conSuspender = new ConnectionUpdtSuspender(SheetVM.ConnectionManagerVM.ModelAsConnectionManager))
					cons2Del.ForEach(obj => { OnDeleteConnection(obj, conSets); });
			}

			// Manual-connection sets are split into their own sets before builders are created, so
			// they reach the manual builder.
			OnPreCreateBuilders(conSets);

			List<ConnectionBuilder> builders = new List<ConnectionBuilder>();
			OnCreateBuilders(conSets, builders);
			// OnSortBuilders already drops empty builders; the filter below repeats that for
			// overrides that might not.
			builders = OnSortBuilders(builders);

			builders = builders.Where(obj => obj.Sets.Any<ConnectorSet>()).ToList();
			if (builders.Any<ConnectionBuilder>())
			{
				// Every builder gets PreBuild before any builder runs Build, and all builds share
				// one suspender scope.
				builders.ForEach(obj => { obj.PreBuild(); });
				using (ConnectionUpdtSuspender conSuspender = new ConnectionUpdtSuspender(SheetVM.ConnectionManagerVM.ModelAsConnectionManager))
				{
					builders.Where(obj => obj.Sets.Any<ConnectorSet>()).ToList().ForEach(obj => obj.Build());
				}

				// The model Harmonize might happen with bad parents
				foreach (ConnectorSet conSet in conSets.Where(obj => obj.ConnectorsVM.First<VisualConnectorVM>().ParentSheetVM != SheetVM))
				{
					// A NullReferenceException anywhere in this chain, for example a set whose
					// first connector has no sheet or manager, is caught and that set skipped.
					try
					{
						ConnectionManagerM mdlConMan = conSet.ConnectorsVM.First<VisualConnectorVM>().ParentSheetVM.ConnectionManagerVM.ModelAsConnectionManager;
						mdlConMan.OnChanged(conSet.Connections.FirstOrDefault<ConnectionM>());
					}
					catch (NullReferenceException) { }
				}
			}
		}

		// --------------------------------------
		// virtual members

		protected virtual void OnBoxAdded(BoxElement boxElement, bool isDirty)
		{

		}
		/// <summary>
		/// By default no box is removed before the layout is built.
		/// </summary>
		protected virtual bool OnPreKickElement(ItemBoxElement boxElem, bool isAutoArrange)
		{
			return false;
		}
		/// <summary>
		/// Refuses a box this arranger kicked in its last setup, so a box cannot come straight back
		/// to the sheet it left.
		/// </summary>
		protected virtual bool OnCanAcceptKickedElement(ItemBoxElement boxElem)
		{
			if (_kickedElements.Contains(boxElem))
				return false;
			return true;
		}
		/// <summary>
		/// Puts helper boxes (helper flag, terminal, or no logical element) last in their original
		/// order, and groups logical boxes by logical parent. The first group is the direct
		/// children of the document's logical tree; each later group uses the parent of the first
		/// remaining box, sorted by child index. Example: A (parent P, index 2), B (root child), C
		/// (P, index 0) gives B, C, A, then helpers. The loop ends because each later group holds
		/// at least that first box.
		/// </summary>
		protected virtual void OnSortBoxElements()
		{
			List<ItemBoxElement> helperBoxElements = _boxElements.Where(obj => obj.IsHelper || obj.Element.IsTerminal || obj.Element.LogicalElementVM == null).ToList<ItemBoxElement>();
			List<ItemBoxElement> logicalBoxElements = _boxElements.Except(helperBoxElements).ToList<ItemBoxElement>();
			_boxElements.Clear();

			ObjectVM owner = SheetVM.RootDocument.LogicalTreeVM;
			while (logicalBoxElements.Count != 0)
			{
				if (owner == null)
					owner = (logicalBoxElements.First<ItemBoxElement>().Element.LogicalElementVM).ParentVM;

				List<ItemBoxElement> temp1 = logicalBoxElements.Where<ItemBoxElement>(obj => obj.Element.LogicalElementVM.ParentVM == owner).ToList<ItemBoxElement>();
				logicalBoxElements = logicalBoxElements.Except<ItemBoxElement>(temp1).ToList<ItemBoxElement>();
				temp1.Sort(
					delegate (ItemBoxElement box1, ItemBoxElement box2)
					{
						return owner.ChildrenVM.IndexOf(box1.Element.LogicalElementVM).CompareTo(owner.ChildrenVM.IndexOf(box2.Element.LogicalElementVM));
					});
				_boxElements.AddRange(temp1);

				owner = null;
			}
			_boxElements.AddRange(helperBoxElements);
		}
		/// <summary>
		/// Returns null while the root width is below 1980 - 180 = 1800, e.g. 1750 fits and 1850
		/// triggers a kick. With two or more kickable elements the one whose right edge is farthest
		/// right is chosen. Otherwise item boxes are ranked by right edge with devices before
		/// non-devices, so the right-most non-device wins, or the right-most device if there are no
		/// non-devices.
		/// </summary>
		protected virtual BoxElement OnGetKickedElement()
		{
			double threshold = 3 * Square;
			System.Windows.Size size = _rootBoxElement.Size;
			if (size.Width < SheetSize.Width - threshold)
				return null;

			List<BoxElement> kickables = new List<BoxElement>();
			_rootBoxElement.Collect(kickables, obj => obj.IsKickable);
			kickables.Sort(
				delegate (BoxElement obj1, BoxElement obj2)
				{
					return (obj1.Pos.X + obj1.Size.Width).CompareTo(obj2.Pos.X + obj2.Size.Width);
				});
			if (kickables.Count > 1)
				return kickables.Last<BoxElement>();

			List<ItemBoxElement> devBoxes = _boxElements.Where(obj => !obj.IsHelper && obj.Element.IsDevice).ToList<ItemBoxElement>();
			devBoxes.Sort(
				delegate (ItemBoxElement obj1, ItemBoxElement obj2)
				{
					return (obj1.Pos.X + obj1.Size.Width).CompareTo(obj2.Pos.X + obj2.Size.Width);
				});

			List<ItemBoxElement> nonDevBoxes = _boxElements.Where(obj => !obj.IsHelper && !obj.Element.IsDevice).ToList<ItemBoxElement>();
			nonDevBoxes.Sort(
				delegate (ItemBoxElement obj1, ItemBoxElement obj2)
				{
					return (obj1.Pos.X + obj1.Size.Width).CompareTo(obj2.Pos.X + obj2.Size.Width);
				});
			devBoxes.AddRange(nonDevBoxes);
			return devBoxes.Last<ItemBoxElement>();
		}
		/// <summary>
		/// Uses the sheet's Owner as the ordering parent when it is an ObjectVM, else the logical
		/// tree root. Items without a logical element are dropped from both lists; the rest are
		/// sorted by their logical element's index among that parent's children.
		/// </summary>
		protected virtual void OnSortOtherItems()
		{
			ObjectVM owner = SheetVM.Owner as ObjectVM;
			if (owner == null)
				owner = SheetVM.RootDocument.LogicalTreeVM;

			List<VisualItemVM> nonRelLog = _prevSheetItems.Where(obj => obj.LogicalElementVM == null).ToList<VisualItemVM>();
			_prevSheetItems = _prevSheetItems.Except<VisualItemVM>(nonRelLog).ToList<VisualItemVM>();
			_prevSheetItems.Sort(
				delegate (VisualItemVM obj1, VisualItemVM obj2)
				{
					return owner.ChildrenVM.IndexOf(obj1.LogicalElementVM).CompareTo(owner.ChildrenVM.IndexOf(obj2.LogicalElementVM));
				});

			nonRelLog = _nextSheetItems.Where(obj => obj.LogicalElementVM == null).ToList<VisualItemVM>();
			_nextSheetItems = _nextSheetItems.Except<VisualItemVM>(nonRelLog).ToList<VisualItemVM>();
			_nextSheetItems.Sort(
				delegate (VisualItemVM obj1, VisualItemVM obj2)
				{
					return owner.ChildrenVM.IndexOf(obj1.LogicalElementVM).CompareTo(owner.ChildrenVM.IndexOf(obj2.LogicalElementVM));
				});
		}

		/// <summary>
		/// Called with a fresh root on every layout pass in SetupArranger; subclasses add the box
		/// tree here.
		/// </summary>
		protected virtual void OnBuildArranger(RootBoxElement rootBoxElement, bool isAutoArrange)
		{

		}
		/// <summary>
		/// Runs only when Arrange has foreign items to move, just before the first move.
		/// </summary>
		protected virtual void OnArrangePreMove()
		{

		}
		/// <summary>
		/// Runs after all foreign items are attached, still inside the harmonizer scope.
		/// </summary>
		protected virtual void OnArrangePostMove()
		{

		}
		protected virtual void OnPostArrange()
		{

		}
		/// <summary>
		/// Subclasses fill conSets with the connector groups that should be connected; the base
		/// adds nothing.
		/// </summary>
		protected virtual void OnGatherConnectorSets(List<ConnectorSet> conSets)
		{

		}
		/// <summary>
		/// Looks up the set holding the connection's first connector; with none the connection is
		/// deleted. For a one-connector set, every connector must sit in a set with the same Name
		/// and Attribute: connectors a and b in separate sets both "Bus"/"S1" keep the connection,
		/// while "S2" for b deletes it. For a larger set, the connection survives only if all its
		/// connectors are in that set.
		/// </summary>
		protected virtual bool OnCanDeleteConnection(ConnectionVM connection, List<ConnectorSet> conSets)
		{
			ConnectorSet foundConSet;

			ConnectorSet conSet = conSets.FirstOrDefault<ConnectorSet>(obj => obj.ConnectorsVM.Contains(connection.Connectors.FirstOrDefault<VisualConnectorVM>()));
			if (conSet == null)
				return true;

			if (conSet.ConnectorsVM.Count<VisualConnectorVM>() == 1)
			{
				foreach (VisualConnectorVM con in connection.Connectors)
				{
					foundConSet = conSets.FirstOrDefault<ConnectorSet>(obj => obj.ConnectorsVM.Contains(con));
					if ((foundConSet == null) || foundConSet.Name != conSet.Name || foundConSet.Attribute != conSet.Attribute)
						return true;
				}
			}
			else
			{ 
				if (!connection.Connectors.All<VisualConnectorVM>(obj => conSet.ConnectorsVM.Contains(obj)))
					return true;
			}
			return false;
		}
		/// <summary>
		/// Terminals and connection ends of this sheet are recorded before the model connection is
		/// deleted, then those in no set's Elements are deleted and their boxes removed.
		/// </summary>
		protected virtual void OnDeleteConnection(ConnectionVM connection, List<ConnectorSet> conSets)
		{
			List<VisualItemVM> terminals = connection.ConnectedItems.Where<VisualItemVM>(obj => (obj.ParentSheetVM == SheetVM) && (obj.IsTerminal || obj.LibraryId == "IDE_ConnectionEnd")).ToList<VisualItemVM>();
			connection.ModelAsConnectionM.Delete(null);
			foreach (VisualItemVM item in terminals.Where<VisualItemVM>(obj => !conSets.Any<ConnectorSet>(obj2 => obj2.Elements.Contains(obj))))
			{
				ItemBoxElement foundBox = _boxElements.FirstOrDefault<ItemBoxElement>(obj => (obj.Element == item));
				if (foundBox != null)
					_boxElements.Remove(foundBox);
				item.DoDelete();
			}
		}
		/// <summary>
		/// Returns the terminalIsNeeded flag; OnDeleteTerminalItems deletes the terminal group when
		/// it is true. The flag starts true only with more than one non-terminal real connector and
		/// no manual attribute. It turns false if one NeedTerminalItem set covers all those
		/// connectors, or if, for one single-connector name and attribute, removing each set's
		/// connector empties them. For a terminal item, all connectors of its other side's
		/// connections are removed. Example: connectors x and y each in a "Bus"/"S1" set empty the
		/// list, giving false.
		/// </summary>
		protected virtual bool OnCanDeleteTerminalItems(ConnectionVM connection, List<ConnectorSet> conSets)
		{
			List<VisualConnectorVM> visCons = connection.RealConnectors.Where(obj => !obj.ParentVisualElementVMWithLogElement.IsTerminal).ToList<VisualConnectorVM>();
			bool terminalIsNeeded = visCons.Count > 1;
			terminalIsNeeded &= !visCons.Any<VisualConnectorVM>(obj => { return obj.ConnectionVM != null && obj.ConnectionVM.ModelAsConnectionM.Attribs.OfType<ManualConnectionAttrib>().Any<ManualConnectionAttrib>(); });
			if (terminalIsNeeded)
			{
				foreach (ConnectorSet conSet in conSets.Where<ConnectorSet>(obj => obj.NeedTerminalItem))
				{
					if (!visCons.Except(conSet.ConnectorsVM).Any<VisualConnectorVM>())
						return false;
				}

				List<string> busTypes = conSets.Where<ConnectorSet>(obj => obj.ConnectorsVM.Count<VisualConnectorVM>() == 1).Select<ConnectorSet, string>(obj => obj.Name).Distinct<string>().ToList<string>();
				foreach (string busId in busTypes)
				{
					List<string> attributes = conSets.Where<ConnectorSet>(obj => obj.Name == busId).Select<ConnectorSet, string>(obj => obj.Attribute).Distinct<string>().ToList<string>();
					foreach (string attr in attributes)
					{
						List<VisualConnectorVM> temp1 = visCons.ToList<VisualConnectorVM>();
						List<VisualConnectorVM> temp2 = conSets.Where<ConnectorSet>(obj => obj.Name == busId && obj.Attribute == attr).Select<ConnectorSet, VisualConnectorVM>(obj => obj.ConnectorsVM.First<VisualConnectorVM>()).ToList<VisualConnectorVM>();
						foreach (VisualConnectorVM vCon in temp2)
						{
							VisualItemVM visItem = vCon.ParentVisualItemVM;
							if (visItem != null && visItem.IsTerminal)
							{
								List<VisualConnectorVM> termCons = new List<VisualConnectorVM>();
								visItem.TerminalOtherSide.Select<VisualElementVM, ConnectionVM>(obj=>obj.ConnectionsVM.FirstOrDefault()).Distinct<ConnectionVM>().
									Where<ConnectionVM>(obj => obj != null).ToList<ConnectionVM>().ForEach(obj => { termCons.AddRange(obj.Connectors); });
								temp1 = temp1.Except<VisualConnectorVM>(termCons.Distinct<VisualConnectorVM>()).ToList<VisualConnectorVM>();
							}
							else
								temp1.Remove(vCon);
							if (!temp1.Any<VisualConnectorVM>())
								return false;
						}
					}
				}
			}

			return terminalIsNeeded;
		}
		/// <summary>
		/// For each terminal box, the terminal and its other side form one group; if any group
		/// member's first connection passes OnCanDeleteTerminalItems, the whole group is deleted.
		/// Groups already marked are skipped.
		/// </summary>
		protected virtual void OnDeleteTerminalItems(List<ConnectorSet> conSets)
		{
			List<VisualElementVM> items2Remove = new List<VisualElementVM>();
			foreach (VisualElementVM visElem in _boxElements.Select(obj => obj.Element).Where(obj => obj.IsTerminal))
			{
				if (!items2Remove.Contains(visElem))
				{
					List<VisualElementVM> itemSide = new List<VisualElementVM>();
					itemSide.Add(visElem);
					itemSide.AddRange(visElem.TerminalOtherSide);

					foreach (ConnectionVM conn in itemSide.Select<VisualElementVM, ConnectionVM>(obj => obj.ConnectionsVM.FirstOrDefault<ConnectionVM>()).Where(obj => obj != null))
					{
						if (OnCanDeleteTerminalItems(conn, conSets))
							items2Remove.AddRange(itemSide);
					}
				}
			}
			items2Remove.Distinct<VisualElementVM>().ToList<VisualElementVM>().ForEach(
				delegate (VisualElementVM obj) { obj.DoDelete(); }
			);

			// Afterwards every connection-end item whose first connector has lost its connection
			// is deleted and its box removed.
			List<VisualItemVM> conEnds = SheetVM.GetAllDescendantsAs<VisualItemVM>().Where(obj => obj.LibraryId == "IDE_ConnectionEnd").ToList<VisualItemVM>();
			foreach (VisualItemVM item in conEnds.Where<VisualItemVM>(obj => obj.GetAllConnectors().First<VisualConnectorVM>().ConnectionVM == null))
			{
				ItemBoxElement foundBox = _boxElements.FirstOrDefault<ItemBoxElement>(obj => (obj.Element == item));
				if (foundBox != null)
					_boxElements.Remove(foundBox);
				item.DoDelete();
			}
		}
		/// <summary>
		/// Iterates a copy because conSets is modified; a set is replaced by its terminal sets only
		/// when at least one terminal was created, otherwise it stays.
		/// </summary>
		protected virtual void OnUpdateHelpers(List<ConnectorSet> conSets)
		{
			foreach (ConnectorSet conSet in conSets.Where<ConnectorSet>(obj => obj.NeedTerminalItem).ToList<ConnectorSet>())
			{
				List<ConnectorSet> terminalSets = OnCreateTerminal(conSet);
				if (terminalSets.Count != 0)
				{
					conSets.AddRange(terminalSets);
					conSets.Remove(conSet);
				}
			}
		}
		/// <summary>
		/// Inserts a terminal for each output connector, then for each input, registering each as a
		/// non-dirty helper box and pairing connector and terminal in a TerminalType set. All
		/// terminal-outs are attached to the last terminal-in created; if no output produced one,
		/// the outs stay unattached.
		/// </summary>
		protected virtual List<ConnectorSet> OnCreateTerminal(ConnectorSet conSet)
		{
			List<ConnectorSet> newSets = new List<ConnectorSet>();
			ItemRestructure itemRestructure = new ItemRestructure();
			LogicalTerminalInVM logTermIn = null;

			VisualItemVM visItem;
			ConnectorSet newCon;
			foreach (VisualConnectorVM vCon in conSet.ConnectorsVM.Where<VisualConnectorVM>(obj => !obj.IsInput))
			{
				visItem = itemRestructure.InsertTerminal(vCon, null, null, IsAutoArrange);
				if (visItem != null)
				{
					visItem.ParentSheetVM.CheckOverlapping1ToAll(visItem);
					AddElement(visItem, false, true);

					logTermIn = visItem.LogicalElementVM as LogicalTerminalInVM;
					newCon = new ConnectorSet(ConnectorSet.TerminalType);
					newCon.AddConnector(vCon);
					newCon.AddConnector(visItem.GetAllConnectors().FirstOrDefault<VisualConnectorVM>());
					newSets.Add(newCon);
				}
			}

			List<LogicalTerminalOutVM> logTermOuts = new List<LogicalTerminalOutVM>();
			foreach (VisualConnectorVM vCon in conSet.ConnectorsVM.Where<VisualConnectorVM>(obj => obj.IsInput))
			{
				visItem = itemRestructure.InsertTerminal(vCon, null, null, IsAutoArrange);
				if (visItem != null)
				{
					visItem.ParentSheetVM.CheckOverlapping1ToAll(visItem);
					AddElement(visItem, false, true);

					logTermOuts.Add(visItem.LogicalElementVM as LogicalTerminalOutVM);
					newCon = new ConnectorSet(ConnectorSet.TerminalType);
					newCon.AddConnector(vCon);
					newCon.AddConnector(visItem.GetAllConnectors().FirstOrDefault<VisualConnectorVM>());
					newSets.Add(newCon);
				}
			}
			if (logTermIn != null)
				logTermOuts.ForEach(obj => { logTermIn.AttachTerminalOutToMe(obj); });

			return newSets;
		}
		/// <summary>
		/// For each set with manual connections, checks whether every manual connection reaches all
		/// of the set's logical elements; if so the set is replaced by one TerminalManualType set
		/// per manual connection, holding that connection's connectors. Iterates a copy since sets
		/// are removed and added.
		/// </summary>
		protected virtual void OnPreCreateBuilders(List<ConnectorSet> conSets)
		{
			List<ConnectorSet> conSets2Del = new List<ConnectorSet>();

			foreach (ConnectorSet conSet in conSets.ToList<ConnectorSet>())
			{
				List<ConnectionVM> conVMs = conSet.ConnectorsVM.Select<VisualConnectorVM, ConnectionVM>(obj => obj.ConnectionVM).
					Where<ConnectionVM>(obj => obj != null && obj.ModelAsConnectionM.Attribs.OfType<ManualConnectionAttrib>().Any<ManualConnectionAttrib>()).ToList<ConnectionVM>();

				if (conVMs.Count != 0)
				{
					IEnumerable<VisualElementVM> conSetElementsWithLog = conSet.ElementsWithLog;
					// Set when any manual connection misses an element: with elements {A, B} and a
					// connection reaching only A, the intersection count 1 differs from 2 and the
					// set is kept.
					bool @break = false;
					foreach (ConnectionVM conVM in conVMs)
						@break |= conVM.ConnectedRealElements.Intersect(conSetElementsWithLog).Count<VisualElementVM>() != conSetElementsWithLog.Count<VisualElementVM>();

					if (!@break)
					{
						conSets.Remove(conSet);
						foreach (ConnectionVM conVM in conVMs)
						{
							ConnectorSet newConSet = new ConnectorSet(ConnectorSet.TerminalManualType);

							conVM.Connectors.ToList<VisualConnectorVM>().ForEach(obj => { newConSet.AddConnector(obj); });
							conSets.Add(newConSet);
						}
					}
				}
			}
		}
		/// <summary>
		/// Sends every set without builders to the manual or main simple builder by name. When
		/// IsAutoArrange is false, sets whose connectors all already have connections are skipped.
		/// The manual builder is added first, and OnSortBuilders keeps that order among simple
		/// builders.
		/// </summary>
		protected virtual void OnCreateBuilders(List<ConnectorSet> conSets, List<ConnectionBuilder> builders)
		{
			SimpleConnectionBuilder mainBuilder = new SimpleConnectionBuilder("SimplePeripheral", SheetVM);
			SimpleConnectionBuilder manualBuilder = new SimpleConnectionBuilder("TerminalManual", SheetVM);
			manualBuilder.AddConAttrib(new ManualConnectionAttrib());

			foreach (ConnectorSet conSet in conSets.Where<ConnectorSet>(obj => !obj.Builders.Any<ConnectionBuilder>()))
			{
				if (!IsAutoArrange)
				{
					if (!conSet.ConnectorsVM.Any<VisualConnectorVM>(obj => obj.ConnectionVM == null))
						continue;
				}
				if (conSet.Name == ConnectorSet.TerminalManualType)
					manualBuilder.AddSet(conSet);
				else
					mainBuilder.AddSet(conSet);
			}

			builders.Add(manualBuilder);
			builders.Add(mainBuilder);
		}
		/// <summary>
		/// Orders builders by type: mass, bridge, horizontal pipe, vertical pipe, bus, S, TBus,
		/// then simple, dropping empty ones. Builders of any other type are not included in the
		/// result.
		/// </summary>
		protected virtual List<ConnectionBuilder> OnSortBuilders(List<ConnectionBuilder> builders)
		{
			List<ConnectionBuilder> builders1 = new List<ConnectionBuilder>();
			builders1.AddRange(builders.OfType<MassConnectionBuilder>().Where<MassConnectionBuilder>(obj => obj.Sets.Any<ConnectorSet>()));
			builders1.AddRange(builders.OfType<BridgeConnectionBuilder>().Where<BridgeConnectionBuilder>(obj => obj.Sets.Any<ConnectorSet>()));
			builders1.AddRange(builders.OfType<PipeConnectionBuilder>().Where<PipeConnectionBuilder>(obj => obj.IsHorizontal && obj.Sets.Any<ConnectorSet>()));
			builders1.AddRange(builders.OfType<PipeConnectionBuilder>().Where<PipeConnectionBuilder>(obj => !obj.IsHorizontal && obj.Sets.Any<ConnectorSet>()));
			builders1.AddRange(builders.OfType<BusConnectionBuilder>().Where<BusConnectionBuilder>(obj => obj.Sets.Any<ConnectorSet>()));
			builders1.AddRange(builders.OfType<SConnectionBuilder>().Where<SConnectionBuilder>(obj => obj.Sets.Any<ConnectorSet>()));
			builders1.AddRange(builders.OfType<TBusConnectionBuilder>().Where<TBusConnectionBuilder>(obj => obj.Sets.Any<ConnectorSet>()));
			builders1.AddRange(builders.OfType<SimpleConnectionBuilder>().Where<SimpleConnectionBuilder>(obj => obj.Sets.Any<ConnectorSet>()));
			return builders1;
		}

		// --------------------------------------
		// protected members

		protected VisualConnectorVM BuildEndConnector(string type, string label, Point pos, Orientation orient,
			bool isInput, bool isCircleVisible, bool isLabelHidden = false,
			System.Predicate<VisualItemVM> accepter = null)
		{
			// Orientations other than the four listed leave an empty string, which is then written
			// to or matched against the orientation property.
			string orientValue = "";
			switch (orient)
			{
				case Orientation.Left:
					orientValue = "Left";
					break;
				case Orientation.Right:
					orientValue = "Right";
					break;
				case Orientation.Top:
					orientValue = "Top";
					break;
				case Orientation.Bottom:
					orientValue = "Bottom";
					break;
				default:
					break;
			}
			// Direction is stored and compared as the strings "Input" or "Output".
			string inputValue = (isInput == true) ? "Input" : "Output";

			// Reuses a boxed connection end whose signal type, direction, orientation, label and
			// visibility flags all match and which the optional accepter approves.
			ItemBoxElement boxElement = _boxElements.FirstOrDefault<ItemBoxElement>(
				obj => obj.Element.LibraryId == "IDE_ConnectionEnd" &&
				(string)obj.Element["IDP_Type_Of_Signal"] == type &&
				(string)obj.Element["IDP_Input_Output"] == inputValue &&
				(string)obj.Element["IDP_Connector_Orientation"] == orientValue &&
				(string)obj.Element["IDP_Label"] == label &&
				(bool)obj.Element["IDP_Is_Circle_Visible"] == isCircleVisible &&
				(bool)obj.Element["IDP_Is_Label_Visible"] == !isLabelHidden &&
				(accepter == null || accepter((VisualItemVM)obj.Element)));

			VisualItemVM visItem = null;
			if (boxElement == null)
			{
				// With no match, a new connection end is dropped at pos, its properties set, and
				// it is registered as a non-dirty helper box.
				IEnumerable<ObjectVM> visItems = _sheet.DoLibraryDrop("IDE_ConnectionEnd", pos, false, null, null);
				visItem = visItems.First<ObjectVM>() as VisualItemVM;
				visItem["IDP_Connector_Orientation"] = orientValue;
				visItem["IDP_Type_Of_Signal"] = type;
				visItem["IDP_Input_Output"] = inputValue;
				visItem["IDP_Is_Circle_Visible"] = isCircleVisible;
				visItem["IDP_Label"] = label;
				visItem["IDP_Is_Label_Visible"] = !isLabelHidden;

				AddElement(visItem, false, true);
			}
			else
				visItem = boxElement.Element as VisualItemVM;

			// Shifts the item so its first connector lands on pos: item at (100,200), connector at
			// (130,200) and pos (300,400) give item position (270,400).
			VisualConnectorVM conVM = visItem.GetAllConnectors().FirstOrDefault<VisualConnectorVM>();
			Point newPos = (visItem.AbsPos + (Vector)pos) - (Vector)(conVM.AbsPos);
			visItem.AbsLeft = newPos.X;
			visItem.AbsTop = newPos.Y;

			return conVM;
		}
		/// <summary>
		/// An empty or null type means "Digital". Returns the first existing connector with
		/// matching direction, type and orientation that the filter does not reject (a true filter
		/// result excludes it); otherwise asks the item to add one such connector and returns it,
		/// or null if none was added.
		/// </summary>
		protected VisualConnectorVM GetItemConnector(VisualItemVM itemVM, bool isInput, string type, Orientation location,
			System.Predicate<VisualConnectorVM> filter = null)
		{
			if (string.IsNullOrEmpty(type))
				type = "Digital";

			VisualConnectorVM conVM = itemVM.GetAllConnectors().FirstOrDefault<VisualConnectorVM>(obj => (obj.IsInput == isInput && obj.ConnectionType == type && obj.Orientation == location && (filter == null || !filter(obj))));
			if (conVM != null)
				return conVM;

			List<ObjectVM> conVMs = new List<ObjectVM>();
			itemVM.AddConnectorsToChildrenArray(ref conVMs, 1, isInput, type, location);
			return (VisualConnectorVM)conVMs.FirstOrDefault<ObjectVM>();
		}
		/// <summary>
		/// Reorders the item's children so the given connectors occupy the same index slots in the
		/// given order. Example: children [c0, A, c2, B] and sortedCons [B, A] give slots [1, 3];
		/// moving B from 3 to 1 gives [c0, B, A, c2], then A from 2 to 3 gives [c0, B, c2, A].
		/// </summary>
		protected void DoSortConnectors(VisualElementVM itemVM, List<VisualConnectorVM> sortedCons)
		{
			List<int> indexes = sortedCons.Select<VisualConnectorVM, int>(obj => itemVM.ChildrenVM.IndexOf(obj)).OrderBy<int, int>(obj => obj).ToList<int>();

			for (int i = 0; i < sortedCons.Count; i++)
			{
				int fir_ind = itemVM.ChildrenVM.IndexOf(sortedCons[i]);
				int sec_ind = indexes[i];
				if (fir_ind != sec_ind)
					itemVM.ChildrenVM.Move(fir_ind, sec_ind);
			}
		}
		/// <summary>
		/// The special items are primItem plus the bus items on its sheet; terminals are needed
		/// only when some bus items are on other sheets. Without terminals, and with primItem on
		/// this sheet, one set per item is returned (primItem by its output, others by inputs);
		/// otherwise nothing.
		/// </summary>
		protected List<ConnectorSet> BuildBusBetween(string conType, string label, double busPos,
			VisualItemVM primItem, Orientation primOrient, List<VisualItemVM> busItems,
			Orientation itemsOrient, List<ConnectorSet> conSets)
		{
			List<ConnectorSet> newConSets = new List<ConnectorSet>();

			List<VisualItemVM> specialBusItems = new List<VisualItemVM>();
			specialBusItems.Add(primItem);
			specialBusItems.AddRange(busItems.Where<VisualItemVM>(obj => obj.ParentSheetVM == primItem.ParentSheetVM));

			bool needTerm = specialBusItems.Any<VisualItemVM>() &&
				busItems.Except(specialBusItems).Any<VisualItemVM>();
			if (!needTerm)
			{
				// this is the most simple bus building
				// adding a vertical / horizontal line between items on same sheet
				if (primItem.ParentSheetVM == SheetVM)
				{
					foreach (VisualItemVM vItem in specialBusItems)
					{
						ConnectorSet error_conSet = new ConnectorSet(label);
						VisualConnectorVM vConn = (vItem == primItem) ?
							GetItemConnector(vItem, false, conType, primOrient) :
							GetItemConnector(vItem, true, conType, itemsOrient);
						error_conSet.AddConnector(vConn);
						newConSets.Add(error_conSet);
					}
				}

				// the next case isn't demanding any additional action
				// primItem's sheet is other than the bus' sheet
				// all items are already on the bus' sheet
				return newConSets;
			}


			LogicalTerminalInVM logTermIn = null;
			List<LogicalTerminalOutVM> logTermOuts = new List<LogicalTerminalOutVM>();
			// The terminal-in goes one square right of the last special item's connector, on the
			// bus line: a connector at (600,300) with busPos 500 gives (660,500).
			VisualItemVM lastVisItem = specialBusItems.Last<VisualItemVM>();
			VisualConnectorVM lastConn = (lastVisItem == primItem) ?
				GetItemConnector(lastVisItem, false, conType, primOrient) :
				GetItemConnector(lastVisItem, true, conType, itemsOrient);

			Point termPos = lastConn.AbsolutePos;
			termPos.X += Square;
			termPos.Y = busPos;
			// When that connector already connects to a terminal, no sets are made for primItem's
			// sheet, but a new terminal-in is still inserted.
			bool hasTermOnOtherSide = lastConn.ConnectionVM != null && lastConn.ConnectionVM.ConnectedItems.Any<VisualItemVM>(obj => obj.IsTerminal);
			VisualConnectorVM conVMPrim = GetItemConnector(primItem, false, conType, primOrient);

			ItemRestructure itemRestructure = new ItemRestructure();
			// The terminal-in hangs on primItem's output connector, faces right, and becomes the
			// parent for every terminal-out created below.
			VisualItemVM termInVM = itemRestructure.InsertTerminal(conVMPrim, Orientation.Right, termPos);
			logTermIn = termInVM.LogicalElementVM as LogicalTerminalInVM;
			VisualConnectorVM termInConVM = termInVM.GetAllConnectors().FirstOrDefault<VisualConnectorVM>();
			if (!hasTermOnOtherSide)
			{
				ConnectorSet newConSet = new ConnectorSet(label);
				newConSet.Attribute = primItem.ParentSheetVM.Name;
				newConSet.AddConnector(termInConVM);
				newConSets.Add(newConSet);

				foreach (VisualItemVM vItem in specialBusItems)
				{
					newConSet = new ConnectorSet(label);
					newConSet.Attribute = primItem.ParentSheetVM.Name;
					VisualConnectorVM vConn = (vItem == primItem) ?
						GetItemConnector(vItem, false, conType, primOrient) :
						GetItemConnector(vItem, true, conType, itemsOrient);
					newConSet.AddConnector(vConn);
					newConSets.Add(newConSet);
				}
			}

			// Each other sheet gets a terminal-out one square left of its first bus item's input,
			// on the bus line, unless that input already connects to a terminal and the sheet is
			// not this sheet. Each set carries its sheet name as Attribute.
			foreach (SheetVM otherSheet in
				busItems.Select<VisualItemVM, SheetVM>(obj => obj.ParentSheetVM).Distinct<SheetVM>().Where<SheetVM>(obj => obj != primItem.ParentSheetVM))
			{
				List<VisualItemVM> oSheetItems = busItems.Where<VisualItemVM>(obj => obj.ParentSheetVM == otherSheet).ToList<VisualItemVM>();
				VisualItemVM otherItem = oSheetItems.First<VisualItemVM>();
				VisualConnectorVM conVM = GetItemConnector(otherItem, true, conType, itemsOrient);

				hasTermOnOtherSide = conVM.ConnectionVM != null && conVM.ConnectionVM.ConnectedItems.Any<VisualItemVM>(obj => obj.IsTerminal);
				if (!hasTermOnOtherSide || otherSheet == SheetVM)
				{
					termPos = conVM.AbsolutePos;
					termPos.X -= Square;
					termPos.Y = busPos;
					VisualItemVM termOutVM = itemRestructure.InsertTerminal(conVM, Orientation.Left, termPos);
					logTermOuts.Add(termOutVM.LogicalElementVM as LogicalTerminalOutVM);
					VisualConnectorVM termOutConVM = termOutVM.GetAllConnectors().FirstOrDefault<VisualConnectorVM>();

					ConnectorSet newConSet = new ConnectorSet(label);
					newConSet.Attribute = otherSheet.Name;
					newConSet.AddConnector(termOutConVM);
					newConSets.Add(newConSet);

					foreach (VisualItemVM vItem in oSheetItems)
					{
						newConSet = new ConnectorSet(label);
						newConSet.Attribute = otherSheet.Name;
						VisualConnectorVM vConn = GetItemConnector(vItem, true, conType, itemsOrient);
						newConSet.AddConnector(vConn);
						newConSets.Add(newConSet);
					}
				}
			}
			// Links every new terminal-out to the terminal-in created for primItem.
			logTermOuts.ForEach(obj => { logTermIn.AttachTerminalOutToMe(obj); });

			return newConSets;
		}
		/// <summary>
		/// Makes one dashed TBus builder per distinct Attribute of DecentralSlaveBus sets, on the
		/// sheet of the first non-terminal logical element. The bus line sits half a square below
		/// that element's expanded bounding box: a bottom of 900 gives 930.
		/// </summary>
		protected void CreateBusBuilders(IEnumerable<ConnectorSet> conSets, List<ConnectionBuilder> builders)
		{
			if (!conSets.Any<ConnectorSet>(obj => obj.Name == decSlaveBusType))
				return;

			List<string> attributes = conSets.Where<ConnectorSet>(obj => obj.Name == decSlaveBusType).Select<ConnectorSet, string>(obj => obj.Attribute).Distinct<string>().ToList<string>();
			foreach (string conSetID in attributes)
			{
				List<ConnectorSet> theseConSets = conSets.Where(obj => obj.Name == decSlaveBusType && obj.Attribute == conSetID).ToList<ConnectorSet>();

				VisualItemVM vItem = theseConSets.Select<ConnectorSet, VisualElementVM>(obj => obj.ElementsWithLog.FirstOrDefault<VisualElementVM>()).
					Where<VisualElementVM>(obj => obj != null).Where<VisualElementVM>(obj => !obj.IsTerminal).FirstOrDefault<VisualElementVM>() as VisualItemVM;
				double busPos = vItem.BoundingBoxExpanded.Bottom + 0.5 * Square;

				// create the connector set for decentral slave bus from IO Modules
				TBusConnectionBuilder busBuilder = new TBusConnectionBuilder(decSlaveBusType, busPos, true, vItem.ParentSheetVM);
				busBuilder.Style = ConnectionStyle.eDashed;
				theseConSets.ForEach(obj => { busBuilder.AddSet(obj); });
				builders.Add(busBuilder);
			}
		}

	} // end class
} // end namespace
