// Written for the gap `baseChannel`: the common base of the belsabex channels (belsaBexChannel,
// x2Channel) that no file of the first commit holds. Its members are those the channels and kernels call.
using System;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// The service channel of the belsabex drives: parameter streams over the service protocol of
    /// <see cref="AServiceCom"/> and the views of <see cref="AServiceViewCom"/>, the error numbers of the channels and the exception class mapping.
    /// </summary>
    public abstract partial class baseChannel : AServiceViewCom
    {
        /// <summary>Error numbers of the belsabex channels.</summary>
        public enum Errors
        {
            IsOffline = 1,
            ParaIdentError,
            SubParaIdentError,
            DataCorrupted,
            InvalidContentChecksum,
            Target_device_is_not_present,
            ParameterError,
        }

        /// <summary>
        /// Bits of a belsabex parameter's attribute word, in bit order: the access the parameter
        /// allows and how the device treats its value.
        /// </summary>
        public enum Attributes
        {
            E_READ_ACCESS_0,
            E_WRITE_ACCESS_0,
            E_CONST,
            E_CYCLIC,
        }

        /// <summary>Bits of a belsabex parameter's display attribute word, in bit order.</summary>
        public enum DisplayAttributes
        {
            E_HEX,
            E_UPDATE_RT,
            E_UPDATE_ASAP,
            E_RIGHT_ALONE,
            E_BIN,
        }

        /// <summary>Read and write time-out of a service stream in milliseconds.</summary>
        protected const int TIMEOUT_Read_Write_Service = 2000;

        /// <summary>The longest parameter access time-out in milliseconds.</summary>
        [System.Xml.Serialization.XmlIgnore]
        public int Max_ParaAccess_TimeOut
        {
            get { return ParaAccess_TimeOut; }
            set { ParaAccess_TimeOut = value; }
        }

        public baseChannel(string textId) : base(textId) { }
        public baseChannel(string textId, uint level) : base(textId, level) { }
        public baseChannel(uint id, string textId, uint level) : base(id, textId, level) { }
        public baseChannel(uint id, string textId) : base(id, textId) { }
        public baseChannel() : base() { }

        /// <summary>The parameter accesses go through the service protocol of the derived channel.</summary>
        public override int ReadParaStreamSync(int DataSet, uint id, uint subId, uint size, ref byte[] ba)
        {
            return baseChannel_ReadParaStreamSync(DataSet, id, subId, size, ref ba);
        }

        public override void WriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba)
        {
            baseChannel_WriteParaStreamSync(DataSet, id, subId, ba);
        }

        public override void BroadCastWriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba)
        {
            baseChannel_BroadCastWriteParaStreamSync(DataSet, id, subId, ba);
        }

        /// <summary>
        /// Para_Read service: the request holds data set, id, sub id and the 16-bit element count;
        /// the reply echoes data set, id and sub id, then the element count read, the drive's error
        /// number and the data with its length. Returns the element count read.
        /// </summary>
        protected int baseChannel_ReadParaStreamSync(int DataSet, uint id, uint subId, uint size, ref byte[] ba)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(DataSet);
            bw.Write(id);
            bw.Write(subId);
            bw.Write(Convert.ToUInt16(size));
            BinaryReader br = new BinaryReader(new MemoryStream(ParaService(ServiceId.Para_Read, ms.ToArray())));
            CheckReplyAddress(br, DataSet, id, subId);
            int count = br.ReadInt32();
            PARV_Exception(br.ReadInt32(), "id = " + id + ", sub id = " + subId);
            int length = br.ReadInt32();
            ba = br.ReadBytes(length);
            if (ba.Length != length)
            {
                throw new belsaBexException(ExceptionClassification.CommunicationError, Errors.DataCorrupted, this, "id = " + id + ", sub id = " + subId);
            }
            return count;
        }

        /// <summary>Para_Write service: data set, id, sub id and the data; the reply echoes the address and the error number.</summary>
        protected void baseChannel_WriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba)
        {
            BinaryReader br = new BinaryReader(new MemoryStream(ParaService(ServiceId.Para_Write, WriteRequest(DataSet, id, subId, ba))));
            CheckReplyAddress(br, DataSet, id, subId);
            PARV_Exception(br.ReadInt32(), "id = " + id + ", sub id = " + subId);
        }

        /// <summary>A write that no device answers.</summary>
        protected void baseChannel_BroadCastWriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba)
        {
            SendServiceSynchron(ServiceId.Para_Write, WriteRequest(DataSet, id, subId, ba));
        }

        private static byte[] WriteRequest(int DataSet, uint id, uint subId, byte[] ba)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(DataSet);
            bw.Write(id);
            bw.Write(subId);
            bw.Write(ba);
            return ms.ToArray();
        }

        private byte[] ParaService(ServiceId service, byte[] request)
        {
            lock (paraServiceSync)
            {
                SendServiceSynchron(service, request);
                byte[] reply;
                ServiceId answered = ReceiveServiceSynchron(out reply, ServiceTimeOut);
                if (answered != service || reply == null)
                {
                    throw new belsaBexException(ExceptionClassification.CommunicationError, Errors.DataCorrupted, this, string.Format("{0} awaited, {1} received", service, answered));
                }
                return reply;
            }
        }
        private readonly object paraServiceSync = new object();

        private void CheckReplyAddress(BinaryReader br, int DataSet, uint id, uint subId)
        {
            if (br.ReadInt32() != DataSet | br.ReadUInt32() != id | br.ReadUInt32() != subId)
            {
                throw new belsaBexException(ExceptionClassification.CommunicationError, Errors.DataCorrupted, this, "id = " + id + ", sub id = " + subId);
            }
        }

        /// <summary>Throws the drive's parameter error (PARV number) of a reply; 0 is no error.</summary>
        protected void PARV_Exception(int PARV_Number, string info)
        {
            if (PARV_Number != 0)
            {
                throw new belsaBexException(ExceptionClassification.PARA_ERR, Errors.ParameterError, this, string.Format("PARV {0}: {1}", PARV_Number, info));
            }
        }

        /// <summary>Nothing to reset on the channels without a stream of their own.</summary>
        public virtual void ResetFaultyIoStream() { }

        public override string DeviceInfo
        {
            get { return Name + " " + TextId; }
        }

        /// <summary>
        /// Builds the device of the signature from its cache file in the device cache, else the device the channel is
        /// connected to: the device class comes from the device type the device reports, and its parameters from the
        /// device's own parameter descriptions (the device frame scan), extended by the given parameter ids, else by every
        /// parameter it describes; they are written to its cache file, and its signature to the device cache.
        /// </summary>
        protected virtual IParaDevice CreateNativeParaDevice(bool silent, ICachedDeviceTypeSignature sig, uint[] usedParaIds)
        {
            if (sig != null)
            {
                belsaBexDeviceParaCache cache = new belsaBexDeviceParaCache();
                cache.ReadXml(ACom.BuildCacheFilePath(sig).FullName);
                return CreateParaDevice_Offline(cache, sig.DeviceTypeID, silent, sig);
            }
            IParaDevice dev = CreateParaDeviceFrame(silent, usedParaIds ?? DescribedParaIds());
            IsDeviceFrame = false;
            if (dev != null)
            {
                sig = dev.CacheSignature();
                ParaCacheOf((IxViewDevice)dev).WriteXml(ACom.BuildCacheFilePath(sig).FullName);
                BService.Instance.DeviceCacheManager.Add(sig);
                BService.Instance.DeviceCacheManager.Save();
            }
            return dev;
        }

        /// <summary>
        /// The ids of every parameter the device describes: 19[0] is their count, and writing an index to
        /// 20[0] selects that description, whose second value is the parameter id (as 079's scan by index).
        /// </summary>
        protected uint[] DescribedParaIds()
        {
            byte[] data;
            ReadParaStream(-1, 19, 0, 3, out data);
            uint[] ids = new uint[BitConverter.ToUInt32(data, 0)];
            for (uint index = 0; index < ids.Length; index++)
            {
                WriteParaStream(-1, 20, 0, BitConverter.GetBytes(index));
                ReadParaStream(-1, 20, 0, 13, out data);
                ids[index] = BitConverter.ToUInt32(data, 4);
            }
            return ids;
        }

        /// <summary>
        /// The identification of the connected device of the given type, from its basic identification
        /// parameters (2 name, 4 software version, 5 family name, 8 vendor name); a parameter the
        /// device does not answer stays empty. A drive of this channel has one axis (as its device's
        /// identification gives it).
        /// </summary>
        protected IDeviceIdentification DeviceIdentification_Factory(uint deviceTypeId)
        {
            BDeviceIdentification di = new BDeviceIdentification();
            di.DeviceID = deviceTypeId;
            di.AxisCount = 1;
            di.DeviceName = ReadIdentString(2);
            di.SwVersionString = ReadIdentString(4);
            di.OemFamilyName = ReadIdentString(5);
            di.VendorName = ReadIdentString(8);
            double version;
            if (double.TryParse(di.SwVersionString, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out version))
            {
                di.SwVersion = version;
            }
            return di;
        }

        private string ReadIdentString(uint id)
        {
            try
            {
                byte[] data;
                ReadParaStream(-1, id, 0, 1, out data);
                return ReadString(new BinaryReader(new MemoryStream(data), System.Text.Encoding.ASCII)).TrimEnd('\0');
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>The view of a belsabex drive (a device without axes).</summary>
        public IParaSet InstantiateView(string viewPath, xViewDevice device, bool safeMode)
        {
            return InstantiateView(viewPath, (IAParaDevice)device, safeMode);
        }

        protected override void SetToolButtons(IAParaDevice device, IGroupToolButton[] buttons)
        {
            if (device is IxViewDevice) ((IxViewDevice)device).Buttons = buttons;
            else base.SetToolButtons(device, buttons);
        }

        /// <summary>Reads a parameter stream into a new array.</summary>
        public int ReadParaStream(int DataSet, uint id, uint subId, uint size, out byte[] ba)
        {
            ba = null;
            return ReadParaStream(DataSet, id, subId, size, ref ba);
        }

        /// <summary>
        /// A communication failure stays what it is; any other exception of the lower layers counts
        /// as a communication error, since it broke off a device access.
        /// </summary>
        public static ExceptionClassification UpgradeExceptionClassToCommError(Exception ex)
        {
            return UpgradeExceptionClass(ex, ExceptionClassification.CommunicationError);
        }

        /// <summary>The classification of an IException, else the given one.</summary>
        public static ExceptionClassification UpgradeExceptionClass(Exception ex, ExceptionClassification classification)
        {
            IException iex = ex as IException;
            if (iex != null && iex.ErrorType != ExceptionClassification.Unknown)
            {
                return iex.ErrorType;
            }
            return classification;
        }
    }
}
