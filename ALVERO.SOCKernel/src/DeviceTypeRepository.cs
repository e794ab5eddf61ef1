/*
 * Lists the device types this assembly can create, together with a catalog of cached signatures
 * for concrete hardware variants. typeSignature builds four entries, each tying a numeric type id
 * to an assembly-qualified device class, a description, a TCP channel type, a manager type and
 * this assembly. GetCacheList gathers five groups of cached signatures whose type ids reuse those
 * numbers. The NewSignature_ helpers differ only in id, family and brand strings, variant text and
 * description source, and fill unknown fields with "?".
 */
using System.Collections.Generic;
using System.Reflection;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Common;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public class DeviceTypeRepository : IDeviceTypeRepository, IPluggedDeviceRepository
    {
        /// <summary>
        /// Instance access to the static list; each read builds a new array.
        /// </summary>
        public IDeviceTypeSignature[] TypeSignature
        {
            get { return typeSignature; }
        }
        /// <summary>
        /// Rebuilt on every access, so each caller gets a fresh list and array, and changes to one
        /// array do not affect later reads. Ids 20100 and 20150 belong to the base device and SOCMX
        /// classes, 20101 to the BIOS variant and 20200 to LaserIO. All four entries use the same
        /// channel and manager types.
        /// </summary>
        public static IDeviceTypeSignature[] typeSignature
        {
            get
            {
                List<IDeviceTypeSignature> list=new List<IDeviceTypeSignature>();
                // The assembly containing this class is passed into every signature below.
                Assembly s=Assembly.GetAssembly(typeof(DeviceTypeRepository));
                
                list.Add(new ADeviceTypeSignature(20100, typeof(ServoOneCM).AssemblyQualifiedName, "Triple-axis servo controller, DC-powered by central supply unit", typeof(x2TcpIpChannel).AssemblyQualifiedName, typeof(TcpManager).AssemblyQualifiedName, s));
                list.Add(new ADeviceTypeSignature(20101, typeof(BIOS_ServoOneCM).AssemblyQualifiedName, "Attention!! Multiple-axis servo controller in BIOS-mode, DC-powered by central supply unit", typeof(x2TcpIpChannel).AssemblyQualifiedName, typeof(TcpManager).AssemblyQualifiedName, s));
                list.Add(new ADeviceTypeSignature(20150, typeof(SOCMX).AssemblyQualifiedName, "Triple-axis controller as part of multiple-axis servo controller, DC-powered by central supply unit", typeof(x2TcpIpChannel).AssemblyQualifiedName, typeof(TcpManager).AssemblyQualifiedName, s));
                #region added 31.10.19
                list.Add(new ADeviceTypeSignature(20200, typeof(LaserIO).AssemblyQualifiedName, "Extension module MO CM (Laser IO)", typeof(x2TcpIpChannel).AssemblyQualifiedName, typeof(TcpManager).AssemblyQualifiedName, s));
                #endregion
                return list.ToArray();
            }
        }

        /// <summary>
        /// Concatenates in a fixed order: the NewSignature_D3 group (16 entries), D3X (2), SOCM
        /// (22), SOCMX (2), then the single LaserIO entry, 43 in all. The returned array keeps that
        /// order.
        /// </summary>
        public ICachedDeviceTypeSignature[] GetCacheList()
        {

            List<ICachedDeviceTypeSignature> defs = new List<ICachedDeviceTypeSignature>(GetCacheListD3());
            defs.AddRange(GetCacheListD3X());
            defs.AddRange(GetCacheListSOCM());
            defs.AddRange(GetCacheListSOCMX());
            defs.Add(NewSignature_LaserIO());           
            return defs.ToArray();
        }
        #region added 31.10.19
        /// <summary>
        /// The only catalog entry without a rating: the rating text is empty and both numeric
        /// fields, including the axis count, are 0. Its id 20200 matches the LaserIO type entry.
        /// </summary>
        private ICachedDeviceTypeSignature NewSignature_LaserIO()
        {
            return new ADeviceCacheSignature(
                                20200,
                                "MO CM-E.0013.0000.0", "ServoOne",
                                "MO CM-E.0013.0000.0", "",
                                "",
                                "?",
                                0, 0,
                                "?", "Extension module MO CM (Laser IO)", "?", "?", "?", "?", "?", "?", "?", "?", InterfaceType.NULL_INTERFACE, -1);
        }

        #endregion

        /// <summary>
        /// Builds one cached signature with id 20100. The rating field uses the invariant culture,
        /// so 1.5 always becomes "1.5A". The description instead inserts PowerStage.ToString() in
        /// the current culture into the format string GetDeviceDescription returns for the axis
        /// count, so under a comma-decimal culture the same value shows there as "1,5A". The
        /// variant text comes from VariantsSOCM.SOCM.
        /// </summary>
        private ICachedDeviceTypeSignature NewSignature_SOCM(string ArticleNumber, double PowerStage, uint AxisCount)
        {
            return new ADeviceCacheSignature(
                                20100,
                                "SOCM-x.xxxx.xxxx.x", "ServoOne", 
                                ArticleNumber, PowerStage.ToString(System.Globalization.CultureInfo.InvariantCulture) + "A", "",
                                "?",
                                0, AxisCount,
                                VariantsSOCM.SOCM.ToString(), 
                                string.Format(ServoOneCM.GetDeviceDescription((int)AxisCount), PowerStage.ToString() + "A"),
                                "?", "?", "?", "?", "?", "?", "?", "?", InterfaceType.NULL_INTERFACE, -1);
        }

        /// <summary>
        /// 22 entries grouped by rating: 1.5 to 12 A come in one, two and three axes, and from 16 A
        /// up only one- or two-axis variants exist. The last two entries carry ratings of 130 and
        /// 210.
        /// </summary>
        public ICachedDeviceTypeSignature[] GetCacheListSOCM()
            {
                return new ICachedDeviceTypeSignature[]  {
                    NewSignature_SOCM("SOCM-1.xx01.xxxx.x",1.5,1),
                    NewSignature_SOCM("SOCM-2.xx01.xxxx.x",1.5,2),
                    NewSignature_SOCM("SOCM-3.xx01.xxxx.x",1.5,3),

                    NewSignature_SOCM("SOCM-1.xx03.xxxx.x",3.0,1),
                    NewSignature_SOCM("SOCM-2.xx03.xxxx.x",3.0,2),
                    NewSignature_SOCM("SOCM-3.xx03.xxxx.x",3.0,3),

                    NewSignature_SOCM("SOCM-1.xx06.xxxx.x",6,1),
                    NewSignature_SOCM("SOCM-2.xx06.xxxx.x",6,2),
                    NewSignature_SOCM("SOCM-3.xx06.xxxx.x",6,3),

                    NewSignature_SOCM("SOCM-1.xx12.xxxx.x",12,1),
                    NewSignature_SOCM("SOCM-2.xx12.xxxx.x",12,2),
                    NewSignature_SOCM("SOCM-3.xx12.xxxx.x",12,3),

                    NewSignature_SOCM("SOCM-1.xx16.xxxx.x",16,1),
                    NewSignature_SOCM("SOCM-2.xx16.xxxx.x",16,2),

                    NewSignature_SOCM("SOCM-1.xx24.xxxx.x",24,1),
                    NewSignature_SOCM("SOCM-2.xx24.xxxx.x",24,2),

                    NewSignature_SOCM("SOCM-2.xx32.xxxx.x",32,2),

                    NewSignature_SOCM("SOCM-1.xx45.xxxx.x",45,1),
                    NewSignature_SOCM("SOCM-2.xx45.xxxx.x",45,2),

                    NewSignature_SOCM("SOCM-1.xx80.xxxx.x",80,1),
                    
                    NewSignature_SOCM("SOCM-1.xxL1.xxxx.x",130,1),
                    NewSignature_SOCM("SOCM-1.xxL2.xxxx.x",210,1),

                };
            }

            /// <summary>
            /// Same as NewSignature_SOCM but with id 20150, variant "?" and
            /// SOCMX.GetDeviceDescription as the source of the description.
            /// </summary>
            private ICachedDeviceTypeSignature NewSignature_SOCMX(string ArticleNumber, double PowerStage, uint AxisCount)
            {
                return new ADeviceCacheSignature(
                                20150,
                                "D3-DR 3xx/D-xxxx-xx", "ServoOne",
                                ArticleNumber, PowerStage.ToString(System.Globalization.CultureInfo.InvariantCulture) + "A", "",
                                "?",
                                0, AxisCount,
                                "?", 
                                string.Format(SOCMX.GetDeviceDescription((int)AxisCount), PowerStage.ToString() + "A"),
                                "?", "?", "?", "?", "?", "?", "?", "?", InterfaceType.NULL_INTERFACE, -1);
            }

          
            /// <summary>
            /// Two three-axis entries rated 3 A and 6 A.
            /// </summary>
            public ICachedDeviceTypeSignature[] GetCacheListSOCMX()
            {
                return new ICachedDeviceTypeSignature[] 
                {
                    NewSignature_SOCMX("D3-DR 361/D-x3xx-xx", 3, 3),
                    NewSignature_SOCMX("D3-DR 361/D-6xxx-xx", 6, 3),
                };
        }
            /// <summary>
            /// Counterpart of NewSignature_SOCM with id 20100 and variant text from
            /// VariantsSOCM.D3, differing only in the family and brand strings.
            /// </summary>
            ICachedDeviceTypeSignature NewSignature_D3(string ArticleNumber, double PowerStage, uint AxisCount)
            {
                return new ADeviceCacheSignature(
                                20100,
                               "D3-DA", "IxviNex",
                                ArticleNumber, PowerStage.ToString(System.Globalization.CultureInfo.InvariantCulture)+"A", "",
                                "?",
                                0,AxisCount,
                                VariantsSOCM.D3.ToString(), 
                                string.Format(ServoOneCM.GetDeviceDescription((int)AxisCount), PowerStage.ToString() + "A"),
                                "?", "?", "?", "?", "?", "?", "?", "?", InterfaceType.NULL_INTERFACE, -1);
            
            }
            /// <summary>
            /// 16 entries: 1.5 to 12 A each in one, two and three axes, then 16 A with two axes and
            /// 18, 24 and 32 A with one axis.
            /// </summary>
            public ICachedDeviceTypeSignature[] GetCacheListD3()
            {
                return new ICachedDeviceTypeSignature[]  {
                    NewSignature_D3("D3-DA 310/x-01xx-xx",1.5,1),
                    NewSignature_D3("D3-DA 320/x-01xx-xx",1.5,2),
                    NewSignature_D3("D3-DA 330/x-01xx-xx",1.5,3),

                    NewSignature_D3("D3-DA 310/x-03xx-xx",3.0,1),
                    NewSignature_D3("D3-DA 320/x-03xx-xx",3.0,2),
                    NewSignature_D3("D3-DA 330/x-03xx-xx",3.0,3),

                    NewSignature_D3("D3-DA 310/x-06xx-xx",6,1),
                    NewSignature_D3("D3-DA 320/x-06xx-xx",6,2),
                    NewSignature_D3("D3-DA 330/x-06xx-xx",6,3),

                    NewSignature_D3("D3-DA 310/x-12xx-xx",12,1),
                    NewSignature_D3("D3-DA 320/x-12xx-xx",12,2),
                    NewSignature_D3("D3-DA 330/x-12xx-xx",12,3),
                            
                    NewSignature_D3("D3-DA 320/x-16xx-xx",16,2),

                    NewSignature_D3("D3-DA 310/x-18xx-xx",18,1),
                    NewSignature_D3("D3-DA 310/x-24xx-xx",24,1),

                    NewSignature_D3("D3-DA 310/x-32xx-xx",32,1),

                };
            }
            /// <summary>
            /// Same fields as NewSignature_SOCMX except the brand string, so both groups share id
            /// 20150.
            /// </summary>
            ICachedDeviceTypeSignature NewSignature_D3X(string ArticleNumber, double PowerStage, uint AxisCount)
            {
                return new ADeviceCacheSignature(
                                20150,
                                "D3-DR 3xx/D-xxxx-xx", "IxviNex",
                                ArticleNumber, PowerStage.ToString(System.Globalization.CultureInfo.InvariantCulture) + "A", "",
                                "?",
                                0, AxisCount,
                                "?",
                                string.Format(SOCMX.GetDeviceDescription((int)AxisCount),PowerStage.ToString()+"A"),
                                "?", "?", "?", "?", "?", "?", "?", "?", InterfaceType.NULL_INTERFACE, -1);
            }
            /// <summary>
            /// Two three-axis entries rated 3 A and 6 A, with the same article numbers as
            /// GetCacheListSOCMX.
            /// </summary>
            public ICachedDeviceTypeSignature[] GetCacheListD3X()
            {
                return new ICachedDeviceTypeSignature[] 
                {
                    NewSignature_D3X("D3-DR 361/D-x3xx-xx", 3, 3),
                    NewSignature_D3X("D3-DR 361/D-6xxx-xx", 6, 3),
             };
            }

    }
}
