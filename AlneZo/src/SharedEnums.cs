/*
 * Defines enumerations shared across the program: message kinds, each tagged with a short
 * bracketed label through DescriptionAttribute, and report file formats.
 */
using System.ComponentModel;

namespace AlneZo
{
    public class SharedEnums
    {
        public SharedEnums()
        {
        }

        public enum MessageKind
        {
            [Description("[None]")]
            None,
            [Description("[A]")]
            Action,
            [Description("[W]")]
            Warning,
            [Description("[E]")]
            Error,
            [Description("[I]")]
            Information,
            /// <summary>
            /// An alias with the same value as Information.
            /// </summary>
            Info = Information
        }

        public enum ReportFileType
        {
            Pdf,
            Excel
        }
    }
}
