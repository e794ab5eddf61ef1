/*
 * Looks up a CodeMeter entry for a product code under a fixed firm code and wraps it in a License.
 * The requested AccessLocation decides whether local entries, network entries or both are tried,
 * and in which order. If all of those fail, a local entry with the trial product code is tried.
 * AllocateLicense also starts the usage period before building the License; GetLocalLicense skips
 * that step. The constraint overloads call the basic ones and release any OEM license whose
 * description fails LicenseUtil.CheckConstraint. On failure any handle obtained is released and
 * null is returned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace _Talteto.Licensing
{
    /// <summary>
    /// This type is used to allocate licenses
    /// </summary>
    public class LicenseAllocator : ILicenseAllocator2
    {


        /// <inheritdoc />
        public ILicense AllocateLicense(uint productCode, AccessLocation location)
        {
            // Declared outside the try so the cleanup after the catch can release a handle
            // obtained before an exception.
            CodeMeter.HCMSysEntry hcmse = null;
            try
            {
                var accessInfo = new CodeMeter.CmAccess2
                {
                    FirmCode = LicenseAllocator.FIRMCODE_TALTETO,
                    ProductCode = productCode
                };

                switch (location)
                {
                    case AccessLocation.Local:
                        // Local attempts pair CmCtrlLocalOnly with CmAccExclusive; network
                        // attempts pair CmCtrlNetworkOnly with CmAccExclusiveNetwork. Every
                        // attempt adds CmCtrlNoSubentries.
                        accessInfo.Ctrl = CodeMeter.CmAccess.Option.CmCtrlLocalOnly | CodeMeter.CmAccess.Option.CmCtrlNoSubentries;
                        hcmse = LicenseAllocator.mApi.CmAccess2(CodeMeter.CmAccessOption.CmAccExclusive, accessInfo);
                        break;
                    case AccessLocation.Remote:
                        accessInfo.Ctrl = CodeMeter.CmAccess.Option.CmCtrlNetworkOnly | CodeMeter.CmAccess.Option.CmCtrlNoSubentries;
                        hcmse = LicenseAllocator.mApi.CmAccess2(CodeMeter.CmAccessOption.CmAccExclusiveNetwork, accessInfo);
                        break;
                    // The fallback reuses the same accessInfo object, so Ctrl is overwritten
                    // before the second call. Only a null handle from the first call triggers it.
                    case AccessLocation.LocalThenRemote:
                        accessInfo.Ctrl = CodeMeter.CmAccess.Option.CmCtrlLocalOnly | CodeMeter.CmAccess.Option.CmCtrlNoSubentries;
                        hcmse = LicenseAllocator.mApi.CmAccess2(CodeMeter.CmAccessOption.CmAccExclusive, accessInfo);
                        if (hcmse == null)
                        {
                            accessInfo.Ctrl = CodeMeter.CmAccess.Option.CmCtrlNetworkOnly | CodeMeter.CmAccess.Option.CmCtrlNoSubentries;
                            hcmse = LicenseAllocator.mApi.CmAccess2(CodeMeter.CmAccessOption.CmAccExclusiveNetwork, accessInfo);
                        }
                        break;
                    case AccessLocation.RemoteThenLocal:
                        accessInfo.Ctrl = CodeMeter.CmAccess.Option.CmCtrlNetworkOnly | CodeMeter.CmAccess.Option.CmCtrlNoSubentries;
                        hcmse = LicenseAllocator.mApi.CmAccess2(CodeMeter.CmAccessOption.CmAccExclusiveNetwork, accessInfo);
                        if (hcmse == null)
                        {
                            accessInfo.Ctrl = CodeMeter.CmAccess.Option.CmCtrlLocalOnly | CodeMeter.CmAccess.Option.CmCtrlNoSubentries;
                            hcmse = LicenseAllocator.mApi.CmAccess2(CodeMeter.CmAccessOption.CmAccExclusive, accessInfo);
                        }
                        break;
                    default:
                        // An undefined enum value throws, but the catch below traces it and the
                        // method returns null, so callers never see this exception.
                        throw new ArgumentOutOfRangeException(nameof(location), location, null);
                }
                // if no license for product given, check for trial license
                if (hcmse == null)
                {
                    // The trial fallback is always local, even when location is Remote, and it
                    // runs only after every requested attempt returned null.
                    accessInfo.ProductCode = 99999;
                    accessInfo.Ctrl = CodeMeter.CmAccess.Option.CmCtrlLocalOnly | CodeMeter.CmAccess.Option.CmCtrlNoSubentries;
                    hcmse = LicenseAllocator.mApi.CmAccess2(CodeMeter.CmAccessOption.CmAccExclusive, accessInfo);

                }

                // if we have found a license entry, try to initialize the usage period
                if (hcmse != null && LicenseUtil.ActivateUsagePeriod(LicenseAllocator.mApi, hcmse))
                {
                    // A License is built only when activation succeeds. If activation returns
                    // false, or the constructor throws, control falls through to the release below
                    // and the method returns null.
                    return new License(hcmse);
                }




            }
            catch (Exception e)
            {
                Trace.TraceError(e.Message);
            }
            // Reached after a failed activation or any exception, so an entry opened with
            // exclusive access is not left held.
            if (hcmse != null)
            {
                LicenseAllocator.mApi.CmRelease(hcmse);
            }
            return null;
        }

        // ReSharper disable once InconsistentNaming
        private const uint FIRMCODE_TALTETO = 6000465;

        private const uint PRODUCTCODE_TRIAL = 99999; 



        /// <inheritdoc />
        public ILicense AllocateLicense(uint productCode, IList<IConstraint> constraints, AccessLocation location)
        {
            var l = this.AllocateLicense(productCode, location);
            // Only OEM licenses are checked against the constraints; other licenses are returned
            // unchanged. A license that fails is released first, so its entry is not left
            // allocated.
            if (l is ILicense2 l2 && l2.IsOEM && !LicenseUtil.CheckConstraint(l.Description, constraints))
            {
                l.Release();
                l = null;
            }
            return l;
        }
        /// <inheritdoc />
        public ILicense GetLocalLicense(uint productCode)
        {
            CodeMeter.HCMSysEntry hcmse = null;
            try
            {
                var accessInfo = new CodeMeter.CmAccess2
                {
                    FirmCode = LicenseAllocator.FIRMCODE_TALTETO,
                    ProductCode = productCode,
                    Ctrl = CodeMeter.CmAccess.Option.CmCtrlLocalOnly | CodeMeter.CmAccess.Option.CmCtrlNoSubentries
                };
                // Access here is always local and exclusive, with no network attempt.
                hcmse = LicenseAllocator.mApi.CmAccess2(CodeMeter.CmAccessOption.CmAccExclusive, accessInfo);
                // if no license for product given, check for trial license
                if(hcmse == null)
                {
                    // The same local control flags stay in place for the trial attempt; only the
                    // product code changes.
                    accessInfo.ProductCode = 99999;
                    hcmse = LicenseAllocator.mApi.CmAccess2(CodeMeter.CmAccessOption.CmAccExclusive, accessInfo);
                    
                }

                if (hcmse != null)
                {
                    // Unlike AllocateLicense, no usage-period activation happens before the
                    // License is built.
                    return new License(hcmse);
                }
            }
            catch (Exception e)
            {
                Trace.TraceError(e.Message);
            }
            if (hcmse != null)
            {
                LicenseAllocator.mApi.CmRelease(hcmse);
            }
            return null;
        }


        /// <inheritdoc />
        public ILicense GetLocalLicense(uint productCode, IList<IConstraint> constraints)
        {
            var l = this.GetLocalLicense(productCode);
            // Same rule as the other constraint overload: only OEM licenses are filtered, and a
            // failing one is released before null is returned.
            if (l is ILicense2 && (l as ILicense2).IsOEM && !LicenseUtil.CheckConstraint(l.Description, constraints))
            {
                l.Release();
                l = null;
            }
            return l;
        }
        private static CodeMeter.Api mApi = new CodeMeter.Api();


    }
}
