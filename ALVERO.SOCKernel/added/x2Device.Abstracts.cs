// Written for the members that AParaMultiAxisDevice now asks of the x2 devices (GetMaxAxis, IsServoDrive).
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public partial class x2Device
    {
        /// <summary>The number of axes the device holds.</summary>
        [XmlIgnore]
        public override int GetMaxAxis
        {
            get { return Axis == null ? 0 : Axis.Length; }
        }

        /// <summary>The x2 devices are servo controllers.</summary>
        public override bool IsServoDrive
        {
            get { return true; }
        }
    }
}
