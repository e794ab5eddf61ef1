using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;

using SafePLC.Core;

using SafePLC.MVVM.Messages;
using SafePLC.MVVM.Model;

namespace SafePLC.MVVM.ViewModel.Document
{
  /// <summary>
  /// ViewModel class of a single element of a <see cref="ConnectionVM"/> connection component.
  /// This class represents the join point of two or more <see cref="ConSegmentVM"/> segments.
  /// </summary>
  [DebuggerDisplay("[ConJunctionVM] pos={IsValid ? ModelAsIConPoint.Pos.ToString() : \"null\"}")]
  class ConJunctionVM : ConItemVM
  {
    #region constructors
    /// <summary>
    /// Constructor of the ConJunctionVM class.
    /// </summary>
    /// <param name="model"></param>
    public ConJunctionVM(IConPoint model) : base(null)
    {
      if (model is ConPointM)
        this.Model = (ConPointM)model;
    }
    #endregion

    #region public semantic properties
    /// <summary>
    /// Offsets by 4 so that the junction marker is centred on the point.
    /// </summary>
    public double AbsLeft
    {
      get { return ModelAsIConPoint.Pos.X - 4.0; }
    }
    public double AbsTop
    {
      get { return ModelAsIConPoint.Pos.Y - 4.0; }
    }
    public int ZIndex
    {
      get { return 5; }
    }

    public override bool IsRubberband
    {
      get { return (this.Model is RubberbandPointM); }
    }

    public IConPoint ModelAsIConPoint
    {
      get { return Model as IConPoint; }
    }
    /// <summary>
    /// Semantical highlighting of this junction. Highlighting of the junction is also initiated if its connected segment is highlighted. See also
    /// <see cref="ConItemVM.IsSelected"/>.
    /// </summary>
    public override bool IsHighlighted
    {
      get
      {
        if (base.IsHighlighted)
          return true;

        ConItemVM segmentVM = FindSelectedSegment();
        if (segmentVM == null)
          return false;
        return segmentVM.IsHighlighted;
      }
      set
      {
        base.IsHighlighted = value;
      }
    }

    /// <summary>
    /// Semantical seclection of this junction. Selection of the junction is also initiated if its connected segment is selected. See also
    /// <see cref="ConItemVM.IsHighlighted"/>.
    /// </summary>
    public override bool IsSelected
    {
      get
      {
        if (base.IsSelected)
          return true;

        return Segments.Exists(s => s.IsSelected);
      }
      set
      {
        base.IsSelected = value;
      }
    }
    /// <summary>
    /// Returns the list of segments that are connected to this junction.
    /// </summary>
    public List<ConSegmentVM> Segments
    {
      get
      {
        List<ConSegmentVM> segments = new List<ConSegmentVM>();
        for (int i = 0; i < ModelAsIConPoint.SegmentsCount; ++i)
        {
          ConSegmentM segment = ModelAsIConPoint.GetSegmentAt(i);
          ConSegmentVM segmentVM = Parent.ConItemVMOf(segment) as ConSegmentVM;
          if (segmentVM != null)
            segments.Add(segmentVM);
        }
        return segments;
      }
    }
    #endregion

    #region protected methods
    /// <summary>
    /// This method returns the <see cref="ConSegmentVM"/> that is connected to the junction and is either
    /// in the highlighted or selected state.
    /// </summary>
    /// <returns>The view model instance of the found segment or null if no segment in highlighted/selected state was found.</returns>
    protected ConItemVM FindSelectedSegment()
    {
      ConItemVM selectedSegmentVM = null;

      for (int i = 0; i < ModelAsIConPoint.SegmentsCount; ++i)
      {
        ConSegmentM segment = ModelAsIConPoint.GetSegmentAt(i);
        ConItemVM segmentVM = Parent.ConItemVMOf(segment);
        if (segmentVM != null)
        {
          if (segmentVM.IsHighlighted)
            return segmentVM;
          if (segmentVM.IsSelected)
            selectedSegmentVM = segmentVM;
        }
      }
      return selectedSegmentVM;
    }

    protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Any change of the model may move the point, so both position properties are raised.
      OnPropertyChanged("AbsLeft");
      OnPropertyChanged("AbsTop");
    }
    #endregion
  }
}
