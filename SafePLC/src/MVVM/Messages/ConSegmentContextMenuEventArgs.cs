using System;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Messages
{
    /// <summary>
    /// Carries the segment and the screen position for showing a segment's context menu.
    /// </summary>
    internal class ConSegmentContextMenuEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the context menu origin position
        /// </summary>
        public Point OriginPosition { get; set; }

        /// <summary>
        /// Gets or sets the segment view model
        /// </summary>
        public ConSegmentVM SegmentVM { get; set; }
    }
}
