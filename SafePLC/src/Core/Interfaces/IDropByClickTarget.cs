/*
 * Reports whether an object is being carried by click rather than by drag, and which object it is.
 */
namespace SafePLC.Core.Interfaces
{
	internal interface IDropByClickTarget
	{
		IDraggable ObjectToDropByClick
		{
			get;
		}

		bool IsDraggingObjectByClick
		{
			get;
		}
	}
}
