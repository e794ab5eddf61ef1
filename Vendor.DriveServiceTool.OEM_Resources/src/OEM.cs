/*
 * Serves branding and contact strings, images and the program icon from the Resources class
 * through static getters. Each getter reads Resources on every access, so nothing is cached here.
 * The only shared state is the static test flag, which ProgramName and ProgramShortName read to
 * decide whether to prefix the test text. GetDeviceImage_NotAvailable maps a view direction to a
 * placeholder image and throws for any value it does not handle.
 */
using System;
using System.Drawing;

using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.OEM_Resources
{
    public class OEM
    {
        #region Static Properties

        /// <summary>
        /// Static and process-wide, so every caller sees the same flag; the default false yields
        /// the plain program names.
        /// </summary>
        private static bool testVersion = false;
        public static bool TestVersion
        {
            get { return OEM.testVersion; }
            // Takes effect on the next read of ProgramName or ProgramShortName; strings already
            // read and stored elsewhere keep their old text.
            set { OEM.testVersion = value; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Like the getters below, this is a pass-through that returns the Resources value at the
        /// moment of each call.
        /// </summary>
        public static string ToolChainPrefix { get { return Resources.ToolChainPrefix; } }

        public static Image OEM_Logo { get { return Resources.OEM_logo; } }
        public static Image OEM_Banner { get { return Resources.OEM_Banner; } }

        public static Image belsabexChannel16x16 { get { return Resources.belsabexChannel16x16; } }
        public static Image belsabexDevice16x16 { get { return Resources.belsabexDevice16x16; } }
        public static Image belsabexDevice50x60 { get { return Resources.belsabexDevice50x60; } }
        public static Image belsabexFamily400x150 { get { return Resources.belsabexFamily400x150; } }
        public static Image ServoOneCMDevice16x16 { get { return Resources.ServoOneCMDevice16x16; } }
        public static Image ServoOneCMDevice50x60 { get { return Resources.ServoOneCMDevice50x60; } }

        public static Image InitialCommissioningTitle { get { return Resources.InitialCommissioning_Title; } }

        public static string CompanyName { get { return Resources.CompanyName; } }
        public static string CopyRight { get { return Resources.CopyRight; } }
        
        public static string ProgramDescription { get { return Resources.ProgramDescription; } }
        public static string VendorKeyName { get { return Resources.VendorKeyName; } }

        public static string PackageName { get { return Resources.PackageName; } }

        /// <summary>
        /// Built on each read, so toggling TestVersion changes the result immediately without any
        /// refresh step.
        /// </summary>
        public static string ProgramName
        {
            get
            {
                if (TestVersion)
                {
                    // For example, if Text_TestVersion were "T" and ProgramName "P", the result
                    // would be "T! - P".
                    return string.Format("{0}! - {1}", Resources.Text_TestVersion, Resources.ProgramName);
                }
                else
                {
                    return Resources.ProgramName;
                }
            }
        }

        /// <summary>
        /// Uses the same "{0}! - {1}" pattern as ProgramName, so edits to one format should be
        /// mirrored here to keep the two names consistent.
        /// </summary>
        public static string ProgramShortName
        {
            get
            {
                if (TestVersion)
                {
                    return string.Format("{0}! - {1}", Resources.Text_TestVersion, Resources.ProgramShortName);
                }
                else
                {
                    return Resources.ProgramShortName;
                }
            }
        }

        public static string ServoOneGeneralFamilyName { get { return Resources.ServoOneGeneralFamilyName; } }
        /// <summary>
        /// The one getter that returns an Icon rather than an Image or string.
        /// </summary>
        public static Icon ProgramIcon { get { return Resources.DM5FrameIcon2; } }

        public static string ServoOneSeniorGeneralName { get { return Resources.ServoOneSeniorGeneralName; } }
        public static string ServoOneJuniorGeneralName { get { return Resources.ServoOneJuniorGeneralName; } }
        public static string ServoOneSafetyGeneralName { get { return Resources.ServoOneSafetyGeneralName; } }

        public static string ClineGeneralDeviceName { get { return Resources.clineGeneralDeviceName; } }
        public static string ClineGeneralFamilyName { get { return Resources.clineGeneralFamilyName; } }

        public static string CompanyProviderContact_Street { get { return Resources.CompanyProviderContact_Street; } }
        public static string CompanyHelplineContact_Email { get { return Resources.CompanyHelplineContact_Email; } }
        public static string CompanyProviderContact_Email { get { return Resources.CompanyProviderContact_Email; } }
        public static string CompanyProviderContact_Phone { get { return Resources.CompanyProviderContact_Phone; } }
        public static string CompanyProviderContact_Fax { get { return Resources.CompanyProviderContact_Fax; } }
        public static string CompanyProviderContact_PostOfficeBox { get { return Resources.CompanyProviderContact_PostOfficeBox; } }
        public static string CompanyProviderContact_Town { get { return Resources.CompanyProviderContact_Town; } }
        public static string CompanyProviderContact_Name { get { return Resources.CompanyProviderContact_Name; } }
        public static string CompanyProviderContact_HomePage { get { return Resources.CompanyProviderContact_HomePage; } }

        /// <summary>
        /// These four getters return the display texts for the batch commissioning connection
        /// choices: none, TCP/IP, USB and RS232.
        /// </summary>
        public static string DeviceBatchCommissioning_None { get { return Resources.DeviceBatchCommissioning_None; } }
        public static string DeviceBatchCommissioning_TCPIP { get { return Resources.DeviceBatchCommissioning_TCPIP; } }
        public static string DeviceBatchCommissioning_USB { get { return Resources.DeviceBatchCommissioning_USB; } }
        public static string DeviceBatchCommissioning_RS232 { get { return Resources.DeviceBatchCommissioning_RS232; } }

        #endregion

        #region Methods

        /// <summary>
        /// Handles exactly three enum values; a value cast from an unmapped integer falls to
        /// default and throws, so callers must pass one of these or catch the exception.
        /// </summary>
        public static Image GetDeviceImage_NotAvailable(DeviceImageViewDirection view)
        {
            switch (view)
            {
                case DeviceImageViewDirection.Front:
                    return Resources.NoFrontImage;
                case DeviceImageViewDirection.Top:
                    return Resources.NoTopImage;
                case DeviceImageViewDirection.Buttom:
                    return Resources.NoButtomImage;
                default:
                    // Throws the general Exception type, so a caller cannot catch it by a narrower
                    // type. The message uses the enum's ToString, so an undefined value such as 7
                    // appears as "7".
                    throw new Exception(string.Format("No device image of {0} view found!", view));
            }
        }
        #endregion

    } // eof public class OEM
}
