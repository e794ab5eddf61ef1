/*
 * Holds the wiki search options as per-user settings. Each property reads and writes the base
 * class's indexer under its own name. An instance with no stored value returns the attribute's
 * default string, converted to the property's type, so "True" becomes the bool true and "50"
 * becomes the int 50. Values written through the setters are kept in memory and persist only once
 * the base class's Save is called. A later instance reads them back through the same indexer keys.
 */
using System.Configuration;

namespace Vendor.DriveServiceTool.Controls.Properties
{
    /// <summary>
    /// The user settings of the parameter and help wiki (what to search, accuracy, hit count,
    /// grouping, update and auto-search intervals, device). Defaults are those of the options
    /// dialog's controls.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// The indexer key must equal the property name, because the base class registers each
        /// setting under the name of the property that carries the attribute. A key that differs
        /// makes the indexer throw for an unknown setting.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_ParaName { get { return (bool)this["WO_ParaName"]; } set { this["WO_ParaName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_ParaIntro { get { return (bool)this["WO_ParaIntro"]; } set { this["WO_ParaIntro"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_ParaID { get { return (bool)this["WO_ParaID"]; } set { this["WO_ParaID"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_SubParaName { get { return (bool)this["WO_SubParaName"]; } set { this["WO_SubParaName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_SubParaIntro { get { return (bool)this["WO_SubParaIntro"]; } set { this["WO_SubParaIntro"] = value; } }

        /// <summary>
        /// Only this switch, the next two and WO_SearchInAllAxis default to false; every other
        /// boolean here starts as true.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool WO_SubParaRange { get { return (bool)this["WO_SubParaRange"]; } set { this["WO_SubParaRange"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool WO_SubParaValue { get { return (bool)this["WO_SubParaValue"]; } set { this["WO_SubParaValue"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool WO_SubParaUpdate { get { return (bool)this["WO_SubParaUpdate"]; } set { this["WO_SubParaUpdate"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_SignalName { get { return (bool)this["WO_SignalName"]; } set { this["WO_SignalName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_SignalIntro { get { return (bool)this["WO_SignalIntro"]; } set { this["WO_SignalIntro"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_SignalID { get { return (bool)this["WO_SignalID"]; } set { this["WO_SignalID"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_TopicName { get { return (bool)this["WO_TopicName"]; } set { this["WO_TopicName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_TopicIntro { get { return (bool)this["WO_TopicIntro"]; } set { this["WO_TopicIntro"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_HelpTopic { get { return (bool)this["WO_HelpTopic"]; } set { this["WO_HelpTopic"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_HelpIndex { get { return (bool)this["WO_HelpIndex"]; } set { this["WO_HelpIndex"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_HelpText { get { return (bool)this["WO_HelpText"]; } set { this["WO_HelpText"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool WO_SearchInAllAxis { get { return (bool)this["WO_SearchInAllAxis"]; } set { this["WO_SearchInAllAxis"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool WO_NoRedundants { get { return (bool)this["WO_NoRedundants"]; } set { this["WO_NoRedundants"] = value; } }

        /// <summary>
        /// The setters store any value given. No range is checked here, so zero or negative numbers
        /// are kept as they are.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("10")]
        public int WO_Grouping { get { return (int)this["WO_Grouping"]; } set { this["WO_Grouping"] = value; } }

        [UserScopedSetting, DefaultSettingValue("50")]
        public int WO_SearchAccuracyTolerance { get { return (int)this["WO_SearchAccuracyTolerance"]; } set { this["WO_SearchAccuracyTolerance"] = value; } }

        /// <summary>
        /// Like the other numbers, this default is parsed from its attribute string by the type's
        /// converter, so "1" becomes the int 1 when nothing is stored yet.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int WO_WordMatchThreshold { get { return (int)this["WO_WordMatchThreshold"]; } set { this["WO_WordMatchThreshold"] = value; } }

        /// <summary>
        /// The getter unboxes with (uint), which only succeeds because the stored value has exactly
        /// the property's type. Changing the property to int while keeping this cast, or the
        /// reverse, would throw InvalidCastException on every read.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("50")]
        public uint WO_StopAt { get { return (uint)this["WO_StopAt"]; } set { this["WO_StopAt"] = value; } }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int WO_NewUpdateAfterSec { get { return (int)this["WO_NewUpdateAfterSec"]; } set { this["WO_NewUpdateAfterSec"] = value; } }

        /// <summary>
        /// The spelling Interall is used both as the property name and as the stored key. Renaming
        /// one without the other breaks the lookup, and renaming both leaves values saved under the
        /// old name unread.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("6000")]
        public int WO_AutoSearchTimerInterall { get { return (int)this["WO_AutoSearchTimerInterall"]; } set { this["WO_AutoSearchTimerInterall"] = value; } }

        /// <summary>
        /// The default of -1 lies below every valid list index, which starts at zero. A value read
        /// before the user chooses anything has to be checked before it is used as an index.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("-1")]
        public int WO_SearchDeviceIndex { get { return (int)this["WO_SearchDeviceIndex"]; } set { this["WO_SearchDeviceIndex"] = value; } }
    }
}
