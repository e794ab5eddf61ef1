// Written for the gap WindEnergy (namespace WindEnergyKernel): the wind-energy device that the device
// type repository registers for the type ids 10000-10002 and that the loaders open on its
// WindEnergyUDPChannel. A belsabex device; its identification from a parameter cache is the cache's
// device description; it is in error while its error stack holds an entry (ERRORSTACKPTR not 0). The
// wind-energy parameters name no fault reset, so clearing the error state sends nothing. Its firmware loader is
// its kernel's HexLoader; 1 written to its software reset (LD_SWRESET) switches it into its boot loader.
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.WindEnergyKernel;

namespace WindEnergyKernel
{
    public class WindEnergy : belsaBexDevice
    {
        public WindEnergy() { }
        public WindEnergy(ACom detectCom) : base(detectCom) { }
        public WindEnergy(IDeviceIdentification ident) : base(ident) { }
        public WindEnergy(uint level, IDeviceIdentification ident) : base(level, ident) { }
        public WindEnergy(uint ID) : base(ID) { }

        public override bool ErrorState
        {
            get
            {
                ErrorState_UpdateCache();
                return ErrorState_Cached;
            }
            set { }
        }

        public override bool ErrorState_Cached
        {
            get { return this[0].Parameter(ParaID.ERRORSTACKPTR)[0].DirectAsUnsigned != 0; }
        }

        public override void ErrorState_UpdateCache()
        {
            this[0].Parameter(ParaID.ERRORSTACKPTR)[0].Update();
        }

        public override IHexLoader GetHexLoaderInstance()
        {
            return new HexLoader(this);
        }

        public override void ActivateOnlineLoader()
        {
            try
            {
                (com as ACom).WriteParaStreamSync(0, ParaID.LD_SWRESET, 0, BitConverter.GetBytes(1u));
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
        }

        public override System.Drawing.Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            return OEM.GetDeviceImage_NotAvailable(view);
        }

        public override BDeviceIdentification GetIdentFromCache(baseChannel com, uint DeviceId, belsaBexDeviceParaCache ParaCache)
        {
            belsaBexDeviceParaCache.TB_DeviceDescriptionRow dd = ParaCache.TB_DeviceDescription[0];
            BDeviceIdentification ident = new BDeviceIdentification();
            ident.DeviceID = DeviceId;
            ident.DeviceName = dd.Name;
            ident.SwVersionString = dd.SwVersionString;
            ident.SwVersion = dd.SwVersion;
            ident.OemFamilyName = "WindEnergy";
            ident.AxisCount = 1;
            return ident;
        }
    }
}
