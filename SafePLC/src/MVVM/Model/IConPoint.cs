/*
 * Positioned connection point that exposes its attached segments as a sequence, a count and by
 * index, reports whether it is a junction, and can detach one segment.
 */
using System.Collections.Generic;
using System.Windows;

namespace SafePLC.MVVM.Model
{
	internal interface IConPoint : IConItem
	{
		Point Pos
		{
			get;
			set;
		}

		IEnumerable<ConSegmentM> Segments
		{
			get;
		}

		int SegmentsCount
		{
			get;
		}

		bool IsJunction
		{
			get;
		}

		ConSegmentM GetSegmentAt(int ndx);

		void DisconnectFrom(ConSegmentM segment);
	}
}
