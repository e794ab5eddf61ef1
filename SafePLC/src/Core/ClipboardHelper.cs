/*
 * Copies selected canvas items of the active sheet to the Windows clipboard and pastes them back.
 * SetToClipboard filters the selection and finds connections whose ends both lie inside it. It
 * clones the selected elements through CloneMgr, with CloneFilter deciding object by object, and
 * stores two formats: a lightweight record of ids and context, and a serialized full copy.
 * PlaceFromClipboard either moves the original items, when they were cut from this same process
 * and document, or rebuilds everything from the full copy in PasteFull. _filteredSel and
 * _fullConnections are filled by SetToClipboard before cloning starts, because CloneFilter reads
 * them during cloning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Policy;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Diagnostics;
using System.Reflection;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core
{
    class ClipboardHelper
    {
        /// <summary>
        /// Selection left after CanCopyObject. It is assigned in SetToClipboard before any cloning,
        /// because CloneFilter reads it while CloneMgr runs.
        /// </summary>
        protected List<ISelectionObj> _filteredSel;
        /// <summary>
        /// Connection segments on branches whose output and input connectors both belong to
        /// selected items. Each copy merges new segments in with Union and never empties the list,
        /// so it grows across calls on the same instance.
        /// </summary>
        protected List<ConSegmentM> _fullConnections = new List<ConSegmentM>();

        /// <summary>
        /// Clipboard format that PlaceFromClipboard sets on its own for a moment after pasting cut
        /// data.
        /// </summary>
        public static string CutPastedCBFormat { get { return "SafePLCCutPasted"; } }

        public SheetVM ActiveSheet { get; set; }
        public List<ISelectionObj> SelSet { get; set; }

        public ClipboardHelper()
        {
            SelSet = new List<ISelectionObj>();
        }
        /// <summary>
        /// Returns false, without touching the clipboard, when there is no active sheet, nothing
        /// copyable is selected, or serialization fails. isCutMode is only recorded here; nothing
        /// is removed from the sheet.
        /// </summary>
        public bool SetToClipboard(bool isCutMode)
        {
            if (ActiveSheet == null) return false;

            _filteredSel = SelSet.Where(obj => CanCopyObject(obj)).ToList();
            if (_filteredSel.Count == 0) return false;

            var returnObj = new DataObject();
            var dataLW = new ClipboardLWData();
            // Process id and document id let PlaceFromClipboard tell whether cut data came from
            // this running instance and this document.
            dataLW.AppId = Process.GetCurrentProcess().Id;
            dataLW.DocId = ActiveSheet.RootDocument.Id;
            dataLW.IsCutMode = isCutMode;
            dataLW.Sheet = ActiveSheet.Id;
            // CanPasteTo refuses data whose version or branding differs from the running program.
            dataLW.ProgramVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();
            dataLW.ProgramBranding = AppInfo.BrandingNameOrDefault;
            // With no owner the field is left unset; CanPasteTo compares an ownerless target sheet
            // against Guid.Empty.
            if (ActiveSheet.Owner != null) dataLW.SheetOwner = ((ObjectVM)(object)ActiveSheet.Owner).Id;
            dataLW.SchemeType = ActiveSheet.SchemeType;

            var dataFull = new ClipboardFullData();

            var connectors = new List<VisualConnectorVM>();
            // Collects every connector of the selected items that takes part in a connection.
            foreach (VisualItemVM visI in _filteredSel.OfType<VisualItemVM>())
                connectors.AddRange(visI.GetAllConnectors().Where(obj => obj.ConnectionVM != null));

            // A connection is kept only if its output connector is among the collected ones.
            // Example: A.out feeds B.in and C.in, and only A and B are selected; the connection is
            // kept, and the inner loop builds a branch A to B only, because C.in is not collected.
            List<ConnectionVM> conns = connectors.Select(obj => obj.ConnectionVM).Distinct()
                .Where(obj => connectors.Contains(obj.OutConnectorVM)).ToList();

            foreach (ConnectionVM con in conns)
            {
                List<VisualConnectorVM> outConnectors = con.InConnectorsVM;
                foreach (VisualConnectorVM conV in outConnectors.Where(obj => connectors.Contains(obj)))
                {
                    // The branch gives the segments between the output and this input; Union keeps
                    // segments shared by several branches from being listed twice.
                    Branch branch = Branch.CreateFrom(con.OutConnectorVM.ModelAsConnector, conV.ModelAsConnector);
                    _fullConnections = _fullConnections.Union(branch.Segments).ToList();
                }
            }
            var cloneMgr = new CloneMgr(null, true);
            // CloneMgr asks CloneFilter about each object it clones, so _filteredSel and
            // _fullConnections must already be filled at this point.
            cloneMgr.CloneFilter = CloneFilter;

            foreach (LogicalElementM logE in _filteredSel.OfType<VisualItemVM>().Select(obj => obj.LogicalElementVM.ModelAsLogicalElementM))
            {
                // The id is recorded before cloning, so it stays in the lightweight data even when
                // the filter rejects the clone.
                dataLW.LogElements.Add(logE.Id);

                var logElMclone = (LogicalElementM) cloneMgr.Clone(logE);
                if (logElMclone == null) continue;

                dataFull.LogElements.Add(logElMclone);

                var logDevM = logE as LogicalDeviceM;
                // A master device's sheets are copied as well, each paired with its scheme type so
                // that PasteFull can attach it to the matching scheme.
                if (logDevM != null && logDevM.IsMaster)
                {
                    foreach (SheetM sheetM in logDevM.GetAllMySheets())
                    {
                        var sheetClone = (SheetM) cloneMgr.Clone(sheetM);
                        if (sheetClone != null)
                            dataFull.MasterSheets.Add(new Tuple<SheetM, SchemeTypeM>(sheetClone, sheetM.ParentAsScheme.SchemeTypeM));
                    }
                }
            }

            foreach (VisualCanvasItemM visM in _filteredSel.OfType<VisualCanvasItemVM>().Select(obj => obj.ModelAsVisualCanvasItemM))
            {
                // These ids are what PasteOptimized looks up to move the original items.
                dataLW.VisualItems.Add(visM.Id);

                var visMclone = (VisualCanvasItemM)cloneMgr.Clone(visM);
                if (visMclone == null) continue;

                dataFull.VisualItems.Add(visMclone);
            }

            // Connections are not cloned directly; the ones CloneMgr produced while cloning the
            // items above are taken from its cloned objects.
            dataFull.AddFullConnections(cloneMgr.ClonedObjs.OfType<ConnectionM>());

            // Connectors not on any full segment lead outside the selection. For each, the clone
            // is stored with a path to the peer on the other side: an input connector's path names
            // the connection's output, and an output connector's path names the first input.
            foreach (VisualConnectorVM conV in connectors.Where(obj => !_fullConnections.Any(obj2 => obj2.HasPoint(obj.ModelAsConnector))))
            {
                var cCline = (VisualConnectorM) cloneMgr.CloneOf(conV.ModelAsConnector);
                VisualConnectorVM conVTarget = conV.IsInput ? conV.ConnectionVM.OutConnectorVM : conV.ConnectionVM.InConnectorsVM.FirstOrDefault();
                var strPath = conVTarget.ParentVisualItemVM.Name + "\\" + conVTarget.Name;
                dataFull.PartialConnections.Add(cCline, strPath); // really is ItemVM.Name\ConnectorVM.Name
            }
            // The lightweight record is stored as an object and the full copy as a byte array,
            // under separate formats.
            returnObj.SetData(ClipboardLWData.CBFormat, dataLW);

            Byte[] dataBytes = dataFull.SaveToByteArray();
            if (dataBytes == null) return false;

            returnObj.SetData(ClipboardFullData.CBFormat, dataBytes);
            Clipboard.SetDataObject(returnObj);

            return true;
        }

        /// <summary>
        /// Both formats must be present; ActiveSheet is used without a null check here.
        /// </summary>
        public bool PlaceFromClipboard(Point pos)
        {
            if (!Clipboard.ContainsData(ClipboardFullData.CBFormat)) return false;

            var dataBytes = Clipboard.GetData(ClipboardFullData.CBFormat) as Byte[];

            var dataFull = ClipboardFullData.LoadFromByteArray(dataBytes);
            if (dataFull == null) return false;

            var dataLW = Clipboard.GetData(ClipboardLWData.CBFormat) as ClipboardLWData;
            if (dataLW == null) return false;

            // Moving the originals is considered only for data cut from this document in this
            // process.
            bool bIsCuttedByThis = dataLW.IsCutMode && dataLW.DocId == ActiveSheet.RootDocument.Id &&
                                   dataLW.AppId == Process.GetCurrentProcess().Id;

            if (bIsCuttedByThis)
            {
                var referencedVM = new List<ObjectVM>();
                ActiveSheet.RootDocument.GetAllDescendants(referencedVM, obj => dataLW.VisualItems.Contains(obj.Id));

                // All recorded visual items must still exist in the document. Example: 3 ids
                // recorded but 2 found makes this false, and the full paste is used instead.
                bIsCuttedByThis = referencedVM.Count == dataLW.VisualItems.Count;
            }

            bool bResult = true;
            // PasteOptimized returns nothing, so bResult stays true on this path.
            if (bIsCuttedByThis)
                PasteOptimized(dataLW, pos);
            else
            {
                bResult = PasteFull(dataLW, dataFull, pos);
            }

            // After a paste of cut data, Clipboard.SetData replaces the whole clipboard with the
            // marker format alone. After 500 ms the two formats are put back, the full data
            // freshly serialized, so clipboard listeners can see that a cut was pasted.
            if (dataLW.IsCutMode)
            {
                Byte[] newDataBytes = dataFull.SaveToByteArray();
                Clipboard.SetData(CutPastedCBFormat, "");
                Thread.Sleep(500);
                var returnObj = new DataObject();
                returnObj.SetData(ClipboardLWData.CBFormat, dataLW);
                returnObj.SetData(ClipboardFullData.CBFormat, newDataBytes);
                Clipboard.SetDataObject(returnObj);
            }

            return bResult;
        }

        /// <summary>
        /// Clears the whole system clipboard, but only when it holds this program's lightweight
        /// format; other content is left alone.
        /// </summary>
        public static void ResetClipboard(DocumentVM doc)
        {
            if (!Clipboard.ContainsData(ClipboardLWData.CBFormat)) return;

            Clipboard.Clear();
        }

        /// <summary>
        /// Only the lightweight format is checked here; PlaceFromClipboard needs the full format
        /// too. Copied data may go to any sheet of the same version and branding, while cut data
        /// also needs the same scheme type and the same owner, with Guid.Empty standing for no
        /// owner on both sides.
        /// </summary>
        public static bool CanPasteTo(SheetVM sheet)
        {
            if (!Clipboard.ContainsData(ClipboardLWData.CBFormat)) return false;

            var dataLW = Clipboard.GetData(ClipboardLWData.CBFormat) as ClipboardLWData;
            if (dataLW == null) return false;

            if (dataLW.ProgramVersion != Assembly.GetEntryAssembly().GetName().Version.ToString() ||
                dataLW.ProgramBranding != AppInfo.BrandingNameOrDefault) return false;

            if (dataLW.IsCutMode)
            {
                if (dataLW.SchemeType != sheet.SchemeType) return false;

                if (dataLW.SheetOwner != (sheet.Owner == null ? Guid.Empty : ((ObjectVM)(object)sheet.Owner).Id)) return false;
            }
            return true;
        }

        /// <summary>
        /// Only canvas items can be copied, and title items are excluded among them.
        /// </summary>
        protected bool CanCopyObject(ISelectionObj sel)
        {
            var visCanvasItem = sel as VisualCanvasItemVM;
            
            if (visCanvasItem == null) return false;

            if (sel is VisualTitleItemVM) return false;

            return true;
        }

        /// <summary>
        /// Decides per object during cloning whether it is copied. For connection items other than
        /// connectors, it looks at the sheet of their connection. If a logical group owns that
        /// sheet, or a selected element owns it, the logical elements at all connection ends become
        /// required. Otherwise segments must be in _fullConnections, and points must lie on one of
        /// them. Every required element except networks must be selected itself or have a selected
        /// ancestor element.
        /// </summary>
        protected bool CloneFilter(ICloneableObj obj)
        {
            var allowedLogElements = new List<LogicalElementM>();
            if (obj is IConItem && !(obj is VisualConnectorM))
            {
                var ici = ((IConItem)obj);

                var oldSheet =
                            ici.ConnectionM != null
                                ? ici.ConnectionM.Owner.GetFirstAncestorAs<SheetM>(false)
                                : null;

                if (oldSheet != null && oldSheet.Owner != null &&
                     (oldSheet.Owner is LogicalGroupM ||
                     (_filteredSel.OfType<VisualItemVM>().Any(visI => visI.LogicalElementVM != null && (object)visI.LogicalElementVM.Model == (object)oldSheet.Owner))))
                {
                    allowedLogElements = ici.ConnectionM.Connectors.Select(iter => iter.GetFirstAncestorAs<VisualItemM>(false).LogicalElementM).
                       Distinct().ToList();
                }
                else
                {
                    if (obj is ConSegmentM)
                    {
                        if (!_fullConnections.Contains((ConSegmentM) obj)) return false;
                    }
                    else if (obj is ConPointM)
                    {
                        if (!_fullConnections.Any(iter => iter.HasPoint((ConPointM) obj))) return false; 
                    }
                }
            }

            // Text items pass without the ancestor check.
            if (obj is VisualTextItemM) return true;

            // When no element was required yet, the required one is taken from the owning visual
            // item, or from the owner of a sheet that belongs to a logical element, or from the
            // nearest logical-element ancestor.
            if (allowedLogElements.Count == 0 && obj is ObjectM)
            {
                var objM = (ObjectM) obj;
                var logE = objM.GetFirstAncestorAs<VisualItemM>(true);
                if (logE != null)
                    allowedLogElements.Add(logE.LogicalElementM);
                else
                {
                    if (obj is SheetM && ((SheetM)obj).Owner is LogicalElementM)
                        allowedLogElements.Add((LogicalElementM)((SheetM) obj).Owner);
                    else
                        allowedLogElements.Add(objM.GetFirstAncestorAs<LogicalElementM>(true));
                }   
            }
            if (allowedLogElements.Count > 0)
            {
                foreach (var logE in allowedLogElements.Where(logE => !(logE is NetworkM)))
                {
                    bool found = false;
                    // Walks up the logical ancestors. Example: module M sits in selected device D;
                    // for an object under M, M is not selected but D is, so the object is kept.
                    for (var iter = logE; !found && iter != null; iter = iter.GetFirstAncestorAs<LogicalElementM>(false))
                        found = _filteredSel.OfType<VisualItemVM>().Any(sel => sel.LogicalElementVM.ModelAsLogicalElementM == iter);

                    if (!found) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds fresh objects from the deserialized copy with a new CloneMgr, so each paste gives
        /// new instances. The originals are cloned again later to index modelToViewModelMap, which
        /// relies on this manager returning the same clone for the same original.
        /// </summary>
        protected bool PasteFull(ClipboardLWData dataLW, ClipboardFullData dataFull, Point? pos = null)
        {
            var cloneMgr = new CloneMgr(null, true);
            var root = ActiveSheet.RootDocument;
            var modelToViewModelMap = new Dictionary<ICloneableObj, IObjectVM>();
            var objects = new List<ObjectVM>();

            foreach (LogicalElementM logEOrig in dataFull.LogElements)
            {
                LogicalElementM logE = (LogicalElementM) cloneMgr.Clone(logEOrig);
                logE.SetReferencesToLibraryObjects();

                // CreateInstance also fills the map for nested objects, so a view model already
                // created along with an earlier object is reused rather than created twice.
                if (modelToViewModelMap.TryGetValue(logE, out var logEvm))
                    objects.Add((ObjectVM)logEvm);
                else
                    objects.Add(ObjectVM.CreateInstance(logE, null, modelToViewModelMap, false));
            }

            foreach (VisualCanvasItemM visIOrig in dataFull.VisualItems.Where(obj => !modelToViewModelMap.ContainsKey(obj)))
            {
                VisualCanvasItemM visI = (VisualCanvasItemM)cloneMgr.Clone(visIOrig);
                visI.SetReferencesToLibraryObjects();

                if (modelToViewModelMap.TryGetValue(visI, out var visIvm))
                    objects.Add((ObjectVM)visIvm);
                else
                    objects.Add(ObjectVM.CreateInstance(visI, null, modelToViewModelMap, false));
            }

            var masterSheetsVMs = new List<Tuple<SheetVM, SchemeTypeM>>(dataFull.MasterSheets.Count);
            foreach (var pair in dataFull.MasterSheets)
            {
                var sheetM = pair.Item1;
                var destType = pair.Item2;

                var sheetClone = (SheetM) cloneMgr.Clone(sheetM);
                sheetClone.SetReferencesToLibraryObjects();

                if (!modelToViewModelMap.TryGetValue(sheetClone, out var sheetNew))
                    sheetNew = ObjectVM.CreateInstance(sheetClone, null, modelToViewModelMap, false);

                objects.Add((ObjectVM)sheetNew);
                masterSheetsVMs.Add(new Tuple<SheetVM, SchemeTypeM>((SheetVM)sheetNew, destType));
            }

            var logElements = new List<LogicalElementVM>();
            // Only top-level elements, whose parent was not copied too, are attached; nested ones
            // come along with their parent.
            foreach (LogicalElementM logEOrig in dataFull.LogElements)
            {
                if (dataFull.LogElements.Contains<ObjectM>(logEOrig.ParentM))                
                    continue;

                var logE = (LogicalElementVM)modelToViewModelMap[cloneMgr.Clone(logEOrig)];
                
                logElements.Add(logE);
            }

            // Orders the elements by resource dependencies within the owning master or complex
            // device of the active sheet.
            if (ActiveSheet.Owner != null)
                logElements = LogicalElementVM.SortObjectsByResourceDependencies(ActiveSheet.Owner.GetParentMasterOrComplexDevice(), logElements)
                    .OfType<LogicalElementVM>().ToList();

            var attachedSheetVMs = new List<SheetVM>();

            // Each pasted master sheet goes to the document's scheme of its recorded type; only
            // sheets actually attached are kept for OnLoaded and for the position move.
            foreach (var sheetVM in objects.OfType<SheetVM>())
            {
                var destType = masterSheetsVMs.First(pair => pair.Item1 == sheetVM).Item2;

                SchemeVM destScheme = root.GetSchemeChildByType(destType);
                if (destScheme != null && destScheme.AttachChild(sheetVM))
                    attachedSheetVMs.Add(sheetVM);
            }

            

            String strError = String.Empty;
            foreach (LogicalElementVM logElVM in logElements)
            {
                logElVM.UpdateProperties(false);
                logElVM.HandleConnectors();

                ObjectVM targetObj;
                // Master devices go to the logical tree; every other element goes to the owner of
                // the active sheet.
                if (logElVM is LogicalDeviceVM && ((LogicalDeviceVM) logElVM).DevType == LogicalDeviceTypeM.Master)
                    targetObj = ActiveSheet.RootDocument.LogicalTreeVM;
                else
                {
                    if (ActiveSheet.Owner is ObjectVM)
                        targetObj = (ObjectVM) ActiveSheet.Owner;
                    else
                        return false;
                }

                // Attach refusals are collected and shown together after the loop, and then
                // PasteFull returns false.
                string childCheck = targetObj.CheckChildForAttach(logElVM);
                if (!string.IsNullOrEmpty(childCheck))
                    strError += childCheck + "\n";
                else
                {
                    if (targetObj.AttachChild(logElVM))
                    {
                        logElVM.AttachVisualChildrenToSheets(null, false);
                        logElVM.OnCapturedByNewDevice();
                    }
                }
                // A master device that could not be attached has its pasted sheets deleted from
                // every scheme.
                if (logElVM.ParentVM == null)
                {
                    if (logElVM is LogicalDeviceVM && ((LogicalDeviceVM) logElVM).DevType == LogicalDeviceTypeM.Master)
                    {
                        foreach (var scheme in ActiveSheet.RootDocument.VisualTreeVM.ChildrenVMReadOnly.OfType<SchemeVM>())
                        {
                            foreach (var sheetVM in scheme.SheetsVM.Where(s => s.Owner == logElVM).ToArray())
                                sheetVM.DoDelete();
                        }
                    }
                }
                else 
                {
                    // Outside global network mode, attaching a master removes a dummy master and
                    // its sheets. Failing that, if exactly two real masters now exist, the user
                    // either replaces the other one or, when both support master-to-master
                    // networking, may enable global network mode.
                    if (logElVM is LogicalDeviceVM && ((LogicalDeviceVM)logElVM).DevType == LogicalDeviceTypeM.Master)
                    {
                        LogicalTreeVM logTree = ActiveSheet.RootDocument.LogicalTreeVM;
                        bool bIsGlobalNetworkMode = ActiveSheet.RootDocument.IsGlobalNetworkMode;
                        if (!bIsGlobalNetworkMode)
                        {
                            LogicalDeviceVM dummyDevice = null;
                               
                            if (logTree.MasterDevicesVMWithDummy.Any() && logTree.MasterDevicesVMWithDummy.First().IsDummyDevice)
                                dummyDevice = logTree.MasterDevicesVMWithDummy.First();

                            if (dummyDevice != null)
                            {
                                foreach (SheetVM sheetVM in dummyDevice.GetAllMySheets())
                                    sheetVM.DoDelete();

                                dummyDevice.DoDelete();
                            }
                            else if (logTree.RealMasterDevicesVM.Count() == 2)
                            {
                                LogicalDeviceVM otherDevice = logTree.RealMasterDevicesVM.FirstOrDefault(dev => dev != logElVM);
                                if (otherDevice != null)
                                {
                                    bool bReplace = true;
                                    if (logTree.RealMasterDevicesVM.All(dev => dev.IsNetworkSupported("MasterToMaster")))
                                    {
                                        string[] buttons = new[]
                                        {
                                            LocalizationMgr.GetString("IDS_Replace", true) + " " + otherDevice.Name,
                                            LocalizationMgr.GetString("IDS_Enable_Global_Network", true)
                                        };
                                        int? selection = SafePlcApi.Current.SimpleDialogProvider.ShowSingleSelectionListBox("IDS_Select_The_Action",
                                            "IDS_Select_The_Action_You_Want_Perform", buttons, 1);
                                        // Cancelling the choice aborts the paste; index 1 is the
                                        // second button, enabling the global network.
                                        if (selection == null) return false;
                                        if (selection == 1 && selection != null)
                                        {
                                            if (!ActiveSheet.RootDocument.SetGlobalNetworkMode(true)) return false;
                                            bReplace = false;
                                        }
                                    }
                                    else 
                                    {
                                        string strMsg = LocalizationMgr.GetString("IDS_Sure_About_Replace", true) + "\n\n" + otherDevice.Name;

                                        var result = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(strMsg, "IDS_Replace",
                                            MessageBoxButton.YesNo, MessageBoxImage.Warning);
                                        // Only Yes or OK continue with the replacement.
                                        if (result != MessageBoxResult.Yes && result != MessageBoxResult.OK)
                                            return false;
                                    }

                                    if (bReplace)
                                    {
                                        foreach (SheetVM sheetVM in otherDevice.GetAllMySheets())
                                            sheetVM.DoDelete();

                                        // This will delete otherDevice from topology
                                        otherDevice.DoDelete();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (!String.IsNullOrEmpty(strError))
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(strError, "IDS_Warning",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            var visItems = new List<VisualCanvasItemVM>();

            // Canvas items that got no parent from their element are inserted into their target
            // scheme.
            foreach (VisualCanvasItemM visI in dataFull.VisualItems)
            {
                var visIVM = (VisualCanvasItemVM)modelToViewModelMap[cloneMgr.Clone(visI)];
                visItems.Add(visIVM);


                if (visIVM.ParentVM == null)
                {
                    visIVM.UpdateProperties(false);

                    ActiveSheet.RootDocument.InsertVisualChildTo(visIVM, visIVM.TargetScheme);
                }
            }

            // Objects that ended up without a parent take no further part in the paste.
            var placedObjects = objects.Where(obj => obj.ParentVM != null).ToList();

            placedObjects.ForEach(obj => obj.ResolveViewModelReferences(modelToViewModelMap));

            placedObjects.OfType<ElementObjectVM>().ToList().ForEach(obj => obj.UpdateProperties(false));

            foreach (IPastableVM pastableObj in placedObjects.OfType<IPastableVM>())
                pastableObj.OnPasted();

            foreach (var sheetVM in attachedSheetVMs)
                sheetVM.OnLoaded();

            // The connection manager of each pasted connection's sheet is notified; the sheet is
            // found from the first connector.
            foreach (ConnectionM conM in dataFull.FullConnections)
            {
                var conCopy = (ConnectionM)cloneMgr.Clone(conM);

                var sheetM = conCopy.Connectors.First().GetFirstAncestorAs<SheetM>(false);
                sheetM.ConnectionManagerM.OnChanged(conCopy);
            }

            if (pos != null)
            {
                // The top-left corner of the pasted items' bounding box is moved to pos. Example:
                // items at (40,60) and (100,30) give orig (40,30); pos (200,200) gives delta
                // (160,170). With no items, orig is (0,0) and delta equals pos.
                Point orig = new Point(visItems.Any() ? visItems.Min(obj => obj.AbsLeft) : 0,
                    visItems.Any() ? visItems.Min(obj => obj.AbsTop) : 0);
                Point target = new Point(pos.Value.X, pos.Value.Y);
                Vector delta = target - orig;

                // Cloned visual elements on freshly attached master sheets keep their positions;
                // all others are moved together with their connection routing.
                List<VisualElementM> cat =
                        cloneMgr.ClonedObjs.OfType<VisualElementM>().
                        Where(visE => attachedSheetVMs.All(s => s.Model != visE.ParentSheetM)).ToList();
                    
                ConnectionItemMover.Singleton.Start(cat, true);
                
                visItems.ForEach(obj => obj.SetFinalPosition(obj.AbsPos + delta));

                ConnectionItemMover.Singleton.Move(delta);
                ConnectionItemMover.Singleton.Finish();
            }

            // Connections are harmonized after the move, so they match the final positions.
            var conMs = dataFull.FullConnections.Select(obj => (ConnectionM)cloneMgr.Clone(obj)).ToList();
            conMs.ForEach(obj => Harmonizer.Singleton.Harmonize(obj));
            
            // The selection is replaced by the pasted objects, sheets excluded.
            root.ClearSelSet();
            placedObjects.Where(obj => !(obj is SheetVM)).ForEach(obj => obj.IsSelected = true);

            return true;
        }

        /// <summary>
        /// Looks up the cut originals by id and moves them onto the active sheet at pos through
        /// ItemRestructure, then selects the items that were moved.
        /// </summary>
        protected void PasteOptimized(ClipboardLWData dataLW, Point pos)
        {
            var referencedVM = new List<ObjectVM>();
            ActiveSheet.RootDocument.GetAllDescendants(referencedVM, obj => dataLW.VisualItems.Contains(obj.Id));

            ItemRestructure restructure = new ItemRestructure(ActiveSheet);
            var movedItems = restructure.MoveItems(referencedVM.OfType<VisualCanvasItemVM>().ToList(), pos, true, false, null, true);
            movedItems.ForEach(obj => obj.IsSelected = true);
        }
    }
}
