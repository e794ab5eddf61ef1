// Stand-in for a cline drive (see ClineDeviceStandIn): the parameters that the drive of ClineDevice.exe holds, as
// its parameter script describes them, with values of its own: its identification (the device type, software
// version, power stage, names and numbers, operating times that the channel and the console samples read), the
// status and error-reset parameters, the menus of its script, and the parameters that the cline views (021) show.
using System;
using System.Collections.Generic;

namespace ClineDevice
{
    public static class ClineDrive
    {
        /// <summary>Menus of the drive's script (value texts of parameter 8); a parameter's menu is its index here.</summary>
        public static readonly string[] Menus = { "Device", "Motor", "Control", "Inputs/outputs", "Profiles", "Actual values" };

        /// <summary>The names of the device types that the cline kernels identify.</summary>
        public static string ProductName(ushort type)
        {
            return type == 4000 ? "CDD3000" : type == 13000 ? "CDB2000" : "CDA3000";
        }

        /// <summary>Describes the drive of the type on the stand-in and sets its identification.</summary>
        public static void Describe(ClineDeviceStandIn drive, ushort type)
        {
            drive.Describe(8, "MENU", '2', 1, 0, false, 32);
            drive.SetValueTexts(8, Menus);
            drive.Set(8, (Menus.Length - 1).ToString("X2"));
            drive.Describe(3, "PNAME", ';', 16);
            drive.Set(3, ProductName(type));
            drive.Describe(5, "VNAME", ';', 16);
            drive.Set(5, "Stand-in drives");
            drive.Describe(28, "DVID", '>');
            drive.Set(28, ((uint)type).ToString("X8"));
            drive.Describe(74, "ERES", '2', 1, 0, false);
            drive.Describe(86, "TPOW", '>', 1, 5, false);
            drive.Set(86, "00000E10");                               // 3600 s since power on
            drive.Describe(87, "TOP", '4', 1, 5);
            drive.Set(87, "04D2");                                   // 1234 h in operation
            drive.Describe(89, "DSNAM", ';', 16);
            drive.Set(89, "Stand-in set");
            drive.Describe(91, "TYPE", '4');
            drive.SetUInt16(91, type);
            drive.Describe(92, "REV", '5');
            drive.Set(92, "0100");                                   // software 1.0
            drive.Describe(106, "REVCI", '2');
            drive.Set(106, "03");
            drive.Describe(127, "SERNO", ';', 16);
            drive.Set(127, "0001234567");
            drive.Describe(390, "PSTAG", '4');
            drive.Set(390, "0004");
            drive.Describe(394, "ARTNO", ';', 16);
            drive.Set(394, ProductName(type) + "-04");
            drive.Describe(403, "STATE", '4', 1, 5, false);
        }
    }
}
