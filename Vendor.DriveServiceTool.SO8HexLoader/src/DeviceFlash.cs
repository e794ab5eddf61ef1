using Vendor.DriveServiceTool.Abstracts;
using static Vendor.DriveServiceTool.SO8HexLoader.ServoLoader; // ServoOne_HwIdent is the loader's nested enum

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    /// <summary>
    /// Maps a device type and hardware ident to its flash timing table. The single instance is
    /// created on first access.
    /// </summary>
    public class DeviceFlash
    {
        private static DeviceFlash instance;

        public static DeviceFlash Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DeviceFlash();
                }
                return instance;
            }
        }

        public IDeviceFlash GetDeviceFlash(uint DeviceType, ServoOne_HwIdent Hw)
        {
            IDeviceFlash oDeviceFlash = null;
            // Any type not listed falls back to the UnknowDeviceFlash defaults.
            switch (DeviceType)
            {
                case 20000:
                case 20001:
                case 20002:
                case 20003:
                // The Hw bounds are inclusive. Both branches end up with the timings inherited
                // from ServoJuniorDeviceFlash.
                case 20006: //SO10- FSO gleich behandeln.
                    if (Hw >= ServoOne_HwIdent.TC_HW_IDENT_SONST_1
                        && Hw <= ServoOne_HwIdent.TC_HW_IDENT_SONST_3)
                        oDeviceFlash = new ServoOneSonstDeviceFlash();
                    else
                        oDeviceFlash = new ServoOneDeviceFlash();

                    break;

                // ServoOneSafetyDeviceFlash adds nothing, so type 20005 uses the same timings as
                // ServoOneSonstDeviceFlash.
                case 20005:
                    oDeviceFlash = new ServoOneSafetyDeviceFlash();
                    break;

                case 20004:
                    oDeviceFlash = new ServoJuniorDeviceFlash();
                    break;

                default:
                    oDeviceFlash = new UnknowDeviceFlash();
                    break;
            }

            BService.Instance.MessageCollection.AddLog
                (
                    "Load flash definition for device type " + DeviceType.ToString(),
                    "DeviceFlash"
                );



            return oDeviceFlash;
        }
    }

    /// <summary>
    /// Settable table. The parameterless constructor keeps the defaults below, which equal
    /// UnknowDeviceFlash.
    /// </summary>
    public class GeneralDeviceFlash : IDeviceFlash
    {
        public GeneralDeviceFlash()
        {
            //do nothing
        }

        /// <summary>
        /// All times are per 1024 bytes in ms. Tolerance is a multiplier applied on top of them.
        /// </summary>
        public GeneralDeviceFlash(uint AppHeader, double EraseTime, double ReadTime, double WriteTime, double Tolerance, int Loop)
        {
            AppHeaderAddr = AppHeader;
            EraseTimeOut = EraseTime;
            ReadTimeOut = ReadTime;
            WriteTimeOut = WriteTime;
            this.Tolerance = Tolerance;
            LoopCount = Loop;

        }
        private uint FIRMWARE_APPHEADER = 0xA400_8000;
        private double ONE_KB_ERASE_TIME = 1.2e1;
        private double ONE_KB_READ_TIME = 7 / 1.0;
        private double ONE_KB_WRITE_TIME = 1.0e1;
        private double ONE_KB_TOLERANCE = 1.3 / 1.0;
        private int LOOP = 2;

        /// <summary>
        /// Erase time out per 1024 bytes.
        /// </summary>
        public double EraseTimeOut
        {
            get { return ONE_KB_ERASE_TIME; }
            set { ONE_KB_ERASE_TIME = value; }
        }

        /// <summary>
        /// Write time out per 1024 bytes.
        /// </summary>
        public double WriteTimeOut
        {
            get { return ONE_KB_WRITE_TIME; }
            set { ONE_KB_WRITE_TIME = value; }
        }

        /// <summary>
        /// Read time out per 1024 bytes.
        /// </summary>
        public double ReadTimeOut
        {
            get { return ONE_KB_READ_TIME; }
            set { ONE_KB_READ_TIME = value; }
        }

        /// <summary>
        /// Tolerance factor for block actions.
        /// </summary>
        public double Tolerance
        {
            get { return ONE_KB_TOLERANCE; }
            set { ONE_KB_TOLERANCE = value; }
        }

        /// <summary>
        /// Property. Count of device's flash sectors.
        /// </summary>
        public int LoopCount
        {
            get { return LOOP; }
            set { LOOP = value; }
        }

        /// <summary>
        /// Device's firmware application header absolute address.
        /// Header contains load size and crc.
        /// </summary>
        public uint AppHeaderAddr
        {
            get { return FIRMWARE_APPHEADER; }
            set { FIRMWARE_APPHEADER = value; }
        }
    }

    /// <summary>
    /// Fixed fallback table for unlisted device types.
    /// </summary>
    class UnknowDeviceFlash : IDeviceFlash
    {
        protected const uint FIRMWARE_APPHEADER = 0xA400_8000;
        private const double ONE_KB_ERASE_TIME = 1.2e1;
        private const double ONE_KB_READ_TIME = 7 / 1.0;
        private const double ONE_KB_WRITE_TIME = 1.0e1;
        private const double ONE_KB_TOLERANCE = 1.3 / 1.0;
        private const int LOOP = 2;

        /// <summary>
        /// Erase time out per 1024 bytes.
        /// </summary>
        public double EraseTimeOut
        {
            get { return ONE_KB_ERASE_TIME; }
        }

        /// <summary>
        /// Write time out per 1024 bytes.
        /// </summary>
        public double WriteTimeOut
        {
            get { return ONE_KB_WRITE_TIME; }
        }

        /// <summary>
        /// Read time out per 1024 bytes.
        /// </summary>
        public double ReadTimeOut
        {
            get { return ONE_KB_READ_TIME; }
        }

        /// <summary>
        /// Tolerance factor for block actions.
        /// </summary>
        public double Tolerance
        {
            get { return ONE_KB_TOLERANCE; }
        }

        /// <summary>
        /// Property. Count of device's flash sectors.
        /// </summary>
        public int LoopCount
        {
            get { return LOOP; }
        }
        
        /// <summary>
        /// Device's firmware application header absolute address.
        /// Header contains load size and crc.
        /// </summary>
        public uint AppHeaderAddr
        {
            get { return FIRMWARE_APPHEADER; }
        }
   }

    /// <summary>
    /// The header address is redeclared with new; the class names IDeviceFlash again, so the
    /// interface returns this address, not the inherited one.
    /// </summary>
    class ServoOneDeviceFlash : ServoOneSonstDeviceFlash, IDeviceFlash
    {
        protected new const uint FIRMWARE_APPHEADER = 0xA400_8000;
        /// <summary>
        /// Device's firmware application header absolute address.
        /// Header contains load size and crc.
        /// </summary>
        public new uint AppHeaderAddr
        {
            get { return FIRMWARE_APPHEADER; }
        }

    }

    /// <summary>
    /// Adds nothing and takes every value from ServoJuniorDeviceFlash.
    /// </summary>
    class ServoOneSonstDeviceFlash : ServoJuniorDeviceFlash
    {
    }

    /// <summary>
    /// Slowest table shown here. Example: its 1.7 tolerance stretches every computed wait by 70 %.
    /// </summary>
    class ServoJuniorDeviceFlash : IDeviceFlash
    {
        protected const uint FIRMWARE_APPHEADER = 0xA407_0000;
        private const double ONE_KB_ERASE_TIME = 18;
        private const double ONE_KB_READ_TIME = 10 / 1.0;
        private const double ONE_KB_WRITE_TIME = 18 / 1.0;
        private const double ONE_KB_TOLERANCE = 1.7;
        private const int LOOP = 3;

        /// <summary>
        /// Erase time out per 1024 bytes.
        /// </summary>
        public double EraseTimeOut
        {
            get { return ONE_KB_ERASE_TIME; }
        }

        /// <summary>
        /// Write time out per 1024 bytes.
        /// </summary>
        public double WriteTimeOut
        {
            get { return ONE_KB_WRITE_TIME; }
        }

        /// <summary>
        /// Read time out per 1024 bytes.
        /// </summary>
        public double ReadTimeOut
        {
            get { return ONE_KB_READ_TIME; }
        }

        /// <summary>
        /// Tolerance factor for block actions.
        /// </summary>
        public double Tolerance
        {
            get { return ONE_KB_TOLERANCE; }
        }

        /// <summary>
        /// Property. Count of device's flash sectors.
        /// </summary>
        public int LoopCount
        {
            get { return LOOP; }
        }

        /// <summary>
        /// Device's firmware application header absolute address.
        /// Header contains load size and crc.
        /// </summary>
        public uint AppHeaderAddr
        {
            get { return FIRMWARE_APPHEADER; }
        }
   }

    class ServoOneSafetyDeviceFlash : ServoOneSonstDeviceFlash
    {
    }
}
