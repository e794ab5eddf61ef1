// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLC.Core.Utilities.DragAndDrop
{
    internal class DropByClickEventArgs : EventArgs
    {
        public DropByClickEventArgs(SafePLC.Core.Interfaces.IDraggable draggableObj, Point position)
        {
            DraggableObj = draggableObj;
            Position = position;
        }

        public SafePLC.Core.Interfaces.IDraggable DraggableObj { get; private set; }
        public Point Position { get; private set; }
    }
}
