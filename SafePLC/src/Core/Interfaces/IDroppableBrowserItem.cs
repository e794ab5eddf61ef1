/*
 * Answers whether a browser item accepts attaching an object of a given runtime Type.
 */
using System;

namespace SafePLC.Core.Interfaces
{
	internal interface IDroppableBrowserItem
	{
		bool CanAttachTypeInBrowser(Type type);
	}
}
