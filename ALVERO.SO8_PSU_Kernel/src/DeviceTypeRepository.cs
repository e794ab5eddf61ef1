/*
 * Describes the PSU device type to the host tool and builds the list of cached device signatures
 * it can offer offline. The static typeSignature property, also exposed through the instance
 * TypeSignature, yields one PSU signature bound to a TCP channel and manager from the belsabex
 * library. GetCacheList feeds a fixed table of article numbers through NewSignature, which pairs a
 * PSU entry with a PV entry for each article.
 */
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;
using System.Globalization;
using System.Reflection;

namespace  Vendor.DriveServiceTool.SO8.PSU.Kernel
{
    public class DeviceTypeRepository : IDeviceTypeRepository, IPluggedDeviceRepository 
    {
        public IDeviceTypeSignature[] TypeSignature
        {
            get { return DeviceTypeRepository.typeSignature; }
        }

        /// <summary>
        /// Builds a new array on every read: one signature with the PSU device ID, the PSU type
        /// name, the OEM PSU device name, a single connection naming the TCP channel and manager
        /// types by assembly-qualified name, and the assembly holding this class.
        /// </summary>
        public static IDeviceTypeSignature[] typeSignature
        {
            get
            {
                List<IDeviceTypeSignature> RetVal = new List<IDeviceTypeSignature>();
                Assembly assemblyPath = Assembly.GetAssembly(typeof(DeviceTypeRepository));
                IConnection[] connection = new IConnection[1] { new AConnection(typeof(Vendor.DriveServiceTool.belsabex.TcpChannel).AssemblyQualifiedName, typeof(Vendor.DriveServiceTool.belsabex.TcpManager).AssemblyQualifiedName) };
                RetVal.Add(new ADeviceTypeSignature(PSU.DeviceID, typeof(PSU).AssemblyQualifiedName, OEM.DeviceName_PSU, connection,assemblyPath));
                return RetVal.ToArray();
            }
        }

        /// <summary>
        /// Power stage and voltage are rendered with the invariant culture and suffixed, so 40 and
        /// 400 become "40A" and "400V".
        /// </summary>
        private ICachedDeviceTypeSignature NewSignaturePSU(string ArticleNumber, uint MainVoltage, double PowerStage)
        {
            return new ADeviceCacheSignature(PSU.DeviceID
            , OEM.ImplicitName_PSU
            , OEM.FamilyNamePSU
            , ArticleNumber
            , PowerStage.ToString(CultureInfo.InvariantCulture) + "A"
            , MainVoltage.ToString(CultureInfo.InvariantCulture) + "V", ""
            , 0, 1, ""
            , string.Format(OEM.DeviceIntro_PSU, PowerStage + "A"), ""
            , "", "", "", "", "", "", ""
            , InterfaceType.Any
            , -1
            );
        }

        private ICachedDeviceTypeSignature NewSignaturePV(string ArticleNumber, uint MainVoltage, double PowerStage)
        {
            // Replaces the tenth character of the article number with 'P', so "SO84.040.S" becomes
            // "SO84.040.P"; the number must have at least ten characters or the index throws.
            char[] newArticleNumber = ArticleNumber.ToCharArray();
            newArticleNumber[9] = 'P';
            ArticleNumber = new string(newArticleNumber);

            return new ADeviceCacheSignature(PV.DeviceID
            , OEM.ImplicitName_PV
            , OEM.FamilyNamePV
            , ArticleNumber
            , PowerStage.ToString(CultureInfo.InvariantCulture) + "A"
            , MainVoltage.ToString(CultureInfo.InvariantCulture) + "V", ""
            , 0, 1, ""
            , string.Format(OEM.DeviceIntro_PV, PowerStage + "A"), ""
            , "", "", "", "", "", "", ""
            , InterfaceType.Any
            , -1
            );
        }
        
        private ICachedDeviceTypeSignature[] NewSignature(string ArticleNumber, uint MainVoltage, double PowerStage)
        {
            return new ICachedDeviceTypeSignature[]
            {
                NewSignaturePSU(ArticleNumber, MainVoltage, PowerStage)
                ,NewSignaturePV(ArticleNumber, MainVoltage, PowerStage)
            };
        }

        public ICachedDeviceTypeSignature[] GetCacheList()
        {
            List<ICachedDeviceTypeSignature> signatures = new List<ICachedDeviceTypeSignature>();
            
            // Six articles, all at 400 V, each producing a PSU and a PV entry, give twelve
            // signatures in article order.
            signatures.AddRange(NewSignature("SO84.040.S", 400, 40));
            signatures.AddRange(NewSignature("SO84.076.S", 400, 76));
            signatures.AddRange(NewSignature("SO84.115.S", 400, 115));
            signatures.AddRange(NewSignature("SO84.170.S", 400, 170));
            signatures.AddRange(NewSignature("SO84.375.S", 400, 375));
            signatures.AddRange(NewSignature("SO84.540.S", 400, 540));
           
            return signatures.ToArray();
        }
    }
}
