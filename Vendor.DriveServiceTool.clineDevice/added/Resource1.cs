// The strings and images of the cline device views (Vendor.DriveServiceTool.clineDevice.Resource1).
// No .resx came with the code: the strings are in Resource1.resx; the images are blank placeholders.
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// All members are static and internal, so only this assembly reads them. Strings come from the
    /// embedded resources, while images are made in code rather than loaded.
    /// </summary>
    internal class Resource1
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            // The null-coalescing assignment builds the manager on the first read and returns the
            // same one after that. The base name must match the embedded resource's full name, or
            // lookups throw MissingManifestResourceException.
            get { return resourceMan ?? (resourceMan = new ResourceManager("Vendor.DriveServiceTool.clineDevice.Resource1", typeof(Resource1).Assembly)); }
        }

        /// <summary>
        /// Left null, GetString uses the current UI culture. Setting it forces one culture for
        /// every later lookup, since no property caches its string.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Every string property routes through here with its own name as key. A name absent from
        /// all resource sets gives null rather than an exception.
        /// </summary>
        private static string Get(string name) { return ResourceManager.GetString(name, Culture); }

        /// <summary>
        /// Each call allocates a new square bitmap of size by size pixels in the default 32-bit
        /// ARGB format, whose pixels start as zero and so are fully transparent. Disposing it is
        /// the caller's job.
        /// </summary>
        private static Bitmap Blank(int size) { return new Bitmap(size, size); }

        /// <summary>
        /// None of these properties is cached: reading one twice performs two lookups. A change to
        /// Culture between the reads therefore gives the second read the new language.
        /// </summary>
        internal static string BasicSettings_Stopramps { get { return Get("BasicSettings_Stopramps"); } }
        internal static string BasicSettings_SpeedProfile { get { return Get("BasicSettings_SpeedProfile"); } }
        internal static string BasicSettings_SpeedLimitations { get { return Get("BasicSettings_SpeedLimitations"); } }
        internal static string BasicSettings_LimitSwitch { get { return Get("BasicSettings_LimitSwitch"); } }
        internal static string BasicSettings_HomingMode { get { return Get("BasicSettings_HomingMode"); } }
        internal static string BasicSettings_DrivingProfile { get { return Get("BasicSettings_DrivingProfile"); } }
        internal static string Control_StiffnessLimitExceed { get { return Get("Control_StiffnessLimitExceed"); } }
        internal static string BasicSettings_DrivingSetTable { get { return Get("BasicSettings_DrivingSetTable"); } }
        internal static string BasicSettings_TableOfFixedSpeeds { get { return Get("BasicSettings_TableOfFixedSpeeds"); } }
        internal static string BasicSettings_PLC { get { return Get("BasicSettings_PLC"); } }
        internal static string BasicSettings_TorqueLimitations { get { return Get("BasicSettings_TorqueLimitations"); } }
        internal static string BasicSettings_ScalingOfReference { get { return Get("BasicSettings_ScalingOfReference"); } }
        internal static string ManualMode_LevelToLow { get { return Get("ManualMode_LevelToLow"); } }
        internal static string BasicSettings_SwitchingPoints { get { return Get("BasicSettings_SwitchingPoints"); } }
        internal static string BasicSettings_SpeedProfile_OpenLoop { get { return Get("BasicSettings_SpeedProfile_OpenLoop"); } }
        /// <summary>
        /// A C# identifier cannot begin with a digit, so names starting with a number carry a
        /// leading underscore. The underscore is part of the resource key too, e.g.
        /// _20mACorrespondsTo is looked up as "_20mACorrespondsTo".
        /// </summary>
        internal static string _20mACorrespondsTo { get { return Get("_20mACorrespondsTo"); } }
        internal static string PopUpMenuSelectInstruments { get { return Get("PopUpMenuSelectInstruments"); } }
        internal static string BasicSettings_SpeedLimitations_OpenLoop { get { return Get("BasicSettings_SpeedLimitations_OpenLoop"); } }
        /// <summary>
        /// Text and Caption properties come in pairs sharing a stem (MotorInductance here;
        /// RatedTorquePower, RatedFrequencyPolePairs, MotorTotalInertia and MotorTotalWeight
        /// below). Each half is a separate key that can be missing on its own.
        /// </summary>
        internal static string MotorInductanceText { get { return Get("MotorInductanceText"); } }
        internal static string MotorInductanceCaption { get { return Get("MotorInductanceCaption"); } }
        internal static string ManualMode_ControlLocked { get { return Get("ManualMode_ControlLocked"); } }
        internal static string Control_MotorStop { get { return Get("Control_MotorStop"); } }
        internal static string BasicSettings_ISA0AnalogTargetValue { get { return Get("BasicSettings_ISA0AnalogTargetValue"); } }
        internal static string BasicSettings_CDSFixedSpeeds { get { return Get("BasicSettings_CDSFixedSpeeds"); } }
        /// <summary>
        /// Key casing follows the property names exactly, _minus10V here and _Plus10V below.
        /// ResourceManager lookups are case-sensitive by default, so the .resx names must match
        /// letter for letter.
        /// </summary>
        internal static string _minus10VCorrespondsTo { get { return Get("_minus10VCorrespondsTo"); } }
        internal static string _Plus10VCorrespondsTo { get { return Get("_Plus10VCorrespondsTo"); } }
        internal static string _Plus0VCorrespondsTo { get { return Get("_Plus0VCorrespondsTo"); } }
        internal static string _Minus0VCorrespondsTo { get { return Get("_Minus0VCorrespondsTo"); } }
        internal static string _4mACorrespondsTo { get { return Get("_4mACorrespondsTo"); } }
        internal static string _10VCorrespondsTo { get { return Get("_10VCorrespondsTo"); } }
        internal static string _0mACorrespondsTo { get { return Get("_0mACorrespondsTo"); } }
        internal static string _0VCorrespondsTo { get { return Get("_0VCorrespondsTo"); } }
        internal static string StepControl_SetEnpo { get { return Get("StepControl_SetEnpo"); } }
        internal static string StepControl_DriveAlreadyActive { get { return Get("StepControl_DriveAlreadyActive"); } }
        /// <summary>
        /// The SmartAbs reset warning is built from three keys (title, main text, agreement text),
        /// and its success and failure messages follow further down. Each of these keys can resolve
        /// to null independently.
        /// </summary>
        internal static string SmartAbsResetWarning_Title { get { return Get("SmartAbsResetWarning_Title"); } }
        internal static string SmartAbsResetWarning_MainText { get { return Get("SmartAbsResetWarning_MainText"); } }
        internal static string SmartAbsResetWarning_AgreeText { get { return Get("SmartAbsResetWarning_AgreeText"); } }
        internal static string RatedTorquePowerText { get { return Get("RatedTorquePowerText"); } }
        internal static string RatedTorquePowerCaption { get { return Get("RatedTorquePowerCaption"); } }
        internal static string RatedFrequencyPolePairsText { get { return Get("RatedFrequencyPolePairsText"); } }
        internal static string RatedFrequencyPolePairsCaption { get { return Get("RatedFrequencyPolePairsCaption"); } }
        /// <summary>
        /// The popup menu labels are separate keys sharing one prefix: PopUpMenuSelectInstruments
        /// above and these four below.
        /// </summary>
        internal static string PopUpMenuInstrumentVisible { get { return Get("PopUpMenuInstrumentVisible"); } }
        internal static string PopUpMenuInstrumentName { get { return Get("PopUpMenuInstrumentName"); } }
        internal static string PopUpMenuDrawAnalogInstrument { get { return Get("PopUpMenuDrawAnalogInstrument"); } }
        internal static string PopUpMenuDraw3D { get { return Get("PopUpMenuDraw3D"); } }
        internal static string MotorTotalInertiaText { get { return Get("MotorTotalInertiaText"); } }
        internal static string MotorTotalInertiaCaption { get { return Get("MotorTotalInertiaCaption"); } }
        internal static string MotorStillRunning { get { return Get("MotorStillRunning"); } }
        internal static string BasicSettings_PositionLimitations { get { return Get("BasicSettings_PositionLimitations"); } }
        internal static string BasicSettings_Limitations { get { return Get("BasicSettings_Limitations"); } }
        internal static string WaitWriteParameter { get { return Get("WaitWriteParameter"); } }
        internal static string WaitReadParameter { get { return Get("WaitReadParameter"); } }
        internal static string StepControl_WaitingDriveReady { get { return Get("StepControl_WaitingDriveReady"); } }
        internal static string StepControl_StartTestsignal { get { return Get("StepControl_StartTestsignal"); } }
        internal static string StepControl_LevelToLow { get { return Get("StepControl_LevelToLow"); } }
        internal static string SmartAbsReset_Success { get { return Get("SmartAbsReset_Success"); } }
        internal static string SmartAbsReset_Failed { get { return Get("SmartAbsReset_Failed"); } }
        internal static string PLC_Unprotect { get { return Get("PLC_Unprotect"); } }
        internal static string PLC_Protect { get { return Get("PLC_Protect"); } }
        internal static string PLC_PasswortProtection { get { return Get("PLC_PasswortProtection"); } }
        internal static string PLC_PasswordWrongSize { get { return Get("PLC_PasswordWrongSize"); } }
        internal static string PLC_PasswordNotIdentical { get { return Get("PLC_PasswordNotIdentical"); } }
        internal static string MotorTotalWeightText { get { return Get("MotorTotalWeightText"); } }
        internal static string MotorTotalWeightCaption { get { return Get("MotorTotalWeightCaption"); } }
        /// <summary>
        /// The numbers in MainVoltage_400 and MainVoltage_230 are part of the key, not a parameter
        /// passed to the lookup.
        /// </summary>
        internal static string MainVoltage_400 { get { return Get("MainVoltage_400"); } }
        internal static string MainVoltage_230 { get { return Get("MainVoltage_230"); } }
        internal static string Ilim_Text { get { return Get("Ilim_Text"); } }
        /// <summary>
        /// The ErrorHistory_ properties, from Time down to Description, are nine separate keys. A
        /// culture-specific set lacking one of them falls back to the neutral set for that key
        /// alone.
        /// </summary>
        internal static string ErrorHistory_Time { get { return Get("ErrorHistory_Time"); } }
        internal static string ErrorHistory_Text { get { return Get("ErrorHistory_Text"); } }
        internal static string ErrorHistory_SubId { get { return Get("ErrorHistory_SubId"); } }
        internal static string ErrorHistory_Source { get { return Get("ErrorHistory_Source"); } }
        internal static string ErrorHistory_Remedy { get { return Get("ErrorHistory_Remedy"); } }
        internal static string ErrorHistory_Info { get { return Get("ErrorHistory_Info"); } }
        internal static string ErrorHistory_ErrorNumber { get { return Get("ErrorHistory_ErrorNumber"); } }
        internal static string ErrorHistory_ErrorId { get { return Get("ErrorHistory_ErrorId"); } }
        internal static string ErrorHistory_Description { get { return Get("ErrorHistory_Description"); } }
        /// <summary>
        /// No string is formatted in this class. Text such as Control_MotorStopFirst or the
        /// PleaseWait messages is returned as stored, and any format items are left for the caller
        /// to fill.
        /// </summary>
        internal static string EncoderOffsetDetection_PleaseWait { get { return Get("EncoderOffsetDetection_PleaseWait"); } }
        internal static string Control_MotorStopFirst { get { return Get("Control_MotorStopFirst"); } }
        internal static string CalculationInProgress_PleaseWait { get { return Get("CalculationInProgress_PleaseWait"); } }

        /// <summary>
        /// Every image property creates a new blank bitmap on each read, so two reads give two
        /// distinct objects, each owned by its reader. Nothing is loaded from the resources.
        /// </summary>
        internal static Bitmap question_mark { get { return Blank(16); } }
        /// <summary>
        /// Names ending in 64x64 get 64 pixel squares; the others get 16 pixel squares.
        /// </summary>
        internal static Bitmap MotorSettings_43_64x64 { get { return Blank(64); } }
        internal static Bitmap MotorAsynchron_98_64x64 { get { return Blank(64); } }
        internal static Bitmap SelectInstrument { get { return Blank(16); } }
        internal static Bitmap PlcEditorIcon { get { return Blank(16); } }
        /// <summary>
        /// The four ISA_options_ images differ only in name: all are identical transparent 16 pixel
        /// squares.
        /// </summary>
        internal static Bitmap ISA_options_4_20mA { get { return Blank(16); } }
        internal static Bitmap ISA_options_10_10 { get { return Blank(16); } }
        internal static Bitmap ISA_options_0_20mA { get { return Blank(16); } }
        internal static Bitmap ISA_options_0_10 { get { return Blank(16); } }
        /// <summary>
        /// Like the other 64x64 names, this gives a 64 by 64 transparent bitmap.
        /// </summary>
        internal static Bitmap DirectCurrentMotor_64x64 { get { return Blank(64); } }
    }
}
