/*
 * Provides the abstract view model for an element drawn on a scheme sheet. It wraps a
 * VisualElementM and can link a LogicalElementVM; naming, selection, user rights, validation,
 * filtering and property lookups go to that logical element when it is set, and to the base class
 * when it is not. Position and size edits are snapped when IsRoundedToGrid, clamped to the 1980 by
 * 1440 bounds and recorded for undo, and the connections on the element's connectors are then
 * re-audited. Children arrays from the library definition are kept in step with their count
 * properties, spaced along the four sides and repaired during migration. Signal tracing follows
 * connections forward or backward from the element's connectors and selects what it reaches, and
 * static factory methods build view models for new items or preview cursor items from a definition
 * id.
 */
namespace SafePLC.MVVM.ViewModel.Document.Base
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using GalaSoft.MvvmLight.Command;
    using SafePLC.Core;
    using SafePLC.Core.ClipboardSerialization;
    using SafePLC.Core.ClipboardSerialization.Base;
    using SafePLC.Core.Interfaces;
    using SafePLC.Core.Localization;
    using SafePLC.Core.Plc.Codes;
    using SafePLC.Core.Tools;
    using SafePLC.Core.UndoFw;
    using SafePLC.Core.Utilities;
    using SafePLC.Core.Utilities.UserRights;
    using SafePLC.MVVM.Model;
    using SafePLC.MVVM.Model.Document;
    using SafePLC.MVVM.View.PropertyGrid;
    using SafePLC.MVVM.ViewModel.ContextMenu;
    using SafePLC.MVVM.ViewModel.ElementList.Library;
    using SafePLC.MVVM.ViewModel.PropertyGrid;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using Core.Commands;
    using Core.Tools.Assets;
    using SafePLC.MVVM.Model.Connections;
    using SafePLC.MVVM.Model.Document.Connectors;
    using SafePLC.MVVM.Model.Document.Logical.Base;
    using SafePLC.MVVM.Model.Document.Visual;
    using SafePLC.MVVM.Model.Document.Visual.Base;
    using SafePLC.MVVM.ViewModel.Document.Logic.Base;

    /// <summary>
    /// This class represents the view Model of a item placed on the canvas
    /// It has three kinds of elements:
    /// <ul>
    ///     <li>BaseItemsVM (ItemsVM or OneElementVM)</li>
    ///     <li>Connections (Connection)</li>
    ///     <li>Connectors (Connector)</li>
    /// </ul>
    /// </summary>
    internal abstract class VisualElementVM : ElementObjectVM, IFilterable,
        ITraceable
    {
        /// <summary>
        /// The logical element this visual stands for, or null. Name, selection, rights,
        /// validation, filtering and property-path lookups below go to it when it is set and fall
        /// back to the base class when it is null.
        /// </summary>
        private LogicalElementVM _logicalElementVM;

        /// <summary>
        /// Changed through IsOverlapping, which records changes in the undo system by field name,
        /// so the string passed to Undo.OnChangingField must match this field's name.
        /// </summary>
        private bool _isOverlapping;
        /// <summary>
        /// Starts true. It is changed without undo recording, through IsFiltered.
        /// </summary>
        private bool _isFiltered = true;
        /// <summary>
        /// Created lazily by Content on first read from the library definition, then reused for the
        /// life of this instance; _tooltipContent below works the same way for ToolTipContent.
        /// </summary>
        private FrameworkElement _elementContent;
        private FrameworkElement _tooltipContent;

        /// <summary>
        /// Initializes a new instance of the VisualBaseItemVM class.
        /// </summary>
        /// <param name="canvasModel">The linked model.</param>
        /// <param name="modelToViewModelMap">The map of models to their view models.</param>
        /// <param name="isPreview">If <c>true</c> [preview].</param>
        protected VisualElementVM(VisualElementM canvasModel,
            Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview = false)
            : base(canvasModel, modelToViewModelMap, isPreview)
        {
            // The command runs ShowLibraryDescriptionExecute, which shows a library description or
            // a message box when there is none.
            ShowLibraryDescriptionCommand = new RelayCommand(() => this.ShowLibraryDescriptionExecute());
        }

        public RelayCommand ShowLibraryDescriptionCommand { get; private set; }

        /// <summary>
        /// Canvas item whose logical element or library object supplies the description shown by
        /// ShowLibraryDescriptionCommand; when it is null, this element's own library object is
        /// used instead.
        /// </summary>
        public abstract VisualCanvasItemVM MyCanvasItemVM { get; }

        /// <summary>
        /// When true, positions set through LeftPropertyGrid, TopPropertyGrid and SetFinalPosition
        /// are snapped with MathUtils.RoundToSquareSize, and OnPropertyChanging snaps sizes and
        /// applies a 60 minimum.
        /// </summary>
        public abstract bool IsRoundedToGrid { get; }

        /// <summary>
        /// Gets or sets the logical element VM which is represented by visual element VM (this instance).
        /// Can be <c>null</c>. It's usually null for the following instances:
        /// <para>
        /// - Device (it does not have visualization by itself, network is visualizing the device)
        /// - Frame (not in use anymore),
        /// - all children of visual element, because they are stored in <see cref="VisualElementVM.ConnectionsVM"/>
        /// - Simple LogicalElementVM objects - conditions
        /// - Simple UserControlsCanvasItemVM objects
        /// </para>
        /// </summary>
        public LogicalElementVM LogicalElementVM
        {
            get
            {
                return this._logicalElementVM;
            }

            set
            {
                // Assigning the same instance is a no-op, so no undo entry and no notification are
                // produced.
                if (this._logicalElementVM == value)
                {
                    return;
                }

                // The old and new references are recorded by field name before the field is
                // written, so undo can restore the previous link.
                Undo.OnChangingField(this, "_logicalElementVM", this._logicalElementVM, value);
                this._logicalElementVM = value;
                // Only FilterParameter is announced here; no notification for LogicalElementVM
                // itself is raised by this setter.
                RaisePropertyChanged("FilterParameter");
            }
        }

        /// <summary>
        /// Gets the validation results of this instance as text.
        /// </summary>
        /// <value>
        /// The validation results.
        /// </value>
        public string ValidationResultsTooltip
        {
            get
            {
                // Without a logical element the results come from this instance; with one, only
                // the logical element's results are shown. Surrounding whitespace is trimmed in
                // both cases.
                if (this.LogicalElementVM == null)
                {
                    return this.GetValidationResults().Trim();
                }

                return this.LogicalElementVM.GetValidationResults().Trim();
            }
        }

        public bool IsOverlapping
        {
            get
            {
                return this._isOverlapping;
            }
            set
            {
                // Writing the current value returns early, so no redundant undo entry or
                // notification is created.
                if (this._isOverlapping == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_isOverlapping", this._isOverlapping, value);
                this._isOverlapping = value;
                RaisePropertyChanged("IsOverlapping");
            }
        }

        public virtual bool IsFiltered
        {
            get { return this._isFiltered; }
            // Unlike IsOverlapping, this setter has no equality check and bypasses undo, so filter
            // changes never appear in the undo history. RaiseIsFiltered sends the same
            // notification without changing the value.
            set
            {
                this._isFiltered = value;
                RaisePropertyChangedNoUndo("IsFiltered");
            }
        }

        public virtual string FilterParameter
        {
            // Returns an empty string unless overridden.
            get { return ""; }
        }

        public virtual FilterKind FilterKind
        {
            get { return FilterKind.Elements; }
        }

        public bool IsHidden
        {
            // Stored in the model's VisualData. The setter writes and notifies only when the value
            // actually changes, and makes no undo call of its own.
            get { return this.ModelAsVisualElementM.VisualData.IsHidden; }
            set
            {
                if (this.ModelAsVisualElementM.VisualData.IsHidden == value)
                {
                    return;
                }

                this.ModelAsVisualElementM.VisualData.IsHidden = value;
                RaisePropertyChanged("IsHidden");
            }
        }

        public FrameworkElement Content
        {
            get
            {
                // On first request the view is loaded from the library provider for this element's
                // definition and bound to this instance; later reads return the same object.
                if (this._elementContent == null)
                {
                    this._elementContent = SafePlcApi.Current.LibraryProvider.LoadContent(this.ModelAsVisualElementM.GetDefinition());
                    this._elementContent.DataContext = this;
                }

                return this._elementContent;
            }
        }

        public FrameworkElement ToolTipContent
        {
            get
            {
                if (this._tooltipContent == null)
                {
                    // Created and bound once, like Content, but through LoadToolTipContent.
                    this._tooltipContent = SafePlcApi.Current.LibraryProvider.LoadToolTipContent(this.ModelAsVisualElementM.GetDefinition());
                    this._tooltipContent.DataContext = this;
                }

                return this._tooltipContent;
            }
        }

        /// <summary>
        /// Left coordinates for the PropertyGrid
        /// </summary>
        /// <value>The left coordinate</value>
        [LocalizedDisplayName("IDS_Properties_Left")]
        [LocalizedCategory("IDS_Properties_Location")]
        public double LeftPropertyGrid
        {
            get
            {
                return this.AbsLeft;
            }

            set
            {
                // The value is snapped first and compared afterwards, so a typed value that rounds
                // to the current position changes nothing and opens no undo command.
                double valueRounded = this.IsRoundedToGrid ? MathUtils.RoundToSquareSize(value) : value;
                if (valueRounded != this.AbsLeft)
                {
                    // The undo command is opened before AbsLeft is written so that the move is
                    // grouped under this label. AbsLeft may still clamp the value, so the stored
                    // position can differ from valueRounded.
                    Undo.NewUndoCommand("IDS_Undo_Move_To_Position_X");
                    this.AbsLeft = valueRounded;
                    // Connections are re-audited only for direct edits, not while undo or redo
                    // replays the move.
                    if (!UndoRoot.Current.IsUndoingOrRedoing)
                    {
                        this.AdjustConnectionsToConnectors();
                    }
                    RaisePropertyChanged("LeftPropertyGrid");
                }
            }
        }

        /// <summary>
        /// Top coordinate for the PropertyGrid
        /// </summary>
        /// <value>The top coordinate</value>
        [LocalizedCategory("IDS_Properties_Location")]
        [LocalizedDisplayName("IDS_Properties_Top")]
        public double TopPropertyGrid
        {
            get
            {
                return this.AbsTop;
            }

            set
            {
                // Same sequence as LeftPropertyGrid: snap, compare, open an undo command, write
                // through the clamping AbsTop, then re-audit connections unless undo or redo is
                // replaying.
                double valueRounded = this.IsRoundedToGrid ? MathUtils.RoundToSquareSize(value) : value;
                if (valueRounded != this.AbsTop)
                {
                    Undo.NewUndoCommand("IDS_Undo_Move_To_Position_Y");
                    this.AbsTop = valueRounded;
                    if (!UndoRoot.Current.IsUndoingOrRedoing)
                    {
                        this.AdjustConnectionsToConnectors();
                    }
                    RaisePropertyChanged("TopPropertyGrid");
                }
            }
        }

        public override string Name
        {
            get
            {
                // With a logical element the name belongs to it, so reads return its name and
                // writes rename it. The base name is used only when no element is linked.
                if (this.LogicalElementVM != null)
                {
                    return this.LogicalElementVM.Name;
                }
                return base.Name;
            }

            set
            {
                if (this.LogicalElementVM != null)
                {
                    this.LogicalElementVM.Name = value;
                    return;
                }
                base.Name = value;
            }
        }

        public override string PropertyGridName
        {
            get
            {
                // Forwarded to the logical element in the same way as Name.
                if (this.LogicalElementVM != null)
                {
                    return this.LogicalElementVM.PropertyGridName;
                }

                return base.PropertyGridName;
            }
            set
            {
                if (this.LogicalElementVM != null)
                {
                    this.LogicalElementVM.PropertyGridName = value;
                    return;
                }
                base.PropertyGridName = value;
            }
        }

        public override string UserName
        {
            get
            {
                // Read-only, and forwarded to the logical element like Name.
                if (this.LogicalElementVM != null)
                {
                    return this.LogicalElementVM.UserName;
                }
                return base.UserName;
            }
        }

        /// <summary>
        /// Gets or sets the abs left.
        /// </summary>
        public virtual double AbsLeft
        {
            get { return this.ModelAsVisualElementM.VisualData.AbsPos.X; }
            set
            {
                // The position is clamped to the range 0 to 1980 minus Width. For example, with
                // Width 120, setting 2000 stores 1860 and setting -10 stores 0.
                double width = 1980.0;
                // The comparison uses the value before clamping. Assigning an out-of-range value
                // while the element already sits at the clamped edge therefore still writes the
                // same edge value and notifies again.
                if (this.ModelAsVisualElementM.VisualData.AbsPos.X != value)
                {
                    value = Math.Max(0, value);
                    value = Math.Min(width - this.Width, value);
                    this.ModelAsVisualElementM.VisualData.SetAbsPosX(value);
                    // LeftPropertyGrid is announced as well because it reads this same coordinate.
                    this.RaisePropertyChanged("AbsLeft");
                    this.RaisePropertyChanged("LeftPropertyGrid");
                }
            }
        }

        /// <summary>
        /// Gets or sets the abs top.
        /// </summary>
        public virtual double AbsTop
        {
            get { return this.ModelAsVisualElementM.VisualData.AbsPos.Y; }
            set
            {
                // The vertical axis uses the same clamp, from 0 to 1440 minus Height. With Height
                // 60, setting 1500 stores 1380.
                double height = 1440.0;
                if (this.ModelAsVisualElementM.VisualData.AbsPos.Y != value)
                {
                    value = Math.Max(0, value);
                    value = Math.Min(height - this.Height, value);
                    this.ModelAsVisualElementM.VisualData.SetAbsPosY(value);
                    this.RaisePropertyChanged("AbsTop");
                    this.RaisePropertyChanged("TopPropertyGrid");
                }
            }
        }

        public virtual double Width
        {
            // Read from the dynamic property IDP_Width and cast to double; OnPropertyChanging
            // applies the snapping and bounds for IDP_Width.
            get
            { return (double)this["IDP_Width"]; }
            set
            {
                this["IDP_Width"] = value;
            }
        }

        public virtual double Height
        {
            // Read from the dynamic property IDP_Height; the bounds for IDP_Height are applied in
            // OnPropertyChanging.
            get
            { return (double)this["IDP_Height"]; }
            set
            {
                this["IDP_Height"] = value;
            }
        }

        /// <summary>
        /// Gets the position.
        /// </summary>
        public Point AbsPos
        {
            get { return new Point(this.AbsLeft, this.AbsTop); }
        }

        /// <summary>
        /// Gets the center.
        /// </summary>
        public Vector Center
        {
            get
            {
                // The center of the unsnapped box. For example, left 48, top 24, width 120 and
                // height 60 give (108, 54).
                return new Vector(
                    this.AbsLeft + (this.Width / 2), this.AbsTop + (this.Height / 2));
            }
        }

        /// <summary>
        /// Gets the bounding box.
        /// </summary>
        public Rect BoundingBox
        {
            get
            {
                // The exact, unsnapped box; IsOverlappingWith compares elements using this box.
                return new Rect(this.AbsLeft, this.AbsTop, this.Width, this.Height);
            }
        }

        /// <summary>
        /// Gets the expanded bounding box to 24x24 squares for selection highlight border.
        /// </summary>
        /// <value>The expanded bounding box in squares of 24x24.</value>
        public virtual Rect BoundingBoxExpanded
        {
            get
            {
                // The top-left corner is floored and the bottom-right corner is ceiled
                // independently, so the expanded box contains BoundingBox. Its size is measured
                // between the snapped edges, not taken from Width and Height.
                double x = MathUtils.FloorToSquareSize(this.AbsLeft);
                double y = MathUtils.FloorToSquareSize(this.AbsTop);
                double width = MathUtils.CeilingToSquareSize(this.AbsLeft + this.Width) - x;
                double height = MathUtils.CeilingToSquareSize(this.AbsTop + this.Height) - y;
                return new Rect(x, y, width, height);
            }
        }

        /// <summary>
        /// Gets the ZIndex.
        /// </summary>
        public virtual int ZIndex
        {
            get
            {
                // Preview items are drawn on top at 3, selected items at 2 and all others at 1.
                // OnPropertyChanged raises ZIndex whenever IsSelected changes.
                if (!this.IsPreview)
                {
                    return this.IsSelected ? 2 : 1;
                }
                else
                {
                    return 3;
                }
            }
        }

        /// <summary>
        /// Retrieves the parent document view model.
        /// </summary>
        /// <returns>The parent view model</returns>
        public SheetVM ParentSheetVM
        {
            get
            {
                // The nearest SheetVM ancestor, or null when the element is not under a sheet.
                // CanBeTraced and the connector refresh in OnPropertyChanged both use it.
                return this.GetFirstAncestorAs<SheetVM>();
            }
        }

        /// <summary>
        /// Retrieves the parent scheme view model.
        /// </summary>
        /// <returns>The parent view model</returns>
        public SchemeVM ParentSchemeVM
        {
            get
            {
                return this.GetFirstAncestorAs<SchemeVM>();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is moveable.
        /// </summary>
        public virtual bool IsMoveable
        {
            get
            {
                // Needs both the library Moveable flag and the current write right.
                // OnPropertyChanged raises IsMoveable again when CanWrite or IsReadOnly change, so
                // bindings follow rights changes.
                return this.ModelAsVisualElementM.GetDefinition().IsFlag(Flags.Moveable) && CanWrite;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is sizeable.
        /// </summary>
        public bool IsResizeable
        {
            get
            {
                // Same rule as IsMoveable, using the Resizeable flag.
                return this.ModelAsVisualElementM.GetDefinition().IsFlag(Flags.Resizeable) && CanWrite;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can be overlapped to other items or not.
        /// </summary>
        public virtual bool IsOverlappable
        {
            get
            {
                // True here; overrides may return false.
                return true;
            }
        }

        public override System.Windows.Media.ImageSource Icon
        {
            get
            {
                // Falls back to the branded generic item icon when the model has no library
                // definition.
                var libObj = this.ModelAsVisualElementM.GetDefinition();
                if (libObj != null)
                {
                    return libObj.GetIcon();
                }
                return Branding.Icon_Item_16;
            }
        }

        public override string DefaultNameIDS
        {
            get
            {
                // Returns the definition's DisplayName, or the key IDS_Item when there is no
                // definition.
                var libObj = this.ModelAsElementObjectM.GetDefinition();
                if (libObj != null)
                {
                    return libObj.DisplayName;
                }
                return "IDS_Item";
            }
        }

        public string AddressLabel
        {
            get
            {
                // Only SD bus elements that carry the IDP_Slave_Address dynamic property get a
                // label. It is built from the localized IDS_Address text, a colon and the value;
                // an address of 3 gives the localized word followed by ": 3". Every other element
                // gets an empty string.
                if (this.LogicalElementVM != null &&
                    this.LogicalElementVM.IsLogTypeOf("SDBusElement") &&
                    this.LogicalElementVM.HasDynamicProperty("IDP_Slave_Address"))
                {
                    return LocalizationMgr.GetString("IDS_Address") + ": " + this.LogicalElementVM["IDP_Slave_Address"];
                }
                return "";
            }
        }

        /// <summary>
        /// Gets the children which are created from children arrays of the library definition.
        /// </summary>
        public IEnumerable<VisualChildItemVM> ChildrenArray
        {
            get
            {
                // Keeps the direct children whose instance id names a children-array category of
                // this element's definition; see IsChildFromChildrenArray.
                return this.ChildrenVMReadOnly.OfType<VisualChildItemVM>().Where(this.IsChildFromChildrenArray);
            }
        }

        public string InstanceId
        {
            get { return this.ModelAsVisualElementM.InstanceId; }
        }

        public VisualElementM ModelAsVisualElementM
        {
            get { return this.Model as VisualElementM; }
        }

        public Type DataType
        {
            // The runtime type of the instance, such as a derived view model type, not
            // VisualElementVM.
            get { return this.GetType(); }
        }

        public override bool CanHitTest
        {
            get
            {
                // Hit testing is allowed only when the library definition carries the Selectable
                // flag.
                return this.ModelAsVisualElementM.GetDefinition().IsFlag(Flags.Selectable);
            }
        }

        public override bool IsHighlighted
        {
            get
            {
                // Without read rights the element never appears highlighted, whatever the base
                // state is.
                if (!this.CanRead)
                {
                    return false;
                }
                return base.IsHighlighted;
            }
            set
            {
                base.IsHighlighted = value;
            }
        }

        public override bool IsSelected
        {
            get
            {
                // When an element is linked, its selection state is held by the logical element,
                // so visuals sharing a logical element report the same selection. A visual whose
                // definition is not Selectable still reports false.
                if (this.LogicalElementVM != null)
                {
                    if (!this.LogicalElementVM.IsSelected)
                    {
                        return false;
                    }
                    return this.ModelAsElementObjectM.GetDefinition().IsFlag(Flags.Selectable);
                }
                return base.IsSelected;
            }
            set
            {
                // Deselecting always goes through. Selecting goes through only for Selectable
                // definitions, and without read rights a select request becomes a deselect.
                if (!value || this.ModelAsVisualElementM.GetDefinition().IsFlag(Flags.Selectable))
                {
                    bool selected = this.CanRead && value;
                    if (this.LogicalElementVM != null)
                    {
                        this.LogicalElementVM.IsSelected = selected;
                        return;
                    }
                    base.IsSelected = selected;
                    return;
                }

                // Not selectable by itself, select the visual parent instead
                if (this.ParentVM is VisualElementVM)
                {
                    // The parent's own setter applies the same rule, so the request climbs until
                    // it reaches a selectable visual element. If the parent is not a visual
                    // element, the request stops and nothing is selected.
                    this.ParentVM.IsSelected = true;
                }
            }
        }

        public override ISelectionObj LogicalSelection
        {
            // The logical element, which is null for unlinked visuals.
            get { return this.LogicalElementVM; }
        }

        public SchemeTypeM TargetScheme
        {
            // The drop target scheme is stored on the model, not in this view model.
            get { return this.ModelAsVisualElementM.DropTarget; }
            set { this.ModelAsVisualElementM.DropTarget = value; }
        }

        public bool IsDevice
        {
            get { return this.LogicalElementVM is LogicalDeviceVM; }
        }

        public bool IsMaster
        {
            get
            {
                // The device checks test the logical element's runtime type first, so each returns
                // false when no logical element is linked or when it is not a LogicalDeviceVM.
                return this.LogicalElementVM is LogicalDeviceVM &&
                    ((LogicalDeviceVM)this.LogicalElementVM).DevType == LogicalDeviceTypeM.Master;
            }
        }

        public bool IsSlave
        {
            get
            {
                return this.LogicalElementVM is LogicalDeviceVM &&
                    ((LogicalDeviceVM)this.LogicalElementVM).DevType == LogicalDeviceTypeM.Slave;
            }
        }

        public bool IsComplex
        {
            get
            {
                return this.LogicalElementVM is LogicalDeviceVM &&
                    ((LogicalDeviceVM)this.LogicalElementVM).DevType == LogicalDeviceTypeM.Complex;
            }
        }

        public bool IsDecentralSlave
        {
            get
            {
                return this.LogicalElementVM is LogicalDeviceVM &&
                    ((LogicalDeviceVM)this.LogicalElementVM).IsDecentralSlave;
            }
        }

        public bool IsMasterOrComplexDev
        {
            get { return this.IsMaster || this.IsComplex; }
        }

        public bool IsPeripheral
        {
            get { return this.LogicalElementVM != null && this.LogicalElementVM.IsPeripheral; }
        }

        public bool IsOutputPeripheral
        {
            get
            {
                // The output peripheral and terminal checks need a LogicalItemVM, whereas
                // IsPeripheral above works with any logical element.
                return this.LogicalElementVM is LogicalItemVM &&
                    ((LogicalItemVM)this.LogicalElementVM).IsLogTypeOf("OutputPeripheral");
            }
        }

        public bool IsTerminal
        {
            get
            {
                return this.LogicalElementVM is LogicalItemVM &&
                    ((LogicalItemVM)this.LogicalElementVM).IsTerminal;
            }
        }

        public bool IsTerminalIn
        {
            get { return this.LogicalElementVM is LogicalTerminalInVM; }
        }

        public bool IsTerminalOut
        {
            get { return this.LogicalElementVM is LogicalTerminalOutVM; }
        }

        public bool IsSDBusGroup
        {
            get { return this.LogicalElementVM != null && this.LogicalElementVM.IsLogTypeOf("SDBusGroupPeripheral"); }
        }

        public bool IsEncoder
        {
            get { return this.LogicalElementVM != null && this.LogicalElementVM.IsLogTypeOf("EncoderPeripheral"); }
        }

        public bool IsEncoderCombination
        {
            get
            {
                // ProfileBlock logical types also count as encoder combinations.
                return this.LogicalElementVM != null &&
                    (this.LogicalElementVM.IsLogTypeOf("EncoderCombination") || this.LogicalElementVM.IsLogTypeOf("ProfileBlock"));
            }
        }

        public override bool IsInBadState
        {
            get
            {
                if (this.LogicalElementVM != null)
                {
                    // A linked logical element alone decides the bad state; the base state is used
                    // only for unlinked visuals.
                    return this.LogicalElementVM.IsInBadState;
                }
                return base.IsInBadState;
            }
        }

        /// <summary>
        /// Gets the connections attached to the connectors of this element.
        /// </summary>
        public virtual List<ConnectionVM> ConnectionsVM
        {
            get
            {
                // Gathers every connector in the whole descendant tree, keeps those that have a
                // connection and removes duplicates, so a connection touching two connectors of
                // this element appears once.
                return this.GetAllConnectors().Where(obj => obj.ConnectionVM != null).Select(obj => obj.ConnectionVM).Distinct().ToList();
            }
        }

        /// <summary>
        /// Gets the visual elements of the logically connected elements in the same scheme.
        /// </summary>
        public virtual List<VisualElementVM> ConnectedElements
        {
            get
            {
                List<VisualElementVM> res = new List<VisualElementVM>();
                if (this.LogicalElementVM != null)
                {
                    foreach (LogicalElementVM logicalElement in this.LogicalElementVM.ConnectedElementsVM)
                    {
                        // Each connected logical element is mapped to its visual in this element's
                        // scheme type. ParentSchemeVM is read for this, so a linked element with
                        // connected elements must sit under a SchemeVM. Logical elements with no
                        // visual in that scheme are skipped, and duplicates are dropped.
                        VisualElementVM visualElement = logicalElement.GetVisualElementForSchemeType(this.ParentSchemeVM.SchemeType);
                        if (visualElement != null && !res.Contains(visualElement))
                        {
                            res.Add(visualElement);
                        }
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Gets the elements connected to this element by its connections.
        /// </summary>
        public virtual List<VisualElementVM> ConnectedElementsByConnection
        {
            get
            {
                List<VisualElementVM> items = new List<VisualElementVM>();
                // Collects the elements at the ends of every connection on this element's
                // connectors, then removes duplicates.
                this.ConnectionsVM.ForEach(obj => items.AddRange(obj.ConnectedElements));
                items = items.Distinct().ToList();
                return items;
            }
        }

        /// <summary>
        /// Gets the visual elements on the other side of a terminal.
        /// </summary>
        public List<VisualElementVM> TerminalOtherSide
        {
            get
            {
                List<VisualElementVM> res = new List<VisualElementVM>();
                // For an input terminal, the visuals of all its output-terminal children are
                // returned; for an output terminal, the visual of its parent input terminal.
                // Non-terminals, and output terminals whose parent is not an input terminal, give
                // an empty list.
                if (this.IsTerminal)
                {
                    LogicalTerminalInVM terminalIn = this.LogicalElementVM as LogicalTerminalInVM;
                    if (terminalIn != null)
                    {
                        res.AddRange(terminalIn.TerminalOutChildren.Select(obj => obj.VisualTerminalOut));
                    }

                    LogicalTerminalOutVM terminalOut = this.LogicalElementVM as LogicalTerminalOutVM;
                    if (terminalOut != null)
                    {
                        terminalIn = terminalOut.ParentVM as LogicalTerminalInVM;
                        if (terminalIn != null)
                        {
                            res.Add(terminalIn.VisualTerminalIn);
                        }
                    }
                }
                return res;
            }
        }

        public override string HelpKeyword
        {
            get
            {
                // This element's own keyword wins; the logical element's keyword is used only when
                // the own one is null or empty.
                string keyword = base.HelpKeyword;
                if (string.IsNullOrEmpty(keyword) && this.LogicalElementVM != null)
                {
                    return this.LogicalElementVM.HelpKeyword;
                }
                return keyword;
            }
        }

        public override Type[] SupportedChildTypes
        {
            get
            {
                // Only VisualChildItemVM instances are accepted as children.
                return new Type[] { typeof(VisualChildItemVM) };
            }
        }

        /// <summary>
        /// Gets the item's connectors.
        /// </summary>
        public IEnumerable<VisualConnectorVM> GetAllConnectors()
        {
            // Walks all descendants, not just direct children, so connectors nested in child items
            // are included. The list is filled before the method returns, and deleting a connector
            // does not change it.
            List<ObjectVM> res = new List<ObjectVM>();
            this.GetAllDescendants(res, child => child is VisualConnectorVM);
            return res.Cast<VisualConnectorVM>();
        }

        /// <summary>
        /// Checks in children array if there is a children with connector type or not.
        /// </summary>
        /// <param name="isInput">Is searching connector Input or Output type.</param>
        /// <param name="type">The type of connector(Connector (2), Terminal (4) , Connector with label(5)) </param>
        /// <param name="location">The Orientation of the connector.</param>
        /// <returns> true if there is children with the parameters otherwise false</returns>
        public bool IsExistChildrenArray(bool isInput, string type, Orientation? location = null)
        {
            // True when this element or any visual descendant has a connector children-array
            // category that passes the direction, type and orientation filters of
            // GetConnectorChildrenArrayProperties.
            return this.GetConnectorChildrenArrayProperties(isInput, type, location).Any();
        }

        /// <summary>
        /// Adds to <paramref name="addedConnectors"/> new connectors until <paramref name="number"/> is reached.
        /// </summary>
        /// <param name="isInput">Is searching connector Input or Output type.</param>
        /// <param name="type">The type of connector(Connector (2), Terminal (4) , Connector with label(5)) </param>
        /// <param name="location">The Orientation of the connector.</param>
        public bool AddConnectorsToChildrenArray(ref List<ObjectVM> addedConnectors, int number, bool? isInput, string type, Orientation? location = null)
        {
            // Categories come from this element first and then from its visual descendants, each
            // paired with the element that owns it.
            var connectorArrayProperties = this.GetConnectorChildrenArrayProperties(isInput, type, location).ToList();

            foreach (var pair in connectorArrayProperties)
            {
                // The stop test runs only between categories, and each visited category gets
                // number new children. Starting from an empty list with number 3, the first
                // matching category receives all 3 when every child gets a view model, and the
                // next pass breaks. The method returns true in every case.
                if (addedConnectors.Count >= number)
                {
                    break;
                }

                var visualElementVM = pair.Item2;
                var visualElementM = visualElementVM.ModelAsVisualElementM;
                // The owning element, not necessarily this one, creates the children, so they
                // attach to that element and its logical element handles their connectors.
                visualElementVM.AddedItemToChildrenArray(visualElementVM, visualElementM, ref addedConnectors, number, pair.Item1 as ChildrenArrayCategory);
            }

            return true;
        }

        public IEnumerable<Tuple<BaseCategory, VisualElementVM>> GetConnectorChildrenArrayProperties(bool? isInput, string type, Orientation? location = null)
        {
            List<Tuple<BaseCategory, VisualElementVM>> res = new List<Tuple<BaseCategory, VisualElementVM>>();
            // Only children arrays whose library object is one of the three base connector ids are
            // considered. A definition that is not a LibraryElement contributes no categories, but
            // its visual children are still searched.
            LibraryElement definition = this.ModelAsElementObjectM.GetDefinition() as LibraryElement;

            if (definition != null)
            {
                var ids = new List<string>();
                ids.Add("ID_Base_Connector");
                ids.Add("ID_Base_Connector_With_Label");
                ids.Add("ID_Base_Connector_Terminal");
                var cats = definition.GetChildrenArrayForAssociatedLibraryObjectId(ids);
                foreach (var cat in cats.OfType<ChildrenArrayCategory>())
                {
                    var add = true;
                    foreach (var propOver in cat.OverrideProps)
                    {
                        // Direction filter, skipped when isInput is null. A search for inputs
                        // drops categories that override IDP_BaseConnector_Inp_Out to Output, and
                        // a search for outputs drops those that override it to Input. A category
                        // without this override passes either way.
                        if (isInput != null && propOver.PropertyId == "IDP_BaseConnector_Inp_Out")
                        {
                            if ((isInput.Value && (propOver.NewValue as string) == "Output") ||
                                (!isInput.Value && (propOver.NewValue as string) == "Input"))
                            {
                                add = false;
                            }
                        }

                        // Filter by connector type
                        if (type != null && propOver.PropertyId == "IDP_BaseConnector_Type" && propOver.NewValue is string && propOver.NewValue as string != type)
                        {
                            // Only a string override that differs from type excludes the category.
                            // For example, type "X" drops a category overriding
                            // IDP_BaseConnector_Type to "Y" but keeps one with no type override.
                            add = false;
                        }
                    }

                    // Filter by orientation
                    if (location != null && cat.Location != location)
                    {
                        // A category is kept only when its Location equals the requested
                        // orientation; a null location accepts every category.
                        add = false;
                    }

                    if (add)
                    {
                        // The tuple records this element as the owner, so
                        // AddConnectorsToChildrenArray creates the children on the element that
                        // declares the category.
                        res.Add(new Tuple<BaseCategory, VisualElementVM>(cat, this));
                    }
                }
            }

            // Each direct VisualElementVM child recurses in turn, so the result lists this
            // element's categories before those of its descendants.
            foreach (VisualElementVM child in this.ChildrenVMReadOnly.OfType<VisualElementVM>())
            {
                res.AddRange(child.GetConnectorChildrenArrayProperties(isInput, type, location));
            }

            return res;
        }

        #region Visual methods

        /// <summary>
        /// This function checks if this item placed on the canvas (bounding box) is overlapping of an other item.
        /// </summary>
        /// <param name="anotherVisualBaseItemVM">Another visual base item vm.</param>
        public bool IsOverlappingWith(VisualElementVM anotherVisualBaseItemVM)
        {
            // Nesting in either direction counts as no overlap, even when the boxes intersect.
            if (this.IsDescendantOf(anotherVisualBaseItemVM) || anotherVisualBaseItemVM.IsDescendantOf(this))
            {
                return false;
            }
            else
            {
                Rect overlap = Rect.Intersect(this.BoundingBox, anotherVisualBaseItemVM.BoundingBox);
                // Intersections of 5 units or less on either axis are ignored, so boxes that only
                // touch or share a thin strip are not reported; a 30 by 4 overlap returns false.
                // Disjoint boxes give an empty Rect, whose size is not positive, so they also
                // return false.
                return (overlap.Width > 5.0 && overlap.Height > 5.0);
            }
        }

        /// <summary>
        /// Aligns the position acc to connectors so that no connector will be placed outside of canvas.
        /// </summary>
        public void AlignPositionAccToConnectors()
        {
            // Each of the four checks looks at connectors on one side only, so an element without
            // connectors is never moved. Moves go through AbsLeft and AbsTop, which still clamp
            // the result.
            var connectors = new List<ObjectVM>();
            this.GetAllDescendants(connectors, c => c is VisualConnectorVM);

            // Pull the item right if needed
            if (connectors.OfType<VisualConnectorVM>().Any(c => c.Orientation == Orientation.Left && c.AbsLeft < 24))
            {
                // Connectors are tested against 24 from the low edges and against 1980 or 1440
                // minus 24 from the high edges. In each case 24 is added or subtracted before
                // snapping to the grid.
                this.AbsLeft = MathUtils.CeilingToSquareSize(this.AbsLeft + 24);
            }

            // Move down if needed
            if (connectors.OfType<VisualConnectorVM>().Any(c => c.Orientation == Orientation.Top && c.AbsTop < 24))
            {
                this.AbsTop = MathUtils.CeilingToSquareSize(this.AbsTop + 24);
            }

            // Pull the item left if needed
            if (connectors.OfType<VisualConnectorVM>().Any(c => c.Orientation == Orientation.Right && c.AbsLeft > 1980 - 24))
            {
                this.AbsLeft = MathUtils.FloorToSquareSize(this.AbsLeft - 24);
            }

            // Move up if needed
            if (connectors.OfType<VisualConnectorVM>().Any(c => c.Orientation == Orientation.Bottom && c.AbsTop > 1440 - 24))
            {
                this.AbsTop = MathUtils.FloorToSquareSize(this.AbsTop - 24);
            }
        }

        /// <summary>
        /// Gets the Input and Output connectors.
        /// </summary>
        /// <param name="onlyWithAutoPosition">if set to <c>true</c> get only the connectors with auto position</param>
        /// <returns>The connectors</returns>
        public List<ObjectVM> GetConnectors(bool onlyWithAutoPosition = false)
        {
            // Inputs come first, then outputs. The flag is passed on as onlyFromChildrenArrays, so
            // "auto position" here means connectors created from children arrays.
            List<ObjectVM> res = this.GetConnectors(true, onlyWithAutoPosition);
            List<ObjectVM> outputConnectors = this.GetConnectors(false, onlyWithAutoPosition);

            res.AddRange(outputConnectors);
            return res;
        }

        public List<ObjectVM> GetConnectors(bool isInput, bool onlyFromChildrenArrays)
        {
            List<ObjectVM> res = new List<ObjectVM>();
            // The direction match is also limited to connectors whose instance id belongs to a
            // children-array category of this element's definition. The check is made against this
            // element, not the connector's direct parent.
            if (onlyFromChildrenArrays)
            {
                this.GetAllDescendants(
                    res,
                    child =>
                        child is VisualConnectorVM &&
                        ((VisualConnectorVM)child).IsInput == isInput &&
                        this.IsChildFromChildrenArray((VisualConnectorVM)child));
            }
            else
            {
                this.GetAllDescendants(res, child => child is VisualConnectorVM && ((VisualConnectorVM)child).IsInput == isInput);
            }
            return res;
        }
        /// <summary>
        /// Refreshes the AbsolutePos properties of the connectors.
        /// </summary>
        public void RefreshConnectorsAbsolutePos()
        {
            List<ObjectVM> children = new List<ObjectVM>();
            this.GetAllDescendants(children, child => child is VisualConnectorVM);
            // Only notifies; no position is computed here. Each connector announces its absolute
            // position change so bound views read it again.
            foreach (VisualConnectorVM conn in children.OfType<VisualConnectorVM>())
            {
                conn.RaiseAbsolutePosChanged();
            }
        }

        /// <summary>
        /// Delete the connectors without any connection, matching optional <paramref name="match"/>.
        /// </summary>
        /// <param name="match">The match function.</param>
        public void DeleteUnusedConnectors(Predicate<VisualConnectorVM> match = null)
        {
            // Only connectors without a connection are candidates. match narrows them further, and
            // a null match deletes every unconnected connector. The candidates come from the list
            // GetAllConnectors fills before returning, and deletions do not change that list.
            foreach (VisualConnectorVM connr in this.GetAllConnectors().Where(connr => connr.ConnectionVM == null))
            {
                if (match == null || match(connr))
                {
                    connr.DoDelete();
                }
            }
        }

        /// <summary>
        /// Adjust the position of the connections to the connectors.
        /// </summary>
        public virtual void AdjustConnectionsToConnectors()
        {
            // No work is done while ConnectionItemMover reports a move in progress.
            if (ConnectionItemMover.Singleton.IsMoving)
            {
                return;
            }
            // Avoid auditing while opening the file
            if (!DocumentVM.IsOpening)
            {
                // Each connection is audited once through its distinct model, even when several
                // connectors of this element share it. Then every connected connector announces
                // its new absolute position.
                var connections = (from obj in this.GetAllConnectors() where obj.ConnectionVM != null select obj).ToList();

                var connectionsM = (from obj in connections select obj.ConnectionVM.ModelAsConnectionM).Distinct().ToList();

                connectionsM.ForEach(iter => iter.Audit());
                connections.ForEach(iter => iter.RaiseAbsolutePosChanged());
            }
        }

        /// <summary>
        /// Disconnect all connectors of this Item.
        /// </summary>
        public virtual void Disconnect()
        {
            // Connections on output connectors are deleted with a null list, while input
            // connectors pass only their own Segment, so ConnectionM.Delete is asked for different
            // removal scopes in the two directions.
            List<ObjectVM> outputConnectors = new List<ObjectVM>();
            this.GetAllDescendants(outputConnectors, child => child is VisualConnectorVM && !((VisualConnectorVM)child).IsInput);

            foreach (VisualConnectorVM connr in outputConnectors.OfType<VisualConnectorVM>())
            {
                if (connr.ModelAsConnector.ConnectionM != null)
                {
                    connr.ModelAsConnector.ConnectionM.Delete(null);
                }
            }

            List<ObjectVM> intputConnectors = new List<ObjectVM>();
            this.GetAllDescendants(intputConnectors, child => child is VisualConnectorVM && ((VisualConnectorVM)child).IsInput);

            foreach (VisualConnectorVM connr in intputConnectors.OfType<VisualConnectorVM>())
            {
                //// If connector is input, then delete the lines from segments
                if (connr.ModelAsConnector.ConnectionM != null)
                {
                    List<IConItem> lineDataList = new List<IConItem>();
                    lineDataList.Add(connr.ModelAsConnector.Segment);
                    connr.ModelAsConnector.ConnectionM.Delete(lineDataList);
                }
            }
        }

        #endregion

        /// <summary>
        /// Updates the children and connector positions.
        /// </summary>
        public void UpdateChildrenAndConnectorPositions(bool isRecurrent = false)
        {
            // Children-array items are laid out first so that the connector positions refreshed
            // next reflect the new layout. With isRecurrent, each visual child repeats both steps
            // for its own subtree.
            this.PositionChildrenArrayItems();
            this.RefreshConnectorsAbsolutePos();
            if (isRecurrent)
            {
                foreach (VisualElementVM visualChild in this.ChildrenVMReadOnly.OfType<VisualElementVM>())
                {
                    visualChild.UpdateChildrenAndConnectorPositions(isRecurrent);
                }
            }
        }

        public override void RefreshState(bool iterateOverChildren = true)
        {
            // A bad logical element marks this visual bad directly and skips the base refresh, so
            // children are not iterated in that case.
            if (this.LogicalElementVM != null &&
                this.LogicalElementVM.IsInBadState)
            {
                this.IsInBadState = true;
            }
            else
            {
                base.RefreshState(iterateOverChildren);
            }
        }

        /// <summary>
        /// Called when this element is loaded in document.
        /// </summary>
        public override void OnLoaded()
        {
            // After base loading, layout and connector positions are refreshed for this element
            // only, not recursively.
            base.OnLoaded();
            this.UpdateChildrenAndConnectorPositions();
        }

        /// <summary>
        /// Call when the property grid needs to update. Typically when the selection changes and this element is selected.
        /// Uses the DocumentVM to raise the property grid update.
        /// </summary>
        public override void UpdateMyPropertyGrid()
        {
            // Call base
            base.UpdateMyPropertyGrid();

            // Only for selected items
            if (this.IsSelected)
            {
                DocumentVM doc = this.RootDocument;
                if (doc != null)
                {
                    // Ask doc to update
                    doc.UpdatePropertyGrid();
                }
            }
        }

        /// <summary>
        /// Notifies UI about change of <see cref="IsFiltered"/> property.
        /// </summary>
        public void RaiseIsFiltered()
        {
            // Sends the notification without changing the stored value or touching undo.
            this.RaisePropertyChangedNoUndo("IsFiltered");
        }

        /// <summary>
        /// Overrides properties with the properties from <paramref name="propertyOverrideXmlData"/>.
        /// </summary>
        /// <param name="childElementObjectVM">The <see cref="ElementObjectVM"/> which properties should be overridden.</param>
        /// <param name="propertyOverrideXmlData">The propety overridde XML data.</param>
        public override bool OverrideProperty(ElementObjectVM childElementObjectVM, PropertyOverrideXmlData propertyOverrideXmlData)
        {
            // The base class gets the first chance; the logical element is asked only when the
            // base did not apply the override.
            if (base.OverrideProperty(childElementObjectVM, propertyOverrideXmlData))
            {
                return true;
            }

            if (this.LogicalElementVM != null && this.LogicalElementVM.OverrideProperty(childElementObjectVM, propertyOverrideXmlData))
            {
                return true;
            }
            return false;
        }

        public override bool CanHaveNewName(string newName, out string errorMessage)
        {
            if (this.LogicalElementVM != null)
            {
                // Name rules come from the logical element when one is linked, which is also where
                // Name itself is stored.
                return this.LogicalElementVM.CanHaveNewName(newName, out errorMessage);
            }
            return base.CanHaveNewName(newName, out errorMessage);
        }

        #region ITraceable

        public bool CanBeTraced
        {
            get
            {
                // With no parent sheet the enum's default value is used. Only Functional and
                // Groups schemes allow tracing.
                switch (this.ParentSheetVM?.SchemeType ?? default(SchemeTypeM))
                {
                    case SchemeTypeM.Functional:
                    case SchemeTypeM.Groups:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public virtual IEnumerable<ITraceable> ForwardTraces
        {
            get
            {
                // Follows each distinct connection on this element's output connectors to the real
                // input connectors at its other ends. Connectors that GetRealInConnectors reports
                // as lying in between are collected in middleConnectors.
                var middleConnectors = new List<VisualConnectorVM>();
                var connections = this.GetConnectors(false, false).OfType<VisualConnectorVM>().Select(c => c.ConnectionVM).NotNullAndDistinct().ToList();
                var outConnectors = connections.SelectMany(c => c.GetRealInConnectors(true, outMiddleConnectors: middleConnectors)).ToList();

                // Elements are taken only from the end connectors, not the in-between ones. The
                // returned set still holds every connector reached, in-between ones included,
                // followed by the owning elements.
                var allOtherConnectors = outConnectors.Except(middleConnectors).ToList();
                var allOtherElements = allOtherConnectors.Select(c => c.ParentVM as VisualElementVM).NotNullAndDistinct().ToList();

                return outConnectors.Union(allOtherElements);
            }
        }

        public virtual IEnumerable<ITraceable> BackwardTraces
        {
            get
            {
                var middleConnectors = new List<VisualConnectorVM>();
                // Mirrors ForwardTraces from the input side, with one real output connector per
                // connection. Unlike ForwardTraces, the in-between connectors are left out of the
                // result.
                var inConnectors = this.GetConnectors(true, false).OfType<VisualConnectorVM>().ToList();
                var connections = inConnectors.Select(c => c.ConnectionVM).NotNullAndDistinct().ToList();
                var outConnectors = connections.Select(c => c.GetRealOutConnector(outMiddleConnectors: middleConnectors)).ToList();
                
                var allOtherConnectors = outConnectors.Except(middleConnectors).ToList();
                var allOtherElements = allOtherConnectors.Select(c => c.ParentVM as VisualElementVM).NotNullAndDistinct().ToList();

                return allOtherConnectors.Union(allOtherElements);
            }
        }

        #endregion ITraceable

        #region IFilterable

        /// <summary>
        /// Gets or sets a value indicating whether this visual element is filtered by the filter.
        /// </summary>
        public override bool IsHiddenInBrowserByFilter
        {
            get
            {
                // Reads follow the logical element when one is linked, but writes always update
                // this model as well, so both flags hold the value.
                if (this.LogicalElementVM == null)
                {
                    return this.Model.IsHiddenInBrowserByFilter;
                }
                return this.LogicalElementVM.IsHiddenInBrowserByFilter;
            }
            set
            {
                if (this.LogicalElementVM != null)
                {
                    this.LogicalElementVM.IsHiddenInBrowserByFilter = value;
                }

                this.Model.IsHiddenInBrowserByFilter = value;
            }
        }

        /// <summary>
        /// Gets or sets the identifier for the browser.
        /// </summary>
        public override string LibraryIdForBrowser
        {
            get
            {
                // Forwarded to the logical element when linked, otherwise taken from the base.
                if (this.LogicalElementVM == null)
                {
                    return base.LibraryIdForBrowser;
                }
                return this.LogicalElementVM.LibraryIdForBrowser;
            }
        }

        #endregion

        /// <summary>
        /// Gets whether a particular user can read to this item.
        /// </summary>
        /// <param name="user">The user to test against.</param>
        /// <returns>True if the user can read.</returns>
        public override bool GetCanRead(User user)
        {
            // A linked logical element must also grant read access. If the logical element allows
            // but the own right denies, the result is false; if the logical element denies, the
            // result is false whatever the own right is. Unlinked visuals use the own right alone.
            bool vis = (this.LogicalElementVM == null) ? true : this.LogicalElementVM.GetCanRead(user);
            var own = base.GetCanRead(user);
            return vis ? own : false;
        }

        /// <summary>
        /// Gets whether a particular user can write to this item.
        /// </summary>
        /// <param name="user">The user to test against.</param>
        /// <returns>True if the user can write.</returns>
        public override bool GetCanWrite(User user)
        {
            // Write rights are combined the same way as in GetCanRead.
            bool vis = (this.LogicalElementVM == null) ? true : this.LogicalElementVM.GetCanWrite(user);
            var own = base.GetCanWrite(user);
            return vis ? own : false;
        }

        /// <summary>
        /// Gets whether a particular user can write to this item.
        /// </summary>
        /// <param name="user">The user to test against.</param>
        /// <returns>True if the user can write.</returns>
        public override bool GetCanLink(User user)
        {
            // Link rights are combined the same way as in GetCanRead.
            bool vis = (this.LogicalElementVM == null) ? true : this.LogicalElementVM.GetCanLink(user);
            var own = base.GetCanLink(user);
            return vis ? own : false;
        }

        /// <summary>
        /// Sets whether a particular user can read to this item.
        /// </summary>
        /// <returns>The user to set the rights for.</returns>
        /// <returns>If true, allow.</returns>
        public override void SetCanRead(User user, bool value)
        {
            // When an element is linked, the right is stored only on the logical element, and the
            // own right read by the getters stays unchanged.
            if (this.LogicalElementVM != null)
            {
                this.LogicalElementVM.SetCanRead(user, value);
                return;
            }
            base.SetCanRead(user, value);
        }

        /// <summary>
        /// Sets whether a particular user can write to this item.
        /// </summary>
        /// <returns>The user to set the rights for.</returns>
        /// <returns>If true, allow.</returns>
        public override void SetCanWrite(User user, bool value)
        {
            if (this.LogicalElementVM != null)
            {
                // Stored on the logical element when one is linked, as in SetCanRead.
                this.LogicalElementVM.SetCanWrite(user, value);
                return;
            }
            base.SetCanWrite(user, value);
        }

        /// <summary>
        /// Sets whether a particular user can write to this item.
        /// </summary>
        /// <returns>The user to set the rights for.</returns>
        /// <returns>If true, allow.</returns>
        public override void SetCanLink(User user, bool value)
        {
            if (this.LogicalElementVM != null)
            {
                // Stored on the logical element when one is linked, as in SetCanRead.
                this.LogicalElementVM.SetCanLink(user, value);
                return;
            }
            base.SetCanLink(user, value);
        }

        public void IsValid()
        {
        }

        /// <summary>
        /// Sets the final position of this visual view model.
        /// </summary>
        /// <param name="pos">The final position, or <c>null</c> to keep the current position</param>
        public virtual void SetFinalPosition(Point? pos = null)
        {
            // A null pos keeps the current coordinate, which is still snapped when
            // IsRoundedToGrid. Values go through AbsLeft and AbsTop, so they are also clamped;
            // left is set before top.
            this.AbsLeft = this.IsRoundedToGrid ? MathUtils.RoundToSquareSize(pos != null ? pos.Value.X : this.AbsLeft) : pos != null ? pos.Value.X : this.AbsLeft;
            this.AbsTop = this.IsRoundedToGrid ? MathUtils.RoundToSquareSize(pos != null ? pos.Value.Y : this.AbsTop) : pos != null ? pos.Value.Y : this.AbsTop;
        }

        /// <summary>
        /// Called by designer when the content of this item is loaded.
        /// </summary>
        /// <param name="ownerV">The visual element owner.</param>
        public virtual bool OnContentLoaded(UIElement ownerV)
        {
            // Preview instances report false and all others report true.
            return !this.IsPreview;
        }

        public override ElementObjectVM GetElementObjectFromPropertyPath(string path, out string restPath, bool showAssert)
        {
            // Paths starting with LogicalParent. are resolved against a logical element: this
            // element's own, or else the one of the nearest visual ancestor that has a logical
            // element.
            if (path.IndexOf("LogicalParent.",StringComparison.InvariantCulture) == 0)
            {
                LogicalElementVM logicalElement = this.LogicalElementVM;
                if (logicalElement == null)
                {
                    var visualParent = this.GetFirstAncestorAs<VisualElementVM>(false, visE => visE.LogicalElementVM != null);
                    if (visualParent != null)
                    {
                        logicalElement = visualParent.LogicalElementVM;
                    }
                }

                if (logicalElement != null)
                {
                    // The prefix is removed before delegating, so for LogicalParent.IDP_X the
                    // logical element resolves IDP_X. A bare LogicalParent. with nothing after it
                    // is rejected with null.
                    string newPath = path.Substring("LogicalParent.".Length);
                    if (string.IsNullOrEmpty(newPath))
                    {
                        // Format of path invalid
                        restPath = null;
                        return null;
                    }
                    else
                    {
                        return logicalElement.GetElementObjectFromPropertyPath(newPath, out restPath, showAssert);
                    }
                }

                // Delegate to parent if exists
                var parent = this.ParentVM as ElementObjectVM;
                // When no logical element is found above, the path is passed unchanged to the
                // parent element; at the top of the tree the result is null.
                if (parent == null)
                {
                    restPath = null;
                    return null;
                }
                else
                {
                    return parent.GetElementObjectFromPropertyPath(path, out restPath, showAssert);
                }
            }

            if (path.IndexOf("VisualParent.", StringComparison.InvariantCulture) == 0)
            {
                // VisualParent. removes one level only when the parent is itself a visual element,
                // so VisualParent.VisualParent.IDP_Width moves up two visual levels. A non-visual
                // parent receives the full path, prefix included, and a missing parent gives null.
                ElementObjectVM visualParent = this.ParentVM as ElementObjectVM;
                if (visualParent == null)
                {
                    restPath = null;
                    return null;
                }
                else if (visualParent is VisualElementVM)
                {
                    string newPath = path.Substring("VisualParent.".Length);
                    if (string.IsNullOrEmpty(newPath))
                    {
                        // Format of path invalid
                        restPath = null;
                        return null;
                    }
                    else
                    {
                        return visualParent.GetElementObjectFromPropertyPath(newPath, out restPath, showAssert);
                    }
                }
                else
                {
                    return visualParent.GetElementObjectFromPropertyPath(path, out restPath, showAssert);
                }
            }

            // Paths with neither prefix are resolved by the base class.
            return base.GetElementObjectFromPropertyPath(path, out restPath, showAssert);
        }

        public override List<PropertyDescriptor> GetPropertyGridProperties()
        {
            if (this.LogicalElementVM != null)
            {
                // Logical properties are listed before visual ones. When one side is null or
                // empty, the other list is returned as is rather than copied.
                List<PropertyDescriptor> properties = this.LogicalElementVM.GetPropertyGridProperties();
                List<PropertyDescriptor> properties2 = base.GetPropertyGridProperties();

                if (properties == null || properties.Count == 0)
                {
                    return properties2;
                }
                else if (properties2 == null || properties2.Count == 0)
                {
                    return properties;
                }
                else
                {
                    List<PropertyDescriptor> propDescr = new List<PropertyDescriptor>();
                    propDescr.AddRange(properties);
                    propDescr.AddRange(properties2);
                    return propDescr;
                }
            }
            return base.GetPropertyGridProperties();
        }

        public override ElementObjectVM GetPropertyOwner(string propertyName)
        {
            // The element's own properties win; the logical element is searched only when the base
            // finds no owner, and null means neither side knows the name.
            var res = base.GetPropertyOwner(propertyName);
            if (res != null)
            {
                return res;
            }
            else if (this.LogicalElementVM != null)
            {
                return this.LogicalElementVM.GetPropertyOwner(propertyName);
            }

            return null;
        }

        public override BaseProperty GetPropertyFromPropertyPath(string path, out ElementObjectVM owner, bool showAssert = false)
        {
            // Same order as GetPropertyOwner: the base lookup first, then the logical element.
            var res = base.GetPropertyFromPropertyPath(path, out owner, showAssert);
            if (res != null)
            {
                return res;
            }
            else if (this.LogicalElementVM != null)
            {
                return this.LogicalElementVM.GetPropertyFromPropertyPath(path, out owner, showAssert);
            }

            return null;
        }

        public override object GetValueFromPropertyPath(string path, out ElementObjectVM owner, out string dynamicPropertyName, bool showAssert)
        {
            // Both lookups run with assertions off whatever showAssert says. A null value from the
            // base counts as not found, so the logical element is asked next. When neither side
            // finds a value, the out parameters are reset to null.
            var res = base.GetValueFromPropertyPath(path, out owner, out dynamicPropertyName, false);
            if (res != null)
            {
                return res;
            }
            else if (this.LogicalElementVM != null)
            {
                return this.LogicalElementVM.GetValueFromPropertyPath(path, out owner, out dynamicPropertyName, false);
            }

            owner = null;
            dynamicPropertyName = null;
            return null;
        }

        /// <summary>
        /// Begins when a trace is started from this element in the forward direction.
        /// </summary>
        public virtual void OnTraceForward()
        {
            // Tracing starts only in Functional or Groups sheets. Selecting this element before
            // the walk is what the !IsSelected filter further down relies on.
            if (!this.CanBeTraced)
            {
                return;
            }

            if (!this.IsSelected)
            {
                this.IsSelected = true;
            }

            var middleConnectors = new List<VisualConnectorVM>();
            // Connections and end connectors are found the same way as in ForwardTraces.
            var connections = this.GetConnectors(false, false).OfType<VisualConnectorVM>().Select(c => c.ConnectionVM).NotNullAndDistinct().ToList();
            var outConnectors = connections.SelectMany(c => c.GetRealInConnectors(true, outMiddleConnectors: middleConnectors)).ToList();
            
            var allOtherConnectors = outConnectors.Except(middleConnectors).ToList();
            var allOtherElements = allOtherConnectors.Select(c => c.ParentVM as VisualElementVM).NotNullAndDistinct().ToList();

            // Automatic connection selection is switched off while the trace selects items, and
            // the previous value is restored at the end, so each nested trace gives back the value
            // its caller set.
            var tmpForceConnectorSelection = VisualItemVM.SuspendConnectionAutoSelection;
            VisualItemVM.SuspendConnectionAutoSelection = true;

            // The selection filter is applied once, before any connector or element is traced.
            allOtherElements = allOtherElements.Where(e => !e.IsSelected).ToList();
            // Connectors are traced before elements.
            outConnectors.ForEach(c => c.OnTraceForward());
            // Tracing recurses into each reached element that was not already selected, which
            // ends the trace on a signal loop; the trace does not track visited elements itself.
            allOtherElements.ForEach(e => e.OnTraceForward());

            VisualItemVM.SuspendConnectionAutoSelection = tmpForceConnectorSelection;
        }

        /// <summary>
        /// Begins when a trace is started from this element in the backward direction.
        /// </summary>
        public virtual void OnTraceBackward()
        {
            if (!this.CanBeTraced)
            {
                return;
            }

            // Same start as OnTraceForward: only traceable sheets, and this element is selected
            // first.
            if (!this.IsSelected)
            {
                this.IsSelected = true;
            }

            var middleConnectors = new List<VisualConnectorVM>();
            var inConnectors = this.GetConnectors(true, false).OfType<VisualConnectorVM>().ToList();
            var connections = inConnectors.Select(c => c.ConnectionVM).NotNullAndDistinct().ToList();
            var outConnectors = connections.Select(c => c.GetRealOutConnector(outMiddleConnectors: middleConnectors)).ToList();
            // The trace list is built from this element's input connectors, then the in-between
            // connectors, then the real output connectors. Elements are taken only from the real
            // output connectors, because Except removes the in-between ones again.
            outConnectors.InsertRange(0, middleConnectors);
            var allOtherConnectors = outConnectors.Except(middleConnectors).ToList();
            var allOtherElements = allOtherConnectors.Select(c => c.ParentVM as VisualElementVM).NotNullAndDistinct().ToList();
            outConnectors.InsertRange(0, inConnectors);

            var tmpForceConnectorSelection = VisualItemVM.SuspendConnectionAutoSelection;
            VisualItemVM.SuspendConnectionAutoSelection = true;

            allOtherElements = allOtherElements.Where(e => !e.IsSelected).ToList();
            outConnectors.ForEach(c => c.OnTraceBackward());
            foreach (var element in allOtherElements)
            {
                // For an element whose Name contains Axis, the connector reaching it is traced
                // through the list above, but the trace does not continue through the element
                // itself.
                if (!element.Name.Contains("Axis"))
                {
                    element.OnTraceBackward();
                }
            }

            VisualItemVM.SuspendConnectionAutoSelection = tmpForceConnectorSelection;
        }

        protected override bool GetLogicalDynamicProperty(string propertyName, bool withUnit, bool valueValidation, bool tooltip, ref object value)
        {
            var visualElement = this.ModelAsVisualElementM;
            // The linked view model is checked first, then the logical model referenced by this
            // visual model; the first one that defines propertyName supplies the value.
            if (this.LogicalElementVM != null && this.LogicalElementVM.ElementData.Property(propertyName) != null)
            {
                // The suffix is chosen by the first true flag, in the order withUnit,
                // valueValidation, tooltip; for example, IDP_X with withUnit reads
                // IDP_X_WITH_UNIT. When neither side defines the property, false is returned and
                // value is left untouched.
                if (withUnit)
                {
                    value = this.LogicalElementVM[propertyName + "_WITH_UNIT"];
                }
                else if (valueValidation)
                {
                    value = this.LogicalElementVM[propertyName + "_VALUE_VALIDATION"];
                }
                else if (tooltip)
                {
                    value = this.LogicalElementVM[propertyName + "_TOOLTIP"];
                }
                else
                {
                    value = this.LogicalElementVM[propertyName];
                }
                return true;
            }

            if (visualElement.LogicalElementM != null && visualElement.LogicalElementM.ElementData.Property(propertyName) != null)
            {
                if (withUnit)
                {
                    value = visualElement.LogicalElementM[propertyName + "_WITH_UNIT"];
                }
                else if (valueValidation)
                {
                    value = visualElement.LogicalElementM[propertyName + "_VALUE_VALIDATION"];
                }
                else if (tooltip)
                {
                    value = visualElement.LogicalElementM[propertyName + "_TOOLTIP"];
                }
                else
                {
                    value = visualElement.LogicalElementM[propertyName];
                }
                return true;
            }

            return false;
        }

        protected override bool ChangeLogicalDynamicProperty(string propertyName, object value)
        {
            // Writes go only through the linked view model. A property known only to the logical
            // model is not changed here, and false is returned.
            if (this.LogicalElementVM != null && this.LogicalElementVM.ElementData.Property(propertyName) != null)
            {
                this.LogicalElementVM[propertyName] = value;
                return true;
            }

            return false;
        }

        protected override void BeforeDelete()
        {
            base.BeforeDelete();

            // Connections are removed before the element is unregistered from the visual item
            // observer of its root document.
            this.Disconnect();

            DocumentVM document = this.RootDocument;
            if (document != null)
            {
                document.UnregisterFromVisualItemObserver(this);
            }
        }

        /// <summary>
        /// Called just before this item is detached from parent.
        /// </summary>
        protected override void BeforeDetach()
        {
            base.BeforeDetach();
            // Detaching also removes every connection on this element's connectors.
            this.Disconnect();
        }

        protected override IEnumerable<IContextMenuItemVM> GetContextMenu(bool isForBrowser, bool deleteAllSelected)
        {
            // Gets the generic context menu entries
            if (!string.IsNullOrEmpty(this.HelpKeyword))
            {
                // The help entry appears only when a keyword exists, either this element's own or
                // its logical element's.
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Help"), ApplicationCommands.Help)
                { CommandParameter = this.HelpKeyword };
            }

            // Parameterless items are placed between groups. Entries follow in the order help,
            // trace submenu, library description, then the base entries.
            yield return new ContextMenuItemVM();

            // Both trace entries pass this element as the command parameter and show the gesture
            // text of their command.
            var traceForwardMenuVM = new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Signal_Trace_Forward"), Commands.TraceForwardCommand, null,
                Commands.TraceForwardCommand.Gesture.DisplayString) { CommandParameter = this };
            var traceBackwrdMenuVM = new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Signal_Trace_Backward"), Commands.TraceBackwardCommand, null,
                Commands.TraceBackwardCommand.Gesture.DisplayString) { CommandParameter = this };

            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Signal_Trace"), new[] { traceForwardMenuVM, traceBackwrdMenuVM });

            yield return new ContextMenuItemVM();

            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_ShowLibraryDescription"), ShowLibraryDescriptionCommand);

            foreach (var item in base.GetContextMenu(isForBrowser, deleteAllSelected))
            {
                yield return item;
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Everything below is skipped while undo or redo is replaying, so derived
            // notifications and children-array syncing happen only for direct edits.
            if (UndoRoot.Current.IsUndoingOrRedoing)
            {
                return;
            }
            if (propertyName == "CanWrite")
            {
                this.RaisePropertyChanged("IsMoveable");
            }

            // Update the children array if necessary
            var definition = this.ModelAsElementObjectM.GetDefinition() as LibraryElement; ;
            // Syncing applies only when the definition ties a children array to this property and
            // the property's current value is an int; that int is the wanted number of children
            // per category.
            if (definition != null && definition.HasChildrenArrayForAssocProperty(propertyName) && this[propertyName] is int)
            {
                int value = (int)this[propertyName];

                // We must manage children array under existing children
                var childrenArray = definition.GetChildrenArrayForAssocProperty(propertyName);

                // Sync
                foreach (ChildrenArrayCategory cat in childrenArray.OfType<ChildrenArrayCategory>())
                {
                    // Count existing children
                    int count = 0;

                    // Counts direct children whose model instance id equals the category id. A
                    // category with 2 such children and a new value of 4 gets 2 added; a new value
                    // of 1 removes 2.
                    foreach (var child in this.ChildrenVMReadOnly)
                    {
                        if (child is ElementObjectVM && ((ElementObjectVM)child).ModelAsElementObjectM.InstanceId == cat.Id)
                        {
                            count++;
                        }
                    }

                    // If we have more, add
                    if (value > count)
                    {
                        var added = new List<ObjectVM>();
                        // Appends value minus count children through AddedItemToChildrenArray, the
                        // same path AddConnectorsToChildrenArray uses.
                        AddedItemToChildrenArray(this, this.ModelAsVisualElementM, ref added, value - count, cat);
                    }
                    else if (value < count)
                    {
                        // Remove more
                        var removeCount = count;

                        // Each pass removes the last matching child, searching from the end of the
                        // child list. A connector of the category is disconnected and deleted; for
                        // a child item of the category, every connector below it is disconnected
                        // first. One child goes per pass, so count minus value children are
                        // removed.
                        for (int i = count; i > value; i--)
                        {
                            // Find and remove last
                            foreach (var child in this.ChildrenVMReadOnly.Reverse())
                            {
                                // Only connectors
                                if (child is VisualConnectorVM)
                                {
                                    // Connectors of other categories are skipped without reaching
                                    // the VisualChildItemM branch.
                                    if (((VisualConnectorM)child.Model).InstanceId != cat.Id)
                                    {
                                        continue;
                                    }

                                    ((VisualConnectorVM)child).Disconnect();
                                    child.DoDelete();
                                    removeCount--;
                                    break;
                                }
                                else if (child.Model is VisualChildItemM && ((VisualChildItemM)child.Model).InstanceId == cat.Id)
                                {
                                    var connectors = new List<ObjectVM>();
                                    child.GetAllDescendants(connectors, obj => obj is VisualConnectorVM);
                                    foreach (var conn in connectors)
                                    {
                                        ((VisualConnectorVM)conn).Disconnect();
                                    }

                                    child.DoDelete();
                                    removeCount--;
                                    break;
                                }
                            }
                        }
                    }

                    // When the count actually changed, the logical element is asked to refresh its
                    // state.
                    if (value != count)
                    {
                        // Refresh state
                        if (this.LogicalElementVM != null)
                        {
                            this.LogicalElementVM.RefreshState();
                        }
                    }
                }
            }

            if (UndoRoot.Current.IsUndoingOrRedoing)
            {
                return;
            }
            if (propertyName == "CanWrite")
            {
                this.RaisePropertyChanged("IsResizeable");
            }

            // A selection change updates ZIndex. A move refreshes connector positions only while
            // the element is under a sheet, and IsReadOnly raises both movability flags again.
            if (propertyName == "IsSelected")
            {
                this.RaisePropertyChanged("ZIndex");
            }
            else if (propertyName == "AbsLeft" || propertyName == "AbsTop")
            {
                var parentSheet = this.GetFirstAncestorAs<SheetVM>();
                if (parentSheet != null)
                {
                    this.RefreshConnectorsAbsolutePos();
                }
            }
            else if (propertyName == "IsReadOnly")
            {
                this.RaisePropertyChanged("IsMoveable");
                this.RaisePropertyChanged("IsResizeable");
            }
        }

        protected override void OnDynamicPropertyChanged(string propertyName)
        {
            base.OnDynamicPropertyChanged(propertyName);

            // A direct size change re-audits connections. During undo or redo only connector
            // positions are refreshed, and only when the element sits under a sheet.
            if (propertyName == "IDP_Width" || propertyName == "IDP_Height")
            {
                var parentSheet = this.GetFirstAncestorAs<SheetVM>();
                if (!UndoRoot.Current.IsUndoingOrRedoing)
                {
                    this.AdjustConnectionsToConnectors();
                }
                else
                {
                    if (parentSheet != null)
                    {
                        this.RefreshConnectorsAbsolutePos();
                    }
                }
            }
            else
            {
                // Update adjust connections
                var definition = this.ModelAsVisualElementM.GetDefinition() as LibraryElement; ;
                if (definition != null)
                {
                    if (!UndoRoot.Current.IsUndoingOrRedoing)
                    {
                        bool anIsInputChanged = false;
                        bool anOutputChanged = false;
                        // We must manage children array under existing children
                        var childrenArray = definition.GetChildrenArrayForAssocProperty(propertyName);
                        // For other properties tied to a children array, connections are
                        // re-audited if any direct connector child of those categories exists. The
                        // input and output flags only record that such a connector was seen, since
                        // the loop breaks on the first one either way.
                        foreach (ChildrenArrayCategory childrenArrayC in childrenArray.OfType<ChildrenArrayCategory>())
                        {
                            var childCons = this.ChildrenVMReadOnly.OfType<VisualConnectorVM>().Where(c => c.InstanceId == childrenArrayC.Id);
                            foreach (var conn in childCons)
                            {
                                if (conn.IsInput)
                                {
                                    anIsInputChanged = true;
                                    break;
                                }
                                else
                                {
                                    anOutputChanged = true;
                                    break;
                                }
                            }
                        }

                        if (anIsInputChanged || anOutputChanged)
                        {
                            // Adjust connection to new connector position
                            this.AdjustConnectionsToConnectors();
                        }
                    }
                }

                // A change of IDP_HighActive refreshes the functional output table, whether or not
                // a children array is involved.
                if (propertyName == "IDP_HighActive")
                {
                    MainVM.Singleton.FunctionalOutputTableVM.Refresh();
                }
            }
        }

        protected override void OnPropertyChanging(string propertyName, object originalValue, ref object newValue)
        {
            base.OnPropertyChanging(propertyName, originalValue, ref newValue);

            // A proposed width is snapped when IsRoundedToGrid, and written back only if snapping
            // changes it by more than 0.00001. It is then bounded: if the right edge would pass
            // 1980 it becomes 1980 minus AbsLeft; otherwise grid elements get at least 60 and
            // others at least the property's MinimumCache. For example, AbsLeft 1900 with width
            // 120 gives 80.
            if (propertyName == "IDP_Width")
            {
                var rounded = this.IsRoundedToGrid ? MathUtils.RoundToSquareSize((double)newValue) : (double)newValue;
                if (Math.Abs(rounded - (double)newValue) > 0.00001)
                {
                    newValue = rounded;
                }
                // These bounds form an else-if chain, so when the right-edge cap applies the
                // minimum is not enforced and the result can be below 60.
                if (this.AbsLeft + (double)newValue > 1980.0)
                {
                    newValue = 1980.0 - AbsLeft;
                }
                else if (this.IsRoundedToGrid && (double)newValue < 60)
                {
                    newValue = 60.0;
                }
                else if ((double)newValue < ((PropertyFloat)this.GetDynamicProperty("IDP_Width")).MinimumCache)
                {
                    newValue = ((PropertyFloat)this.GetDynamicProperty("IDP_Width")).MinimumCache;
                }
            }
            else if (propertyName == "IDP_Height")
            {
                // Height follows the same steps with AbsTop and 1440. For example, AbsTop 1400
                // with height 60 gives 40.
                var rounded = this.IsRoundedToGrid ? MathUtils.RoundToSquareSize((double)newValue) : (double)newValue;
                if (Math.Abs(rounded - (double)newValue) > 0.00001)
                {
                    newValue = rounded;
                }
                if (this.AbsTop + (double)newValue > 1440.0)
                {
                    newValue = 1440.0 - AbsTop;
                }
                else if (this.IsRoundedToGrid && (double)newValue < 60)
                {
                    newValue = 60.0;
                }
                else if ((double)newValue < ((PropertyFloat)this.GetDynamicProperty("IDP_Height")).MinimumCache)
                {
                    newValue = ((PropertyFloat)this.GetDynamicProperty("IDP_Height")).MinimumCache;
                }
            }
        }

        protected override void OnChildrenChanged(System.Collections.Specialized.NotifyCollectionChangedAction action, IEnumerable<ObjectVM> oldItems, IEnumerable<ObjectVM> newItems)
        {
            base.OnChildrenChanged(action, oldItems, newItems);
            // Every change to the children lays out the children arrays again, which also
            // re-audits connections.
            this.PositionChildrenArrayItems();
        }

        /// <summary>
        /// Fixes the missing or too many children caused by broken project.
        /// </summary>
        protected override void ChildrenArrayChildNumberFix()
        {
            // Only visual item and visual child item definitions are checked. For each
            // children-array category whose count property is found, the declared number is
            // compared with the number of children actually present.
            if (this.ModelAsVisualElementM.GetDefinition() is LibraryVisualItem ||
                this.ModelAsVisualElementM.GetDefinition() is LibraryVisualChildItem)
            {
                LibraryElement lib = (LibraryElement)this.ModelAsVisualElementM.GetDefinition();
                var includes = lib.GetAllChildrenArrayCategories();
                foreach (ChildrenArrayCategory child in includes)
                {
                    int number = 0;
                    bool found = false;
                    BaseProperty p = null;
                    if (child.GetChildNumber(this.Model, ref number, ref found, ref p))
                    {
                        if (found)
                        {
                            int existingChildrenCount = 0;
                            foreach (var ch in this.ChildrenArray)
                            {
                                // Sub model
                                if (ch.InstanceId == child.Id)
                                {
                                    existingChildrenCount++;
                                }
                            }

                            if (number != existingChildrenCount)
                            {
                                var propInt = p as PropertyInt;
                                if (propInt != null)
                                {
                                    var isDefault = propInt.IsUsedDefaultValue();

                                    // The count property is first set to the number of children
                                    // that exist and then assigned the declared number through the
                                    // indexer, so the change is made from the count actually
                                    // present rather than the stored one.
                                    propInt.ValueInt = existingChildrenCount;

                                    this[child.ChildrenNumber] = number;
                                    // A property that was on its default value before is reset to
                                    // default afterwards, so it still reports that it uses the
                                    // default.
                                    if (isDefault)
                                    {
                                        // Reset default
                                        propInt.ResetToDefaultValue();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        protected override bool DoMigrate()
        {
            // Runs only after a successful base migration and needs a LibraryElement definition.
            // It then adds missing fixed children and array children, deletes children with no
            // category and restores the relative positions of fixed children.
            if (!base.DoMigrate())
            {
                return false;
            }

            var definition = this.ModelAsVisualElementM.GetDefinition() as LibraryElement;
            if (definition == null)
            {
                return false;
            }

            var childrenCats = definition.GetAllChildCategories();
            var pureChildrenCats = childrenCats.Where(c => c.GetType() == typeof(ChildCategory));
            var arrayChildrenCats = childrenCats.OfType<ChildrenArrayCategory>();

            // Add missing elements from child categories
            foreach (var childCat in pureChildrenCats)
            {
                // A fixed child category counts as missing when no child has its id as instance
                // id.
                var childVM = this.ChildrenVM.FirstOrDefault(ch => childCat.Id == ((ElementObjectM)ch.Model).InstanceId);
                if (childVM == null)
                {
                    this.AddChildrenFromCategory(childCat);
                }
            }

            // Add missing elements from child array categories
            foreach (var childCat in arrayChildrenCats)
            {
                string arrayId = childCat.Id;
                var childrenVMs = this.ChildrenVM.Where(ch => arrayId == ((ElementObjectM)ch.Model).InstanceId).ToList();

                // Those should be here always according to original project description
                int number = 0;
                bool found = false;
                BaseProperty f = null;

                if (childCat.GetChildNumber(this.Model, ref number, ref found, ref f))
                {
                    // Array children are added only when the count property was not found, the
                    // expected number is not zero and the current count differs.
                    // AddChildrenFromCategory then adds whatever the category's AddChildToObjectM
                    // creates.
                    if (childrenVMs.Count != number && !found && number != 0)
                    {
                        this.AddChildrenFromCategory(childCat);
                    }
                }
            }

            // Delete missing elements from child categories
            var children = definition.GetAllChildCategories();

            // For each child VM
            foreach (var childVM in this.ChildrenVM.OfType<VisualElementVM>().ToList())
            {
                // If no category is found for it, delete it
                if (children.All(c => c.Id != childVM.ModelAsVisualElementM.InstanceId))
                {
                    // The children were copied with ToList before the loop, so these deletions do
                    // not change the sequence being walked.
                    childVM.DoDelete();
                }
            }

            // Adjust relative children array positions
            // For each child VM
            foreach (var childVM in this.ChildrenVM.OfType<VisualChildItemVM>().Where(ch => !this.IsChildFromChildrenArray(ch)))
            {
                // After the deletion step above, every remaining visual child has a category,
                // which is what lets First find one here. Children-array children are excluded
                // from this position fix.
                var conn = childrenCats.First(c => c.Id == childVM.ModelAsVisualElementM.InstanceId);

                bool relPosFixed = false;
                Vector fixedRelPos = childVM.RelPosInParent;
                var rPos = childVM.RelPosInParent;
                // Each axis is compared separately with the library position; an axis that matches
                // keeps its current value in the fixed vector.
                if (rPos.X != conn.VisualData.RelPosInParent.X)
                {
                    relPosFixed = true;
                    fixedRelPos = new Vector(conn.VisualData.RelPosInParent.X, fixedRelPos.Y);
                }

                var rPos2 = childVM.RelPosInParent;
                if (rPos2.Y != conn.VisualData.RelPosInParent.Y)
                {
                    relPosFixed = true;
                    fixedRelPos = new Vector(fixedRelPos.X, conn.VisualData.RelPosInParent.Y);
                }

                if (relPosFixed)
                {
                    // Fix position
                    childVM.RelPosInParent = fixedRelPos;

                    // Audit connections
                    (from con in childVM.GetAllConnectors() select con.ConnectionVM).NotNullAndDistinct().ForEach(c => c.ModelAsConnectionM.Audit());
                }
            }

            return true;
        }

        #region Helpers

        private FrameworkElement GetLibraryDecriptionContent()
        {
            // Tries, in order, the canvas item's logical element's library object, then the canvas
            // item's own library object, then this element's library object. Each supplies its
            // DescriptionContent, which may be null.
            VisualCanvasItemVM item = this.MyCanvasItemVM;
            if (item != null)
            {
                if (this.MyCanvasItemVM.LogicalElementVM != null)
                {
                    return this.MyCanvasItemVM.LogicalElementVM.GetLibraryObjectVM().DescriptionContent;
                }
                return item.GetLibraryObjectVM().DescriptionContent;
            }
            return this.GetLibraryObjectVM().DescriptionContent;
        }

        /// <summary>
        /// Positions children array items
        /// </summary>
        private void PositionChildrenArrayItems()
        {
            // The four sides are laid out one after another, each independently of the others.
            this.PositionChildrenArrayItems("Top");
            this.PositionChildrenArrayItems("Bottom");
            this.PositionChildrenArrayItems("Left");
            this.PositionChildrenArrayItems("Right");
        }

        /// <summary>
        /// Positions children array items for specific orientation
        /// </summary>
        /// <param name="orientation">Orientation to update position on its side</param>
        private void PositionChildrenArrayItems(string orientation)
        {
            // Only children-array children whose IDP_ChildrenArrayProp_Orientation equals this
            // side take part; children without that property are never positioned here.
            List<VisualChildItemVM> children = new List<VisualChildItemVM>();
            foreach (VisualChildItemVM vis in this.ChildrenArray)
            {
                // Only positionable!!!
                if (vis.HasDynamicProperty("IDP_ChildrenArrayProp_Orientation") &&
                    vis.ModelAsElementObjectM.Property("IDP_ChildrenArrayProp_Orientation").IsEqualValue(orientation))
                {
                    children.Add(vis);
                }
            }

            if (children.Count == 0)
            {
                return;
            }

            // Positions are fractions of the parent's size, from 0 to 1. By default both end
            // margins equal 1/(n+1), which spaces n children evenly: with 3 children the step is
            // 0.25 and they sit at 0.25, 0.5 and 0.75.
            double step = 1.0 / (children.Count + 1);

            // Padding
            double leftOrUpMargin = step;
            double rightOrDownMargin = step;

            // Padding properties, when defined, replace the default margins. The left and right
            // sides use top and bottom padding, and the top and bottom sides use left and right
            // padding. With paddings of 0.1 and 0.1 and 3 children, anStep is 0.4 and the
            // positions are 0.1, 0.5 and 0.9.
            if (orientation == "Left" || orientation == "Right")
            {
                if (this.HasDynamicProperty("IDP_Padding_Top"))
                {
                    leftOrUpMargin = (double)this["IDP_Padding_Top"];
                }
                if (this.HasDynamicProperty("IDP_Padding_Bottom"))
                {
                    rightOrDownMargin = (double)this["IDP_Padding_Bottom"];
                }
            }
            else
            {
                if (this.HasDynamicProperty("IDP_Padding_Left"))
                {
                    leftOrUpMargin = (double)this["IDP_Padding_Left"];
                }
                if (this.HasDynamicProperty("IDP_Padding_Right"))
                {
                    rightOrDownMargin = (double)this["IDP_Padding_Right"];
                }
            }

            double anStep;
            // A single child is centred at 0.5 whatever the padding.
            if (children.Count == 1)
            {
                leftOrUpMargin = 0.5;
                anStep = 0;
            }
            else
            {
                anStep = (1.0 - leftOrUpMargin - rightOrDownMargin) / (children.Count - 1);
            }

            int index = 0;

            foreach (VisualChildItemVM vis in children)
            {
                var posInItem = leftOrUpMargin + (index * anStep);
                double offset = 0.0;
                // The offset moves the child inwards from its side: Left and Top use it directly,
                // and Right and Bottom use 1 minus offset.
                if (vis.HasDynamicProperty("IDP_ChildrenArrayProp_Offset"))
                {
                    offset = (double)vis["IDP_ChildrenArrayProp_Offset"];
                }

                if (vis.HasDynamicProperty("IDP_Fixed_Position"))
                {
                    // A non-negative IDP_Fixed_Position replaces the computed position along the
                    // side, and a negative value keeps the computed one. The index still advances,
                    // so the other children keep their slots.
                    var fixedPos = (double)vis["IDP_Fixed_Position"];
                    if (fixedPos >= 0)
                    {
                        posInItem = fixedPos;
                    }
                }

                if (orientation == "Left")
                {
                    vis.RelPosInParent = new Vector(offset, posInItem);
                }
                else if (orientation == "Right")
                {
                    vis.RelPosInParent = new Vector(1 - offset, posInItem);
                }
                else if (orientation == "Top")
                {
                    vis.RelPosInParent = new Vector(posInItem, offset);
                }
                else if (orientation == "Bottom")
                {
                    vis.RelPosInParent = new Vector(posInItem, 1 - offset);
                }

                // Increment index
                index++;
            }

            // Audit connections
            this.AdjustConnectionsToConnectors();
        }

        /// <summary>
        /// Determines whether the specified connector is child owned by Item and that inherited from the ChildrenArray library dynamic property.
        /// </summary>
        private bool IsChildFromChildrenArray(VisualChildItemVM childVM)
        {
            // Returns false unless the definition is a LibraryElement that the library provider
            // has fully parsed and whose children-array category ids contain the child's non-empty
            // instance id.
            if (!(this.ModelAsVisualElementM.GetDefinition() is LibraryElement definition))
            {
                return false;
            }

            string error = null;
            if (!SafePlcApi.Current.LibraryProvider.IsFullyParsed(definition, ref error))
            {
                return false;
            }

            var ids = definition.GetChildrenArrayCategoriesIds();
            if (ids == null || !ids.Any())
            {
                return false;
            }

            var modelId = childVM.ModelAsVisualElementM.InstanceId;
            if (string.IsNullOrEmpty(modelId))
            {
                return false;
            }

            if (ids.Contains(modelId))
            {
                return true;
            }

            return false;
        }

        private void AddedItemToChildrenArray(VisualElementVM owner, VisualElementM itemM, ref List<ObjectVM> added, int number, ChildrenArrayCategory childCategoryArray)
        {
            // Creates number children, each modelled by itemM from the category and wrapped in a
            // view model owned by owner. Children whose view model cannot be created are skipped
            // and not counted in added.
            for (int i = 0; i < number; i++)
            {
                var childModel = itemM.AddOneItemFromChildrenArray(childCategoryArray);
                var childVM = CreateInstance(childModel, owner);

                if (childVM != null)
                {
                    owner.AttachChild(childVM);
                    added.Add(childVM);

                    if (childVM is ElementObjectVM)
                    {
                        ((ElementObjectVM)childVM).UpdateProperties(true);
                        // Properties are updated first, and the owner's property overrides for the
                        // child are applied after.
                        owner.UpdatePropertyOverridesForChild((ElementObjectVM)childVM);
                    }

                    var children = new List<ObjectVM>();
                    // The child itself is included when it is a connector, along with any
                    // connectors below it. Each one is handed to this element's logical element,
                    // if there is one.
                    childVM.GetAllDescendants(children, obj => obj.Model is VisualConnectorM);
                    if (childVM is VisualConnectorVM)
                    {
                        children.Add(childVM);
                    }

                    foreach (VisualConnectorVM connVM in children.OfType<VisualConnectorVM>())
                    {
                        if (this.LogicalElementVM != null)
                        {
                            this.LogicalElementVM.HandleConnector(connVM);
                        }
                    }
                }
            }
        }

        private void ShowLibraryDescriptionExecute()
        {
            // Shows a localized message box when there is no description; otherwise hands the
            // content to the library view model.
            var item = this.GetLibraryDecriptionContent();
            if (item == null)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(LocalizationMgr.GetString("IDS_NoLibraryDescription"));
                return;
            }
            SafePlcApi.Current.MainVM.LibraryVM.SetDescriptionContent(item);
        }


        /// <summary>
        /// Adds this Item children from child category.
        /// </summary>
        /// <param name="childCat">The child category.</param>
        private bool AddChildrenFromCategory(ChildCategory childCat)
        {

            // Test for true library
            var lib = SafePlcApi.Current.LibraryProvider.GetLibraryObject(childCat.LibraryObjectId) as LibraryElement;
            // Children are added only when the category's library object resolves to a
            // LibraryElement. The model children are created first, then wrapped and attached as
            // view models; false is returned when nothing was resolved.
            if (lib != null)
            {
                // Add model children
                var children = childCat.AddChildToObjectM(SafePlcApi.Current.LibraryProvider, null, this.ModelAsVisualElementM);

                var childVMs = (from i in children select ObjectVM.CreateInstance(i, this)).ToList();

                childVMs.ForEach(vm => this.AttachChild(vm));
                return true;
            }
            return false;
        }

        #endregion

        #region Preview item specific

        /// <summary>
        /// Creates the view model for a preview cursor item.
        /// </summary>
        /// <param name="defId">The def identifier.</param>
        /// <param name="mousePoint">The mouse point.</param>
        /// <param name="target">The target.</param>
        public static IEnumerable<ObjectVM> CreateItemPreviewViewModel(string defId, Point mousePoint, SchemeTypeM target)
        {
            // Preview creation passes no document, so no active master device is given and nothing
            // is registered in the logical tree.
            return CreateItemViewModel(defId, mousePoint, target, true, null);
        }

        /// <summary>
        /// Creates the item view model.
        /// </summary>
        /// <param name="defId">The definition identifier of the required Scheme Element.</param>
        /// <param name="mousePoint">The position of the object.</param>
        /// <param name="target">The elements where the created new model will be attached</param>
        /// <param name="docVM">Document ViewModel </param>
        /// <returns>
        /// Returns a view model to the created object
        /// </returns>
        public static IEnumerable<ObjectVM> CreateItemViewModel(string defId, Point mousePoint, SchemeTypeM target, DocumentVM docVM)
        {
            // Delegates with preview off, passing the point on with the same coordinates.
            double px = mousePoint.X;
            double py = mousePoint.Y;
            Point anMousePoint = new Point(px, py);
            return CreateItemViewModel(defId, anMousePoint, target, false, docVM);
        }

        /// <summary>
        /// Creates the item view model.
        /// </summary>
        /// <param name="defId">The definition CML path for the required Scheme Element.</param>
        /// <param name="mousePoint">The position of the object.</param>
        /// <param name="target">The elements where the created new model will be attached</param>
        /// <param name="bPreview">if set to <c>true</c> [preview].</param>
        /// <param name="docVM">Document ViewModel, can be <c>null</c> for preview.</param>
        /// <returns>
        /// Returns a view model to the created object
        /// </returns>
        private static IEnumerable<ObjectVM> CreateItemViewModel(string defId, Point mousePoint, SchemeTypeM target, bool bPreview, DocumentVM docVM)
        {
            // When a document is given, its active master device is passed to model creation. A
            // null or empty result gives null rather than an empty list.
            var resultM = ElementObjectM.CreateInstances(defId, mousePoint, target, bPreview,
                                                          null, null, null, docVM != null ? docVM.ActiveMasterDevice : null);

            if (resultM == null || !resultM.Any())
            {
                return null;
            }

            // View model
            List<ObjectVM> res = new List<ObjectVM>();

            // Each entry is cast to ObjectM by the loop variable, so every created model must be
            // an ObjectM.
            foreach (ObjectM objM in resultM.OfType<object>())
            {
                // PLC message is added to logical tree here!
                if (objM is NetworkM)
                {
                    // Network models are wrapped only outside preview.
                    if (!bPreview)
                    {
                        res.Add(ObjectVM.CreateInstance(objM));
                    }
                }
                else if (objM is LogicalElementM)
                {
                    // We need to handle visuals out of this object M!
                    List<VisualItemVM> visuals = new List<VisualItemVM>();

                    // For logical elements, view models are built from their visual element
                    // models, and only VisualItemVM results are kept.
                    foreach (VisualElementM visElem in ((LogicalElementM)objM).VisualElementsM)
                    {
                        var elem = ObjectVM.CreateInstance(visElem, null, null, bPreview);
                        if (elem is VisualItemVM)
                        {
                            visuals.Add((VisualItemVM)elem);
                        }
                    }

                    // We need to add all logical element to logical view model
                    if (!bPreview)
                    {
                        // Outside preview, docVM must not be null. The visuals are returned only
                        // when the logical tree accepts the element; otherwise nothing is returned
                        // for it.
                        if (docVM.LogicalTreeVM.AddLogicalElement((LogicalElementM)objM, visuals))
                        {
                            // Only visual views use this
                            res.AddRange(visuals);
                        }
                    }
                    else
                    {
                        res.AddRange(visuals);
                    }
                }
                else
                {

                    // The scheme element
                    var itemVM = ObjectVM.CreateInstance(objM, null, null, bPreview);
                    // Any other model is returned only when its view model is a VisualElementVM.
                    if (itemVM is VisualElementVM)
                    {
                        res.Add(itemVM);
                    }
                }
            }

            return res;
        }

        #endregion
    }
}
