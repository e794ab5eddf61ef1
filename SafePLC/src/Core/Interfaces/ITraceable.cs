/*
 * Links an item to the items it traces to forward and backward, with a flag for whether tracing
 * applies and a handler for each direction.
 */
using System.Collections.Generic;

namespace SafePLC.Core.Interfaces
{
	internal interface ITraceable
	{
		bool CanBeTraced
		{
			get;
		}

		IEnumerable<ITraceable> ForwardTraces
		{
			get;
		}

		IEnumerable<ITraceable> BackwardTraces
		{
			get;
		}

		void OnTraceForward();

		void OnTraceBackward();
	}
}
