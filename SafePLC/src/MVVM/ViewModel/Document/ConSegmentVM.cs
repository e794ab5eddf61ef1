/*
 * View model for one straight line of a drawn connection between two points. It exposes the end
 * coordinates, copies shifted by one unit for a second parallel stroke, and brush and dash choices
 * drawn from application resources by a fixed priority. Highlight and selection setters also
 * notify the junction view models at either end, since ConJunctionVM derives its own state from
 * its segments. Two context-menu commands split the model segment through SplitAt after opening a
 * named undo step. RefreshProperties and RefreshIsSignalOn let the owning connection push
 * rebinding after changes the model does not report.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Media;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Messages;

namespace SafePLC.MVVM.ViewModel.Document
{
  /// <summary>
  /// ViewModel class of a single element of a <see cref="ConnectionVM"/> connection component.
  /// The segment is a line between two <see cref="ConJunctionVM"/> join points.
  /// </summary>
  [DebuggerDisplay("[ConSegmentVM] pntS={IsValid ? StartPnt.ToString() : \"null\"}, pntE={IsValid ? EndPnt.ToString() : \"null\"}")]
  class ConSegmentVM : ConItemVM
  {
    #region public commands
    /// <summary>
    /// Context-menu commands; both receive the clicked segment and position through
    /// ConSegmentContextMenuEventArgs.
    /// </summary>
    public RelayCommand<ConSegmentContextMenuEventArgs> AddJunction;
    public RelayCommand<ConSegmentContextMenuEventArgs> AddSegment;
    #endregion

    #region constructors
    /// <summary>
    /// Constructor of the ConSegmentsVM class.
    /// </summary>
    /// <param name="model"></param>
    public ConSegmentVM(ConSegmentM model) : base(model)
    {
      AddJunction = new RelayCommand<ConSegmentContextMenuEventArgs>(AddJunctionExecute, CanAddJunctionExecute);
      AddSegment = new RelayCommand<ConSegmentContextMenuEventArgs>(AddSegmentExecute, CanAddSegmentExecute);
    }
    #endregion

    #region public properties
    public Point StartPnt
    {
      // A missing endpoint gives a default Point of (0,0) instead of throwing.
      get { return ModelAsConSegmentM.StartPnt == null ? new Point() : ModelAsConSegmentM.StartPnt.Pos; }
    }
    public Point EndPnt
    {
      get { return ModelAsConSegmentM.EndPnt == null ? new Point() : ModelAsConSegmentM.EndPnt.Pos; }
    }

    /// <summary>
    /// Offset of one unit across the line direction: a horizontal segment starting at (10,20) gives
    /// (10,21), a vertical one gives (11,20).
    /// </summary>
    public Point StartPnt2
    {
      get
      {
        Point pt = ModelAsConSegmentM.StartPnt.Pos;
        if (IsHorizontal)
          pt.Y += 1.0;
        else
          pt.X += 1.0;
        return pt;
      }
    }

    public Point EndPnt2
    {
      get
      {
        Point pt = ModelAsConSegmentM.EndPnt.Pos;
        if (IsHorizontal)
          pt.Y += 1.0;
        else
          pt.X += 1.0;
        return pt;
      }
    }
    #region public semantic properties

    /// <summary>
    /// Needs both endpoints; the setters and model-change handler skip endpoint work when this is
    /// false.
    /// </summary>
    public override bool IsValid
    {
      get { return (ModelAsConSegmentM.StartPnt != null) && (ModelAsConSegmentM.EndPnt != null); }
    }
    /// <summary>
    /// True if this segment is marked by the user as rigid, i.e. its geometrical location shall not be chaged.
    /// </summary>
    /// <remarks>
    /// Such situation can occur for example if the connection has no junction points
    /// in between of both its ends. 
    /// </remarks>
    public bool IsRigid
    {
      get { return (ModelAsConSegmentM.IsRigid); }
    }

    public string ConnectionType
    {
      get { return ModelAsConSegmentM.ConnectionM == null ? null : ModelAsConSegmentM.ConnectionM.ConnectionType; }
    }
    public bool IsHorizontal
    {
      get { return ModelAsConSegmentM.IsHorizontal; }
    }

    public bool IsVertical
    {
      get { return ModelAsConSegmentM.IsVertical; }
    }
    /// <summary>
    /// True if this segment belong to the rubber band connection. This kind of connection is used while drawing new connections.
    /// </summary>
    public override bool IsRubberband
    {
      get { return (this.Model is RubberbandSegmentM); }
    }


    /// <summary>
    /// Priority order: rubber band, transparent, highlighted and selected, highlighted, selected,
    /// signal on, no type (black), then the type color. A double line uses the DoubleConnection1
    /// key in place of the connection type.
    /// </summary>
    public Brush Stroke
    {
      get
      {
        if (this.Model is RubberbandSegmentM)
        {
          return Application.Current.TryFindResource(((RubberbandSegmentM)this.Model).IsHelper ? "HelperRubberbandSegmentColor" : "NoConnectionTypeColor") as SolidColorBrush;
        }
        else if (IsTransparent)
          return (Application.Current.TryFindResource("ConnectionTransparentColor") as SolidColorBrush);
        else if (IsHighlighted && IsSelected)
          return Application.Current.TryFindResource("ConnectionSelectionHighlightColor") as SolidColorBrush;
        else if (IsHighlighted)
          return Application.Current.TryFindResource("ConnectionHighlightColor") as SolidColorBrush;
        else if (IsSelected)
          return Application.Current.TryFindResource("ConnectionSelectionColor") as SolidColorBrush;
        else if (IsSignalOn)
          return Application.Current.TryFindResource("SignalOnColor") as SolidColorBrush;
        else if (String.IsNullOrEmpty(ConnectionType))
          return new SolidColorBrush(Colors.Black);
        else
        {
          string connectionType = this.IsDoubleLine ? "DoubleConnection1" : ConnectionType;
          string brushKey = Utils.GetColorKeyForConnectorType(connectionType);
          return Application.Current.TryFindResource(brushKey) as SolidColorBrush;
        }
      }
    }

    /// <summary>
    /// Color of the second stroke (actually two strokes etc.)
    /// </summary>
    public Brush Stroke2
    {
      get
      {
        // The second line takes the primary brush while highlighted, selected or signalled, so
        // both lines show the state color.
        if (IsHighlighted || IsSelected || IsSignalOn)
          return Stroke;  // selection and active signal overrides type color
        string brushKey = Utils.GetColorKeyForConnectorType("DoubleConnection2");
        return Application.Current.TryFindResource(brushKey) as SolidColorBrush;
      }
    }

    /// <summary>
    /// Rubber band segments and the Monitored connection type are always dashed; otherwise only the
    /// dashed and double-one-dashed styles are, and null means a solid line.
    /// </summary>
    public DoubleCollection StrokeDashArray
    {
      get
      {
        if (this.Model is RubberbandSegmentM || ConnectionType == "Monitored")
          return Application.Current.TryFindResource("ConnectionLineDashes") as DoubleCollection;
        ConnectionM parent = ModelAsConSegmentM.ConnectionM;
        if (parent!=null)
        {
          if (parent.Style == ConnectionStyle.eDashed || parent.Style == ConnectionStyle.eDoubleOneDashed)
            return Application.Current.TryFindResource("ConnectionLineDashes") as DoubleCollection;
        }
        return null;
      }
    }
    /// <summary>
    /// True if the connection is drawn as two lines instead of one.
    /// </summary>
    public bool IsDoubleLine
    {
      get
      {
        return ModelAsConSegmentM.ConnectionM != null && ModelAsConSegmentM.ConnectionM.Style == ConnectionStyle.eDoubleOneDashed;
      }
    }
    public bool IsTransparent
    {
      get
      {
        return ModelAsConSegmentM.ConnectionM != null && ModelAsConSegmentM.ConnectionM.Style == ConnectionStyle.eTransparent;
      }
    }
    #endregion
    public int ZIndex
    {
      get { return 4; }
    }

    public ConSegmentM ModelAsConSegmentM
    {
      get { return this.Model as ConSegmentM; }
    }
    /// <summary>
    /// Combines the connection Id, the out connector's symbol address when it has one, and the
    /// localized connection type when set, one per line.
    /// </summary>
    public string ToolTipTextID
    {
      get
      {
        string toolTip = LocalizationMgr.GetString("IDS_Connection_ID", true) + " " + Parent.ModelAsConnectionM.Id.ToString();
        if( Parent.OutConnectorVM!=null && String.IsNullOrEmpty(Parent.OutConnectorVM["IDP_Symbol_Address"] as string)==false )
          toolTip += "\r\n" + LocalizationMgr.GetString("IDS_Symbol_Address", true) + ": " + Parent.OutConnectorVM["IDP_Symbol_Address"];
        if (!String.IsNullOrEmpty(Parent.ModelAsConnectionM.ConnectionType))
          toolTip += "\r\n" + LocalizationMgr.GetString("IDS_Connection_Type", true) + ": " + LocalizationMgr.GetLocalizedConnectorType(ConnectionType);
        return toolTip;
      }
    }

    /// <summary>
    /// Semantical highlighting of this segment. See also
    /// <see cref="ConItemVM.IsHighlighted"/>.
    /// </summary>
    public override bool IsHighlighted
    {
      get { return base.IsHighlighted; }
      set
      {
        // Returning on an unchanged value avoids repeated Stroke notifications and junction
        // updates.
        if( IsHighlighted == value )
          return;

        base.IsHighlighted = value;
        RaisePropertyChanged("Stroke");

        if (IsValid)
        {
          // Only junction endpoints have a ConJunctionVM whose derived IsHighlighted must be
          // re-read; ConItemVMOf may return null, so each lookup is checked.
          if (ModelAsConSegmentM.StartPnt.IsJunction)
          {
            ConItemVM pntVM = Parent.ConItemVMOf(ModelAsConSegmentM.StartPnt);
            if (pntVM != null)
              pntVM.RaisePropertyChanged("IsHighlighted");
          }

          if (ModelAsConSegmentM.EndPnt.IsJunction)
          {
            ConItemVM pntVM = Parent.ConItemVMOf(ModelAsConSegmentM.EndPnt);
            if (pntVM != null)
              pntVM.RaisePropertyChanged("IsHighlighted");
          }
        }
      }
    }

    /// <summary>
    /// Semantical selection of this segment. See also
    /// <see cref="ConItemVM.IsHighlighted"/>.
    /// </summary>
    public override bool IsSelected
    {
      get { return base.IsSelected; }
      set
      {
        if( IsSelected == value )
          return;

        base.IsSelected = value;
        RaisePropertyChanged("Stroke");

        if (IsValid)
        {
          // Same junction forwarding as for highlighting, for the derived IsSelected of
          // ConJunctionVM.
          if (ModelAsConSegmentM.StartPnt.IsJunction)
          {
            ConItemVM pntVM = Parent.ConItemVMOf(ModelAsConSegmentM.StartPnt);
            if (pntVM != null)
              pntVM.RaisePropertyChanged("IsSelected");
          }

          if (ModelAsConSegmentM.EndPnt.IsJunction)
          {
            ConItemVM pntVM = Parent.ConItemVMOf(ModelAsConSegmentM.EndPnt);
            if (pntVM != null)
              pntVM.RaisePropertyChanged("IsSelected");
          }
        }
      }
    }

    /// <summary>
    /// True if the connector is in signal state and the result displaying mode is active.
    /// </summary>
    public bool IsSignalOn
    {
      get
      {
        // Signal state comes from the owning connection; without a parent it is off.
        return Parent != null && Parent.IsSignalOn;
      }
    }
    #endregion

    #region public interface methods
    /// <summary>
    /// Re-raises every geometry and stroke property so bindings refresh after the points or style
    /// change.
    /// </summary>
    public void RefreshProperties()
    {
      OnPropertyChanged("StartPnt");
      OnPropertyChanged("StartPnt2");
      OnPropertyChanged("EndPnt");
      OnPropertyChanged("EndPnt2");
      OnPropertyChanged("Stroke");
      OnPropertyChanged("StrokeDashArray");
    }
    public void RefreshIsSignalOn()
    {
      RaisePropertyChanged("IsSignalOn");
      RaisePropertyChanged("Stroke");
    }
    #endregion

    #region implementation of commands
    private void AddJunctionExecute(ConSegmentContextMenuEventArgs e)
    {
      // The undo step is opened before the model is split.
      Undo.NewUndoCommand("IDS_Undo_Add_Junction");
      ConSegmentM segment = e.SegmentVM.ModelAsConSegmentM;
      ConPointM point = segment.SplitAt(e.OriginPosition) as ConPointM;
      // A new point not already redundant is marked explicitly redundant.
      if ((point != null) && !point.IsRedundant)
        point.IsExplicitRedundant = true;
    }
    private bool CanAddJunctionExecute(ConSegmentContextMenuEventArgs e)
    {
      if (e == null)
        return false;
      // Rigid segments, read-only segments and segments without a connection manager cannot be
      // split.
      if (e.SegmentVM.ModelAsConSegmentM.IsRigid)   // do not allow user to split the segment
        return false;
      if (e.SegmentVM.IsReadOnly)
        return false;
      if (e.SegmentVM.Parent.ConnectionManagerVM == null)
        return false;
      SheetVM sheetVM = e.SegmentVM.Parent.ConnectionManagerVM.GetFirstAncestorAs<SheetVM>();
      // Outside Functional and Groups sheets, a split also needs an out connector view model that
      // has no LogicalConnectorVM.
      if (sheetVM.SchemeType != SchemeTypeM.Functional && sheetVM.SchemeType != SchemeTypeM.Groups)
      {
        if (e.SegmentVM.Parent.OutConnectorVM == null || e.SegmentVM.Parent.OutConnectorVM.LogicalConnectorVM != null)
          return false;
      }
      return true;
    }

    private void AddSegmentExecute(ConSegmentContextMenuEventArgs e)
    {
      Undo.NewUndoCommand("IDS_Undo_Add_Segment");
      // Selection is cleared before splitting turns this segment into several.
      e.SegmentVM.IsSelected = false;
      ConSegmentM segment = e.SegmentVM.ModelAsConSegmentM;
      IConPoint start = segment.StartPnt;
      IConPoint end = segment.EndPnt;
      Vector dsp = end.Pos - start.Pos;
      // Splits into three equal parts: from (0,0) to (90,0) the first cut is at (30,0); the
      // remaining piece from (30,0) to (90,0) is found with CommonSegment and cut at its midpoint
      // (60,0).
      Point split = start.Pos + (1.0 / 3.0) * dsp;
      ConPointM point1 = segment.SplitAt(split) as ConPointM;
      segment = point1.CommonSegment(end);
      split = point1.Pos + 0.5 * (end.Pos - point1.Pos);
      segment.SplitAt(split);
    }
    private bool CanAddSegmentExecute(ConSegmentContextMenuEventArgs e)
    {
      if (e == null)
        return false;
      if (e.SegmentVM.ModelAsConSegmentM.IsRigid)   // do not allow user to split the segment
        return false;
      if (e.SegmentVM.IsReadOnly)
        return false;
      if (e.SegmentVM.Parent.ConnectionManagerVM == null)
        return false;
      SheetVM sheetVM = e.SegmentVM.Parent.ConnectionManagerVM.GetFirstAncestorAs<SheetVM>();
      // Unlike AddJunction, this is refused on Network sheets only.
      if (sheetVM.SchemeType == SchemeTypeM.Network)
        return false;
      return true;
    }
    #endregion

    #region overrides
    protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (IsValid)
      {
        // The model reports endpoint changes under these field names; each one refreshes the
        // matching point and its offset copy.
        if (e.PropertyName == "_pntS")
        {
          OnPropertyChanged("StartPnt");
          OnPropertyChanged("StartPnt2");
        }
        else if (e.PropertyName == "_pntE")
        {
          OnPropertyChanged("EndPnt");
          OnPropertyChanged("EndPnt2");
        }
      }
    }
    #endregion
  }
}
