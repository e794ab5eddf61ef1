/*
 * Cloneable attribute with a settable parent container that can disconnect itself.
 */
using SafePLC.Core;

namespace SafePLC.MVVM.Model
{
	internal interface IObjAttrib : ICloneableObj
	{
		IAttribContainer Parent { get; set; }

		void Disconnect();
	}
}
