/*
 * Holds a set of descriptive text fields, each paired by name with a bool lock flag, plus a group
 * of bool options prefixed PMT and an open-ended list of extra entries. Because Description is a
 * struct, it is copied on assignment and when passed by value, so edits to a copy do not reach the
 * original. DynamicDescriptions is a reference, though, so copies still share one sequence. A
 * DynamicDescription keeps its value and its lock state as strings, alongside three key strings.
 */
using System;
using System.Collections.Generic;

namespace LorbeRex
{
    public struct Description
    {
        public string Installation;
        public string Customer;
        public string Supplier;
        public string Installer;
        public string Version;
        public string Phone1;
        public string Phone2;
        public string Phone3;
        public string Phone4;
        public string AKZ;
        public string Fax1;
        public string Fax2;
        public string Fax3;
        public string Fax4;
        public string FunctionalCharacteristic;
        public string Desc;
        public string EndCustomer;
        public string Labelling;
        public string Location;
        public string InstallerDesc;
        public string Configuration;
        public string Date;
        public string Hardware;

        /// <summary>
        /// Each lock flag matches one string field above by name only. Nothing in the struct links
        /// the two or enforces the pairing.
        /// </summary>
        public bool InstallationLock;
        public bool CustomerLock;
        public bool SupplierLock;
        public bool InstallerLock;
        public bool VersionLock;
        public bool PhoneLock1;
        public bool PhoneLock2;
        public bool PhoneLock3;
        public bool PhoneLock4;
        public bool AKZLock;
        public bool FaxLock1;
        public bool FaxLock2;
        public bool FaxLock3;
        public bool FaxLock4;
        public bool FunctionalCharacteristicLock;
        public bool DescLock;
        public bool EndCustomerLock;
        public bool LabellingLock;
        public bool LocationLock;
        public bool InstallerDescLock;
        public bool ConfigurationLock;
        public bool DateLock;
        public bool HardwareLock;

        public bool PMTSaveProject;
        public bool PMTSendConfiguration;
        public bool PMTSendPRF;
        public bool PMTSendPDF;
        public bool PMTSendSMF;
        public bool PMTGeneratePMTReport;
        /// <summary>
        /// This is the only string among the PMT members. It sits next to PMTGeneratePMTReport but
        /// is stored independently of it.
        /// </summary>
        public string PMTGeneratePMTReportType;
        public bool PMTGenerateCompleteReport;
        public bool PMTLockConfiguration;
        public bool PMTAllowCP;

        /// <summary>
        /// In a default or freshly declared struct this field is null, so readers must handle null
        /// as well as an empty sequence.
        /// </summary>
        public IEnumerable<DynamicDescription> DynamicDescriptions;
    }

    public struct DynamicDescription
    {
        public string Value;
        /// <summary>
        /// IsLocked is a string here, unlike the bool lock flags of Description, so any conversion
        /// to a bool is left to the code that reads it.
        /// </summary>
        public string IsLocked;
        public string ReportKey;
        public string XmlValueKey;
        public string XmlLockKey;
    }
}
