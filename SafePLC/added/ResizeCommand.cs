// Thumb command that resizes the dragged visual element (ResizeThumb sets which edges it moves);
// ThumbCommands creates it and no first-commit file declares it. Written after ItemMoveCommand:
// each drag delta moves the grabbed edges, and the end of the drag snaps the size to the grid.
using System;
using System.Windows;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands.ThumbCommands
{
    internal sealed class ResizeCommand : BaseThumbCommand
    {
        /// <summary>Smallest width and height an element can be resized to: one grid square.</summary>
        private static double MinSize { get { return MathUtils.CeilingToSquareSize(1); } }

        public ResizeCommand() : base("Resize object")
        {
        }

        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }

        protected override bool OnExecute(object parameter)
        {
            var element = DraggedElementVm as VisualElementVM;
            if (element == null || !(parameter is Vector))
                return false;
            Vector delta = (Vector)parameter;

            if (HorizontalAlignment == HorizontalAlignment.Left)
            {
                double dx = Math.Min(delta.X, element.Width - MinSize);
                element.AbsLeft += dx;
                element.Width -= dx;
            }
            else if (HorizontalAlignment == HorizontalAlignment.Right)
                element.Width = Math.Max(MinSize, element.Width + delta.X);

            if (VerticalAlignment == VerticalAlignment.Top)
            {
                double dy = Math.Min(delta.Y, element.Height - MinSize);
                element.AbsTop += dy;
                element.Height -= dy;
            }
            else if (VerticalAlignment == VerticalAlignment.Bottom)
                element.Height = Math.Max(MinSize, element.Height + delta.Y);
            return true;
        }

        protected override void OnPostExecute(object parameter, bool isAborted)
        {
            var element = DraggedElementVm as VisualElementVM;
            if (element != null && !isAborted)
            {
                element.Width = Math.Max(MinSize, MathUtils.CeilingToSquareSize(element.Width));
                element.Height = Math.Max(MinSize, MathUtils.CeilingToSquareSize(element.Height));
            }
            base.OnPostExecute(parameter, isAborted);
        }
    }
}
