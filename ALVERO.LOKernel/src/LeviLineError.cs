/*
 * Turns a packed error parameter value into an error record with an ID, a location (SubId) and a
 * time stamp. The constructor looks up cause and remedy texts in the LeviResources resource set.
 * It tries the most specific key first, and falls back to a generic cause text or an empty remedy.
 */
using System;
using System.Resources;

using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.LO.Kernel
{
    public class LeviLineError : ADeviceError
    {
        ResourceManager res;

        #region DEFAULT LEVI ERROR INFO

        public static LeviLineError GenerateErrorInfo(uint paraVal)
        {
            // Bits 0–7 hold the ID, bits 8–15 the location and the upper 16 bits the time. For
            // example, 0x00120305 gives ID 5, location 3 and time 0x12 (18).
            return new LeviLineError(paraVal & 0xFF, (paraVal >> 8) & 0xFF, paraVal >> 16);
        }

        public static LeviLineError GenerateErrorInfo(ulong paraVal)
        {
            // Convert.ToUInt32 throws an OverflowException for values above uint.MaxValue, so only
            // the low 32-bit range is accepted.
            return GenerateErrorInfo(Convert.ToUInt32(paraVal));
        }

        string remedy;
        string text;
        uint id;
        uint subId;
        uint timeStamp;

        protected virtual ResourceManager resourceManager
        {
            get
            {
                // Created on first use and cached in res. It uses the assembly of the runtime
                // type, so a subclass defined elsewhere looks up the same base name in its own
                // assembly.
                if (res == null)
                    res = new ResourceManager("Vendor.DriveServiceTool.LO.Kernel.LeviResources", this.GetType().Assembly);
                return res;
            }
        }

        public LeviLineError(uint id, uint loc, uint time)
        {
            this.id = id;
            this.subId = loc;
            this.timeStamp = time;

            // Text
            try
            {
                // The key with the location comes first, for example Cause_Err5_Loc3, then the key
                // without a location, Cause_Err5.
                text = resourceManager.GetString(string.Format("Cause_Err{0}_Loc{1}", id, loc));
                if (text == null)
                    text = resourceManager.GetString(string.Format("Cause_Err{0}", id));
                if (text == null)
                    text = resourceManager.GetString(string.Format("Cause_Err{0}", id));

                // If no key is found, the text becomes, for example, "Error 5, Location 3".
                if (text == null)
                    text = string.Format("Error {0}, Location {1}", id, loc);

            }
            catch
            {
                // A lookup that throws, such as a missing resource set, gives the same generic
                // text.
                text = string.Format("Error {0}, Location {1}", id, loc);
            }
            // Remedy
            try
            {
                remedy = resourceManager.GetString(string.Format("Remedy_Err{0}_Loc{1}", id, loc));
                if (remedy == null)
                    remedy = resourceManager.GetString(string.Format("Remedy_Err{0}", id));
                if (remedy == null)
                    remedy = resourceManager.GetString(string.Format("Remedy_Err{0}", id));
                // The remedy is never null. If there is no entry or the lookup fails, it is empty.
                if (remedy == null)
                    remedy = "";
            }
            catch
            {
                remedy = "";
            }
        }

        public override string Remedy
        {
            get { return remedy; }
        }

        public override string Text
        {
            get { return text; }
        }

        public override uint Id
        {
            get { return id; }
        }

        public override uint SubId
        {
            get { return subId; }
        }

        /// <summary>
        /// This is the upper 16 bits of the packed value.
        /// </summary>
        protected override uint TimeStamp
        {
            get { return timeStamp; }
        }

        #endregion
    }
}
