// The view model of a sheet: no first-commit file declares it; written from its callers (the
// arrangers, the commands, the canvas views, SchemeVM, the observers) and its model SheetM.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
    /// <summary>
    /// One sheet of a scheme: the visual items drawn on it and its connections. A sheet belongs
    /// to a logical element (its Owner, e.g. a device or a group); one sheet of a scheme is active.
    /// </summary>
    internal class SheetVM : ObjectVM, ISheetVM
    {
        private ISheetOwnerVM _owner;
        private bool _isActive;
        private SelectionBox _selectionBox;
        private readonly List<ISelectionObj> _highlightSet = new List<ISelectionObj>();

        public SheetVM()
            : this(new SheetM(), null)
        {
        }

        public SheetVM(SheetM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap)
            : base(model, modelToViewModelMap)
        {
        }

        public SheetM ModelAsSheetM
        {
            get { return (SheetM)Model; }
        }

        public override ImageSource Icon
        {
            get { return null; }
        }

        public override string DefaultNameIDS
        {
            get { return "IDS_Sheet"; }
        }

        /// <summary>The logical element the sheet belongs to; setting it sets the model's owner too.</summary>
        public ISheetOwnerVM Owner
        {
            get
            {
                if (_owner == null && ModelAsSheetM.Owner != null && RootDocument != null)
                    _owner = RootDocument.LogicalTreeVM.GetDescendantByModel(ModelAsSheetM.Owner) as ISheetOwnerVM;
                return _owner;
            }
            set
            {
                _owner = value;
                ModelAsSheetM.Owner = value != null ? ((ObjectVM)value).Model : null;
                RaisePropertyChanged("Owner");
            }
        }

        public SchemeVM ParentAsScheme
        {
            get { return ParentVM as SchemeVM; }
        }

        public SchemeTypeM SchemeType
        {
            get { return ParentAsScheme != null ? ParentAsScheme.SchemeType : SchemeTypeM.NotDefined; }
        }

        public ConnectionManagerVM ConnectionManagerVM
        {
            get { return ChildrenVMReadOnly.OfType<ConnectionManagerVM>().FirstOrDefault(); }
        }

        /// <summary>The one sheet of its scheme shown now; activating it deactivates the others.</summary>
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive == value)
                    return;
                _isActive = value;
                RaisePropertyChanged("IsActive");
                if (ParentAsScheme != null)
                    ParentAsScheme.OnActiveSheetChanged(this);
            }
        }

        private bool _isHidden;

        /// <summary>Shown unless hidden, when it has no owner or its owner belongs to the active master device.</summary>
        public bool IsVisible
        {
            set
            {
                _isHidden = !value;
                RaisePropertyChanged("IsVisible");
            }
            get
            {
                if (_isHidden)
                    return false;
                var doc = RootDocument;
                if (Owner == null || doc == null || doc.ActiveMasterDevice == null)
                    return true;
                return Owner == doc.ActiveMasterDevice || Owner.RootAsMasterDevice == doc.ActiveMasterDevice;
            }
        }

        public bool CanClose
        {
            get { return CanBeDeletedByUser; }
        }

        public double Zoom
        {
            get { return ModelAsSheetM.Zoom; }
            set
            {
                ModelAsSheetM.Zoom = value;
                RaisePropertyChanged("Zoom");
            }
        }

        /// <summary>The canvas that shows the sheet; set by the view.</summary>
        public ICanvas MyCanvas { get; set; }

        public Point CursorPos
        {
            get { return MyCanvas != null ? MyCanvas.CursorPos : new Point(); }
        }

        /// <summary>Where the view scrolls to when it is first shown; null: where it was.</summary>
        public Point? InitialScrollCenter { get; set; }

        public bool NeedsRefreshingOfVisualItems { get; set; }

        public SelectionBox SelectionBox
        {
            get { return _selectionBox ?? (_selectionBox = new SelectionBox(this)); }
        }

        /// <summary>The selected visual elements that lie on this sheet.</summary>
        public List<VisualElementVM> SelectedVisualElements
        {
            get
            {
                var doc = RootDocument;
                if (doc == null)
                    return new List<VisualElementVM>();
                return doc.SelectionSet.OfType<VisualElementVM>().Where(v => v.ParentSheetVM == this).ToList();
            }
        }

        public ReadOnlyCollection<ISelectionObj> HighlightSet
        {
            get { return _highlightSet.AsReadOnly(); }
        }

        public void AddToHighlightSet(ISelectionObj obj)
        {
            if (!_highlightSet.Contains(obj))
                _highlightSet.Add(obj);
        }

        public void RemoveFromHighlightSet(ISelectionObj obj)
        {
            _highlightSet.Remove(obj);
        }

        public void ClearHighlightSet()
        {
            foreach (var obj in _highlightSet.OfType<ObjectVM>().ToList())
                obj.IsHighlighted = false;
            _highlightSet.Clear();
        }

        /// <summary>
        /// Makes the library object with this id, on this sheet's scheme at pos, and puts its
        /// visual items on this sheet; with select they become the selection.
        /// </summary>
        public IEnumerable<ObjectVM> DoLibraryDrop(string libraryId, Point pos, bool select = true, ChildCategory childCat = null, ObjectVM dropTarget = null, ISheetOwnerVM targetOwner = null)
        {
            var created = VisualElementVM.CreateItemViewModel(libraryId, pos, SchemeType, RootDocument);
            if (created == null)
                return Enumerable.Empty<ObjectVM>();

            var result = new List<ObjectVM>();
            foreach (var item in created)
            {
                var visual = item as VisualElementVM;
                if (visual != null && visual.ParentVM == null && !AttachChild(visual, true))
                    continue;
                result.Add(item);
            }

            if (select && RootDocument != null && result.Any())
            {
                RootDocument.ClearSelSet((Predicate<ISelectionObj>)null);
                foreach (var item in result)
                    item.IsSelected = true;
            }
            return result;
        }

        /// <summary>
        /// Drops the library object and then lets each new logical element finish its drop with
        /// the caller's parameters (LogicalElementVM.OnDropped, e.g. the device to connect to).
        /// </summary>
        public IEnumerable<ObjectVM> DoLibraryDrop(string libraryId, Point pos, bool select, IDictionary<string, object> customParams)
        {
            var result = DoLibraryDrop(libraryId, pos, select).ToList();
            foreach (var logical in result.OfType<VisualElementVM>().Select(v => v.LogicalElementVM).Where(l => l != null).Distinct().ToList())
                logical.OnDropped(customParams, true);
            return result;
        }

        /// <summary>Marks the item, and every item it overlaps, as overlapping.</summary>
        public void CheckOverlapping1ToAll(VisualElementVM item)
        {
            bool overlapping = false;
            foreach (var other in ChildrenVMReadOnly.OfType<VisualElementVM>())
            {
                if (other == item || !other.IsOverlappable || !item.IsOverlappable)
                    continue;
                if (item.IsOverlappingWith(other))
                {
                    other.IsOverlapping = true;
                    overlapping = true;
                }
            }
            item.IsOverlapping = overlapping;
        }

        /// <summary>
        /// The first grid position, from startXSquares squares to the right, where an item of
        /// one square fits without overlapping any item of the sheet.
        /// </summary>
        public Point FindFirstFreePosition(int startXSquares)
        {
            double square = SafePLC.Core.Utilities.MathUtils.CeilingToSquareSize(1);
            var boxes = ChildrenVMReadOnly.OfType<VisualElementVM>().Select(v => v.BoundingBox).ToList();
            for (int x = startXSquares; ; x++)
            {
                var candidate = new Rect(x * square, square, square, square);
                if (!boxes.Any(b => b.IntersectsWith(candidate)))
                    return candidate.TopLeft;
            }
        }

        /// <summary>Activates the sheet, selects the item and scrolls the canvas to it.</summary>
        public void NavigateToVisualCanvasItem(VisualElementVM item, bool changePage)
        {
            if (changePage && ParentAsScheme != null)
            {
                ParentAsScheme.BringToView();
                IsActive = true;
            }
            var box = item.BoundingBox;
            if (MyCanvas != null)
                MyCanvas.ScrollToItem(box, true);
            else
                InitialScrollCenter = new Point(box.X + box.Width / 2, box.Y + box.Height / 2);
        }

        /// <summary>Tells the views of all items of the sheet to read them again.</summary>
        public void RefreshVisualItems()
        {
            foreach (var item in GetAllDescendantsAs<VisualElementVM>())
                item.RaisePropertyChangedPublic(string.Empty);
            NeedsRefreshingOfVisualItems = false;
        }

        /// <summary>Puts the sheet's number and the scheme's number of sheets into the title item (all when null).</summary>
        public void RefreshVisualTitle(VisualTitleItemVM title)
        {
            var titles = title != null ? new[] { title } : ChildrenVMReadOnly.OfType<VisualTitleItemVM>().ToArray();
            var sheets = ParentAsScheme != null ? ParentAsScheme.ChildrenVMReadOnly.OfType<SheetVM>().Where(s => s.Owner == Owner).ToList() : new List<SheetVM> { this };
            foreach (var t in titles)
            {
                t.SheetNumber = sheets.IndexOf(this) + 1;
                t.TotalSheets = sheets.Count;
            }
        }

        public void OnOwnerNameChanged()
        {
            RaiseAllNamesProperties();
            RefreshVisualTitle(null);
        }
    }
}
