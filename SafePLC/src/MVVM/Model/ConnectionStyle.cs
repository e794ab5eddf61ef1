/*
 * Line styles for connections, where eDefault is 0 and the others follow as 1, 2 and 3.
 */
namespace SafePLC.MVVM.Model
{
    internal enum ConnectionStyle
	{
		eDefault = 0,
		eDashed,
		eDoubleOneDashed,
		eTransparent
	}
}
