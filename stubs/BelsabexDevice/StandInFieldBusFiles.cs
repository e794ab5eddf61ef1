// Stand-in for the field-bus files of a ServoOne drive (20001, 20002, 20004, 20005, 20008, 20009), part of the drive
// stand-in: its EDS file (the CAN configuration file, made from the drive's name and type), which the EDS file upload
// reads a piece at a time, and the parameters of its FTPP service, whose transfers go to the drive's file system (see
// StandInFileSystem). With the file type selected (COM_CFG_File 2009 written 10: the EDS file), each request of the next
// piece (COM_CAN_EDSCtrl 2064 written 2) puts the next 62 characters of the file into the two texts of
// COM_CAN_EDS_StrPtr (2063[0] and [1]) and sets 2064 to 1 (ready); a request after the last piece sets it to 0 (done).
// FTPP_Status (2065) and FTPP_HostTimeString (2066) are described under the names by which the FTPP view finds them.
using System;
using System.Text;

namespace BelsabexDevice
{
    public class StandInFieldBusFiles
    {
        public const uint CfgFile = 2009, EdsText = 2063, EdsCtrl = 2064, FtppStatus = 2065, FtppHostTime = 2066;
        private const int EdsFileType = 10, NextPiece = 2, PieceReady = 1, Done = 0;
        private static readonly uint[] Types = { 20001, 20002, 20004, 20005, 20008, 20009 };

        private readonly BelsabexDeviceStandIn drive;
        /// <summary>The EDS file being read (null: none selected) and the place of its next piece.</summary>
        private string eds;
        private int at;

        /// <summary>The field-bus files of a drive of the type given, else null.</summary>
        public static StandInFieldBusFiles For(uint deviceType, BelsabexDeviceStandIn drive)
        {
            return Array.IndexOf(Types, deviceType) >= 0 ? new StandInFieldBusFiles(drive) : null;
        }

        private StandInFieldBusFiles(BelsabexDeviceStandIn drive)
        {
            this.drive = drive;
            drive.Describe(CfgFile, "COM_CFG_File", StandInParameters.Int32, 1);
            drive.Describe(EdsText, "COM_CAN_EDS_StrPtr", StandInParameters.String, 2);
            drive.Describe(EdsCtrl, "COM_CAN_EDSCtrl", StandInParameters.Int32, 1);
            drive.Describe(FtppStatus, "FTPP_Status", StandInParameters.UInt32, 1);
            drive.Describe(FtppHostTime, "FTPP_HostTimeString", StandInParameters.String, 1);
        }

        /// <summary>Answers a parameter written: the file type selected, the next piece requested.</summary>
        public void Written(uint id)
        {
            if (id != CfgFile && id != EdsCtrl) return;
            int value = BitConverter.ToInt32(drive.Get(id, 0), 0);
            if (id == CfgFile && value == EdsFileType)
            {
                string name = Text(2);
                eds = "[FileInfo]\r\nFileName=" + name + ".eds\r\n[DeviceInfo]\r\nVendorName=stand-in\r\nProductName=" + name +
                    "\r\nProductNumber=" + BitConverter.ToUInt32(drive.Get(1, 0), 0) + "\r\n";
                at = 0;
            }
            if (id != EdsCtrl || value != NextPiece || eds == null) return;
            bool more = at < eds.Length;
            for (uint sub = 0; sub < 2; sub++, at += StandInParameters.NameSize - 1)
            {
                string piece = at < eds.Length ? eds.Substring(at, Math.Min(StandInParameters.NameSize - 1, eds.Length - at)) : "";
                drive.Set(EdsText, sub, Encoding.ASCII.GetBytes(piece + "\0"));
            }
            drive.Set(EdsCtrl, 0, BitConverter.GetBytes(more ? PieceReady : Done));
            if (!more) eds = null;
        }

        private string Text(uint id) { return Encoding.ASCII.GetString(drive.Get(id, 0) ?? new byte[0]).Split('\0')[0]; }
    }
}
