/*
 * Static helpers around the CodeMeter Api: random encryption codes, usage-period encryption and
 * decryption, reading an entry's name and description, and evaluating a version condition written
 * in a license description. Encrypt serves two callers: ActivateUsagePeriod, when a license is
 * allocated, and the encrypt/decrypt round trip in License.Check. The crypt helpers catch every
 * exception and return false. The name readers and CheckConstraint let exceptions reach their
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace _Talteto.Licensing
{
    internal class LicenseUtil
    {
        /// <summary>
        /// Singleline lets "." also match line breaks. Because ".*" is greedy, the group captures
        /// the last digits-dot-digits sequence after a "V". For example, "V &gt;= 2.1" captures
        /// "2.1".
        /// </summary>
        private static readonly Regex mVersionRegExPattern = new Regex(@"V.*(?<version>\d+\.\d+)", RegexOptions.Compiled | RegexOptions.Singleline);

        internal static uint CreateEncryptionCode()
        {
            var bytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            // Masking with int.MaxValue clears the top bit, so the code lies between 0 and
            // 2147483647. For example, random bytes FF FF FF FF become 0x7FFFFFFF.
            return BitConverter.ToUInt32(bytes, 0) & int.MaxValue;
        }

        /// <summary>
        /// Makes one usage-period encryption call on a fixed UTF-8 phrase. The encrypted bytes are
        /// never read; only whether the call succeeded matters to AllocateLicense.
        /// </summary>
        internal static bool ActivateUsagePeriod(CodeMeter.Api api, CodeMeter.HCMSysEntry hcmse)
        {

            try
            {
                var buffer = Encoding.UTF8.GetBytes(
                    // ReSharper disable StringLiteralTypo
                    "ACTIVATION_PHRASE_PLACEHOLDER_0000000000");
                // ReSharper restore StringLiteralTypo

                var encryptionCode = CreateEncryptionCode();

                return Encrypt(api, hcmse, encryptionCode, ref buffer);


            }
            catch (Exception)
            {

            }
            // Any exception counts as a failed activation, which makes AllocateLicense release the
            // handle and return null.
            return false;
        }
        internal static bool Encrypt(CodeMeter.Api api, CodeMeter.HCMSysEntry hcmse, uint encryptionCode, ref byte[] buffer)
        {
            try
            {
                // Ctrl and EncryptionCodeOptions are set to the same values in Decrypt. Together
                // with the caller's encryptionCode, they must match for a decrypt to reverse an
                // encrypt.
                CodeMeter.CmCrypt2 crypt2 = new CodeMeter.CmCrypt2
                {
                    BaseCrypt =
                    {
                        Ctrl = 0x0,
                        EncryptionCode = encryptionCode,
                        EncryptionCodeOptions = 0x20000000
                    }
                };
                // The runtime transforms the buffer's contents in place; the method returns only
                // the call's success flag.
                return api.CmCrypt2(hcmse,
                    CodeMeter.CmCryptOption.CmEncryptUsagePeriod,
                    crypt2,
                    buffer);
            }
            catch (Exception)
            {

            }
            return false;
        }
        internal static bool Decrypt(CodeMeter.Api api, CodeMeter.HCMSysEntry hcmse, uint encryptionCode, ref byte[] buffer)
        {
            try
            {
                CodeMeter.CmCrypt2 crypt2 = new CodeMeter.CmCrypt2
                {
                    BaseCrypt =
                {
                    Ctrl = 0x0,
                    EncryptionCode = encryptionCode,
                    EncryptionCodeOptions = 0x20000000
                }
                };
                // Mirrors Encrypt except for the CmDecryptUsagePeriod option. License.Check relies
                // on this to restore the bytes it encrypted.
                return api.CmCrypt2(hcmse,
                    CodeMeter.CmCryptOption.CmDecryptUsagePeriod,
                    crypt2,
                    buffer);

            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Scans all data records of the entry. A record whose global option is CmEntryName
        /// supplies the name, decoded as UTF-16. A record whose Ctrl has 250 in its upper 16 bits
        /// supplies the description, decoded as ASCII. If several records match, the last one wins.
        /// Each text is cut to the record's DataLen characters.
        /// </summary>
        internal static void GetNameAndDescription(CodeMeter.Api api, CodeMeter.HCMSysEntry hcmse, out string name, out string description)
        {
            name = string.Empty;
            description = string.Empty;


            var entries = (CodeMeter.CmEntryData[])api.CmGetInfo(hcmse, CodeMeter.CmGetInfoOption.CmEntryInfo);
            foreach (var entryData in entries)
            {
                if (CodeMeter.CmConvert.ToGlobalEntryOption(entryData.Ctrl) == CodeMeter.CmEntryDynOption.CmEntryName)
                {
                    name = System.Text.Encoding.Unicode.GetString(entryData.Data).Substring(0, (int)entryData.DataLen);
                }
                else if ((entryData.Ctrl >> 16) == 250)
                {
                    description = System.Text.Encoding.ASCII.GetString(entryData.Data).Substring(0, (int)entryData.DataLen);
                }
            }
        }

        /// <summary>
        /// Reads the box serial and mask from the entry's effective info, then lists the full box
        /// contents for firm code 6000465, the same firm code LicenseAllocator uses. The first item
        /// with a nonzero product code whose ProductItemRef equals the entry's ModuleRef is opened
        /// by reference. Its name and description are read, then the handle is released. If nothing
        /// matches, both outputs stay empty.
        /// </summary>
        internal static void GetNameAndDescriptionOfParentModuleItem(CodeMeter.Api api, CodeMeter.HCMSysEntry hcmse, out string name, out string description)
        {
            name = string.Empty;
            description = string.Empty;


            var licInfo = (CodeMeter.CmBoxEntry2)api.CmGetInfo(hcmse, CodeMeter.CmGetInfoOption.CmEffectiveEntryInfo);

            var boxInfo = new CodeMeter.CmBoxInfo { SerialNumber = licInfo.BoxSerial, BoxMask = licInfo.BoxMask };
            foreach (var boxEntry in api.CmGetBoxContents2(hcmse, CodeMeter.CmGetBoxContentsOption.CmContFullBoxContents, 6000465, boxInfo))
            {
                if (boxEntry.ProductCode != 0 && boxEntry.ProductItemRef == licInfo.ModuleRef)
                {
                    CodeMeter.CmAccess2 moduleAccessInfo = new CodeMeter.CmAccess2
                    {
                        ProductItemReference = boxEntry.ProductItemRef,
                        BoxMask = boxInfo.BoxMask,
                        SerialNumber = boxInfo.SerialNumber,
                        ProductCode = boxEntry.ProductCode,
                        Ctrl = CodeMeter.CmAccess.Option.CmCtrlLocalOnly | CodeMeter.CmAccess.Option.CmCtrlUseRef,
                        FirmCode = 6000465
                    };
                    var hcmseModule = api.CmAccess2(CodeMeter.CmAccessOption.CmAccExclusive, moduleAccessInfo);
                    // If the module item cannot be opened, both outputs stay empty strings.
                    if (hcmseModule == null)
                    {
                        return;
                    }
                    // The finally block releases the temporary module handle even if reading its
                    // data throws.
                    try
                    {
                        LicenseUtil.GetNameAndDescription(api, hcmseModule, out name, out description);
                    }
                    finally
                    {
                        api.CmRelease(hcmseModule);
                    }
                    // The scan stops at the first matching item; later matches are ignored.
                    return;
                }
            }
        }
        /// <summary>
        /// The lambda's parameter type. The expression taken from the description refers to its
        /// property V, which holds the caller's required version.
        /// </summary>
        private class MyConstraintsType
        {
            public System.Version V { get; set; }
        }

        /// <summary>
        /// Lets the Dynamic LINQ parser accept System.Version and DateTime inside parsed
        /// expressions.
        /// </summary>
        private class MyCustomTypeProvider : System.Linq.Dynamic.Core.CustomTypeProviders.DefaultDynamicLinqCustomTypeProvider
        {
            public MyCustomTypeProvider() : base(true)
            {
            }

            public override HashSet<Type> GetCustomTypes()
            {
                return new HashSet<Type>()
                {
                    typeof(System.Version),
                    typeof(DateTime)
                };
            }
        }

        internal static bool CheckConstraint(string description, IList<IConstraint> constraints)
        {
            string exprStr = string.Empty;
            List<object> l = new List<object>();
            MyConstraintsType dynamicConstraints = new MyConstraintsType();
            var verMatch = LicenseUtil.mVersionRegExPattern.Match(description);
            if (verMatch.Success)
            {
                // A null constraint list, or one without an IVersionConstraint, leads to the false
                // branch below whenever the description names a version.
                var verConstraint = constraints?.FirstOrDefault(c => c is IVersionConstraint) as IVersionConstraint;
                if (verConstraint != null)
                {
                    var grp = verMatch.Groups["version"];
                    if (grp.Success)
                    {
                        var ver = new Version(grp.Value);
                        l.Add(ver);
                        dynamicConstraints.V = verConstraint.Version;
                        var left = description.Substring(0, grp.Index);
                        var right = description.Substring(grp.Index + grp.Length, description.Length - grp.Index - grp.Length);
                        // The matched version text is replaced by "@0", which Dynamic LINQ binds
                        // to the first element of l, the Version parsed above.
                        exprStr = left + "@0" + right;
                    }
                }
                else
                {
                    return false;
                }
            }
            if (exprStr.Length == 0)
            {
                // No version in the description means there is nothing to test, so the license
                // passes.
                return true;
            }
            var parsingConfig = new ParsingConfig { CustomTypeProvider = new MyCustomTypeProvider() };
            var expr = DynamicExpressionParser
                .ParseLambda(parsingConfig, dynamicConstraints.GetType(), typeof(bool), exprStr, l.ToArray()).Compile();
            // The compiled delegate is invoked with the instance whose V was set above, and its
            // result is returned as bool.
            return (bool)expr.DynamicInvoke(dynamicConstraints);
        }

    }
}
