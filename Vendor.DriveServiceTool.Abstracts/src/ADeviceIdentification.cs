/*
 * Holds a device's identification data and decides whether two identifications match. This works
 * both as an EqualityComparer and through Equals overloads that also return a readable reason.
 * Matching compares DeviceID, SwVersionString, Variant (through AVariantManager) and AxisCount in
 * that order, and stops at the first difference, whose two values go into the reason text. Hash
 * codes come from one string built from these fields and several further identification strings.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract class ADeviceIdentification : EqualityComparer<IDeviceIdentification>, IDeviceIdentification
    {
        protected ADeviceIdentification() { }

        public abstract uint DeviceID { get; set; }
        public abstract string SwVersionString { get; set; }
        public abstract double SwVersion { get; set; }
        public abstract string AliasName { get; set; }
        public abstract string DeviceName { get; set; }
        public abstract string OemFamilyName { get; set; }
        public abstract string SerialNumber { get; set; }
        public abstract string OEMSerialNumber { get; set; }
        public abstract string VendorName { get; set; }
        public abstract string ArticleNumber { get; set; }
        public abstract string PowerStage { get; set; }
        public abstract string MainVoltage { get; set; }
        public abstract string Variant { get; set; }
        public abstract int AxisCount { get; set; }
        public abstract int Compliant { get; set; }


        /// <summary>
        /// Comparer entry point; the reason text from the static comparison is thrown away.
        /// </summary>
        public override bool Equals(IDeviceIdentification x, IDeviceIdentification y)
        {
            string reason;
            return Equals(x, y, out reason);
        }

        /// <summary>
        /// The reason is set on every path. For example, with device IDs 3 and 4 the result is
        /// false with "different device ID (3, 4)", and no later field is checked.
        /// </summary>
        public static bool Equals(IDeviceIdentification x, IDeviceIdentification y, out string reason)
        {
            reason = "";

            if (x.DeviceID != y.DeviceID)
            {
                reason = string.Format("Not equal because of different device ID ({0}, {1})", x.DeviceID, y.DeviceID);
                return false;
            }

            if (x.SwVersionString != y.SwVersionString)
            {
                reason = string.Format("Not equal because of different SwVersionString ({0}, {1})", x.SwVersionString, y.SwVersionString);
                return false;
            }

            // Variants are wrapped in AVariantManager, so they are compared by its Equals rather
            // than as raw strings.
            AVariantManager xvar = new AVariantManager(x.Variant);
            AVariantManager yvar = new AVariantManager(y.Variant);
            if (!xvar.Equals(yvar))
            {
                reason = string.Format("Not equal because of different Variant ({0}, {1})", xvar.ToString(), yvar.ToString());
                return false;
            }

            if (x.AxisCount != y.AxisCount)
            {
                reason = string.Format("Not equal because of different axis count ({0}, {1})", x.AxisCount, y.AxisCount);
                return false;
            }

            reason = string.Format("Equal because of matching instance data content"); 
            return true;
        }

        public override int GetHashCode(IDeviceIdentification obj)
        {
            return getHashCode(obj);
        }

        public override bool Equals(object obj)
        {
            string reason;
            return this.Equals(obj, out reason);
        }

        public virtual bool Equals(object obj, out string reason)
        {
            reason = "";

            if (!(obj is IDeviceIdentification))
            {
                reason = string.Format("Not equal because of unmatching instance type: Object \"{0}\" didn´t support interface \"{1}\"!", obj == null ? "null" : obj.GetType().ToString(), typeof(IDeviceIdentification).ToString());
                return false;
            }

            // base.Equals here is the object reference check, so the same instance matches without
            // reading any field.
            if (base.Equals(obj))// reference to same instance...
            {
                reason = string.Format("Equal because it´s the same object instance of type \"{0}\"", obj.GetType().ToString());
                return true;
            }

            return Equals(this as IDeviceIdentification, obj as IDeviceIdentification, out reason);
        }

        public override int GetHashCode()
        {
            return getHashCode(this);
        }

        private int getHashCode(IDeviceIdentification d)
        {
            // Joins DeviceID, software version, names, serial numbers, vendor, power stage,
            // voltage, article number, axis count and variant into one string and returns that
            // string's hash.
            return (d.DeviceID.ToString() + d.SwVersionString + d.AliasName + d.DeviceName + d.SerialNumber + d.OEMSerialNumber + d.VendorName + d.PowerStage + d.MainVoltage + d.ArticleNumber + d.AxisCount.ToString() + d.Variant + "").GetHashCode();
        }

        public virtual bool IsCompatible(object obj, out string reason)
        {
            reason = "";

            if (!(obj is IDeviceIdentification))
            {
                reason = string.Format("Not equal because of different instance type: Object \"{0}\" did not support interface \"{1}\"!", obj == null ? "null" : obj.GetType().ToString(), typeof(IDeviceIdentification).ToString());
                return false;
            }

            // Runs the full Equals first. On a match the reason gives the same-instance text;
            // otherwise the static comparison runs again to produce the mismatch reason.
            if (this.Equals(obj)) // reference to same instance...
            {
                reason = string.Format("Equal because it´s the same object instance of type \"{0}\"", obj.GetType().ToString());
                return true;
            }
            return Equals(this as IDeviceIdentification, obj as IDeviceIdentification, out reason);
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: fields that hold references point to the same
        /// objects as the original's.
        /// </summary>
        public virtual IDeviceIdentification Clone()
        { return MemberwiseClone() as IDeviceIdentification; }
    }
}
