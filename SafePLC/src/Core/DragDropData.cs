/*
 * Bundles drag event arguments with a point so both travel together.
 */
using System;
using System.Windows;

namespace SafePLC.Core
{
    internal class DragDropData
    {
        public DragEventArgs EventArgs { get; set; }
        public Point Position { get; set; }
    }
}
