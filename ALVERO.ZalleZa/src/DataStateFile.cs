/*
 * Plain mutable record pairing a timestamp with two unsigned values.
 */
using System;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class DataStateFile
    {
        public DateTime Date { get; set; }
        public uint Status { get; set; }
        public uint Nr { get; set; }
    }
}
