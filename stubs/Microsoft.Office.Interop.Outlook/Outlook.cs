// Stand-in for Microsoft.Office.Interop.Outlook (the Outlook automation interop): this machine has
// no Outlook, so creating the Application fails as it does where Outlook is not installed.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }
    public enum OlAttachmentType { olByValue = 1 }

    public interface Attachments
    {
        object Add(object Source, object Type, object Position, object DisplayName);
    }

    public interface _MailItem
    {
        string To { get; set; }
        string CC { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        Attachments Attachments { get; }
        void Display(object Modal);
    }

    public interface MailItem : _MailItem { }

    public class Application
    {
        /// <summary>Outlook is not installed: the COM class is not registered.</summary>
        public Application()
        {
            throw new COMException("Outlook is not installed (class not registered)", unchecked((int)0x80040154));
        }

        public object CreateItem(OlItemType ItemType)
        {
            throw new COMException("Outlook is not installed", unchecked((int)0x80040154));
        }
    }
}
