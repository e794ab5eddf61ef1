/*
 * Adds a device layer that takes its identity texts from numbered parameters of its first child
 * parameter group and falls back to the inherited values when there are no children.
 * UpdateDeviceIdentification refreshes the device type, product name and vendor name from the
 * device while it is online. It then copies those parameters into the stored identification
 * fields. The frame parameter lists prepend this layer's parameter numbers to the base class
 * lists.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.cline
{
    public abstract class clineDevice2 : clineDevice
    {
        /// <summary>
        /// Parameter numbers looked up in the first parameter group; Enum.GetValues yields them
        /// sorted as 3, 5, 6, 17, 28.
        /// </summary>
        public enum Parameter : uint
        {
            FNAME = 6,
            PNAME = 3,
            VNAME = 5,
            HWID =  17,
            DEVID = 28
        }
        /// <summary>
        /// Every constructor only forwards its arguments to clineDevice.
        /// </summary>
        public clineDevice2() { }
        public clineDevice2(uint id) : base(id) { }
        public clineDevice2(uint id, IDeviceIdentification ident) : base(id, ident) { }
        public clineDevice2(uint id, string oemFamily,
                   string deviceName,
                   string aliasName,
                   uint   deviceType,
                   double swVersion,
                   string swVersionString,
                   string serialNumber,
                   string oEMserialNumber,
                   string vendorName,
                   string articleName) :
            base(id,oemFamily,
                   deviceName,
                   aliasName,
                   deviceType,
                   swVersion,
                   swVersionString,
                   serialNumber,
                   oEMserialNumber,
                   vendorName,
                   articleName)
        { }
        public clineDevice2(uint    level,
                   uint    id,
                   string  oemFamily,
                   string  deviceName,
                   string  aliasName,
                   uint    deviceType,
                   double  swVersion,
                   string  swVersionString,
                   string  serialNumber,
                   string  oEMserialNumber,
                   string  vendorName,
                   string  articleName) :
            base(level,
                 id,
                 oemFamily,
                   deviceName,
                   aliasName,
                   deviceType,
                   swVersion,
                   swVersionString,
                   serialNumber,
                   oEMserialNumber,
                   vendorName,
                   articleName)
        { }

        /// <summary>
        /// With a child present, the name is element 0 of parameter 6 in the first child read as a
        /// string. Any failure in that lookup propagates, whereas VendorName below catches it.
        /// </summary>
        public override string ID_FamilyName => ChildCount == 0
                                                ? base.ID_FamilyName
                                                : ((IParaGroup)this[0]).Parameter((uint)clineDevice2.Parameter.FNAME)[0].AsString;

        public override string ID_ProductName => ChildCount == 0
                                                ? base.ID_ProductName
                                                : ((IParaGroup)this[0]).Parameter((uint)clineDevice2.Parameter.PNAME)[0].AsString;

        public override string ID_VendorName => ChildCount == 0
                                                ? base.ID_VendorName
                                                : ((IParaGroup)this[0]).Parameter((uint)clineDevice2.Parameter.VNAME)[0].AsString;

        public override void UpdateDeviceIdentification()
        {
            // Without a child there is nothing to read, so the base update is skipped as well.
            if (ChildCount == 0) return;

            base.UpdateDeviceIdentification();
            if (Online)
            {
                // Each online read is requested at high priority, and any exception is swallowed,
                // so one failed parameter does not stop the others or the copy below.
                try { ((IDmObject)((IParaGroup)this[0]).Parameter((uint)clineDevice2.Parameter.DEVID)[0]).Update(OnlineAccessPriority.High); } catch {}
                try { ((IDmObject)((IParaGroup)this[0]).Parameter((uint)clineDevice2.Parameter.PNAME)[0]).Update(OnlineAccessPriority.High); } catch {}
                try { ((IDmObject)((IParaGroup)this[0]).Parameter((uint)clineDevice2.Parameter.VNAME)[0]).Update(OnlineAccessPriority.High); } catch {}
            }

            // Parameters 28, 3 and 5 are the DEVID, PNAME and VNAME numbers; each field is changed
            // only when its parameter is found in ParaSets[0].
            IPara p;
            p = ((IParaGroup)ParaSets[0]).Parameter(28);
            if (p != null) deviceType = (uint)p[0].AsUnsigned;
            p = ((IParaGroup)ParaSets[0]).Parameter(3);
            if (p != null) deviceName = p[0].AsString;
            p = ((IParaGroup)ParaSets[0]).Parameter(5);
            if (p != null) vendorName = p[0].AsString;
        }

        public override string VendorName
        {
            get
            {
                try
                {
                    // Any exception from the parameter lookup falls back to the base vendor name.
                    return ChildCount == 0
                            ? base.VendorName
                            : ((IParaGroup)this[0]).Parameter((uint)clineDevice2.Parameter.VNAME)[0].AsString;
                }
                catch
                {
                    return base.VendorName;
                }
            }
            // The setter only stores the base value, so while a child exists the getter keeps
            // returning the parameter's text instead.
            set
            {
                base.VendorName = value;
            }
        }
        /// <summary>
        /// Excluded from XML serialization; the list is built anew on each read. The values of
        /// clineDevice2.OptionalParameter come first and the base list follows, with no duplicate
        /// removal.
        /// </summary>
        [XmlIgnore]
        public override uint[] OptionalFrameParameterList
        {
            get
            {
                List<uint> result = new List<uint>((uint[])Enum.GetValues(typeof(clineDevice2.OptionalParameter)));
                result.AddRange(base.OptionalFrameParameterList);
                return result.ToArray();
            }
        }
        [XmlIgnore]
        public override uint[] FrameParameterList
        {
            get
            {
                // The five numbers from Parameter come first, in ascending order, and the base
                // list is appended without duplicate removal.
                List<uint> result = new List<uint>((uint[])Enum.GetValues(typeof(clineDevice2.Parameter)));
                result.AddRange(base.FrameParameterList);
                return result.ToArray();
            }
        }
    }
}
