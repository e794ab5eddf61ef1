/*
 * View model for an input terminal drawn on a sheet; it forwards text colour and browser children
 * to its logical terminal. Its orientation is a dynamic property. OnPropertyChanging records the
 * previous orientation before a change. OnDynamicPropertyChanged then moves the single connector
 * to the middle of the matching edge, swaps width and height when switching between horizontal and
 * vertical, and realigns the attached connections. TextSize treats the dimension along the text
 * direction as the size and resizes so that the connector's edge stays where it is.
 */
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Library;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

using System.Windows.Media;

namespace SafePLC.MVVM.ViewModel.Document
{
    internal class VisualTerminalInVM : VisualItemVM, IBaseTerminalInOutVM
    {
        public VisualTerminalInVM(VisualTerminalInM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview = false) : base(model, modelToViewModelMap, isPreview)
        {
            
        }

        public override ICollectionView ChildrenForBrowser
        {
            get
            {
                // Uses the logical element's children when one is attached, and otherwise the base
                // collection.
                if (LogicalElementVM != null)
                    return LogicalElementVM.ChildrenForBrowser;

                return base.ChildrenForBrowser;
            }
        }

        public LogicalTerminalInVM LogicalTerminalInVM { get { return (LogicalTerminalInVM)LogicalElementVM; } }

        [LocalizedDisplayName("IDS_Text_Text_Color"), LocalizedCategory("IDS_Name")]
        public Color TextColor
        {
            get { return LogicalTerminalInVM.TextColor; }
            set { LogicalTerminalInVM.TextColor = value; }
        }
        public override object PreviewObjectForDragTemplate
        {
            get
            {
                if (LogicalElementVM is LogicalTerminalInVM)
                {
                    // A new library view model is created on each read to supply the paired
                    // output's preview.
                    var terminalOutLibObject = (LogicalElementVM as LogicalTerminalInVM).GetMyLibraryTerminalOutPair();
                    if (terminalOutLibObject != null) // If there is an input/output pair, use the output's logical element's ToolTip.
                    {
                        var terminalOutLibraryVM = new LibraryObjectVM(terminalOutLibObject, null);
                        return terminalOutLibraryVM.PreviewObjectForDragTemplate;
                    }
                }
                return base.PreviewObjectForDragTemplate;
            }
        }
        public override bool HasAddToFunctionalIcon { get { return true; } }
        public override bool IsRoundedToGrid { get { return false; } }

        public double TextSize
        {
            get 
            {
                // Top and Bottom measure the text along Height; Left, Right and None use Width.
                Orientation o = GetOrientation();
                if (o == Orientation.Top || o == Orientation.Bottom)
                    return Height;
                else
                    return Width;
            }
            set
            {
                Orientation o = GetOrientation();
                // No case matches None, so without the orientation property the setter changes
                // nothing.
                switch (o)
                {                    
                    // The connector sits on the left edge, so growing to the right leaves that
                    // edge and the connector in place.
                    case Orientation.Left:
                        Width = value;                        
                        break;
                    case Orientation.Right:
                        // The connector sits on the right edge, so the left side moves by the
                        // change in width to keep that edge fixed. For example, left 100 with
                        // width going from 40 to 60 gives left 80, and the right edge stays at
                        // 140.
                        double oldWidth = Width;
                        Width = value;
                        SetFinalPosition(new Point(AbsLeft - Width + oldWidth, AbsTop));
                        break;
                    case Orientation.Top:
                        Height = value;
                        break;
                    case Orientation.Bottom:
                        // Same rule for the bottom edge: the top moves up by as much as the height
                        // grows.
                        double oldHeight = Height;
                        Height = value;
                        SetFinalPosition(new Point(AbsLeft, AbsTop - Height + oldHeight));
                        break;
                }             
            }

        }

        public override bool CanDropToFunctionalSheet(object sheetOwner)
        {
            // False when no logical terminal is attached; otherwise only the sheet owner that
            // holds the logical terminal accepts the drop.
            return (LogicalTerminalInVM != null && LogicalTerminalInVM.ParentSheetOwner == sheetOwner);
        }

        #region Overrides
        /// <summary>
        /// Orientation before the latest change; the swap tests below compare the new orientation
        /// against it.
        /// </summary>
        Orientation _oldOrientation;

        protected override void OnPropertyChanging(string propertyName, object originalValue, ref object newValue)
        {
            base.OnPropertyChanging(propertyName, originalValue, ref newValue);
            // Captured only when the property already exists; otherwise the value stored at the
            // end of the last change is used.
            if (propertyName == "IDP_Connector_Orientation" && HasDynamicProperty(propertyName))
            {
                _oldOrientation = (this["IDP_Connector_Orientation"] as string).StringToOrientation();
            }
        }

        protected override void OnDynamicPropertyChanged(string propertyName)
        {
            base.OnDynamicPropertyChanged(propertyName);
            if (propertyName == "IDP_Connector_Orientation")
            {
                // Only the first connector is moved. Without any connector nothing is updated, not
                // even _oldOrientation.
                var conn = GetAllConnectors().FirstOrDefault();
                if (conn == null)
                    return;

                Orientation o = GetOrientation();

                switch (o)
                {
                    // Sizes swap only between a horizontal and a vertical side: Top to Left turns
                    // a 20 by 40 box into 40 by 20, while Right to Left keeps the size.
                    case Orientation.Left:
                        conn.RelPosInParent = new Vector(0, 0.5);
                        if(_oldOrientation == Orientation.Top || _oldOrientation == Orientation.Bottom)
                            SwapWidthAndHeight();
                        break;
                    case Orientation.Right:
                        conn.RelPosInParent = new Vector(1, 0.5);
                        if (_oldOrientation == Orientation.Top || _oldOrientation == Orientation.Bottom)
                            SwapWidthAndHeight();
                        break;
                    case Orientation.Top:
                        conn.RelPosInParent = new Vector(0.5, 0);
                        if (_oldOrientation == Orientation.Left || _oldOrientation == Orientation.Right)
                            SwapWidthAndHeight();
                        break;
                    case Orientation.Bottom:
                        conn.RelPosInParent = new Vector(0.5, 1);
                        if (_oldOrientation == Orientation.Left || _oldOrientation == Orientation.Right)
                            SwapWidthAndHeight();
                        break;
                    default:
                        break;
                }

                // Stored here as well, so the next change has the correct previous value even if
                // OnPropertyChanging did not capture it.
                _oldOrientation = o;

                // Runs after the connector position and the size are final, so connections attach
                // to the new position.
                AdjustConnectionsToConnectors();
            }
        }
        #endregion

        private Orientation GetOrientation()
        {
            // None when the property is absent, which leaves TextSize measuring Width and its
            // setter doing nothing.
            if (!HasDynamicProperty("IDP_Connector_Orientation"))
                return Orientation.None;

            return (this["IDP_Connector_Orientation"] as string).StringToOrientation();
        }

        private void SwapWidthAndHeight()
        {
            double tmp = Width;
            Width = Height;
            Height = tmp;
        }

    }
}
