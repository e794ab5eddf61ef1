/*
 * Country entry for the Countries resource whose display text is translated through a culture
 * dictionary shared by all instances. The first constructor call that succeeds stores that
 * dictionary in the static _dic. Equals and GetHashCode both use Bit and Country, and ToString
 * falls back to the raw Country text when translation fails.
 */
using System;

using FldIdxAttribute = Vendor.DriveServiceTool.belsabex.FieldIndexAttribute;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    [ResourceName("Countries")]
    public class SmartEnergyCountryClass
    {
        private static ICultureDictionary _dic;

        public SmartEnergyCountryClass()
        {
            try
            {
                // Any exception, including a failed cast to ICultureDictionaryClient, is
                // swallowed; _dic then stays null and the next construction tries again.
                if (_dic == null)
                    _dic = ((ICultureDictionaryClient)BService.Instance.Project.ActualDevice).CultureManager.GetAny(BService.Instance.UiCulture);
            }
            catch { }
        }

        [FldIdx(0)]
        public String Country { get; set; }

        [FldIdx(1)]
        public UInt32 Bit { get; set; }

        /// <summary>
        /// Combines Bit and Country, matching the values Equals compares, so equal instances hash
        /// alike in a hash set or dictionary.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Bit.GetHashCode() ^ (this.Country == null ? 0 : this.Country.GetHashCode());
        }

        public override bool Equals(object obj)
        {
            if (obj is SmartEnergyCountryClass)
            {
                SmartEnergyCountryClass ob = (SmartEnergyCountryClass)obj;
                if (ob.Bit == this.Bit && ob.Country == this.Country)
                    return true;
            }

            // Instances with different values, other types and null fall back to object reference
            // equality, so they compare false unless obj is this very instance.
            return base.Equals(obj);
        }

        public override string ToString()
        {
            try
            {
                return _dic.Translate(this.Country);
            }
            catch
            {
                return this.Country;
            }
        }
    }
}
