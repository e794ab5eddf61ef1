/*
 * Carries the result of a drop onto a tree item: the drag effect, the data of the dragged and
 * target items, and whether to place the item before the target, all fixed at construction.
 */
namespace SafePLC.Core.Utilities.DragAndDrop
{
  using System.Windows;

  internal class TreeDropCommandArgs
  {
    public TreeDropCommandArgs(DragDropEffects effect, object draggedItemData, object targetItemData, bool moveBeforeTarget)
    {
      Effect = effect;
      DraggedItemData = draggedItemData;
      TargetItemData = targetItemData;
      MoveBeforeTarget = moveBeforeTarget;
    }

    public DragDropEffects Effect { get; private set; }

    public object DraggedItemData { get; private set; }

    public object TargetItemData { get; private set; }

    public bool MoveBeforeTarget { get; private set; }

    /// <summary>
    /// Unlike the other members, this can be set after construction.
    /// </summary>
    public bool IsReordering { get; set; }
  }
}
