using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SOCKernel;

namespace Soc.Tests
{
    /// <summary>
    /// An SOC drive for the view tests: the belsabex drive stand-in answering as an SOC controller,
    /// and its parameter description in the tool's device cache (as the x2 channel leaves it there after
    /// reading the drive's ParameterDataBase.xml), so that the SOC kernel builds its device object from it.
    /// </summary>
    public sealed class SocDrive : IDisposable
    {
        public const uint TypeId = 20100;
        const uint Settings = 1u;          // the single save group
        const uint Multi = 32 | 64;        // axis parameter of the first axis

        public readonly BelsabexDeviceStandIn Drive;
        public readonly ICom Com;
        public readonly IParaDevice Device;
        readonly x2DeviceParaCache cache = new x2DeviceParaCache();
        readonly x2DeviceParaCache.TBx_DeviceDescriptionRow desc;

        /// <summary>Parameters: id, name, data type (FieldbusDatatypes), sub count, attributes, group.</summary>
        public SocDrive(TestService service, Action<SocDrive> describe)
        {
            service.Devices.Add(typeof(DeviceTypeRepository).Assembly);
            Drive = new BelsabexDeviceStandIn(IPAddress.Parse(TestSettings.DeviceAddress), TestSettings.TcpPort, TestSettings.UdpPort, TypeId, "SOCM-3.xx06");
            foreach (uint text in new uint[] { 3, 5, 8, 9, 10, 11 })
                Drive.Set(text, 0, Encoding.ASCII.GetBytes(("text " + text).PadRight(32, '\0')));
            Drive.Set(6, 0, BitConverter.GetBytes(1u));
            Drive.Set(14, 0, BitConverter.GetBytes((ushort)1));

            desc = (x2DeviceParaCache.TBx_DeviceDescriptionRow)cache.TBx_DeviceDescription.Rows.Add(null, TypeId, "SOCM-3.xx06", "1.0", 1u, 0u);
            DataRowAdd(cache.TBx_GroupList, cache.TBx_Groups.Rows.Add(null, desc[0])[0], "Device");
            DataRowAdd(cache.TBx_SaveGroupList, cache.TBx_SaveGroups.Rows.Add(null, desc[0])[0], "Settings");
            foreach (uint id in new uint[] { 2, 3, 5, 8, 9, 10, 11 }) Para(id, "DV_Text" + id, 9, 1, 0);
            Para(13, "PARA_MultiAxisOffset", 3, 1, 0);
            Para(14, "DV_AxisCount", 3, 1, 0);
            // the power stage's values; sub 18 holds its name (a text the channel adapts to the signature)
            System.Data.DataRow ps = cache.TBx_Parameter.Rows.Add(null, desc[0], 2380u, 19u, "PST_AM_CurrentValues", (byte)0, (byte)0, "", "", 0u, 0u, 0u, Settings, true, false, null);
            for (uint sub = 0; sub < 19; sub++)
                cache.TBx_SubParameter.Rows.Add(null, ps[0], sub, "value " + sub, "", "", sub == 18 ? (byte)9 : (byte)3, "", "0", "4294967295", sub == 18 ? "" : "0", 32u, 0u);
            describe(this);
            desc.ParaCount = (uint)cache.TBx_Parameter.Rows.Count;

            TcpClient client = new TcpClient(TestSettings.DeviceAddress, TestSettings.TcpPort);
            Com = service.Devices.CreateIpChannelInstance(TypeId, TestSettings.DeviceAddress, TestSettings.TcpPort, client.GetStream(), client, true);
            ICachedDeviceTypeSignature implicitSig = new ADeviceCacheSignature(((ACom)Com).DeviceIdentification_Online, null, Com).ConvertToImplicitSignature();
            FileInfo file = ACom.BuildCacheFilePath(implicitSig);
            Directory.CreateDirectory(file.DirectoryName);
            cache.WriteXml(file.FullName);
            BService.Instance.DeviceCacheManager.Add(implicitSig);
            Device = ((ACom)Com).CreateParaDeviceFrame(true);
        }

        static void DataRowAdd(System.Data.DataTable list, object parentKey, string name) { list.Rows.Add(parentKey, name); }

        /// <summary>Describes a parameter (data type 3 UInt32, 6 Int32, 9 text; attributes 0 device, Multi axis).</summary>
        public void Para(uint id, string name, byte dataType, uint subCount, uint attributes)
        {
            System.Data.DataRow p = cache.TBx_Parameter.Rows.Add(null, desc[0], id, subCount, name, (byte)0, (byte)0, name, "", attributes, 0u, 0u, Settings, false, false, null);
            cache.TBx_SubParameter.Rows.Add(null, p[0], 0u, name, "", "", dataType, "", "0", dataType == 6 ? "2147483647" : "4294967295", dataType == 9 ? "" : "0", 32u, 0u);
        }

        public void AxisPara(uint id, string name, byte dataType) { Para(id, name, dataType, 1, Multi); }

        /// <summary>
        /// Describes an axis parameter (of the first axis) of UInt32 sub parameters with texts, as the drive's
        /// description gives them (each sub parameter its own description): shown in binary with texts[i] the name
        /// of bit i, or shown as a value list (values 0 to the count of texts less one) with texts[i] the text of value i.
        /// </summary>
        public void Texts(uint id, string name, uint subCount, bool binary, params string[] texts)
        {
            System.Data.DataRow p = cache.TBx_Parameter.Rows.Add(null, desc[0], id, subCount, name, (byte)0, (byte)0, name, "", Multi, 0u, 0u, Settings, true, false, null);
            for (uint s = 0; s < subCount; s++)
            {
                System.Data.DataRow sub = cache.TBx_SubParameter.Rows.Add(null, p[0], s, name + " " + s, "", "", (byte)3, "", "0",
                    binary ? "4294967295" : (texts.Length - 1).ToString(), "0", 32u, binary ? ShowBinary : ShowValueList);
                for (int i = 0; i < texts.Length; i++)
                    cache.TBx_SubParaText.Rows.Add(sub[0], p[0], i, s, texts[i], texts[i] + " (introduction)");
            }
        }
        const uint ShowBinary = 1u << 4, ShowValueList = 1u << 6;   // sub parameter attributes

        /// <summary>Describes a device parameter of entries of several sub parameters, typed as given (repeated).</summary>
        public void Complex(uint id, string name, byte[] entryTypes, int entries)
        {
            uint count = (uint)(entryTypes.Length * entries);
            System.Data.DataRow p = cache.TBx_Parameter.Rows.Add(null, desc[0], id, count, name, (byte)0, (byte)0, name, "", 0u, 0u, 0u, Settings, true, false, null);
            for (uint sub = 0; sub < count; sub++)
            {
                byte t = entryTypes[sub % entryTypes.Length];
                cache.TBx_SubParameter.Rows.Add(null, p[0], sub, name + " " + sub, "", "", t, "", t == 6 ? "-2147483648" : "0", t == 6 ? "2147483647" : "4294967295", t == 9 ? "" : "0", 32u, 0u);
            }
        }

        /// <summary>Sets a text sub parameter on the drive as the channel reads it (32 characters and the terminator).</summary>
        public void SetText(uint id, uint sub, string text) { Drive.Set(id, sub, Encoding.ASCII.GetBytes(text.PadRight(33, '\0'))); }

        public void Dispose()
        {
            try { ((ACom)Com).Close(); } catch { }
            Drive.Dispose();
        }
    }
}
