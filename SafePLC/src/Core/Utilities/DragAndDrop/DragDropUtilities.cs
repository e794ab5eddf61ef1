using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SafePLC.Core.Utilities.DragAndDrop
{
    /// <summary>
    /// Provides useful methods when developing drag and drop operations.
    /// </summary>
    internal static class DragDropUtilities
    {
        /// <summary>
        /// Checks if the clicked point is in the first half 
        /// (left or top depending on the placed panel's orientation) of the container.
        /// <paramref name="container"/> - is the container that will raise the Drop event
        /// <paramref name="clickedPoint"/> - is a point that is relative to the container
        /// <paramref name="hasVerticalOrientation"/> - flag signaling that the conatiner panel is vertically oriented
        /// </summary>
        /// <returns>True if the point is in the first half, false otherwise</returns>
        public static bool IsInFirstHalf(FrameworkElement container, Point clickedPoint, bool hasVerticalOrientation)
        {
            // A point exactly on the midpoint counts as the second half.
            if (hasVerticalOrientation)
                return clickedPoint.Y < container.ActualHeight / 2;
            else
                return clickedPoint.X < container.ActualWidth / 2;
        }

        /// <summary>
        /// Checks if there is a difference, in any direction, 
        /// between the mouse's initial position and its current one.
        /// </summary>
        public static bool IsMovementBigEnough(Point initialMousePosition, Point currentPosition)
        {
            // Either axis alone reaching the system drag threshold is enough to start a drag.
            return
                Math.Abs(currentPosition.X - initialMousePosition.X) >= SystemParameters.MinimumHorizontalDragDistance ||
                Math.Abs(currentPosition.Y - initialMousePosition.Y) >= SystemParameters.MinimumVerticalDragDistance;
        }

        /// <summary>
        /// Checks if the item's container has vertical orientation.
        /// <paramref name="itemContainer"/> - is the container that will raise the Drop event
        /// </summary>
        /// <returns>True if the container has vertical orientation, false otherwise</returns>
        public static bool HasVerticalOrientation(FrameworkElement itemContainer)
        {
            // Defaults to vertical when there is no container, or when the parent is neither a
            // StackPanel nor a WrapPanel.
            bool hasVerticalOrientation = true;
            if (itemContainer != null)
            {
                Panel parentPanel = VisualTreeHelper.GetParent(itemContainer) as Panel;
                StackPanel stackPanel;
                if ((stackPanel = parentPanel as StackPanel) != null)
                    hasVerticalOrientation = stackPanel.Orientation == System.Windows.Controls.Orientation.Vertical;
                else
                {
                    WrapPanel wrapPanel;
                    if ((wrapPanel = parentPanel as WrapPanel) != null)
                        hasVerticalOrientation = wrapPanel.Orientation == System.Windows.Controls.Orientation.Vertical;
                }
            }
            return hasVerticalOrientation;
        }
    }
}
