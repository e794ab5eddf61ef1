/*
 * Defines a parameter class that decides whether a drive parameter counts as belonging to a save
 * group, and a family of ServoOne drive classes that differ in identity strings, compliance id and
 * device picture. ServoOne_AC derives from ServoOne; ServoOne_DC, ServoOne_AC_FS and ServoOne_TLI
 * derive from ServoOne_AC; ServoOne_DC_FS derives from ServoOne_DC; ServoOne_Junior derives from
 * ServoOne directly. Picture selection runs from the instance GetDeviceImage(view, sig) into a
 * static dispatcher fed with the signature's type id, power stage, mains voltage and article
 * number. The dispatcher tries an article-number lookup, then maps rated current and maximum mains
 * voltage to a housing-size resource. Any exception on that path ends in the base class's
 * GetDeviceImage.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Timers;
using System.Drawing;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Globalization;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Drawing.Drawing2D;
using Vendor.DriveServiceTool.belsabex;
using ModuleInfo = System.Diagnostics.ProcessModule;

namespace Vendor.DriveServiceTool.SO8Kernel
{
    /// <summary>
    /// Marked serializable so parameter objects can be stored with the standard .NET serializers.
    /// The constructors only pass their arguments on to belsaBexPara.
    /// </summary>
    [System.Serializable]
    public class ServoOnePara : belsaBexPara
    {
        public ServoOnePara()
            :base()
        {
        }
        public ServoOnePara(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
            : base (id, textId, readLevel, writeLevel, saveGroups)
        {
        }
        public ServoOnePara(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
            : base(id, textId, readLevel, writeLevel, saveGroups, paraStream)
        {
        }
        /// <summary>
        /// A parameter counts as having a save group only if its write level is below 4 and at
        /// least one flagged group remains after the SysCalib and SaveJit filters below.
        /// </summary>
        public override bool HasSaveGroup
        {
            get
            {
                // A write level of 4 or higher reports false even when every SaveGroups flag is
                // set.
                if (WriteLevel >= 4)
                    return false;

                // The loop index is converted straight into a ServoOne.SaveGroups value, so the
                // enum members are taken to be numbered 0 to n-1. SaveGroups must hold at least as
                // many entries as the enum has names, or the indexer fails.
                for (int i = 0; i < Enum.GetNames(typeof(ServoOne.SaveGroups)).Length; i++)
                {
                    if (SaveGroups[i])
                    {
                        // SysCalib counts only when the global user level is 4 or more, and
                        // SaveJit never counts. Example: with only SysCalib and SaveJit flagged
                        // and user level 2, both are skipped and the loop ends with false.
                        if ((ServoOne.SaveGroups)Enum.ToObject(typeof(ServoOne.SaveGroups), i) != ServoOne.SaveGroups.SysCalib || BService.Instance.GlobalUserLevel >= 4)
                            if ((ServoOne.SaveGroups)Enum.ToObject(typeof(ServoOne.SaveGroups), i) != ServoOne.SaveGroups.SaveJit)
                                return true;
                    }
                }
                // Reached when no flag is set or every set flag was filtered out above.
                return false;
            }
        }
    }

    /// <summary>
    /// Safety variant of the single-axis AC drive; it inherits all device behaviour from
    /// ServoOne_AC and replaces the identity texts, the compliance value and the picture set with
    /// the FS images.
    /// </summary>
    public class ServoOne_AC_FS : ServoOne_AC
    {
        /// <summary>
        /// These constants hide the ones in ServoOne_AC rather than overriding them. Code that
        /// reads ServoOne_AC.DeviceID through the base type still gets 20001.
        /// </summary>
        public new const int DeviceID = 20005;
        public new const int CompliantID = 20005;
        /// <summary>
        /// Because constants are static and cannot be virtual, this override is what lets a
        /// ServoOne_AC-typed reference report 20005 for this class.
        /// </summary>
        public override int Compliant
        {
            get 
            {
                return CompliantID;
            }
        }
        
        /// <summary>
        /// Excluded from XML serialization, so the value always comes from the class and is never
        /// restored from a stored file.
        /// </summary>
        [XmlIgnore]
        public override string ImplicitDeviceName
        {
            get
            {
                return "G39x-xxx-xx1xxxx";
            }
        }
        
        public override string GeneralOemDeviceName
        {
            get
            {
                return "MSD Safety Single-Axis System";
            }
        }

        public override string introduction
        {
            get
            {
                return string.Format("High performance Single-Axis Servo Drive with Integrated Functional Safety (SIL 3)", PowerStageName);
            }
        }

        /// <summary>
        /// Each constructor only forwards its arguments to ServoOne_AC, so detection and
        /// identification follow the base class.
        /// </summary>
        public ServoOne_AC_FS()
            :base()
        {
        }

        public ServoOne_AC_FS(uint ID)
            :base (ID)
        {
        }

        public ServoOne_AC_FS(ACom detectCom)
            : base(detectCom)
        {
        }

        public ServoOne_AC_FS(IDeviceIdentification ident)
            : base(ident)
        {
        }

        public ServoOne_AC_FS(uint id, IDeviceIdentification ident)
            : base(id, ident)
        {
        }

        /// <summary>
        /// Reports the lookup as failed by throwing, with the view, device type and article number
        /// in the message. GetDeviceImage_AC_FS catches this and falls back to the power-stage
        /// lookup.
        /// </summary>
        public new static Image GetDeviceImageSO8_AC_FS_ByArticleNumber(uint DeviceType, string ArticleNumber, DeviceImageViewDirection view)
        {
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for article number \"{2}\"!", view, DeviceType, ArticleNumber));
        }

        /// <summary>
        /// Maps the rated current in PowerStage and the maximum mains voltage to one of the FS
        /// housing pictures. Only the left view is served; every other outcome ends in an
        /// exception.
        /// </summary>
        public new static Image GetDeviceImageSO8_AC_FS_ByPowerStage(String PowerStage, String MainVoltage, DeviceImageViewDirection view)
        {
            // Any view other than left skips the lookup and goes straight to the throw at the end.
            if (view == DeviceImageViewDirection.left)
            {
                try
                {
                    // When MainVoltage cannot be read, GetMainVoltageFromString returns false and
                    // the 400 V default keeps the drive in the full current table below.
                    int VoltageLevel = 400;
                    int mv_min, mv_max, mf_min, mf_max;
                    if (GetMainVoltageFromString(MainVoltage, out mf_min, out mf_max, out mv_min, out mv_max))
                    {
                        VoltageLevel = mv_max;
                    }
                    // TrimEnd strips only trailing spaces and 'A' characters, and the invariant
                    // culture needs a dot as decimal mark. Example: "12.5 A" becomes "12.5" and
                    // parses to 12.5. "12,5 A" throws FormatException, which the catch turns into
                    // the final exception.
                    double current = double.Parse(PowerStage.TrimEnd(new char[] { ' ', 'A' }), CultureInfo.InvariantCulture);
                    // The bands are checked from the top down with strict greater-than, so each
                    // boundary value falls into the lower size. Example: 50 A is not above 87 but
                    // is above 43, giving BG5; exactly 43 A gives BG4.
                    if (VoltageLevel >= 400)
                    {
                        if (current > 200)
                        {
                            return Properties.Resources.SO8_BG7___FS;
                        }
                        else if (current > 110)
                        {
                            return Properties.Resources.SO8_BG6a___FS;
                        }
                        else if (current > 87)
                        {
                            return Properties.Resources.SO8_BG6___FS;
                        }
                        else if (current > 43)
                        {
                            return Properties.Resources.SO8_BG5___FS;
                        }
                        else if (current > 22)
                        {
                            return Properties.Resources.SO8_BG4___FS;
                        }
                        else if (current > 14)
                        {
                            return Properties.Resources.SO8_BG3__FS;
                        }
                        else if (current > 7)
                        {
                            return Properties.Resources.SO8_BG2___FS;
                        }
                        else
                        {
                            return Properties.Resources.SO8_BG1___FS;
                        }
                    }
                    else
                    {
                        // Below 400 V the current is ignored and the smallest FS housing is
                        // returned.
                        return Properties.Resources.SO8_BG1___FS;
                    }
                }
                catch { }
            }
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for it´s power stage \"{2}\"!", view, "ServoOne SO8", PowerStage)); 
        }
        /// <summary>
        /// Chooses the lookup from the inputs it has. With no article number it uses the power
        /// stage, and with neither it returns the BG1 FS picture for any view. With an article
        /// number it tries that lookup first and falls back to the power stage.
        /// </summary>
        public static Image GetDeviceImage_AC_FS(uint DeviceType, String PowerStage, String MainVoltage, String ArticleNumber, DeviceImageViewDirection view)
        {
            try
            {
                // Both null and "" count as missing, for the article number here and for the power
                // stage in the next check.
                if (ArticleNumber == null || ArticleNumber == "")
                {
                    if (PowerStage != null && PowerStage != "")
                    {
                        return GetDeviceImageSO8_AC_FS_ByPowerStage(PowerStage, MainVoltage, view);
                    }
                    return Properties.Resources.SO8_BG1___FS;
                }
                else
                {
                    // A failed article-number lookup is not reported; the power-stage result
                    // decides instead.
                    try
                    {
                        return GetDeviceImageSO8_AC_FS_ByArticleNumber(DeviceType, ArticleNumber, view);
                    }
                    catch
                    {
                    }
                    // In this branch PowerStage may be null or empty; the parse then fails inside
                    // ByPowerStage, which throws and is caught below.
                    return GetDeviceImageSO8_AC_FS_ByPowerStage(PowerStage, MainVoltage, view);
                }
            }
            catch
            {
            }
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for it´s power stage \"{2}\"!", view, "ServoOne SO8", PowerStage)); 
        }

        /// <summary>
        /// Any failure in the FS picture lookup, such as a non-left view or an unreadable power
        /// stage, falls back to ServoOne_AC's picture for the same signature.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            try
            {
                return GetDeviceImage_AC_FS(sig.DeviceTypeID, sig.PowerStage, sig.MainVoltage, sig.ArticleNumber, view);
            }
            catch { }
            return base.GetDeviceImage(view, sig);
        }
    }

    /// <summary>
    /// Safety variant of the DC-link multi-axis drive; it inherits from ServoOne_DC and so through
    /// ServoOne_AC, and replaces identity texts, compliance value and pictures.
    /// </summary>
    public class ServoOne_DC_FS  : ServoOne_DC
    {
        public new const int DeviceID = 20009;
        /// <summary>
        /// Uses the same compliance value as ServoOne_AC_FS while DeviceID stays distinct.
        /// </summary>
        public new const int CompliantID = 20005;
        public override int Compliant
        {
            get
            {
                return CompliantID;
            }
        }
        
        [XmlIgnore]
        public override string ImplicitDeviceName
        {
            get
            {
                return "G39x-xxx-xx1xxxx";
            }
        }
        public override string GeneralOemDeviceName
        {
            get
            {
                return "MSD Safety Multi-Axis System";
            }
        }
        
        public override string introduction
        {
            get
            {
                return string.Format("High performance Multi-Axis Servo Drive with Integrated Functional Safety (SIL 3) for central DC-link-voltage", PowerStageName);
            }
        }
        
        public ServoOne_DC_FS()
            : base()
        {
        }

        public ServoOne_DC_FS(uint ID)
            :base (ID)
        {
        }

        public ServoOne_DC_FS(ACom detectCom)
            : base(detectCom)
        {
        }

        public ServoOne_DC_FS(IDeviceIdentification ident)
            : base(ident)
        {
        }

        public ServoOne_DC_FS(uint id, IDeviceIdentification ident)
            : base(id, ident)
        {
        }

        /// <summary>
        /// Always throws; GetDeviceImage_DC_FS catches this and continues with the power-stage
        /// lookup.
        /// </summary>
        public new static Image GetDeviceImageSO8_DC_FS_ByArticleNumber(uint DeviceType, string ArticleNumber, DeviceImageViewDirection view)
        {
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for article number \"{2}\"!", view, DeviceType, ArticleNumber));
        }

        /// <summary>
        /// Same parsing as the AC FS variant, but the table has no separate 87–110 A band and the
        /// sizes from BG1 to BG5 use the DC pictures. Example: 100 A is not above 240 but is above
        /// 87, giving BG6a FS.
        /// </summary>
        public new static Image GetDeviceImageSO8_DC_FS_ByPowerStage(String PowerStage, String MainVoltage, DeviceImageViewDirection view)
        {
            if (view == DeviceImageViewDirection.left)
            {
                try
                {
                    int VoltageLevel = 400;
                    int mv_min, mv_max, mf_min, mf_max;
                    if (GetMainVoltageFromString(MainVoltage, out mf_min, out mf_max, out mv_min, out mv_max))
                    {
                        VoltageLevel = mv_max;
                    }
                    double current = double.Parse(PowerStage.TrimEnd(new char[] { ' ', 'A' }), CultureInfo.InvariantCulture);
                    // There is no branch below 400 V, so such a drive leaves the try block without
                    // a result and reaches the throw.
                    if (VoltageLevel >= 400)
                    {
                        if (current > 240)
                        {
                            return Properties.Resources.SO8_BG7___FS;
                        }
                        else if (current > 87)
                        {
                            return Properties.Resources.SO8_BG6a___FS;
                        }
                        else if (current > 43)
                        {
                            return Properties.Resources.SO8DC_BG5___FS;
                        }
                        else if (current > 22)
                        {
                            return Properties.Resources.SO8DC_BG4___FS;
                        }
                        else if (current > 14)
                        {
                            return Properties.Resources.SO8DC_BG3___FS;
                        }
                        else if (current > 7)
                        {
                            return Properties.Resources.SO8DC_BG2___FS;
                        }
                        else
                        {
                            return Properties.Resources.SO8DC_BG1___FS;
                        }
                    }
                }
                catch { }
            }
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for it´s power stage \"{2}\"!", view, "ServoOne SO8", PowerStage)); 
        }

        /// <summary>
        /// The same dispatch order as the AC FS variant, but the default when both article number
        /// and power stage are missing is the DC BG1 FS picture.
        /// </summary>
        public static Image GetDeviceImage_DC_FS(uint DeviceType, String PowerStage, String MainVoltage, String ArticleNumber, DeviceImageViewDirection view)
        {
            try
            {
                if (ArticleNumber == null || ArticleNumber == "")
                {
                    if (PowerStage != null && PowerStage != "")
                    {
                        return GetDeviceImageSO8_DC_FS_ByPowerStage(PowerStage, MainVoltage, view);
                    }
                    return Properties.Resources.SO8DC_BG1___FS;
                }
                else
                {
                    try
                    {
                        return GetDeviceImageSO8_DC_FS_ByArticleNumber(DeviceType, ArticleNumber, view);
                    }
                    catch
                    {
                    }
                    return GetDeviceImageSO8_DC_FS_ByPowerStage(PowerStage, MainVoltage, view);
                }
            }
            catch
            {
            }
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for it´s power stage \"{2}\"!", view, "ServoOne SO8", PowerStage)); 
        }

        /// <summary>
        /// On any exception the picture comes from ServoOne_DC, which in turn can fall back further
        /// to ServoOne_AC.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            try
            {
                return GetDeviceImage_DC_FS(sig.DeviceTypeID, sig.PowerStage, sig.MainVoltage, sig.ArticleNumber, view);
            }
            catch { }
            return base.GetDeviceImage(view, sig);
        }
    }

    /// <summary>
    /// Compact drive derived directly from ServoOne, so it does not share the AC image lookup or
    /// compliance overrides of the SO8 classes.
    /// </summary>
    public class ServoOne_Junior : ServoOne
    {
        public new const int DeviceID = 20004;
        
        [XmlIgnore]
        public override string ImplicitDeviceName
        {
            get 
            {
                return "G394-xxx-xxxxxxx";
            }
        }
        public override string GeneralOemDeviceName
        {
            get
            {
                return "MSD Compact";
            }
        }
        
        public override string introduction
        {
            get
            {
                return string.Format("Servo drive optimized for the lower power output range (3.0 - 8.0 A rated current with 1/ 3 x 230 V AC and 2.0 - 16.0 A rated current with 3 x 400 - 480 V AC mains power supply)", PowerStageName);
            }
        }

        public ServoOne_Junior()
            : base()
        {
        }

        public ServoOne_Junior(uint ID)
            :base (ID)
        {
        }

        public ServoOne_Junior(ACom detectCom)
            : base(detectCom)
        {
        }

        public ServoOne_Junior(IDeviceIdentification ident)
            : base(ident)
        {
        }

        public ServoOne_Junior(uint id, IDeviceIdentification ident)
            : base(id, ident)
        {
        }
        /// <summary>
        /// Builds a file-name-safe identifier from a fixed two-digit prefix and the first value of
        /// parameter 6 on the first child.
        /// </summary>
        public override string DeviceAndSwVersionIdentString
        {
            get
            {
                // Without a child there is no parameter to read, so the base identifier is used.
                if (ChildCount <= 0)
                    return base.DeviceAndSwVersionIdentString;

                string typeNumer = "21";//hardware id 00 OEM 21 Std
                // {1:D7} pads the unsigned value to seven digits with leading zeros. Example: a
                // value of 1234 gives "210001234" before ConvertToFileName is applied.
                return BService.Instance.Directories.ConvertToFileName(
                    string.Format("{0}{1:D7}", typeNumer, this[0].Parameter(6)[0].DirectAsUnsigned));
            }
        }
        
        /// <summary>
        /// Calls the static five-argument GetDeviceImage overload of this class; if that throws,
        /// the ServoOne picture is used.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            try
            {
                return GetDeviceImage(sig.DeviceTypeID, sig.PowerStage, sig.MainVoltage, sig.ArticleNumber, view);
            }
            catch { }
            return base.GetDeviceImage(view, sig);
        }

        /// <summary>
        /// Always throws; the static dispatcher catches it and uses the power stage instead.
        /// </summary>
        public static Image GetDeviceImageSOJ_ByArticleNumber(uint DeviceType, String ArticleNumber, DeviceImageViewDirection view)
        {
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for article number \"{2}\"!", view, DeviceType, ArticleNumber));
        }

        /// <summary>
        /// Junior picture lookup for the left view only, with separate current tables for mains at
        /// or above 400 V and below.
        /// </summary>
        public static Image GetDeviceImageSOJ_ByPowerStage(String PowerStage, String MainVoltage, DeviceImageViewDirection view)
        {
            if (view == DeviceImageViewDirection.left)
            {
                try
                {
                    int VoltageLevel = 400;
                    int mv_min, mv_max, mf_min, mf_max;
                    if (GetMainVoltageFromString(MainVoltage, out mf_min, out mf_max, out mv_min, out mv_max))
                    {
                        VoltageLevel = mv_max;
                    }
                    double current = double.Parse(PowerStage.TrimEnd(new char[] { ' ', 'A' }), CultureInfo.InvariantCulture);
                    // Example at 400 V: 6 A is not above 10 but is above 5, giving SOJ_BG4; 2.8 A
                    // exactly falls to SOJ_BG2.
                    if (VoltageLevel >= 400)
                    {
                        if (current > 10)
                        {
                            return Properties.Resources.SOJ_BG5;
                        }
                        else if (current > 5)
                        {
                            return Properties.Resources.SOJ_BG4;
                        }
                        else if (current > 2.8)
                        {
                            return Properties.Resources.SOJ_BG3;
                        }
                        else
                        {
                            return Properties.Resources.SOJ_BG2;
                        }
                    }
                    else
                    {
                        // The table below 400 V stops at SOJ_BG4. Example: 8 A is above 7 and
                        // gives SOJ_BG4; 4 A gives SOJ_BG2.
                        if (current > 7)
                        {
                            return Properties.Resources.SOJ_BG4;
                        }
                        else if (current > 5)
                        {
                            return Properties.Resources.SOJ_BG3;
                        }
                        else
                        {
                            return Properties.Resources.SOJ_BG2;
                        }
                    }
                }
                catch { }
            }
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for it´s power stage \"{2}\"!", view, "ServoOne Junior", PowerStage)); 
        }

        /// <summary>
        /// With no article number and no power stage it returns SOJ_BG2 for any view. Its final
        /// exception quotes the article number even when the power-stage lookup was the one that
        /// failed.
        /// </summary>
        public static Image GetDeviceImage(uint DeviceType, String PowerStage, String MainVoltage, String ArticleNumber, DeviceImageViewDirection view)
        {
            try
            {
                if (ArticleNumber == null || ArticleNumber == "")
                {
                    if (PowerStage != null && PowerStage != "")
                    {
                        return GetDeviceImageSOJ_ByPowerStage(PowerStage, MainVoltage, view);
                    }
                    return Properties.Resources.SOJ_BG2;
                }
                else
                {
                    try
                    {
                        return GetDeviceImageSOJ_ByArticleNumber(DeviceType, ArticleNumber, view);
                    }
                    catch
                    {
                    }
                    return GetDeviceImageSOJ_ByPowerStage(PowerStage, MainVoltage, view);
                }
            }
            catch
            {
            }
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for article number \"{2}\"!", view, DeviceType, ArticleNumber)); 
        }
    }

    /// <summary>
    /// DC-link multi-axis drive; derives from ServoOne_AC and replaces identity texts and the
    /// picture set with DC housings for the smaller sizes.
    /// </summary>
    public class ServoOne_DC : ServoOne_AC
    {
        public new const int DeviceID = 20002;
        /// <summary>
        /// Shares the compliance value of ServoOne_AC while DeviceID differs.
        /// </summary>
        public new const int CompliantID = 20001;
        public override int Compliant
        {
            get 
            {
                return CompliantID;
            }
        }
        
        [XmlIgnore]
        public override string ImplicitDeviceName
        {
            get
            {
                return "G39x-xxx-xxxxxxx";
            }
        }
        
        public override string GeneralOemDeviceName
        {
            get
            {
                return "MSD Multi-Axis System";
            }
        }
        
        public override string introduction
        {
            get
            {
                return string.Format("Servo drive from 4 to 450 A as part of DC-powered Multi-Axis System", PowerStageName);
            }
        }

        public ServoOne_DC()
            :base()
        {
        }

        public ServoOne_DC(uint ID)
            :base (ID)
        {
        }

        public ServoOne_DC(ACom detectCom)
            : base(detectCom)
        {
        }

        public ServoOne_DC(IDeviceIdentification ident)
            : base(ident)
        {
        }

        public ServoOne_DC(uint id, IDeviceIdentification ident)
            : base(id, ident)
        {
        }

        /// <summary>
        /// Always throws; GetDeviceImage_DC catches it and falls back to the power-stage lookup.
        /// </summary>
        public new static Image GetDeviceImageSO8_DC_ByArticleNumber(uint DeviceType, String ArticleNumber, DeviceImageViewDirection view)
        {
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for article number \"{2}\"!", view, DeviceType, ArticleNumber));
        }

        /// <summary>
        /// Same parsing rules as the other SO8 lookups; the table tops out above 240 A and has no
        /// branch below 400 V, so such a supply ends in the throw.
        /// </summary>
        public new static Image GetDeviceImageSO8_DC_ByPowerStage(String PowerStage, String MainVoltage, DeviceImageViewDirection view)
        {
            if (view == DeviceImageViewDirection.left)
            {
                try
                {
                    int VoltageLevel = 400;
                    int mv_min, mv_max, mf_min, mf_max;
                    if (GetMainVoltageFromString(MainVoltage, out mf_min, out mf_max, out mv_min, out mv_max))
                    {
                        VoltageLevel = mv_max;
                    }

                    double current = double.Parse(PowerStage.TrimEnd(new char[] { ' ', 'A' }), CultureInfo.InvariantCulture);
                    // Example: "30 A" at 400 V is not above 43 but is above 22, giving the DC BG4
                    // picture; 240 A exactly gives BG6a.
                    if (VoltageLevel >= 400)
                    {
                        if (current > 240)
                        {
                            return Properties.Resources.SO8_BG7;
                        }
                        else if (current > 87)
                        {
                            return Properties.Resources.SO8_BG6a;
                        }
                        else if (current > 43)
                        {
                            return Properties.Resources.SO8DC_BG5;
                        }
                        else if (current > 22)
                        {
                            return Properties.Resources.SO8DC_BG4;
                        }
                        else if (current > 14)
                        {
                            return Properties.Resources.SO8DC_BG3;
                        }
                        else if (current > 7)
                        {
                            return Properties.Resources.SO8DC_BG2;
                        }
                        else
                        {
                            return Properties.Resources.SO8DC_BG1;
                        }
                    }
                }
                catch { }
            }
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for it´s power stage \"{2}\"!", view, "ServoOne SO8", PowerStage)); 
        }

        /// <summary>
        /// Empty article number and power stage give the DC BG1 picture for any view; otherwise the
        /// same article-then-power-stage order applies.
        /// </summary>
        public static Image GetDeviceImage_DC(uint DeviceType, String PowerStage, String MainVoltage, String ArticleNumber, DeviceImageViewDirection view)
        {
            try
            {
                if (ArticleNumber == null || ArticleNumber == "")
                {
                    if (PowerStage != null && PowerStage != "")
                    {
                        return GetDeviceImageSO8_DC_ByPowerStage(PowerStage, MainVoltage, view);
                    }
                    return Properties.Resources.SO8DC_BG1;
                }
                else
                {
                    try
                    {
                        return GetDeviceImageSO8_DC_ByArticleNumber(DeviceType, ArticleNumber, view);
                    }
                    catch
                    {
                    }
                    return GetDeviceImageSO8_DC_ByPowerStage(PowerStage, MainVoltage, view);
                }
            }
            catch
            {
            }
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for it´s power stage \"{2}\"!", view, "ServoOne SO8", PowerStage)); 
        }

        /// <summary>
        /// On any exception the picture comes from ServoOne_AC's override.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            try
            {
                return GetDeviceImage_DC(sig.DeviceTypeID, sig.PowerStage, sig.MainVoltage, sig.ArticleNumber, view);
            }
            catch { }
            return base.GetDeviceImage(view, sig);
        }
    }

    /// <summary>
    /// Single-axis AC drive and the common base of the SO8 variants in this document; its picture
    /// lookup is the last fallback before ServoOne's.
    /// </summary>
    public class ServoOne_AC : ServoOne
    {
        public new const int DeviceID = 20001;
        public new const int CompliantID = 20001;
        public override int Compliant
        {
            get 
            {
                return CompliantID;
            }
        }
        
        [XmlIgnore]
        public override string ImplicitDeviceName
        {
            get
            {
                return "G39x-xxx-xxxxxxx";
            }
        }
        
        public override string GeneralOemDeviceName
        {
            get
            {
                return "MSD Single-Axis System";
            }
        }
        
        public override string introduction
        {
            get
            {
                return string.Format("Servo drive from 4 to 450 A for AC-powered Single-Axis System", PowerStageName);
            }
        }

        public ServoOne_AC()
            :base()
        {
        }

        public ServoOne_AC(uint ID)
            :base (ID)
        {
        }

        public ServoOne_AC(ACom detectCom)
            : base(detectCom)
        {
        }

        public ServoOne_AC(IDeviceIdentification ident)
            : base(ident)
        {
        }

        public ServoOne_AC(uint id, IDeviceIdentification ident)
            : base(id, ident)
        {
        }

        /// <summary>
        /// Always throws; GetDeviceImage_AC catches it and uses the power stage.
        /// </summary>
        public static Image GetDeviceImageSO8_AC_ByArticleNumber(uint DeviceType, String ArticleNumber, DeviceImageViewDirection view)
        {
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for article number \"{2}\"!", view, DeviceType, ArticleNumber));
        }

        /// <summary>
        /// Example: "120 A" at 400 V is above 110 but not above 200, giving BG6a; below 400 V every
        /// current gives BG1.
        /// </summary>
        public static Image GetDeviceImageSO8_AC_ByPowerStage(String PowerStage, String MainVoltage, DeviceImageViewDirection view)
        {
            if (view == DeviceImageViewDirection.left)
            {
                try
                {
                    int VoltageLevel = 400;
                    int mv_min, mv_max, mf_min, mf_max;
                    if (GetMainVoltageFromString(MainVoltage, out mf_min, out mf_max, out mv_min, out mv_max))
                    {
                        VoltageLevel = mv_max;
                    }

                    double current = double.Parse(PowerStage.TrimEnd(new char[] { ' ', 'A' }), CultureInfo.InvariantCulture);
                    if (VoltageLevel >= 400)
                    {
                        if (current > 200)
                        {
                            return Properties.Resources.SO8_BG7;
                        }
                        else if (current > 110)
                        {
                            return Properties.Resources.SO8_BG6a;
                        }
                        else if (current > 87)
                        {
                            return Properties.Resources.SO8_BG6;
                        }
                        else if (current > 43)
                        {
                            return Properties.Resources.SO8_BG5;
                        }
                        else if (current > 22)
                        {
                            return Properties.Resources.SO8_BG4;
                        }
                        else if (current > 14)
                        {
                            return Properties.Resources.SO8_BG3;
                        }
                        else if (current > 7)
                        {
                            return Properties.Resources.SO8_BG2;
                        }
                        else
                        {
                            return Properties.Resources.SO8_BG1;
                        }
                    }
                    else
                    {
                        return Properties.Resources.SO8_BG1;
                    }
                }
                catch { }
            }
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for it´s power stage \"{2}\"!", view, "ServoOne SO8", PowerStage)); 
        }
        /// <summary>
        /// Returns the BG1 picture whatever view is passed.
        /// </summary>
        public static Image GetDeviceDefaultImageSO8_AC(DeviceImageViewDirection view)
        {
            return Properties.Resources.SO8_BG1;
        }

        /// <summary>
        /// Empty article number and power stage give BG1 for any view; otherwise the article lookup
        /// is tried and the power-stage lookup decides.
        /// </summary>
        public static Image GetDeviceImage_AC(uint DeviceType, String PowerStage, String MainVoltage, String ArticleNumber, DeviceImageViewDirection view)
        {
            try
            {
                if (ArticleNumber == null || ArticleNumber == "")
                {
                    if (PowerStage != null && PowerStage != "")
                    {
                        return GetDeviceImageSO8_AC_ByPowerStage(PowerStage, MainVoltage, view);
                    }
                    return Properties.Resources.SO8_BG1;
                }
                else
                {
                    try
                    {
                        return GetDeviceImageSO8_AC_ByArticleNumber(DeviceType, ArticleNumber, view);
                    }
                    catch
                    {
                    }
                    return GetDeviceImageSO8_AC_ByPowerStage(PowerStage, MainVoltage, view);
                }
            }
            catch
            {
            }
            throw new Exception(String.Format("No device (type = {1}) image of {0} view found for it´s power stage \"{2}\"!", view, "ServoOne SO8", PowerStage)); 
        }

        /// <summary>
        /// Any failure in the AC lookup hands the same view and signature to ServoOne's picture
        /// selection.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            try
            {
                return GetDeviceImage_AC(sig.DeviceTypeID, sig.PowerStage, sig.MainVoltage, sig.ArticleNumber, view);
            }
            catch { }
            return base.GetDeviceImage(view, sig);
        }
    }

    /// <summary>
    /// Takes the device name, introduction, Compliant value and picture selection from ServoOne_AC;
    /// its constructors only forward to that class.
    /// </summary>
    public class ServoOne_TLI : ServoOne_AC
    {
        public new const int DeviceID = 20008;
        public new const int CompliantID = 20001;

        public override string GeneralOemDeviceName
        {
            get
            {
                return "MSD Single-Axis System";
            }
        }
        public ServoOne_TLI()
            : base()
        {
        }
        public ServoOne_TLI(uint ID)
            : base(ID)
        {
        }

        public ServoOne_TLI(ACom detectCom)
            : base(detectCom)
        {
        }
        public ServoOne_TLI(IDeviceIdentification ident)
            : base(ident)
        {
        }

        public ServoOne_TLI(uint id, IDeviceIdentification ident)
            : base(id, ident)
        {
        }
    }

}
