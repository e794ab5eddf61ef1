/*
 * A device class for a power supply unit. Its introduction text falls back to a fixed default. Its
 * error state, live or cached, always reads false; the setter discards writes and the cache update
 * does nothing.
 */
using System.Xml.Serialization;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.belsabex
{
    public class PSU : belsaBexDevice
    {
        public const int BaseDeviceType = 0x00004E23;

        public PSU()
        { }

        public PSU(ACom detectCom)
            : base(detectCom)
        { }

        public PSU(IDeviceIdentification ident)
            : base(ident) 
        { }

        public PSU(uint level, IDeviceIdentification ident)
            : base(level, ident)
        { }

        public override string Introduction
        {
            get
            {
                // An empty base text is replaced by the default. Any non-empty text set through
                // the setter is returned unchanged.
                if (base.Introduction == "")
                    return "Power Supply Unit";
                else
                    return base.Introduction;
            }
            set
            {
                base.Introduction = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this constant state out of serialized XML. The setter accepts a value
        /// but stores nothing.
        /// </summary>
        [XmlIgnore()]
        public override bool ErrorState
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Cached ErrorState-Value (no TRX-Access!)
        /// </summary>
        [XmlIgnore()]
        public override bool ErrorState_Cached
        {
            get { return false; }
        }

        /// <summary>
        /// Left empty because ErrorState_Cached returns a constant and keeps no cache.
        /// </summary>
        public override void ErrorState_UpdateCache()
        {
        }
    }
}
