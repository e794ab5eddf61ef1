using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract partial class AParaMultiAxisDevice
    {
        /// <summary>The axis that owns the given parameter; the device kernel knows its layout.</summary>
        public abstract IParaAxis GetAxisOf(IPara parameter);
        /// <summary>The instance of the given parameter in the first axis.</summary>
        public abstract IPara GetFirstAxisParaOf(IPara parameter);
        /// <summary>The instance of the given parameter in the axis with the given id.</summary>
        public abstract IPara GetAxisParaOf(IPara ipara, uint axisID);
        /// <summary>Error history collected over the axes, read from the device.</summary>
        [XmlIgnore]
        public abstract IMultiAxisDeviceError[] ErrorHistoryAxis { get; }
    }
}
