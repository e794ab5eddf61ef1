/*
 * Holds one static, shared instance each of the resize and item-move thumb commands.
 */
namespace SafePLC.Core.Commands.ThumbCommands
{
    class ThumbCommands
    {
        internal static readonly BaseThumbCommand ResizeCommand = new ResizeCommand();

        internal static readonly BaseThumbCommand ItemMoveCommand = new ItemMoveCommand();
    }
}
