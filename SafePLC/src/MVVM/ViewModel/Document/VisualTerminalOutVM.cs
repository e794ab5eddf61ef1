/*
 * View model of an output terminal whose connector side comes from the IDP_Connector_Orientation
 * dynamic property. Before that property changes, OnPropertyChanging records the previous side in
 * _oldOrientation. After the change, OnDynamicPropertyChanged moves the connector to the middle of
 * the new side. It also swaps width and height when the side switches between horizontal and
 * vertical. TextSize maps to the length along the orientation, and for Right and Bottom it keeps
 * the connector edge in place. Each geometry change ends with AdjustConnectionsToConnectors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
  class VisualTerminalOutVM : VisualItemVM, IBaseTerminalInOutVM
  {
    #region Properties
    #region Public
    public override bool IsRoundedToGrid { get { return false; } }
    public override bool IsVisibleInBrowser
    {
      get
      {
        var outVM = LogicalElementVM as LogicalTerminalOutVM;
        // Hidden from the browser when the logical element is a LogicalTerminalOutVM whose parent
        // is a LogicalTerminalInVM. Otherwise the base rule alone decides.
        return outVM != null ? !(outVM.ParentVM is LogicalTerminalInVM) && base.IsVisibleInBrowser : base.IsVisibleInBrowser;
      }
    }
    public double TextSize
    {
      get
      {
        var ori = GetOrientation();
        // Top and Bottom terminals run vertically, so text length is the height. Left, Right and
        // None use the width, and with None the setter changes no size.
        return ori == Orientation.Top || ori == Orientation.Bottom ? Height : Width;
      }
      set
      {
        var ori = GetOrientation();
        switch (ori)
        {
          case Orientation.Left:
            Width = value;
            break;
          case Orientation.Right:
          {
            // Width grows to the left so the right edge, where the connector sits, stays put.
            // Example: left 100, width 40, new width 60 gives left = 100 - 60 + 40 = 80, and the
            // right edge stays at 140.
            var protWidth = Width;
            Width = value;
            SetFinalPosition(new Point(AbsLeft - Width + protWidth, AbsTop));
            break;
          }
          case Orientation.Top:
            Height = value;
            break;
          case Orientation.Bottom:
          {
            // Same as Right, but it keeps the bottom edge fixed while the height changes.
            var protHeight = Height;
            Height = value;
            SetFinalPosition(new Point(AbsLeft, AbsTop - Height + protHeight));
            break;
          }
        }

        AdjustConnectionsToConnectors();
      }
    }
    #endregion
    #endregion

    #region c'tor
    public VisualTerminalOutVM(VisualTerminalOutM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview = false)
      : base(model, modelToViewModelMap, isPreview)
    {
    }
    #endregion

    #region Methods
    #region Public
    /// <summary>
    /// IsVisibleInBrowser depends on the logical element's parent, so a parent change must
    /// re-notify it.
    /// </summary>
    public void OnParentChangedOnLogicalTerminalOut()
    {
      RaisePropertyChanged("IsVisibleInBrowser");
    }
    #endregion

    #region Protected
    protected override void OnPropertyChanging(string propertyName, object originalValue, ref object newValue)
    {
      base.OnPropertyChanging(propertyName, originalValue, ref newValue);
      if (propertyName == "IDP_Connector_Orientation" && HasDynamicProperty("IDP_Connector_Orientation"))
      {
        // Reads the value still held before the change, so the change handler can tell whether the
        // axis flipped.
        _oldOrientation = (this["IDP_Connector_Orientation"] as string).StringToOrientation();
      }
    }

    protected override void OnDynamicPropertyChanged(string propertyName)
    {
      base.OnDynamicPropertyChanged(propertyName);
      if (propertyName == "IDP_Connector_Orientation")
      {
        var connector = GetAllConnectors().FirstOrDefault();
        if (connector != null)
        {
          var ori = GetOrientation();
          switch (ori)
          {
            case Orientation.Left:
              // RelPosInParent is relative to the item: (0, .5) is the middle of the left edge.
              connector.RelPosInParent = new Vector(0, .5);
              // A swap happens only when switching between vertical and horizontal sides; Left to
              // Right keeps the size unchanged.
              if (_oldOrientation == Orientation.Top || _oldOrientation == Orientation.Bottom)
                SwapWidthAndHeight();
              break;
            case Orientation.Right:
              connector.RelPosInParent = new Vector(1, .5);
              if (_oldOrientation == Orientation.Top || _oldOrientation == Orientation.Bottom)
                SwapWidthAndHeight();
              break;
            case Orientation.Top:
              connector.RelPosInParent = new Vector(.5, 0);
              if (_oldOrientation == Orientation.Left || _oldOrientation == Orientation.Right)
                SwapWidthAndHeight();
              break;
            case Orientation.Bottom:
              connector.RelPosInParent = new Vector(.5, 1);
              if (_oldOrientation == Orientation.Left || _oldOrientation == Orientation.Right)
                SwapWidthAndHeight();
              break;
          }
          // Keeps _oldOrientation current so the next change is compared against this side.
          _oldOrientation = ori;

          AdjustConnectionsToConnectors();
        }
      }
    }
    #endregion

    #region Private
    private Orientation GetOrientation()
    {
      // A missing property yields Orientation.None.
      return HasDynamicProperty("IDP_Connector_Orientation") ?
        (this["IDP_Connector_Orientation"] as string).StringToOrientation() : Orientation.None;
    }

    private void SwapWidthAndHeight()
    {
      var protWidth = Width;
      Width = Height;
      Height = protWidth;
    }
    #endregion
    #endregion

    #region Fields
    #region Protected
    #endregion

    #region Private
    /// <summary>
    /// Previous connector side, written in OnPropertyChanging and after each handled orientation
    /// change.
    /// </summary>
    private Orientation _oldOrientation;
    #endregion
    #endregion
  }
}
