/*
 * Gives the tool's shared texts from the embedded Text resources, looked up by key through a
 * lazily created ResourceManager in the culture held by Culture. Each property returns its entry
 * as stored; each method takes a format text, mostly under a key starting with Text_, and fills
 * its numbered placeholders with string.Format. Other code uses the properties for captions,
 * button labels and check messages, as OKCancelDialog does with OK and FileSaveCheck with
 * Caption_Caution, and reads keys without a property, such as the SecurityNote texts, through
 * ResourceManager directly. Culture is static, so setting it changes every later lookup in the
 * process.
 */
namespace Vendor.DriveServiceTool.GeneralRessources
{
    /// <summary>
    /// The shared texts of the tool (Text.resx), read in the current UI culture. The methods fill
    /// a text's placeholders with the values given.
    /// </summary>
    public class Text
    {
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null until Culture is set; a null culture makes GetString use the thread's current UI
        /// culture, falling back to the neutral texts when no localized entry exists.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Text() { }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on the first lookup and kept for all later ones; the base name must
                // match the embedded Text resource, or every GetString throws
                // MissingManifestResourceException.
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.GeneralRessources.Text", typeof(Text).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Setting a culture makes all later lookups use it, e.g. a German CultureInfo makes OK
        /// return the German entry when one exists; setting null returns to the current UI culture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string ActionNotSuccessfully
        {
            // Every property reads its entry anew on each call, so a change of Culture shows in
            // the next read; a key found in no culture gives null.
            get { return ResourceManager.GetString("ActionNotSuccessfully", resourceCulture); }
        }

        public static string ActionSuccessfully
        {
            get { return ResourceManager.GetString("ActionSuccessfully", resourceCulture); }
        }

        public static string CalculationNotSuccessful
        {
            get { return ResourceManager.GetString("CalculationNotSuccessful", resourceCulture); }
        }

        public static string CalculationSuccessful
        {
            get { return ResourceManager.GetString("CalculationSuccessful", resourceCulture); }
        }

        public static string Cancel
        {
            get { return ResourceManager.GetString("Cancel", resourceCulture); }
        }

        public static string Caption_Caution
        {
            // FileSaveCheck shows its warning under this caption, and SecurityNote uses it for its
            // dialogs.
            get { return ResourceManager.GetString("Caption_Caution", resourceCulture); }
        }

        public static string Caption_Error
        {
            get { return ResourceManager.GetString("Caption_Error", resourceCulture); }
        }

        public static string Caption_Note
        {
            get { return ResourceManager.GetString("Caption_Note", resourceCulture); }
        }

        public static string Caption_Question
        {
            get { return ResourceManager.GetString("Caption_Question", resourceCulture); }
        }

        public static string Caption_Warning
        {
            get { return ResourceManager.GetString("Caption_Warning", resourceCulture); }
        }

        public static string CloseAnyway
        {
            get { return ResourceManager.GetString("CloseAnyway", resourceCulture); }
        }

        public static string Comment_Information
        {
            get { return ResourceManager.GetString("Comment_Information", resourceCulture); }
        }

        public static string CurrentlyNotImplemented
        {
            get { return ResourceManager.GetString("CurrentlyNotImplemented", resourceCulture); }
        }

        public static string DeleteQuestion
        {
            get { return ResourceManager.GetString("DeleteQuestion", resourceCulture); }
        }

        public static string DeviceNotOnline
        {
            get { return ResourceManager.GetString("DeviceNotOnline", resourceCulture); }
        }

        public static string EncoderOffsetFailed
        {
            get { return ResourceManager.GetString("EncoderOffsetFailed", resourceCulture); }
        }

        public static string EncoderOffsetSuccess
        {
            get { return ResourceManager.GetString("EncoderOffsetSuccess", resourceCulture); }
        }

        public static string EnterNewFileName
        {
            get { return ResourceManager.GetString("EnterNewFileName", resourceCulture); }
        }

        public static string EnterNumberBetweenRange
        {
            get { return ResourceManager.GetString("EnterNumberBetweenRange", resourceCulture); }
        }

        public static string FileOpenWarning_DosNotExistOrWrongFormat
        {
            // Also serves as the format of BuildTextOf_FileOpenWarning_DosNotExistOrWrongFormat;
            // read here, any placeholder in it comes back unfilled.
            get { return ResourceManager.GetString("FileOpenWarning_DosNotExistOrWrongFormat", resourceCulture); }
        }

        public static string For_Text
        {
            get { return ResourceManager.GetString("For_Text", resourceCulture); }
        }

        public static string Help_Capture
        {
            get { return ResourceManager.GetString("Help_Capture", resourceCulture); }
        }

        public static string HighAlarmBelowLowAlarm
        {
            get { return ResourceManager.GetString("HighAlarmBelowLowAlarm", resourceCulture); }
        }

        public static string HighAlarmOverMaximum
        {
            get { return ResourceManager.GetString("HighAlarmOverMaximum", resourceCulture); }
        }

        public static string IdentificationNotSuccessful
        {
            get { return ResourceManager.GetString("IdentificationNotSuccessful", resourceCulture); }
        }

        public static string IdentificationSuccessful
        {
            get { return ResourceManager.GetString("IdentificationSuccessful", resourceCulture); }
        }

        public static string IllegalCharacter
        {
            get { return ResourceManager.GetString("IllegalCharacter", resourceCulture); }
        }

        public static string InertiaDetectionFailed
        {
            get { return ResourceManager.GetString("InertiaDetectionFailed", resourceCulture); }
        }

        public static string InertiaDetectionSuccess
        {
            get { return ResourceManager.GetString("InertiaDetectionSuccess", resourceCulture); }
        }

        public static string Info_InsufficientUserLevel
        {
            get { return ResourceManager.GetString("Info_InsufficientUserLevel", resourceCulture); }
        }

        public static string LowAlarmBelowMinimum
        {
            get { return ResourceManager.GetString("LowAlarmBelowMinimum", resourceCulture); }
        }

        public static string MaximumBelowMinimum
        {
            get { return ResourceManager.GetString("MaximumBelowMinimum", resourceCulture); }
        }

        public static string MotorPhaseTestFailed2
        {
            get { return ResourceManager.GetString("MotorPhaseTestFailed2", resourceCulture); }
        }

        public static string MotorPhaseTestSuccessful
        {
            get { return ResourceManager.GetString("MotorPhaseTestSuccessful", resourceCulture); }
        }

        public static string NameTooLongCaution
        {
            get { return ResourceManager.GetString("NameTooLongCaution", resourceCulture); }
        }

        public static string NewFileName
        {
            get { return ResourceManager.GetString("NewFileName", resourceCulture); }
        }

        public static string No
        {
            get { return ResourceManager.GetString("No", resourceCulture); }
        }

        public static string OK
        {
            // The three-argument OKCancelDialog constructor labels its only visible button with
            // this text.
            get { return ResourceManager.GetString("OK", resourceCulture); }
        }

        public static string SaveReport
        {
            get { return ResourceManager.GetString("SaveReport", resourceCulture); }
        }

        public static string WrongFormat
        {
            // FileSaveCheck gives this reason for a null or empty file name, before any path is
            // examined.
            get { return ResourceManager.GetString("WrongFormat", resourceCulture); }
        }

        public static string Yes
        {
            get { return ResourceManager.GetString("Yes", resourceCulture); }
        }

        public static string Abort
        {
            get { return ResourceManager.GetString("Abort", resourceCulture); }
        }

        public static string DigitalScopeRecordVersion10
        {
            get { return ResourceManager.GetString("DigitalScopeRecordVersion10", resourceCulture); }
        }

        public static string DigitalScopeRecordRevision10
        {
            get { return ResourceManager.GetString("DigitalScopeRecordRevision10", resourceCulture); }
        }

        public static string ExcelSheetText
        {
            get { return ResourceManager.GetString("ExcelSheetText", resourceCulture); }
        }

        /// <summary>
        /// The entry under Text_NameTooLongText is the format: name, kind and maxLength fill {0},
        /// {1} and {2} in that order, e.g. with a format such as "{0} is too long for a {1} (max.
        /// {2})" the arguments "abc", "file", "8" give "abc is too long for a file (max. 8)". A
        /// missing entry makes string.Format throw ArgumentNullException, and a placeholder above
        /// {2} throws FormatException.
        /// </summary>
        public static string NameTooLongText(string name, string kind, string maxLength)
        {
            return string.Format(ResourceManager.GetString("Text_NameTooLongText", resourceCulture), name, kind, maxLength);
        }

        /// <summary>
        /// Formats the text of the FileOpenWarning_DosNotExistOrWrongFormat property, not a Text_
        /// key; FileSaveCheck passes either the missing folder or the full path of a read-only
        /// file.
        /// </summary>
        public static string BuildTextOf_FileOpenWarning_DosNotExistOrWrongFormat(string fileName)
        {
            return string.Format(FileOpenWarning_DosNotExistOrWrongFormat, fileName);
        }

        /// <summary>
        /// name fills {0} and path {1}; a null argument leaves its placeholder empty rather than
        /// throwing.
        /// </summary>
        public static string BuildTextOf_Question_WantToSaveDocBeforeClosing(string name, string path)
        {
            return string.Format(ResourceManager.GetString("Text_Question_WantToSaveDocBeforeClosing", resourceCulture), name, path);
        }

        /// <summary>
        /// fileName fills {0}; the loaded and failed texts are separate entries, so the caller
        /// picks one by the outcome.
        /// </summary>
        public static string FirmwareSuccessfullyLoaded(string fileName)
        {
            return string.Format(ResourceManager.GetString("Text_FirmwareSuccessfullyLoaded", resourceCulture), fileName);
        }

        /// <summary>
        /// Same argument as FirmwareSuccessfullyLoaded, formatted from the failure entry.
        /// </summary>
        public static string FirmwareFailedLoaded(string fileName)
        {
            return string.Format(ResourceManager.GetString("Text_FirmwareFailedLoaded", resourceCulture), fileName);
        }

        /// <summary>
        /// axis fills {0} and device {1}; passing them in the other order swaps them in the
        /// message.
        /// </summary>
        public static string ImportToAxisOfDevice(string axis, string device)
        {
            return string.Format(ResourceManager.GetString("Text_ImportToAxisOfDevice", resourceCulture), axis, device);
        }

        /// <summary>
        /// name fills {0} of the Text_MoveToRecycleBin entry.
        /// </summary>
        public static string MoveToRecycleBin(string name)
        {
            return string.Format(ResourceManager.GetString("Text_MoveToRecycleBin", resourceCulture), name);
        }

        /// <summary>
        /// parameter fills {0}; a placeholder above {0} in the entry throws FormatException.
        /// </summary>
        public static string ParameterNotValidOnDeviceText(string parameter)
        {
            return string.Format(ResourceManager.GetString("Text_ParameterNotValidOnDeviceText", resourceCulture), parameter);
        }

        /// <summary>
        /// description fills {0}, giving a longer form of the plain WrongFormat text with the
        /// detail added.
        /// </summary>
        public static string WrongFormatExtended(string description)
        {
            return string.Format(ResourceManager.GetString("Text_WrongFormatExtended", resourceCulture), description);
        }
    }
}
