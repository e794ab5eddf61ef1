/*
 * Lets a drop target start scrolling automatically from a WPF drag event and stop it again.
 */
using System.Windows;

namespace SafePLC.Core.Interfaces
{
	internal interface IAutoScrollable
	{
		void StartAutoscroll(DragEventArgs e);

		void StopAutoscroll();
	}
}
