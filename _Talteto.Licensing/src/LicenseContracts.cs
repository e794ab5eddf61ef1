/*
 * Declares the licensing contracts only, with no behaviour: an allocator is given a product code
 * and an AccessLocation and returns an ILicense. The caller then uses that licence's usage period,
 * quantities, Release and Check. The second-generation interfaces extend the first ones: ILicense2
 * adds OEM details, and ILicenseAllocator2 adds overloads that take a constraint list.
 */
using System;
using System.Collections.Generic;

namespace _Talteto.Licensing
{
    /// <summary>Where a licence is looked for.</summary>
    public enum AccessLocation
    {
        Local,
        Remote,
        LocalThenRemote,
        RemoteThenLocal
    }

    /// <summary>A condition an OEM licence description must meet.</summary>
    public interface IConstraint
    {
    }

    /// <summary>The caller's version, matched against the version expression in an OEM licence description.</summary>
    public interface IVersionConstraint : IConstraint
    {
        Version Version { get; }
    }

    public interface ILicenseUsagePeriod
    {
        bool Expires { get; }
        bool Started { get; }
        bool Expired { get; }
        DateTime StartTimeUtc { get; }
        /// <summary>
        /// Because the day count is unsigned it cannot report a negative value, while UsageTimeLeft
        /// gives the remaining time as a TimeSpan.
        /// </summary>
        uint DaysLeft { get; }
        TimeSpan UsageTimeLeft { get; }
        uint LifeTimeDays { get; }
    }

    public interface ILicense
    {
        string Name { get; }
        string Description { get; }
        uint FirmCode { get; }
        uint ProductCode { get; }
        bool IsTrial { get; }
        ILicenseUsagePeriod UsagePeriod { get; }
        uint Quantity { get; }
        uint QuantityUsed { get; }
        bool Release();
        bool Check();
    }

    public interface ILicense2 : ILicense
    {
        bool IsOEM { get; }
        string OEMName { get; }
    }

    public interface ILicenseAllocator
    {
        ILicense AllocateLicense(uint productCode, AccessLocation location);
        ILicense GetLocalLicense(uint productCode);
    }

    public interface ILicenseAllocator2 : ILicenseAllocator
    {
        /// <summary>
        /// Constraints such as IVersionConstraint travel in this list, and the empty IConstraint
        /// marker lets different kinds share one list.
        /// </summary>
        ILicense AllocateLicense(uint productCode, IList<IConstraint> constraints, AccessLocation location);
        ILicense GetLocalLicense(uint productCode, IList<IConstraint> constraints);
    }
}
