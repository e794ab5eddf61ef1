using System;
using System.Resources;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Error information of a device, decoded from the error parameter value
    /// </summary>
    public class LeviLineError : ADeviceError
    {
        private ResourceManager res;
        private string remedy;
        private string text;
        private uint id;
        private uint subId;
        private uint timeStamp;

        /// <summary>
        /// Creates the error information from a raw parameter value
        /// </summary>
        /// <param name="paraVal">Error code in the low byte, location in the second byte, time stamp above</param>
        public static LeviLineError GenerateErrorInfo(uint paraVal)
        {
            // 0x00120345 splits into id 0x45, location 0x03 and time 0x0012.
            return new LeviLineError(paraVal & 0xFF, (paraVal >> 8) & 0xFF, paraVal >> 16);
        }

        /// <summary>
        /// Creates the error information from a raw parameter value
        /// </summary>
        public static LeviLineError GenerateErrorInfo(ulong paraVal)
        {
            // Values above uint.MaxValue throw OverflowException. The upper 32 bits are not
            // dropped.
            return GenerateErrorInfo(Convert.ToUInt32(paraVal));
        }

        /// <summary>
        /// Resources holding the cause and remedy texts
        /// </summary>
        protected virtual ResourceManager resourceManager
        {
            get
            {
                // The manager is created only on first use, with the assembly of the runtime type.
                if (res == null)
                    res = new ResourceManager("Vendor.DriveServiceTool.belsabex.LeviResources", GetType().Assembly);
                return res;
            }
        }

        /// <summary>
        /// Constructor of a LeviLineError
        /// </summary>
        /// <param name="id">Error number</param>
        /// <param name="loc">Error location</param>
        /// <param name="time">Time stamp</param>
        public LeviLineError(uint id, uint loc, uint time)
        {
            this.id = id;
            subId = loc;
            timeStamp = time;

            try
            {
                // The lookup order is id plus location first, then id only, then a generic text.
                // Lookup errors give the same generic text.
                text = resourceManager.GetString(string.Format("Cause_Err{0}_Loc{1}", id, loc));
                if (text == null)
                    text = resourceManager.GetString(string.Format("Cause_Err{0}", id));
                if (text == null)
                    text = string.Format("Error {0}, Location {1}", id, loc);
            }
            catch
            {
                text = string.Format("Error {0}, Location {1}", id, loc);
            }

            try
            {
                // The remedy uses the same fallback order. If nothing is found, it is an empty
                // string, never null.
                remedy = resourceManager.GetString(string.Format("Remedy_Err{0}_Loc{1}", id, loc));
                if (remedy == null)
                    remedy = resourceManager.GetString(string.Format("Remedy_Err{0}", id));
                if (remedy == null)
                    remedy = "";
            }
            catch
            {
                remedy = "";
            }
        }

        /// <summary>
        /// Remedy text of the error
        /// </summary>
        public override string Remedy
        {
            get
            {
                return remedy;
            }
        }

        /// <summary>
        /// Cause text of the error
        /// </summary>
        public override string Text
        {
            get
            {
                return text;
            }
        }

        /// <summary>
        /// Error number
        /// </summary>
        public override uint Id
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// Error location
        /// </summary>
        public override uint SubId
        {
            get
            {
                return subId;
            }
        }

        /// <summary>
        /// Time stamp of the error
        /// </summary>
        protected override uint TimeStamp
        {
            get
            {
                return timeStamp;
            }
        }
    }
}
