// Stand-in for the CodeMeter licence runtime's .NET API (assembly WibuCmNET), used by _Talteto.Licensing.
// No licence server or dongle is reachable here: every access is refused (no entry handle, no crypt, no info),
// so every licence check of the callers stays in force and fails.
using System;

namespace CodeMeter
{
    public class HCMSysEntry { }

    public class CmTime
    {
        public uint SecondsSince01_01_2000 { get; set; }
        public long GetTime() { return SecondsSince01_01_2000; }
    }

    public class CmBoxTime { public CmTime BoxTime { get; set; } = new CmTime(); }

    public class CmActLicenseInfo2 { public string CmActId { get; set; } }

    public class CmBoxEntry
    {
        public uint ProductCode { get; set; }
        public ushort ProductItemRef { get; set; }
    }

    public class CmBoxEntry2 : CmBoxEntry
    {
        public uint FirmCode { get; set; }
        public uint LicenseQuantity { get; set; }
        public uint TransferSerialNumber { get; set; }
        public uint SetPios { get; set; }
        public CmTime ExpirationTime { get; set; } = new CmTime();
        public CmTime UsagePeriodStartTime { get; set; } = new CmTime();
        public uint UsagePeriodLifeTime { get; set; }
        public uint BoxSerial { get; set; }
        public ushort BoxMask { get; set; }
        public ushort ModuleRef { get; set; }
    }

    public class CmBoxInfo
    {
        public uint SerialNumber { get; set; }
        public ushort BoxMask { get; set; }
    }

    public class CmCredential { public string Username { get; set; } }

    public class CmNetInfoCluster
    {
        public uint FirmCode { get; set; }
        public uint ProductCode { get; set; }
        public ushort ProductItemRef { get; set; }
        public uint TotalLicenses { get; set; }
        public uint UsedLicenses { get; set; }
        public uint FreeLicenses { get; set; }
    }

    public class CmNetInfoUserExt
    {
        public uint FirmCode { get; set; }
        public ushort ProductItemRef { get; set; }
        public string ClientAddress { get; set; }
        public CmCredential Credential { get; set; } = new CmCredential();
    }

    public class CmEntryData
    {
        public uint Ctrl { get; set; }
        public byte[] Data { get; set; } = new byte[0];
        public uint DataLen { get; set; }
    }

    public enum CmEntryDynOption { CmEntryName = 1 }

    public static class CmConvert
    {
        public static CmEntryDynOption ToGlobalEntryOption(uint ctrl) { return (CmEntryDynOption)(ctrl & 0xFFFF); }
    }

    public class CmAccess
    {
        [Flags]
        public enum Option : uint { CmCtrlLocalOnly = 0x1, CmCtrlNetworkOnly = 0x2, CmCtrlNoSubentries = 0x4, CmCtrlUseRef = 0x8 }
    }

    public class CmAccess2
    {
        public uint FirmCode { get; set; }
        public uint ProductCode { get; set; }
        public ushort ProductItemReference { get; set; }
        public ushort BoxMask { get; set; }
        public uint SerialNumber { get; set; }
        public CmAccess.Option Ctrl { get; set; }
    }

    public enum CmAccessOption { CmAccExclusive, CmAccExclusiveNetwork }

    public class CmBaseCrypt
    {
        public uint Ctrl { get; set; }
        public uint EncryptionCode { get; set; }
        public uint EncryptionCodeOptions { get; set; }
    }

    public class CmCrypt2 { public CmBaseCrypt BaseCrypt { get; } = new CmBaseCrypt(); }

    public enum CmCryptOption { CmEncryptUsagePeriod, CmDecryptUsagePeriod }

    public enum CmGetInfoOption { CmActLicenseInfo, CmBoxTime, CmEffectiveEntryInfo, CmEntryInfo, CmNetServerClusterExtInfo, CmNetServerUserExtInfo }

    public enum CmGetBoxContentsOption { CmContFullBoxContents }

    /// <summary>The runtime API: no licence server answers here, so every call is refused.</summary>
    public class Api
    {
        /// <summary>
        /// Returns null whatever option and access data are passed, so callers always get no entry
        /// handle and stay on their no-licence path; the CodeMeter runtime instead returns a handle
        /// when a matching licence is found in a container it can reach.
        /// </summary>
        public HCMSysEntry CmAccess2(CmAccessOption option, CmAccess2 access) { return null; }
        public bool CmRelease(HCMSysEntry entry) { return false; }
        public bool CmCrypt2(HCMSysEntry entry, CmCryptOption option, CmCrypt2 crypt, byte[] buffer) { return false; }
        public object CmGetInfo(HCMSysEntry entry, CmGetInfoOption option) { return null; }
        public CmBoxEntry[] CmGetBoxContents2(HCMSysEntry entry, CmGetBoxContentsOption option, uint firmCode, CmBoxInfo box) { return new CmBoxEntry[0]; }
    }
}
