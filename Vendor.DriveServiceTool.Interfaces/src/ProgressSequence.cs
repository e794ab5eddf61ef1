/*
 * Progress callback given only an Int32 percentage.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void ProgressSequence(Int32 ProgressInPercent);
}
