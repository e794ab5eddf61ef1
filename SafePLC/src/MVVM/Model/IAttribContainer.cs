/*
 * Cloneable container whose attributes can be added, removed and enumerated, each attribute
 * pointing back to it through IObjAttrib.Parent.
 */
using System.Collections.Generic;
using SafePLC.Core;

namespace SafePLC.MVVM.Model
{
	interface IAttribContainer : ICloneableObj
	{
		void AddAttrib(IObjAttrib attrib);

		void RemoveAttrib(IObjAttrib attrib);

		IEnumerable<IObjAttrib> Attribs { get; }
	}
}
