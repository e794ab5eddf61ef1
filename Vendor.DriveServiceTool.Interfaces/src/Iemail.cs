using System.IO;

namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Settings and send action for a support e-mail with optional log and project attachments.
    /// </summary>
    public interface Iemail
    {
        bool Enabled { get; }
        string Consignor { get; set; }
        string Recipient { get; set; }
        string CC { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        string DefaultConsignor { get; }
        string DefaultRecipient { get; }
        string DefaultCC { get; }
        string DefaultSubject { get; }
        string DefaultBody { get; }
        bool AddPlugInInformation { get; set; } // if true, additional attachments are given to generated mail as attachment else as a note.
        bool AttachmentSupport { get; } // if feature is supported
        bool AttachLogFile { get; set; }
        bool AttachProject { get; set; }
        FileInfo LogFile { get; }
        DirectoryInfo Project { get; }
        FileInfo[] AdditionalAttachments { get; set; }
        bool Send();
        void SetToDefault();
        /// <summary>
        /// A value of 0 means no size limit.
        /// </summary>
        int MaxAttachmentSize { get; set; } // allowed filesize in MB, 0 = unlimited

        void ShowEmailSettingsDialog();
    }
}
