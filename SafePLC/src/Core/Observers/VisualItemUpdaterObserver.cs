/*
 * Collects changes to visual and logical elements while a command runs, then relayouts the
 * affected sheets in one pass when the dispatcher signals post-execute or force-update.
 * OnObjectAdded, OnObjectRemoved and OnPropertyChanged fill the shared lists (new, dirty, deleted
 * connector sets, manual sheets, sheets with deletions) and the flags. Update then runs several
 * steps in order. It sorts logical chains, handles deleted connections, creates one SheetArranger
 * per affected sheet, and moves overflow elements to sibling or new sheets. It then arranges,
 * deletes wiring sheets that became empty, reorders an owner's sheets and navigates to the first
 * new element. The static _isExecuting flag keeps the pass from recording its own changes, and
 * Clear resets every list and flag afterwards.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using SafePLC.Core.Arranger;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Observers
{
    /// <summary>
    /// VisualUpdateObserver - aktualizuje vizuální složku modelu
    /// </summary>
    internal class VisualItemUpdaterObserver : BasePropertyObserverVM
    {
        /// <summary>
        /// Document whose active scheme and active sheet decide which sheets count as active in
        /// DirtyActiveSheets and where the first new element is shown.
        /// </summary>
        protected DocumentVM _owner;
        /// <summary>
        /// Static, so it is shared by every instance. It is set just before Update and reset by
        /// Clear. While it is true, OnPropertyChanged returns at once, and elements added or
        /// removed by the update pass itself are not recorded as new or dirty.
        /// </summary>
        protected static bool _isExecuting;
        /// <summary>
        /// Static and settable from outside through IsSuspendUpdt. While it is true,
        /// OnPropertyChanged ignores every notification, including the post-execute trigger. Clear
        /// also sets it back to false.
        /// </summary>
        protected static bool _suspendUpdt;
        /// <summary>
        /// Seznam nových prvků aktivní stránky
        /// </summary>
        protected List<LogicalElementVM> _newElements = new List<LogicalElementVM>();
        /// <summary>
        /// Seznam změněných prků aktivní stránky - pro zavolání aktualizace vizuální složky aplikačních funkcí
        /// </summary>
        protected List<LogicalElementVM> _dirtyElements = new List<LogicalElementVM>();
        /// <summary>
        /// Connector sets reported deleted. A set that shares a connector with a stored set is
        /// merged into the first such set instead of being added, so Update hands overlapping
        /// deletions to one handler.
        /// </summary>
        protected List<ConnectorSet> _delConSets = new List<ConnectorSet>();

        /// <summary>
        /// Skips the logical chain sort in UpdtLogicalChain. Set by a dispatcher event before
        /// post-execute and reset by Clear.
        /// </summary>
        protected bool _skipLogUpdate;
        /// <summary>
        /// _visualRearrange enables the compressed whole-device rearrangement at the start of
        /// Update. _forceArrange and _skipArrange feed IsAutoArrange, where skip wins. All three
        /// last only until the next Clear.
        /// </summary>
        protected bool _visualRearrange, _forceArrange, _skipArrange;
        /// <summary>
        /// Přenačíst prvky zařízení, protože jsou buď nové nebo prohozené
        /// </summary>
        protected bool _sheetOrder;

        /// <summary>
        /// Sheets that must get an arranger even when no dirty element lies on them. These are the
        /// device sheet that a new element on an inactive scheme connects to, the sheets of
        /// elements of deleted connections, and SDBus group sheets.
        /// </summary>
        private readonly List<SheetVM> _manualSheetsVM = new List<SheetVM>();
        /// <summary>
        /// Terminal, wiring, network, global network or SDBus sheets that lost a visual element.
        /// Each gets an arranger, and wiring sheets among them are deleted after arranging when no
        /// VisualItemVM is left.
        /// </summary>
        protected List<SheetVM> _delOnSheetsVM = new List<SheetVM>();

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="owner"></param>
        public VisualItemUpdaterObserver(DocumentVM owner)
        {
            _owner = owner;

            // Types listed here and names added to _allProperties below configure the base
            // observer. OnObjectAdded later extends _allProperties with names that library
            // elements need.
            _validTypeList.Add(typeof(VisualUpdateDispatcher));
            _validTypeList.Add(typeof(VisualItemVM));
            _validTypeList.Add(typeof(VisualChildItemVM));
            _validTypeList.Add(typeof(LogicalElementVM));
            _validTypeList.Add(typeof(ConnectorSet));

            // The dispatcher singleton is registered so that its events reach this observer. The
            // event names below are the ones OnPropertyChanged acts on.
            RegisterObject(VisualUpdateDispatcher.Singleton);
            _allProperties.Add(VisualUpdateDispatcher.EventPostExecute);
            _allProperties.Add(VisualUpdateDispatcher.EventForceUpdate);
            _allProperties.Add(VisualUpdateDispatcher.EventForceArrange);
            _allProperties.Add(VisualUpdateDispatcher.EventSkipArrange);
            _allProperties.Add(VisualUpdateDispatcher.EventSkipLogicalUpdate);
            _allProperties.Add(VisualUpdateDispatcher.EventVisualRearrange);
            _allProperties.Add(VisualUpdateDispatcher.EventDirty);
            _allProperties.Add(VisualUpdateDispatcher.EventConnectionDelete);
            _allProperties.Add(VisualUpdateDispatcher.EventDeleteOnSheet);

            // čtvercový aktuátor
            _allProperties.Add("AbsLeft");
            _allProperties.Add("AbsTop");

            // generická funkce
            _allProperties.Add("IDP_Width");
            _allProperties.Add("IDP_Height");

            // Zde uvedené propertynames jsou na zvážení. Problém je, že aktuátor a generická funkce většinu dat rozšifrují z textu funkce
            _allProperties.Add("IDP_Number_Connectors");
            _allProperties.Add("IDP_Number_Monitored_Connectors");
            _allProperties.Add("IDP_Number_Loop_Connectors");
            _allProperties.Add("IDP_CrossCircuitCheck1");
            _allProperties.Add("IDP_CrossCircuitCheck2");
            _allProperties.Add("IDP_CrossCircuitCheck3");
            _allProperties.Add("IDP_Supply_Voltage");
            _allProperties.Add("IDP_Axis_Count");
            _allProperties.Add("IDP_Network_Enabled");

            // výstupy logiky závisí na potenciálu
            _allProperties.Add("ConnectionsVM");
            _allProperties.Add("ConnectedElementsVM");

            _allProperties.Add("IDP_AXIS_AND_DEVICE_FOR_ENCODER_COMB");
        }

        /// <summary>
        /// Zda se právě vykonává aktualizace vizuální složky
        /// </summary>
        public static bool IsExecuting { get { return _isExecuting; } }

        /// <summary>
        /// Lets callers mute all property handling, for example during bulk edits. Because the
        /// field is static, the setting applies to every instance.
        /// </summary>
        public static bool IsSuspendUpdt { get { return _suspendUpdt; } set { _suspendUpdt = value; } }

        /// <summary>
        /// Maps each dirty element to its visual in the active scheme's type, takes that visual's
        /// sheet, drops nulls and removes duplicates. Two dirty elements on the same sheet give one
        /// entry. UpdtLogicalChain uses the result.
        /// </summary>
        public List<SheetVM> DirtyActiveSheets
        {
            get
            {
                // _owner.ActiveSchemeVM is read once per dirty element, so with an empty
                // _dirtyElements the lambda never runs and no active scheme is needed.
                var result = _dirtyElements.Select(obj => obj.GetVisualElementForSchemeType(_owner.ActiveSchemeVM.SchemeType)).
                                            Where(obj => obj != null).
                                            Select(obj => obj.ParentSheetVM).
                                            Where(obj => obj != null).
                                            Distinct().
                                            ToList();
                return result;
            }
        }

        /// <summary>
        /// Gathers the sheets of every dirty element across the terminal, wiring, network, global
        /// network and SDBus scheme types. Functional sheets are added only for encoder-comb items.
        /// Duplicates are removed at the end. The result is computed anew on each read, so it
        /// reflects where the visuals sit at that moment.
        /// </summary>
        public List<SheetVM> AllDirtySheets
        {
            get
            {
                var result = _dirtyElements.Select(obj => obj.GetVisualElementForSchemeType(SchemeTypeM.Terminal)).
                                            Where(obj => obj != null).
                                            Select(obj => obj.ParentSheetVM).
                                            Where(obj => obj != null).ToList();
                result.AddRange(_dirtyElements.Select(obj => obj.GetVisualElementForSchemeType(SchemeTypeM.Wiring)).
                                               Where(obj => obj != null).
                                               Select(obj => obj.ParentSheetVM).
                                               Where(obj => obj != null));
                result.AddRange(_dirtyElements.Select(obj => obj.GetVisualElementForSchemeType(SchemeTypeM.Network)).
                                               Where(obj => obj != null).
                                               Select(obj => obj.ParentSheetVM).
                                               Where(obj => obj != null));
                result.AddRange(_dirtyElements.Select(obj => obj.GetVisualElementForSchemeType(SchemeTypeM.GlobalNetwork)).
                                               Where(obj => obj != null).
                                               Select(obj => obj.ParentSheetVM).
                                               Where(obj => obj != null));
                result.AddRange(_dirtyElements.Select(obj => obj.GetVisualElementForSchemeType(SchemeTypeM.SDBusGroups)).
                                               Where(obj => obj != null).
                                               Select(obj => obj.ParentSheetVM).
                                               Where(obj => obj != null));
                // On functional sheets only encoder-comb items are arranged, so other dirty
                // elements contribute no functional sheet here.
                result.AddRange(_dirtyElements.OfType<LogicalEncoderCombItemVM>().
                                               Select(obj => obj.GetVisualElementForSchemeType(SchemeTypeM.Functional)).
                                               Where(obj => obj != null).
                                               Select(obj => obj.ParentSheetVM).
                                               Where(obj => obj != null));

                return result.Distinct().ToList();
            }
        }

        /// <summary>
        /// Zda je aktivní automatické uspořádání na stránce a není překryto systémovými flagy
        /// </summary>
        public bool IsAutoArrange { get { return (_forceArrange || MainVM.Singleton.IsAutoArrange) && !_skipArrange; } }

        /// <summary>
        /// Provede aktualizaci
        /// </summary>
        protected void Update()
        {
            // Chain sorting runs before any arranger is built, and its returned flag is not used
            // here.
            UpdtLogicalChain();

            // Only when a rearrange was requested and auto-arrange holds. For each scheme holding
            // a dirty sheet, the owner of the scheme's active sheet is taken with all its logical
            // descendants, owner first, and compressed onto that active sheet.
            if (_visualRearrange && IsAutoArrange)
            {
                foreach (var scheme in AllDirtySheets.Select(obj => obj.ParentAsScheme).Distinct())
                {
                    var owner = (LogicalElementVM)scheme.ActiveSheetVM.Owner;

                    if (owner != null)
                    {
                        var list = owner.GetAllDescendantsAs<LogicalElementVM>().ToList();
                        list.Insert(0, owner);

                        DeviceRestructure.CompressedArrangeDevToSheet(scheme.ActiveSheetVM, list);
                    }
                }
            }
            {
                // Maps a visual of a new element that sits on a non-active wiring or terminal
                // scheme to the sheet of the first device it is connected to. Later its box is
                // moved into that sheet's arranger, and the sheet is queued in _manualSheetsVM so
                // an arranger exists for it.
                var manualSheetsDic = new Dictionary<VisualElementVM, SheetVM>();

                foreach (var curElement in _newElements)
                {
                    var visualElement = curElement.GetVisualElementForSchemeType(SchemeTypeM.Wiring);

                    // Elements placed on the active scheme are left where the user put them. Only
                    // those on another scheme follow their device.
                    if (visualElement != null && visualElement.ParentSchemeVM != _owner.ActiveSchemeVM)
                    {
                        var deviceSource = visualElement.ConnectedElements.
                                                         FirstOrDefault(obj => obj.IsDevice);

                        if (deviceSource != null)
                        {
                            manualSheetsDic[visualElement] = deviceSource.ParentSheetVM;

                            if (!_manualSheetsVM.Contains(deviceSource.ParentSheetVM))
                                _manualSheetsVM.Add(deviceSource.ParentSheetVM);
                        }
                    }

                    visualElement = curElement.GetVisualElementForSchemeType(SchemeTypeM.Terminal);

                    if (visualElement != null && visualElement.ParentSchemeVM != _owner.ActiveSchemeVM)
                    {
                        var deviceSource = visualElement.ConnectedElements.
                                                         FirstOrDefault(obj => obj.IsDevice);

                        if (deviceSource != null)
                        {
                            manualSheetsDic[visualElement] = deviceSource.ParentSheetVM;

                            if (!_manualSheetsVM.Contains(deviceSource.ParentSheetVM))
                                _manualSheetsVM.Add(deviceSource.ParentSheetVM);
                        }
                    }
                }

                // Deleted connector sets are grouped into one DeleteConHandler per scheme, taken
                // from the scheme of each set's first logged element. Sets without logged elements
                // are skipped. The sheets of all logged elements are queued so they get
                // rearranged.
                var delConHandlers = new List<DeleteConHandler>();

                foreach (var conSet in _delConSets)
                {
                    var conElement = conSet.ElementsWithLog.FirstOrDefault();

                    if (conElement != null)
                    {
                        var delConHandler = delConHandlers.FirstOrDefault(obj => obj.Scheme == conElement.ParentSchemeVM);

                        if (delConHandler == null)
                        {
                            delConHandler = DeleteConHandler.Create(conElement.ParentSchemeVM);

                            if (delConHandler != null)
                                delConHandlers.Add(delConHandler);
                        }

                        if (delConHandler != null)
                        {
                            delConHandler.AddConSet(conSet);

                            _manualSheetsVM.AddRange(conSet.ElementsWithLog.Select(obj => obj.ParentSheetVM).
                                                                            Where(obj => false == _manualSheetsVM.Contains(obj)));
                        }
                    }
                }

                // Handlers run only after every set has been grouped, so each scheme is processed
                // once with all of its deletions.
                delConHandlers.ForEach(obj => obj.OnHandle(IsAutoArrange));

                // Arrangers are created for dirty sheets first, then manual sheets, then sheets
                // with deletions. Except both removes duplicates within each list and skips sheets
                // that already have an arranger. A null from Create means no arranger for that
                // sheet.
                var arrangers = new List<SheetArranger>();

                foreach (var curSheet in AllDirtySheets)
                {
                    var newArranger = SheetArranger.Create(curSheet);

                    if (newArranger != null)
                        arrangers.Add(newArranger);
                }

                foreach (var curSheet in _manualSheetsVM.Except(arrangers.Select(obj => obj.SheetVM)))
                {
                    var newArranger = SheetArranger.Create(curSheet);

                    if (newArranger != null)
                        arrangers.Add(newArranger);
                }

                foreach (var curSheet in _delOnSheetsVM.Except(arrangers.Select(obj => obj.SheetVM)))
                {
                    var newArranger = SheetArranger.Create(curSheet);

                    if (newArranger != null)
                        arrangers.Add(newArranger);
                }

                // Every arranger is offered every dirty element, then all arrangers are
                // pre-initialized before the box moves and dependent-sheet lookup below.
                arrangers.ForEach(curObj => _dirtyElements.ForEach(obj => curObj.AddElement(obj, true)));
                arrangers.ForEach(obj => obj.PreInitialize());

                // For each element mapped to a device sheet: if the arranger that currently holds
                // its box is on a different sheet, the box is removed there and a fresh
                // ItemBoxElement is added to the arranger of the device sheet. Elements held by no
                // arranger, or already on the target sheet, stay as they are.
                foreach (var curKVP in manualSheetsDic)
                {
                    var arranger = arrangers.FirstOrDefault(obj => obj.BoxElements.Any(obj2 => obj2.Element == curKVP.Key));

                    if (arranger != null && arranger.SheetVM != curKVP.Value)
                    {
                        arranger.RemoveElement(curKVP.Key);

                        arranger = arrangers.FirstOrDefault(obj => obj.SheetVM == curKVP.Value);

                        var arrBoxElement = new ItemBoxElement(curKVP.Key, false);
                        arranger.AddBoxElement(arrBoxElement, true);
                    }
                }

                // Sheets reported as dependent by any arranger get their own arranger. These are
                // pre-initialized here, because the general PreInitialize pass has already run.
                var newArrangers = new List<SheetVM>();

                foreach (var curArr in arrangers)
                {
                    newArrangers.AddRange(curArr.GetDependentSheets());
                }

                foreach (var curSheet in newArrangers.Distinct().Except(arrangers.Select(obj => obj.SheetVM)))
                {
                    var newArranger = SheetArranger.Create(curSheet);

                    if (newArranger != null)
                    {
                        newArranger.PreInitialize();
                        arrangers.Add(newArranger);
                    }
                }

                // Orders arrangers by scheme type in descending order, then by position among the
                // children of the first sheet's scheme. For example, two sheets of the same type
                // at child indexes 3 and 1 are ordered 1 then 3.
                arrangers.Sort((arr1, arr2) =>
                               {
                                   var comp = arr1.SheetVM.SchemeType.CompareTo(arr2.SheetVM.SchemeType);

                                   if (comp != 0)
                                       return -comp;

                                   var scheme = arr1.SheetVM.ParentAsScheme;
                                   var res1 = scheme.ChildrenVM.IndexOf(arr1.SheetVM);
                                   var res2 = scheme.ChildrenVM.IndexOf(arr2.SheetVM);

                                   return res1.CompareTo(res2);
                               });

                // arrangers2 is the work queue, and arrangers stays the final ordered list.
                // Anything inserted at the queue front is processed next.
                var arrangers2 = arrangers.ToList();

                while (arrangers2.Count != 0)
                {
                    var arranger = arrangers2.First();
                    arrangers2.Remove(arranger);

                    // SetupArranger returns the elements that do not fit on the sheet. These are
                    // offered in turn to the other sheets of the same scheme with the same owner,
                    // in scheme order, and each sibling keeps what it accepts.
                    var kickedElements = arranger.SetupArranger(arranger.CanArrange(IsAutoArrange));

                    if (kickedElements.Count != 0)
                    {
                        var scheme = arranger.SheetVM.ParentAsScheme;
                        // Child index of the overflowing sheet. It decides whether a sibling goes
                        // before or after it in arrangers, and a new sheet is attached right after
                        // it.
                        var oldSheetArrIndex = scheme.ChildrenVM.IndexOf(arranger.SheetVM);

                        foreach (var curSheet in scheme.ChildrenVM.OfType<SheetVM>().Where(obj => obj != arranger.SheetVM && obj.Owner == arranger.SheetVM.Owner))
                        {
                            var otherArranger = arrangers2.FirstOrDefault(obj => obj.SheetVM == curSheet);

                            // A sibling not in the queue is either an already processed arranger,
                            // which is queued again at the front, or a newly created one, which
                            // enters arrangers only if it accepts something.
                            if (otherArranger == null)
                            {
                                otherArranger = arrangers.FirstOrDefault(obj => obj.SheetVM == curSheet);

                                if (otherArranger != null)
                                    arrangers2.Insert(0, otherArranger);
                                else
                                {
                                    otherArranger = SheetArranger.Create(curSheet);
                                    otherArranger.PreInitialize();
                                }
                            }

                            var notAccepted = otherArranger.AcceptKickedElements(kickedElements);

                            // The sibling took at least one element. For example, if 5 were kicked
                            // and 3 are not accepted, it is placed in arrangers, unless already
                            // there, next to the source: before it when the sibling's sheet
                            // precedes the source sheet, after it otherwise.
                            if (notAccepted.Count != kickedElements.Count)
                            {
                                var arrIndex = arrangers.IndexOf(arranger);
                                var curSheetIndex = scheme.ChildrenVM.IndexOf(curSheet);

                                if (curSheetIndex > oldSheetArrIndex)
                                    arrIndex++;

                                if (false == arrangers.Contains(otherArranger))
                                    arrangers.Insert(arrIndex, otherArranger);
                                arrangers2.Insert(0, otherArranger);
                            }

                            kickedElements = notAccepted;
                        }

                        // Elements no sibling accepted go to a new sheet with the same owner,
                        // inserted directly after the source. For example, a source at child index
                        // 2 yields a new sheet at index 3. Its arranger is placed after the source
                        // in arrangers and processed next.
                        if (kickedElements.Count != 0)
                        {
                            var newSheet = new SheetVM() { Owner = arranger.SheetVM.Owner };
                            scheme.AttachChild(newSheet, false, oldSheetArrIndex + 1);

                            var otherArranger = SheetArranger.Create(newSheet);

                            var arrIndex = arrangers.IndexOf(arranger);
                            arrangers.Insert(arrIndex + 1, otherArranger);
                            arrangers2.Insert(0, otherArranger);

                            kickedElements.ForEach(obj => otherArranger.AddBoxElement(obj, true));

                            otherArranger.PreInitialize();
                        }
                    }
                }

                // CanArrange decides per sheet whether to arrange. Every arranger finishes Arrange
                // before any PostSetupArranger runs, and connections are updated last for all
                // sheets.
                arrangers.ForEach(obj => obj.IsAutoArrange = obj.CanArrange(IsAutoArrange));

                arrangers.Where(obj => obj.IsAutoArrange).ToList().
                          ForEach(obj => obj.Arrange());

                arrangers.ForEach(obj => obj.PostSetupArranger());
                arrangers.ForEach(obj => obj.UpdateConnections());

                // Wiring sheets that lost elements and now hold no VisualItemVM are deleted. The
                // arranger created for each from _delOnSheetsVM is removed first, so the
                // sheet-order step below does not visit a deleted sheet.
                foreach (var sheet in _delOnSheetsVM.Where(obj => obj.SchemeType == SchemeTypeM.Wiring && false == obj.GetAllDescendantsAs<VisualItemVM>().Any()))
                {
                    var arranger = arrangers.First(obj => obj.SheetVM == sheet);
                    arrangers.Remove(arranger);

                    sheet.DoDelete();
                }

                // Tady se setřídí správný pořadík aplikačních funkcí stejného bloku, jak jsou umístěny na všech stránkách
                if (_sheetOrder)
                {
                    // Holds every sheet already handled, so each owner's group of sheets is sorted
                    // once even when several of its sheets have arrangers.
                    var owners = new List<SheetVM>();

                    foreach (var sheetVM in arrangers.Select(obj => obj.SheetVM))
                    {
                        if (sheetVM.SchemeType == SchemeTypeM.Wiring || sheetVM.SchemeType == SchemeTypeM.Terminal)
                        {
                            if (false == owners.Contains(sheetVM))
                            {
                                var owner = (ObjectVM)sheetVM.Owner;
                                var scheme = sheetVM.ParentAsScheme;
                                var sheets = scheme.ChildrenVM.OfType<SheetVM>().
                                                               Where(obj => obj.Owner == owner).
                                                               ToList();

                                owners.AddRange(sheets);

                                if (sheets.Count > 1)
                                {
                                    // Sheets holding a device come before sheets without one. Two
                                    // device sheets follow their devices' order among the owner's
                                    // children, and two sheets without devices keep their current
                                    // scheme order. Example: device sheets whose devices are
                                    // children 4 and 1 of the owner sort as the sheet with child 1
                                    // first.
                                    sheets.Sort((sheet1, sheet2) =>
                                                {
                                                    var dev1 = sheet1.GetAllDescendantsAs<VisualItemVM>().
                                                                        FirstOrDefault(obj => obj.IsDevice);

                                                    var dev2 = sheet2.GetAllDescendantsAs<VisualItemVM>().
                                                                        FirstOrDefault(obj => obj.IsDevice);

                                                    if (dev1 != null && dev2 == null)
                                                        return -1;
                                                    else if (dev1 == null && dev2 != null)
                                                        return 1;
                                                    else if (dev1 != null && dev2 != null)
                                                    {
                                                        var res1 = owner.ChildrenVM.IndexOf(dev1.LogicalElementVM);
                                                        var res2 = owner.ChildrenVM.IndexOf(dev2.LogicalElementVM);

                                                        return res1.CompareTo(res2);
                                                    }
                                                    else
                                                        // protože právě tyto stránky měly pozice prohozené v samotném
                                                        // projektu, proto je tam tato podmínka - když díky algoritmu
                                                        // je pozice žádaná tak se na ně nesahá a zůstánou v projektu, jako byly
                                                        // a nejsou po každé změně projektu prozkoušeny znovu, což je hlavně zdrojem na pomalou reakci
                                                    {
                                                        var res1 = scheme.ChildrenVM.IndexOf(sheet1);
                                                        var res2 = scheme.ChildrenVM.IndexOf(sheet2);

                                                        return res1.CompareTo(res2);
                                                    }
                                                });

                                    bool goOn;
                                    // Smallest child index of the group. The sorted group is laid
                                    // out from here on, which also makes a group split by other
                                    // children contiguous.
                                    var firstIndex = sheets.Min(obj => scheme.ChildrenVM.IndexOf(obj));

                                    // Moves the first sheet that is out of place into position firstIndex + i,
                                    // then starts the scan again. This repeats until the
                                    // sheets.Count children from the owner's first sheet on equal the sorted list. For
                                    // example, children [B, A, X] with sorted [A, B] become [A, B,
                                    // X] after one move.
                                    do
                                    {
                                        goOn = true;

                                        for (var i = 0; i < sheets.Count; i++)
                                        {
                                            var matchSheet1 = sheets[i];
                                            // Each Move fixes one more position, and all positions
                                            // before it already match. The next scan therefore
                                            // finds the first mismatch further on, so the loop
                                            // ends after at most sheets.Count moves.
                                            var matchSheet2 = scheme.ChildrenVM[firstIndex + i];

                                            if (matchSheet1 != matchSheet2)
                                            {
                                                scheme.ChildrenVM.Move(scheme.ChildrenVM.IndexOf(matchSheet1), firstIndex + i);
                                                goOn = false;
                                                break;
                                            }
                                        }

                                    } while (!goOn);
                                }
                            }
                        }
                    }
                }

                // Only the first new element is navigated to, and terminal LogicalItemVM elements
                // are skipped.
                var element = _newElements.FirstOrDefault();

                if (element != null)
                {
                    if (false == element is LogicalItemVM || ((LogicalItemVM)element).IsTerminal == false)
                    {
                        // na nový prvek je zaostřen a je aktivní to schéma bloku, ve kterém se prvek nachází
                        // in the new element has been focused and the active scheme block which contains
                        // the element is activate
                        var visualElement = element.GetVisualChildForSchemeType(SchemeTypeM.Terminal);

                        // For terminal and wiring visuals, the page changes only when the visual's
                        // sheet holds exactly one non-terminal item. For the network, global
                        // network and SDBus visuals below, false is passed, so the page never
                        // changes.
                        if (visualElement != null && visualElement.ParentSheetVM != null)
                        {
                            // Pokud ten prvek je umístěn v logické stránce obsahující pouze tento junction
                            // pak se naviguje natota stránka, jinak se navigace neděje
                            //
                            // If the element exist in the logical element which contain only this junction
                            // then it navigate on base page, otherwise navigation doesn't happen
                            var changePage = visualElement.ParentSheetVM.ChildrenVM.OfType<VisualItemVM>().Count(obj => obj.IsTerminal == false) == 1;
                            visualElement.ParentSheetVM.NavigateToVisualCanvasItem(visualElement, changePage);
                        }

                        visualElement = element.GetVisualChildForSchemeType(SchemeTypeM.Wiring);

                        if (visualElement != null && visualElement.ParentSheetVM != null)
                        {
                            var changePage = visualElement.ParentSheetVM.ChildrenVM.OfType<VisualItemVM>().Count(obj => obj.IsTerminal == false) == 1;
                            visualElement.ParentSheetVM.NavigateToVisualCanvasItem(visualElement, changePage);
                        }

                        visualElement = element.GetVisualChildForSchemeType(SchemeTypeM.Network);

                        if (visualElement != null && visualElement.ParentSheetVM != null)
                        {
                            var changePage = visualElement.ParentSheetVM.ChildrenVM.OfType<VisualItemVM>().Count(obj => obj.IsTerminal == false) == 1;
                            visualElement.ParentSheetVM.NavigateToVisualCanvasItem(visualElement, false);
                        }

                        visualElement = element.GetVisualChildForSchemeType(SchemeTypeM.GlobalNetwork);

                        if (visualElement != null && visualElement.ParentSheetVM != null)
                        {
                            var changePage = visualElement.ParentSheetVM.ChildrenVM.OfType<VisualItemVM>().Count(obj => obj.IsTerminal == false) == 1;
                            visualElement.ParentSheetVM.NavigateToVisualCanvasItem(visualElement, false);
                        }

                        visualElement = element.GetVisualChildForSchemeType(SchemeTypeM.SDBusGroups);

                        if (visualElement != null && visualElement.ParentSheetVM != null)
                        {
                            var changePage = visualElement.ParentSheetVM.ChildrenVM.OfType<VisualItemVM>().Count(obj => obj.IsTerminal == false) == 1;
                            visualElement.ParentSheetVM.NavigateToVisualCanvasItem(visualElement, false);
                        }

                        // If the element has no visual on the active sheet, the sheet holding its
                        // visual of the active sheet's scheme type is made active.
                        if (_owner.ActiveSheetVM != null && element.GetVisualChildInSheet(_owner.ActiveSheetVM) == null)
                        {
                            visualElement = element.GetVisualChildForSchemeType(_owner.ActiveSheetVM.SchemeType);

                            // je nutné nastavit aktivní schéma, jinak se nezobrazí indikátory závažných závad v Projekt explorer okně
                            // and the active scheme has to be set that exceptions performed would be shown in Project explorer window

                            if (visualElement != null && visualElement.ParentSheetVM != null)
                                visualElement.ParentSheetVM.IsActive = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties every list and resets all flags, including the static ones. It runs in a finally
        /// block after each post-execute or force-update event, so changes pending from a failed
        /// Update are dropped rather than retried.
        /// </summary>
        protected void Clear()
        {
            _delConSets.Clear();
            _dirtyElements.Clear();
            _manualSheetsVM.Clear();
            _delOnSheetsVM.Clear();
            _newElements.Clear();

            _isExecuting = false;
            _suspendUpdt = false;
            _skipLogUpdate = false;
            _visualRearrange = false;
            _forceArrange = false;
            _skipArrange = false;
            _sheetOrder = false;
        }

        /// <summary>
        /// Returns false without work when the logical update is skipped or auto-arrange is off.
        /// Otherwise it builds one LogChainSorter per dirty active sheet and hands it all new and
        /// dirty elements, not only those on that sheet. It returns true when any sorter reports a
        /// change.
        /// </summary>
        protected bool UpdtLogicalChain()
        {
            Debug.WriteLine("UpdtLogicalChain");

            if (_skipLogUpdate || !IsAutoArrange)
                return false;

            bool result = false;

            foreach (var sheet in DirtyActiveSheets)
            {
                var chain = LogChainSorter.Create(sheet);
                chain.AddNewElements(_newElements);
                chain.AddDirtyElements(_dirtyElements);

                // The non-short-circuit |= makes sure every sheet is still sorted after one has
                // already reported true.
                result |= chain.Sort();
            }

            return result;
        }

        #region BasePropertyObserverVM Members

        /// <summary>
        /// Zda může projekt přidat objekt
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override bool OnCanAddObject(INotifyPropertyChanged obj)
        {
            // The base check runs first. A VisualItemVM must be exactly that type, since
            // subclasses are rejected, and must sit on a sheet. A VisualChildItemVM needs both a
            // logical element and a sheet. Any other type passes on the base result alone.
            if (false == base.OnCanAddObject(obj))
                return false;

            if (obj is VisualItemVM)
            {
                if (obj.GetType() != typeof(VisualItemVM))
                    return false;

                var visualItem = (VisualItemVM)obj;

                if (visualItem.ParentSheetVM == null)
                    return false;
            }
            else if (obj is VisualChildItemVM)
            {
                var visualItem = (VisualChildItemVM)obj;

                if (visualItem.LogicalElementVM == null)
                    return false;

                if (visualItem.ParentSheetVM == null)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Event FIRED after a object has been successfully added
        /// </summary>
        /// <param name="obj"></param>
        protected override void OnObjectAdded(INotifyPropertyChanged obj)
        {
            // On functional sheets, an element whose logical element is not an encoder comb and
            // has no wiring visual is ignored. Sheets of unsupported scheme types are ignored as
            // well.
            base.OnObjectAdded(obj);

            var visualElement = obj as VisualElementVM;

            if (visualElement != null && visualElement.ParentSheetVM != null)
            {
                var sheetVM = visualElement.ParentSheetVM;
                if (sheetVM.SchemeType == SchemeTypeM.Functional)
                {
                    if (visualElement.LogicalElementVM != null && !(visualElement.LogicalElementVM is LogicalEncoderCombItemVM))
                    {
                        var wiringVisualElement = visualElement.LogicalElementVM.GetVisualElementForSchemeType(SchemeTypeM.Wiring);

                        if (wiringVisualElement == null)
                            return;
                    }
                }
                else if (sheetVM.SchemeType != SchemeTypeM.Terminal && sheetVM.SchemeType != SchemeTypeM.Wiring && sheetVM.SchemeType != SchemeTypeM.Network && sheetVM.SchemeType != SchemeTypeM.GlobalNetwork && sheetVM.SchemeType != SchemeTypeM.SDBusGroups)
                    return;

                // Recording as new and dirty happens only outside an update pass and while no
                // document is opening. Registration of the logical element and the extension of
                // the property names happen in both cases.
                if (visualElement.LogicalElementVM != null && !_dirtyElements.Contains(visualElement.LogicalElementVM))
                {
                    if (_isExecuting == false && DocumentVM.IsOpening == false)
                    {
                        _newElements.Add(visualElement.LogicalElementVM);
                        _dirtyElements.Add(visualElement.LogicalElementVM);

                        // Adding a device visual requests the sheet reordering step in Update.
                        _sheetOrder |= visualElement.IsDevice;
                    }

                    if (_isExecuting == false && DocumentVM.IsOpening == false && 
                        visualElement.LogicalElementVM is LogicalSDBusGroupVM && 
                        !_manualSheetsVM.Contains((visualElement.LogicalElementVM as LogicalSDBusGroupVM).Sheet))
                        _manualSheetsVM.Add((visualElement.LogicalElementVM as LogicalSDBusGroupVM).Sheet);

                    // Property names that the library element needs for connection updates are
                    // appended to _allProperties, each name once, so their changes reach
                    // OnPropertyChanged.
                    var libElement = SafePlcApi.Current.LibraryProvider.GetLibraryObject(visualElement.LogicalElementVM.LibraryId) as LibraryElement;

                    if (libElement != null)
                    {
                        var propsNeeded = libElement.GetPropertiesNeededForConnectionsUpdate();
                        propsNeeded.Where(iter => false == _allProperties.Contains(iter)).ToList().ForEach(iter => _allProperties.Add(iter));
                    }

                    RegisterObject(visualElement.LogicalElementVM);
                }
            }

            // Registering a logical element also registers each of its visual elements. ToList
            // takes a snapshot before RegisterObject runs.
            if (obj is LogicalElementVM)
            {
                var logicItem = (LogicalElementVM)obj;

                logicItem.VisualElementsVM.ToList().ForEach(iter => RegisterObject(iter));
            }
        }

        /// <summary>
        /// Event FIRED after a object has been successfull removed
        /// </summary>
        /// <param name="obj"></param>
        protected override void OnObjectRemoved(INotifyPropertyChanged obj)
        {
            // For a visual item on a functional sheet, its child items that have logical elements
            // are unregistered. Elsewhere the logical element is unregistered and, outside an
            // update pass, dropped from the new and dirty lists.
            if (obj is VisualItemVM)
            {
                var visualItem = (VisualItemVM)obj;

                if (visualItem.ParentSheetVM != null && visualItem.ParentSheetVM.SchemeType == SchemeTypeM.Functional)
                {
                    foreach (var iter2 in visualItem.ChildrenVM.OfType<VisualChildItemVM>().Where(iter2 => iter2.LogicalElementVM != null))
                    {
                        UnregisterObject(iter2);
                    }
                }
                else if (visualItem.LogicalElementVM != null)
                {
                    UnregisterObject(visualItem.LogicalElementVM);

                    if (!_isExecuting)
                    {
                        if (_newElements.Contains(visualItem.LogicalElementVM))
                            _newElements.Remove(visualItem.LogicalElementVM);

                        if (_dirtyElements.Contains(visualItem.LogicalElementVM))
                            _dirtyElements.Remove(visualItem.LogicalElementVM);

                        _sheetOrder |= visualItem.IsDevice;
                    }
                }
            }

            // The sheet is queued for deletion handling even during an update pass. Clear empties
            // the queue afterwards, so only removals made between passes survive.
            var visualElement = obj as VisualElementVM;
            var parentSheetVM = visualElement != null ? visualElement.ParentSheetVM : null;

            if (parentSheetVM != null && !_delOnSheetsVM.Contains(parentSheetVM))
            {
                if (parentSheetVM.SchemeType == SchemeTypeM.Terminal ||
                    parentSheetVM.SchemeType == SchemeTypeM.Wiring ||
                    parentSheetVM.SchemeType == SchemeTypeM.Network ||
                    parentSheetVM.SchemeType == SchemeTypeM.GlobalNetwork ||
                    parentSheetVM.SchemeType == SchemeTypeM.SDBusGroups)
                    _delOnSheetsVM.Add(parentSheetVM);
            }

            // The base is called last, after the parent sheet has been read.
            base.OnObjectRemoved(obj);
        }

        /// <summary>
        /// Event FIRED after property has been changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="propertyName"></param>
        protected override void OnPropertyChanged(object sender, string propertyName)
        {
            base.OnPropertyChanged(sender, propertyName);

            if (_isExecuting || _suspendUpdt)
                return;

            // Commands or a null sender carry the control events. Flags set by these events live
            // until the next post-execute or force-update. That event always runs Clear, even when
            // nothing was pending: after EventSkipArrange followed by an empty post-execute,
            // _skipArrange is false again.
            if (sender is Core.Commands.BaseCommand || sender == null)
            {
                if (propertyName == VisualUpdateDispatcher.EventPostExecute || propertyName == VisualUpdateDispatcher.EventForceUpdate)
                {
                    try
                    {
                        if (_dirtyElements.Count != 0 || _manualSheetsVM.Any() || _delOnSheetsVM.Any())
                        {
                            _isExecuting = true;
                            Update();
                        }
                    }
                    finally
                    {
                        Clear();
                    }
                }
                else if (propertyName == VisualUpdateDispatcher.EventForceArrange)
                    _forceArrange = true;
                else if (propertyName == VisualUpdateDispatcher.EventSkipArrange)
                    _skipArrange = true;
                else if (propertyName == VisualUpdateDispatcher.EventSkipLogicalUpdate)
                    _skipLogUpdate = true;
                else if (propertyName == VisualUpdateDispatcher.EventVisualRearrange)
                    _visualRearrange = true;
            }
            else
            {
                VisualItemVM visualItem = null;

                // Connection deletions are ignored while ConnectionUpdtSuspender.SuspendUpdate is
                // set. A set overlapping a stored one merges its extra connectors into that one.
                if (propertyName == VisualUpdateDispatcher.EventConnectionDelete && false == ConnectionUpdtSuspender.SuspendUpdate)
                {
                    var conSet = sender as ConnectorSet;

                    if (conSet == null)
                        return;

                    var findConSet = _delConSets.FirstOrDefault(obj => obj.ConnectorsVM.Intersect(conSet.ConnectorsVM).Any());

                    if (findConSet != null)
                        conSet.ConnectorsVM.Except(findConSet.ConnectorsVM).ToList().
                               ForEach(obj => findConSet.AddConnector(obj));
                    else
                        _delConSets.Add(conSet);
                }
                else if (propertyName == VisualUpdateDispatcher.EventDeleteOnSheet)
                {
                    // A visual deleted from a sheet is unregistered so that it no longer feeds
                    // change notifications to this observer.
                    var visualElement = sender as VisualElementVM;

                    if (visualElement == null)
                        return;

                    UnregisterObject(visualElement);
                }
                else if ((visualItem = sender as VisualItemVM) != null && visualItem.ParentSheetVM != null)
                {
                    var sheetVM = visualItem.ParentSheetVM;
                    if (sheetVM.SchemeType == SchemeTypeM.Functional)
                    {
                        if (!(visualItem.LogicalElementVM is LogicalEncoderCombItemVM))
                            return;
                    }
                    else if (sheetVM.SchemeType != SchemeTypeM.Terminal && sheetVM.SchemeType != SchemeTypeM.Wiring && sheetVM.SchemeType != SchemeTypeM.Network && sheetVM.SchemeType != SchemeTypeM.GlobalNetwork && sheetVM.SchemeType != SchemeTypeM.SDBusGroups)
                        return;

                    if (visualItem.LogicalElementVM != null)
                    {
                        if (!_dirtyElements.Contains(visualItem.LogicalElementVM))
                            _dirtyElements.Add(visualItem.LogicalElementVM);

                        _sheetOrder |= visualItem.IsDevice;
                    }
                }
                else if (sender is LogicalElementVM)
                {
                    // A changed logical element is marked dirty once, and a device also requests
                    // sheet reordering.
                    var element = (LogicalElementVM)sender;

                    if (!_dirtyElements.Contains(element))
                        _dirtyElements.Add(element);

                    _sheetOrder |= element.IsDevice;
                }
            }
        }

        #endregion
    }
}
