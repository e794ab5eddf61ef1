/*
 * Wraps one CodeMeter entry handle and reads the entry's metadata once, in the constructor: name,
 * description, OEM status and owner, firm and product codes, quantity and usage period. Every
 * License shares one static Api object for its runtime calls. Check shows the entry still works:
 * it encrypts a copy of a fixed byte table with a random code, decrypts it again through the same
 * entry, and compares the result. Release frees the handle. Both methods log exceptions through
 * Trace and return false rather than throw.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Cryptography;

namespace _Talteto.Licensing
{
    // ReSharper disable once InconsistentNaming
    internal class License : ILicense2
    {
        /// <summary>
        /// The handle must come from a successful CmAccess2 and is kept for Release and Check. Each
        /// CmGetInfo result is cast straight to the type its option returns, and no exception is
        /// caught here. Any failure therefore reaches the caller; LicenseAllocator catches it and
        /// releases the handle.
        /// </summary>
        public License(CodeMeter.HCMSysEntry hcmse)
        {
            this.mHcmse = hcmse;


            // get name and description of CodeMeter entry
            string name;
            string description;
            // Both outputs start as empty strings, so an entry without name or description data
            // yields empty values, not null.
            LicenseUtil.GetNameAndDescription(License.mApi, hcmse, out name, out description);
            this.Name = name;
            this.Description = description;


            // check if the license is an OEM license
            var info = (CodeMeter.CmActLicenseInfo2)License.mApi.CmGetInfo(hcmse, CodeMeter.CmGetInfoOption.CmActLicenseInfo);
            // Only an activation record whose id equals "200H" marks the license as OEM. Otherwise
            // IsOEM stays false and OEMName stays null.
            if (info != null && info.CmActId == "200H")
            {
                string oemName;
                string nope;
                // The helper's outputs are (name, description) in that order, so oemName receives
                // the parent module's description; the module's name goes into the unused
                // variable.
                LicenseUtil.GetNameAndDescriptionOfParentModuleItem(License.mApi, hcmse, out nope, out oemName);
                this.IsOEM = true;
                this.OEMName = oemName;
            }
             


            CodeMeter.CmBoxEntry2 effectiveEntryInfo = (CodeMeter.CmBoxEntry2)License.mApi.CmGetInfo(hcmse,
                CodeMeter.CmGetInfoOption.CmEffectiveEntryInfo);

            this.FirmCode = effectiveEntryInfo.FirmCode;
            this.ProductCode = effectiveEntryInfo.ProductCode;
            this.Quantity = effectiveEntryInfo.LicenseQuantity;
            this.ProductItemRef = effectiveEntryInfo.ProductItemRef;
            this.Serial = effectiveEntryInfo.TransferSerialNumber;


            CodeMeter.CmBoxTime boxTime = (CodeMeter.CmBoxTime)License.mApi.CmGetInfo(
                hcmse,
                CodeMeter.CmGetInfoOption.CmBoxTime);


            // The period is computed from the box time read just above, so it is a snapshot:
            // DaysLeft and Expired do not change during the life of this object.
            this.UsagePeriod = new UsagePeriod(effectiveEntryInfo, boxTime);
        }

        public string Name { get; }

        public string Description { get; }

        public uint FirmCode { get; }

        public uint ProductCode { get; }

        /// <summary>
        /// 99999 is also the product code that LicenseAllocator falls back to when the requested
        /// product has no license, so such a fallback reports as a trial.
        /// </summary>
        public bool IsTrial => this.ProductCode == License.PRODUCTCODE_TRIAL;

        public ILicenseUsagePeriod UsagePeriod { get; }

        public uint Quantity { get; }

        // ReSharper disable once InconsistentNaming
        public uint QuantityUsed => throw new NotImplementedException("intentionally not implemented yet.");

        public bool IsOEM { get; }
        public string OEMName { get; }

        /// <summary>
        /// Returns the runtime's result. A thrown exception is traced and also yields false, so
        /// callers cannot tell a refused release from a failed call.
        /// </summary>
        public bool Release()
        {
            try
            {
                return License.mApi.CmRelease(this.mHcmse);
            }
            catch (Exception e)
            {
                Trace.TraceError(e.Message);

            }
            return false;
        }

        public bool Check()
        {

            try
            {
                // Encrypt and Decrypt transform the buffer in place, so they work on a copy.
                // Passing the shared static array would alter the reference bytes for every later
                // Check.
                var buffer = new byte[License.mBuffer.Length];
                Buffer.BlockCopy(License.mBuffer, 0, buffer, 0, License.mBuffer.Length);

                // The same fresh code is used for both directions, so the original bytes come back
                // only if the entry carries out both operations.
                var encryptionCode = LicenseUtil.CreateEncryptionCode();

                if (!LicenseUtil.Encrypt(License.mApi, this.mHcmse, encryptionCode, ref buffer))
                {
                    return false;
                }

                if (!LicenseUtil.Decrypt(License.mApi, this.mHcmse, encryptionCode, ref buffer))
                {
                    return false;
                }

                // The length check comes first, so the byte loop cannot index past the copy. The
                // first differing byte returns false.
                if (License.mBuffer.Length != buffer.Length)
                {
                    return false;
                }
                for (int i = 0; i < License.mBuffer.Length; i++)
                {
                    if (License.mBuffer[i] != buffer[i])
                    {
                        return false;
                    }
                }

                return true;

            }
            catch (Exception e)
            {
                Trace.TraceError(e.Message);
            }
            return false;
        }

        public override string ToString()
        {
            // A trial is labeled "trial" even when IsOEM is also set, but the "licensed to" suffix
            // still depends only on IsOEM. Example: product 42, name N, description D, permanent,
            // OEM owner O gives "42 - 'N' (D) [permanent (OEM) - licensed to 'O']".
            return $"{this.ProductCode} - \'{this.Name}\' ({this.Description}) [{ (this.UsagePeriod.Expires ? "time limited" : "permanent") } ({ (this.IsTrial ? "trial" : (this.IsOEM ? "OEM" : "regular")) }) { (this.IsOEM ? $"- licensed to \'{this.OEMName}\'" : "") }]";
        }

        /// <summary>
        /// Reference bytes for Check's round trip; they are only copied and compared, never
        /// changed.
        /// </summary>
        private static readonly byte[] mBuffer = { 0x69, 0xEE, 0x56, 0xE0,
                                                    0xFC, 0x73, 0x0B, 0x5F,
                                                    0x8E, 0x36, 0x96, 0xE2,
                                                    0xED, 0x18, 0xEF, 0xCD,
                                                    0xAF, 0xA7, 0x94, 0x7C,
                                                    0x8C, 0x3C, 0x83, 0xE8,
                                                    0x7A, 0x44, 0xD2, 0xFC,
                                                    0x8C, 0xA3, 0xF1, 0xB7,
                                                    0xF9, 0xEA, 0x9B, 0x89,
                                                    0x17, 0x48, 0xDA, 0x64 };
        /// <summary>
        /// The handle this instance holds. Release returns it to the runtime, and Check needs it to
        /// still be held.
        /// </summary>
        private readonly CodeMeter.HCMSysEntry mHcmse;
        private const uint PRODUCTCODE_TRIAL = 99999;
        private readonly ushort ProductItemRef;
        private readonly uint Serial;

        private void GetCurrentUsageInformation()
        {
            CodeMeter.CmNetInfoCluster[] netinfoClusters = (CodeMeter.CmNetInfoCluster[])License.mApi.CmGetInfo(this.mHcmse,
                CodeMeter.CmGetInfoOption.CmNetServerClusterExtInfo);
            CodeMeter.CmNetInfoUserExt[] netinfoUsers = (CodeMeter.CmNetInfoUserExt[])License.mApi.CmGetInfo(this.mHcmse,
                CodeMeter.CmGetInfoOption.CmNetServerUserExtInfo);

            foreach (var cluster in netinfoClusters)
            {
                if (this.ProductItemRef == cluster.ProductItemRef
                    && this.ProductCode == cluster.ProductCode
                    && this.FirmCode == cluster.FirmCode)
                {
                    List<CodeMeter.CmNetInfoUserExt> userExts = new List<CodeMeter.CmNetInfoUserExt>();
                    List<string> usersInfo = new List<string>();
                    foreach (var user in netinfoUsers)
                    {
                        if (this.ProductItemRef == user.ProductItemRef
                            && this.FirmCode == user.FirmCode)
                        {
                            usersInfo.Add(user.Credential.Username + "(" + user.ClientAddress + ")");
                        }
                    }

                    uint total = cluster.TotalLicenses;
                    uint used = cluster.UsedLicenses;
                    uint free = cluster.FreeLicenses;
                }
            }
        }

        /// <summary>
        /// Static, so every License shares it; LicenseAllocator keeps its own separate Api
        /// instance.
        /// </summary>
        private static CodeMeter.Api mApi = new CodeMeter.Api();
    }
}
