/*
 * Keeps a rectangle around the sheet's selected elements and moves those elements with it.
 * RefreshBox sizes the rectangle, RefreshRelPositions stores each element's offset from its
 * center, MoveBox shifts it within the canvas limits, and MoveItemsRelatively places each element
 * at the new center plus its offset. RefreshBox must run before RefreshRelPositions, because the
 * offsets are taken from the current Rect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.Utilities;

namespace SafePLC.Core
{
  internal class SelectionBox
  {
    #region Members

    private Dictionary<VisualElementVM, Point> _dict;
    private SheetVM _sheetVM;
    public Point FirstPosition { get; set; }

    public double Left { get { return Rect.Left; } }
    public double Top { get { return Rect.Top; } }
    public double Width { get { return Rect.Width; } }
    public double Height { get { return Rect.Height; } }
    public Point Location
    {
      get { return Rect.Location; }
      set { Rect.Location = value; }
    }
    public Rect Rect = new Rect();

    #endregion Members

    #region Methods


    //----------------------------------
    public SelectionBox(SheetVM sheetVM)
    {
      _sheetVM = sheetVM;
      _dict = new Dictionary<VisualElementVM, Point>();
    }

    //-----------------------------------------
    public void AddVisualElementVM(VisualElementVM visualElementVM, Point relPos)
    {
      if (_dict.ContainsKey(visualElementVM))
        _dict[visualElementVM] = relPos;
      else
        _dict.Add(visualElementVM, relPos);
    }


    //-----------------------------------------
    public Point GetRelPosOf(VisualElementVM visualElementVM)
    {
      // An element with no stored offset gets (0,0), so it is placed with its top-left corner on
      // the box center.
      if (!_dict.ContainsKey(visualElementVM))
        return new Point(0, 0);
      return _dict[visualElementVM];
    }

    //-----------------------------------------
    public void ClearDict()
    {
      _dict.Clear();
    }

    //-------------------------------
    public void RefreshBox()
    {
      if (_sheetVM == null)
        return;

		  List<VisualElementVM> items = _sheetVM.SelectedVisualElements;

      if (!items.Any())
        return;

      // maxLeft ends as the smallest left edge (at most 1980), minLeft as the smallest top (at
      // most 1440), maxTop as the largest right and minTop as the largest bottom (both at least
      // 0).
      double minLeft = 1440;
      double maxLeft = 1980;
      double maxTop = 0;
      double minTop = 0;
      // If any element is rounded to the grid, expanded bounding boxes are used for all of them.
      bool noneIsRounded = items.All(i => !i.IsRoundedToGrid);
      foreach (VisualElementVM item in items)
      {
        var rect = noneIsRounded ? item.MyCanvasItemVM.BoundingBox : item.MyCanvasItemVM.BoundingBoxExpanded;
        maxLeft = Math.Min(maxLeft, rect.Left);
        minLeft = Math.Min(minLeft, rect.Top);
        maxTop = Math.Max(maxTop, rect.Right);
        minTop = Math.Max(minTop, rect.Bottom);
      }
      // Example: boxes (10,20)-(50,60) and (40,5)-(90,30) give a Rect at (10,5) sized 80 x 55.
      Rect = new Rect(maxLeft, minLeft, maxTop - maxLeft, minTop - minLeft);
    }


    //--------------------------------------
    public void RefreshRelPositions()
    {
      if (_sheetVM == null)
        return;

		  List<VisualElementVM> items = _sheetVM.SelectedVisualElements;
      ClearDict();

      // Offsets use the plain BoundingBox. Example: a box at (100,50) sized 200 x 100 has center
      // (200,100), so an element at (150,80) gets the offset (-50,-20).
      Point center = new Point(Left + Width / 2, Top + Height / 2);
      foreach (VisualElementVM visualElementVM in items)
      {
        var itemRect = visualElementVM.MyCanvasItemVM.BoundingBox;

        Point pos = new Point(itemRect.Left - center.X, itemRect.Top - center.Y);
        AddVisualElementVM(visualElementVM, pos);
      }
    }


    //------------------------------------
    public bool MoveBox(double deltaX, double deltaY, out bool isRectOutOfCanvas, bool isDragComplete)
    {
      isRectOutOfCanvas = false;

      double maxX = 1980;
      double maxY = 1440;

      if (_sheetVM == null)
        return false;

      // On drag completion the passed deltas are replaced. The box snaps to
      // MathUtils.RoundToSquareSize of Location if any element is rounded to the grid, and
      // otherwise stays where it is.
      if (isDragComplete)
      {
        if (_sheetVM.SelectedVisualElements.Any(i => i.IsRoundedToGrid))
        {
          deltaX = MathUtils.RoundToSquareSize(Location.X) - Location.X;
          deltaY = MathUtils.RoundToSquareSize(Location.Y) - Location.Y;
        }
        else
          deltaX = deltaY = 0;
      }

      // In a Network scheme, a selection with any device item cannot move vertically.
      if (_sheetVM.ParentVM is SchemeVM && ((SchemeVM)_sheetVM.ParentVM).SchemeType == SchemeTypeM.Network)
        if (_sheetVM.SelectedVisualElements.OfType<VisualItemVM>().Any(i => i.IsDevice))
          deltaY = 0;

      if (Math.Abs(deltaX) < Constants.Epsilon && Math.Abs(deltaY) < Constants.Epsilon)
        return false;

      // Clamping keeps the box inside 0..maxX and 0..maxY and sets isRectOutOfCanvas. Example:
      // Left 30 with deltaX -50 becomes deltaX -30.
      if (deltaX < 0)
      {
        if (Rect.Left + deltaX < 0)
        {
          deltaX = -Left;
          isRectOutOfCanvas = true;
        }
      }
      else if (deltaX > 0)
        if (Left + Width + deltaX > maxX)
        {
          deltaX = maxX - (Left + Width);
          isRectOutOfCanvas = true;
        }

      if (deltaY < 0)
      {
        if (Top + deltaY < 0)
        {
          deltaY = -Top;
          isRectOutOfCanvas = true;
        }
      }
      else if (deltaY > 0)
        if (Top + Height + deltaY > maxY)
        {
          deltaY = maxY - (Top + Height);
          isRectOutOfCanvas = true;
        }

      // A move that clamping reduces to zero returns false, while isRectOutOfCanvas stays true.
      if (Math.Abs(deltaX - 0) < Constants.Epsilon && Math.Abs(deltaY - 0) < Constants.Epsilon)
        return false;


      Rect.Location = new Point(Location.X + deltaX, Location.Y + deltaY);

      return true;
    }


    //----------------------------------------------
    public void MoveItemsRelatively(bool isDragComplete = false)
    {
      if (_sheetVM == null)
        return;

		  // After a drag, elements go through SetFinalPosition in order of decreasing AbsLeft;
		  // during the drag their AbsLeft and AbsTop are set directly.
		  List<VisualElementVM> orderedItems = isDragComplete ?
        _sheetVM.SelectedVisualElements.OrderByDescending(b => b.AbsLeft).ToList() :
        _sheetVM.SelectedVisualElements.ToList();

      foreach (VisualElementVM visualElement in orderedItems)
      {
        Point relPos = GetRelPosOf(visualElement);
        // Continuing the RefreshRelPositions example, after a (10,0) move the center is (210,100)
        // and the element goes to (160,80).
        Point v = new Point(Left + Width / 2 + relPos.X, Top + Height / 2 + relPos.Y);

        if (visualElement.MyCanvasItemVM != null)
        {
          var item = visualElement.MyCanvasItemVM;
          if (isDragComplete)
            item.SetFinalPosition(v);
          else
          {
            item.AbsLeft = v.X;
            item.AbsTop = v.Y;
          }
        }
      }
    }

    //----------------------------------
    public void RecordFirstPos()
    {
      FirstPosition = Location;
    }

    //----------------------------------
    public void MoveBoxToFirstPos()
    {
      // Only the box returns to the saved place; the elements follow only after a later
      // MoveItemsRelatively.
      Rect.Location = FirstPosition;
    }

    #endregion Methods
  }

}
