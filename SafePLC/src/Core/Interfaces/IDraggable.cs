/*
 * Supplies a key that names a drag data template and the object to preview in that template.
 */
namespace SafePLC.Core.Interfaces
{
	internal interface IDraggable
	{
		string KeyToDragDataTemplate
		{
			get;
		}

		object PreviewObjectForDragTemplate
		{
			get;
		}
	}
}
