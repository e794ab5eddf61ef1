/*
 * Exposes a mutable list of connection points.
 */
using System.Collections.Generic;

namespace SafePLC.MVVM.Model
{
	internal interface IConPointSet
	{
		List<IConPoint> ConPoints
		{
			get;
		}
	}
}
