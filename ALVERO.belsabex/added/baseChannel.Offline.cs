// Written for 079 (the smart-energy channel calls it): a device built from its cached parameter
// descriptions (belsaBexDeviceParaCache) without asking the device: the device class of the type id,
// named as the signature names it (else as the cache does), with the native parameter list holding
// the cache's parameter groups, each parameter in its group (as the scan puts it), and the cache's save group names.
using System.Collections.Generic;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public abstract partial class baseChannel
    {
        /// <summary>
        /// The device of type deviceTypeId (0: the cache's own type) made from the cache, added to
        /// this channel; null when no kernel knows the type.
        /// </summary>
        public AParaDevice CreateParaDevice_Offline(belsaBexDeviceParaCache cache, uint deviceTypeId, bool silent, ICachedDeviceTypeSignature sig)
        {
            IsDeviceFrame = false;
            belsaBexDeviceParaCache.TB_DeviceDescriptionRow desc = cache.TB_DeviceDescription[0];
            if (deviceTypeId == 0) deviceTypeId = desc.Id;

            BDeviceIdentification ident = new BDeviceIdentification();
            ident.DeviceID = deviceTypeId;
            ident.DeviceName = (sig != null && !string.IsNullOrEmpty(sig.DeviceName)) ? sig.DeviceName : desc.Name;
            ident.SwVersionString = desc.SwVersionString;
            ident.SwVersion = desc.SwVersion;

            IxViewDevice dev = BService.Instance.DeviceManager.CreateDeviceInstance(deviceTypeId, ident) as IxViewDevice;
            if (dev == null) return null;
            Add(dev);

            if (!silent) OnProgressCreate(0, this);
            IAParaSet nativeParaList = dev.ParaSetFactory(0, Resource1.NameNativeParaList);
            nativeParaList.Introduction = Resource1.IntroNativeParaList;
            dev.Add(nativeParaList);

            uint group = 0;
            foreach (belsaBexDeviceParaCache.TB_GroupListRow row in cache.TB_GroupList.Rows)
            {
                nativeParaList.Add(new BParaGroup(group++, row.Name));
            }
            List<string> saveGroups = new List<string>();
            foreach (belsaBexDeviceParaCache.TB_SaveGroupListRow row in cache.TB_SaveGroupList.Rows)
            {
                saveGroups.Add(row.Name);
            }
            dev.saveGroupsText = saveGroups.ToArray();
            dev.saveGroupsIntroduction = saveGroups.ToArray();

            foreach (belsaBexDeviceParaCache.TB_ParameterRow row in cache.TB_Parameter.Rows)
            {
                GetCachedParameter(dev, (IADmObject)nativeParaList.Child(row.GroupId), cache, row.Id);
            }
            // The device reads its name from its name parameter (belsaBexBaseDevice.DeviceName), whose value in the cache
            // is the one the scan read, not the name: the name the device is made with goes into it, as no change made offline.
            IPara name = nativeParaList.Parameter((uint)belsaBexChannel.BasicDeviceIdentParameter.PN_DV_DeviceName);
            if (name != null)
            {
                ((AParaDevice)dev).DeviceName = ident.DeviceName;
                ((IADmObject)name[0]).OfflineChanged = false;
            }
            if (!silent) OnProgressCreate(100, this);
            return dev as AParaDevice;
        }
    }
}
