/*
 * Holds the mutable id/iq pair class that the optimisation routines share.
 */
using Vendor.DriveServiceTool;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Encoder
{
    partial class Encoder
    {
		internal class idiqvar
		{
			public double id, iq;
		}
	}
}
