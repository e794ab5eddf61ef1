/*
 * Scheme view model whose children are sheet view models; it tracks which sheet is active and
 * which sheets are visible, and tells the root document when either changes. The constructor picks
 * the starting active sheet from the model's stored ActiveSheetId, or else the first sheet.
 * OnActiveDeviceForSheetsChanged filters sheets by owner according to the scheme type and then
 * makes sure a visible sheet is active. IsVisible is computed on each read, so the handlers only
 * raise change notifications to make bindings read it again. Closing a sheet runs inside an undo
 * batch, and OnChildDetached then hands the active state to a neighbouring sheet.
 */
using GalaSoft.MvvmLight.Messaging;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Media;

namespace SafePLC.MVVM.ViewModel.Document
{
    class SchemeVM : ObjectVM, ISchemeVM
    {
        /// <summary>
        /// Static counter shared by every scheme instance, so panel names stay distinct across all
        /// schemes.
        /// </summary>
        static int _panelIndex = 0;
        /// <summary>
        /// Builds a fresh model of the given type and passes no model-to-view-model map.
        /// </summary>
        public SchemeVM(SchemeTypeM schemeType)
            : this(new SchemeM(schemeType), null)
        {
        }

        private bool _isIncludedInPrintPreview = true;
        public SchemeVM(SchemeM scheme, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap) : base(scheme, modelToViewModelMap, false)
        {
            IsExpanded = true;

            // Falls back to the first sheet when the model has no ActiveSheetId or when no sheet
            // carries that id.
            SheetVM firstActiveSheet = null;
            if (((SchemeM)Model).ActiveSheetId.HasValue)
            {
                firstActiveSheet = SheetsVM.FirstOrDefault(sh => ((SchemeM)Model).ActiveSheetId == sh.Id);
            }
            if (firstActiveSheet == null)
            {
                firstActiveSheet = SheetsVM.FirstOrDefault();
            }

            // A sheet is activated only when the scheme actually has children; an empty scheme
            // starts with no active sheet.
            if (ChildrenVMReadOnly.Any() && firstActiveSheet != null)
            {
                firstActiveSheet.IsActive = true;
            }
        }

        /// <summary>
        /// Each read increments the counter, so two reads give different names, for example
        /// "Functional0" and then "Functional1"; read it once and keep the result.
        /// </summary>
        public string UniquePanelName
        {
            get
            {
                return SchemeType.ToString() + (_panelIndex++);
            }
        }

        /// <summary>
        /// The global network scheme follows the document's global mode. Every other type needs an
        /// active master device. A network scheme then follows that device's local-network setting,
        /// and the remaining types are visible only while at least one sheet is visible.
        /// RootDocument is used without a null check.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                var doc = RootDocument;
                if (this.SchemeType == SchemeTypeM.GlobalNetwork)
                {
                    return doc.IsGlobalNetworkMode;
                }
                // all other schemes are associated with concrete master deivces
                if (doc.ActiveMasterDevice == null)
                {
                    return false;
                }
                if (this.SchemeType == SchemeTypeM.Network)
                {
                    return doc.ActiveMasterDevice.IsLocalNetworkSchemeEnabled();
                }
                if (!SheetsVM.OfType<SheetVM>().Any(sheet => sheet.IsVisible))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Other sheets are switched off only when the changed sheet became active. A sheet that
        /// was deactivated leaves the model's ActiveSheetId unchanged, because the id is written
        /// only on activation.
        /// </summary>
        public void OnActiveSheetChanged(SheetVM changedSheet)
        {
            if (changedSheet.IsActive)
            {
                foreach (var sheet in SheetsVM.Where(s => s != changedSheet))
                {
                    sheet.IsActive = false;
                }
            }

            var doc = RootDocument;
            if (doc != null)
            {
                doc.OnActiveSheetChanged();
            }

            if (changedSheet.IsActive)
            {
                ((SchemeM)Model).ActiveSheetId = changedSheet.Id;
            }

            Messenger.Default.Send(new GalaSoft.MvvmLight.Messaging.NotificationMessage("ActiveSheetChanged"));

            var cnt = SheetsVM.Count(s => s.IsActive);
            // Both names are raised because ActiveSheet simply returns ActiveSheetVM.
            RaisePropertyChanged("ActiveSheetVM");
            RaisePropertyChanged("ActiveSheet");
        }

        public SheetVM ActiveSheetVM
        {
            get
            {
                // Returns the first active sheet, or null when none is active.
                return SheetsVM.FirstOrDefault(s => s.IsActive);
            }
        }

        public ISheetVM ActiveSheet
        {
            get
            {
                return this.ActiveSheetVM;
            }
        }

        public override Type[] SupportedChildTypes
        {
            // Only sheets are accepted as children of a scheme.
            get { return new[] { typeof(SheetVM) }; }
        }

        public IEnumerable<SheetVM> SheetsVM
        {
            get
            {
                return ChildrenVMReadOnly.OfType<SheetVM>();
            }
        }

        public SchemeTypeM SchemeType
        {
            get
            {
                return (Model as SchemeM).SchemeTypeM;
            }
        }

        public override ImageSource Icon
        {
            get
            {
                return Branding.Icon_Scheme_16;
            }
        }

        public override string DefaultNameIDS
        {
            get
            {
                return GetIdsNameByType(SchemeType);
            }
        }

        public override bool CanBeDeletedByUser
        {
            get
            {
                // Schemes cannot be removed by the user.
                return false;
            }
        }

        public bool IsIncludedInPrintPreview
        {
            get
            {
                return _isIncludedInPrintPreview;
            }
            set
            {
                _isIncludedInPrintPreview = value;
            }
        }

        /// <summary>
        /// Runs as one undo batch: if no sheet is active, the first child is activated, and then
        /// the document makes this scheme active. Nothing happens when there is no root document.
        /// </summary>
        public override void BringToView()
        {
            var doc = RootDocument;
            if (doc != null)
            {
                Undo.BeginCommandBatch(LocalizationMgr.GetStringFormat("IDS_Undo_Bring_To_View_Scheme", this.Name));
                if (this.ActiveSheetVM == null)
                {
                    if(this.ChildrenVMReadOnly.Any())
                    {
                        (this.ChildrenVMReadOnly.ElementAt(0) as SheetVM).IsActive = true;
                    }
                }
                doc.SetActiveScheme(this);
                Undo.EndCommandBatch();
            }
        }

        /// <summary>
        /// Non-sheets, sheets that refuse to close, and sheets that do not belong to this scheme
        /// are ignored; the last case is only written to debug output. The detach is wrapped in a
        /// named undo batch.
        /// </summary>
        public override void OnChildRequestClose(ObjectVM child)
        {
            var sheetToClose = child as SheetVM;
            if (sheetToClose == null)
            {
                return;
            }
            if (!sheetToClose.CanClose)
            {
                return;
            }
            if (!ChildrenVMReadOnly.Contains(sheetToClose))
            {
                System.Diagnostics.Debug.WriteLine("Failed to find sheet to close in the scheme!");
                return;
            }
            Undo.BeginCommandBatch(LocalizationMgr.GetStringFormat("IDS_Undo_Close_Sheet", child.Name));
            DetachChild(child);
            Undo.EndCommandBatch();
        }

        /// <summary>
        /// When the detached sheet was the active one, the active state moves by its position. With
        /// three sheets, detaching index 2 (the last) activates index 1, and detaching index 0 also
        /// activates index 1. With a single sheet, index 0 meets neither condition, so no sheet
        /// becomes active.
        /// </summary>
        protected override void OnChildDetached(ObjectVM detachedChild)
        {
            if (this.ActiveSheetVM == detachedChild)
            {
                Undo.NewUndoCommand("IDS_Undo_Change_Active_Sheet");
                // change the active sheet
                int indexOfClosedSheet = GetIndexOfChild(this.ActiveSheetVM);
                if (indexOfClosedSheet > 0 && indexOfClosedSheet == ChildrenVMReadOnly.Count() - 1)
                {
                    var childSheet = ChildrenVMReadOnly.ElementAt(indexOfClosedSheet - 1) as SheetVM;
                    childSheet.IsActive = true;
                }
                else
                {
                    if(indexOfClosedSheet < ChildrenVMReadOnly.Count() - 1)
                    {
                        var childSheet = ChildrenVMReadOnly.ElementAt(indexOfClosedSheet + 1) as SheetVM;
                        childSheet.IsActive = true;
                    }
                }
            }
        }

        /// <summary>
        /// These notifications only ask bindings to re-read the computed IsVisible.
        /// </summary>
        public void OnGlobalNetworkModeChanged()
        {
            RaisePropertyChanged("IsVisible");
        }

        public void OnNetworkModeChanged()
        {
            RaisePropertyChanged("IsVisible");
        }

        public void OnSheetVisibilityChanged()
        {
            RaisePropertyChanged("IsVisible");
        }

        public void OnActiveDeviceForSheetsChanged(LogicalDeviceVM activeMasterDev, LogicalDeviceVM activeComplexDev)
        {
            // Global network sheets are all visible. Network sheets are visible when they have no
            // owner or are owned by the active master. Other schemes match a sheet when it has no
            // owner or when its owner's parent master or complex device equals the active complex
            // device, or the master when no complex device is given. With no active master, every
            // non-global sheet is hidden.
            var visibleSheets = new List<SheetVM>();
            if (this.SchemeType == SchemeTypeM.GlobalNetwork)
            {
                foreach (var sh in SheetsVM)
                {
                    visibleSheets.Add(sh);
                }
            }
            else if (this.SchemeType == SchemeTypeM.Network)
            {
                if (activeMasterDev != null)
                {
                    foreach (var sh in SheetsVM)
                    {
                        if (sh.Owner == null || sh.Owner == activeMasterDev)
                        {
                            visibleSheets.Add(sh);
                        }
                    }
                }
            }
            else
            {
                if (activeMasterDev != null)
                {
                    var owner = activeComplexDev == null ? activeMasterDev : activeComplexDev;
                    foreach (var sh in SheetsVM)
                    {
                        if (sh.Owner == null || sh.Owner.GetParentMasterOrComplexDevice() == owner)
                        {
                            visibleSheets.Add(sh);
                        }
                    }
                }
            }
            // Visible sheets are shown first and the others are hidden afterwards, so the matching
            // sheets are already visible while the hiding runs.
            foreach (var sh in this.SheetsVM)
            {
                if (visibleSheets.Contains(sh))
                {
                    sh.IsVisible = true;
                }
            }
            foreach (var sh in this.SheetsVM)
            {
                if (!visibleSheets.Contains(sh))
                {
                    sh.IsVisible = false;
                }
            }

            // When no sheet is active, or the active one was just hidden, the first visible sheet
            // is activated. If no sheet is visible, the active state is left as it was.
            if (ActiveSheetVM == null || (ActiveSheetVM != null && !ActiveSheetVM.IsVisible))
            {
                var sheet = ChildrenVMReadOnly.OfType<SheetVM>().FirstOrDefault(s => s.IsVisible);
                if (sheet != null)
                {
                    sheet.IsActive = true;
                }
            }

            RaisePropertyChanged("IsVisible");
        }

        public void UpdateVisibility()
        {
            RaisePropertyChanged("IsVisible");
        }

        /// <summary>
        /// A change in the set of sheets can change IsVisible, and every sheet's name properties
        /// are raised again. When the document has a logical title, only added sheets receive title
        /// visuals, but every sheet's visual title is refreshed.
        /// </summary>
        protected override void OnChildrenChanged(NotifyCollectionChangedAction action, IEnumerable<ObjectVM> oldItems, IEnumerable<ObjectVM> newItems)
        {
            base.OnChildrenChanged(action, oldItems, newItems);
            RaisePropertyChanged("IsVisible");
            foreach (var sheetVM in SheetsVM)
            {
                sheetVM.RaiseAllNamesProperties();
            }
            var doc = RootDocument;
            if (doc != null && doc.LogicalTitleVM != null)
            {
                if (action == NotifyCollectionChangedAction.Add)
                {
                    doc.LogicalTitleVM.InsertVisualsIntoSheets(doc, newItems.OfType<SheetVM>());
                }
                foreach (var sheet in ChildrenVMReadOnly.OfType<SheetVM>())
                {
                    sheet.RefreshVisualTitle(null);
                }
            }
        }

        /// <summary>
        /// Reordering sheets refreshes every sheet's visual title.
        /// </summary>
        protected override void OnChildrenMoved(IEnumerable<ObjectVM> newItems)
        {
            base.OnChildrenMoved(newItems);

            foreach (var sheet in ChildrenVMReadOnly.OfType<SheetVM>())
            {
                sheet.RefreshVisualTitle(null);
            }
        }

        public override void OnLoaded()
        {
            base.OnLoaded();
            // Titles are refreshed only when a root document with a logical title exists.
            var doc = RootDocument;
            if (doc != null && doc.LogicalTitleVM != null)
            {
                foreach (var sheet in ChildrenVMReadOnly.OfType<SheetVM>())
                {
                    sheet.RefreshVisualTitle(null);
                }
            }
        }

        /// <summary>
        /// Only logical-device owners get a sheet; any other owner returns null and adds nothing.
        /// The owner is set before the sheet is attached.
        /// </summary>
        public SheetVM AddSheet(ISheetOwnerVM owner)
        {
            if (owner is LogicalDeviceVM)
            {
                var sheet = new SheetVM()
                {
                    Owner = owner
                };
                this.AttachChild(sheet, false, null, false);
                return sheet;
            }

            return null;
        }

        /// <summary>
        /// Maps a scheme type to its localization resource id. An unmapped type returns plain text
        /// that is not a resource id.
        /// </summary>
        public static String GetIdsNameByType(SchemeTypeM type)
        {
            switch (type)
            {
                case global::SafePLC.MVVM.Model.SchemeTypeM.GlobalNetwork:
                    return "IDS_Global_Network_Scheme";
                case global::SafePLC.MVVM.Model.SchemeTypeM.Functional:
                    return "IDS_Functional_Scheme";
                case global::SafePLC.MVVM.Model.SchemeTypeM.Terminal:
                    return "IDS_Terminal_Scheme";
                case global::SafePLC.MVVM.Model.SchemeTypeM.Network:
                    return "IDS_Network_Scheme";
                case global::SafePLC.MVVM.Model.SchemeTypeM.Wiring:
                    return "IDS_Wiring_Scheme";
                case global::SafePLC.MVVM.Model.SchemeTypeM.Groups:
                    return "IDS_Groups";
                case global::SafePLC.MVVM.Model.SchemeTypeM.SDBusGroups:
                    return "IDS_SD_Bus_Groups_Scheme";
                default:
                    return "Unknown scheme name!";
            }
        }
    }
}
