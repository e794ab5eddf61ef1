/*
 * Connects the generic email support of BEmail to the settings and main window of the running
 * Form1, so each property reads a user setting and falls back to the base value when that setting
 * is empty or cannot be reached. The SMTP user name and password are kept in the settings as hex
 * text produced by Windows data protection for the current user. Send with arguments either hands
 * the message to the base class or, when direct sending is on, sends it over SMTP itself. In both
 * cases it then deletes attachments that sit under the temp path or carry an "_archive" extension.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Net.Mail;
using System.ComponentModel;
using System.Globalization;
using System.Security.Policy;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5.Resources;
using Vendor.DriveServiceTool.Version5.Properties;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.Version5
{
    public class EmailSupport : BEmail
    {
        // Placeholder entropy; set the application's own bytes here.
        internal static byte[] PK = new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f };

        public EmailSupport()
        {
        }

        public EmailSupport(IService service)
            : base((IBaseService)service)
        {
        }

        #region Properties

        /// <summary>
        /// Null unless BService.Instance is an IRegisterService whose MainForm is a Form1. Any use
        /// of settings then throws NullReferenceException, which the try/catch getters below
        /// swallow so they can fall back to the base values.
        /// </summary>
        private Form1 mainForm
        { get { return (BService.Instance is IRegisterService) ? (BService.Instance as IRegisterService).MainForm as Form1 : null; } }
        private Properties.Settings settings { get { return mainForm.settings; } }

        public override bool Enabled
        {
            get
            {
                try { return settings.Email_Active; }
                catch { }
                return base.Enabled;
            }
            set
            {
                settings.Email_Active = value;
            }
        }
        /// <summary>
        /// PrepareAttachmentArchives compares this limit directly with the summed Length of the
        /// files, so the setting is a byte count. This property has no try/catch, so a missing main
        /// form throws here.
        /// </summary>
        public override int MaxAttachmentSize
        {
            get
            {
                return settings.Email_AttachmentSizeLimit;

            }
            set
            {
                settings.Email_AttachmentSizeLimit = value;
            }
        }
        public override DirectoryInfo Project
        {
            get
            {
                // The DirectoryInfo constructor throws on a null, empty or malformed path, and
                // that case yields null.
                try { return new DirectoryInfo(BService.Instance.Directories.DirDocuments_Project); }
                catch { }
                return null;
            }
        }
        public override FileInfo LogFile
        {
            get
            {
                try
                {
                    return new FileInfo(mainForm.TodaysLogFileName);
                }
                catch { }
                return null;
            }
        }
        public override string DefaultCC
        {
            get
            {
                try
                {
                    // Both null and an empty string count as unset, and the base recipient is used
                    // instead; the same rule holds in DefaultRecipient and DefaultConsignor.
                    if (settings.Email_cc != null && settings.Email_cc != "") return settings.Email_cc;

                }
                catch { }
                return base.DefaultCC;
            }
        }
        public override string DefaultRecipient
        {
            get
            {
                try
                {
                    if (settings.Email_Recipient != null && settings.Email_Recipient != "") return settings.Email_Recipient;

                }
                catch { }
                return base.DefaultRecipient;
            }
        }
        public override string DefaultConsignor
        {
            get
            {
                try
                {
                    if (settings.Email_Account != null && settings.Email_Account != "") return settings.Email_Account;

                }
                catch { }
                return base.DefaultConsignor;
            }
        }

        internal string Password
        {
            get
            {
                try
                {
                    // Decrypt catches its own failures and returns an empty string, so this
                    // warning path mostly covers a settings object that cannot be reached.
                    if (settings.Email_Password != null && settings.Email_Password != "") return Decrypt(settings.Email_Password);

                }
                catch (Exception ex) { BService.Instance.MessageCollection.AddWarning(ex); }
                return "";
            }
            set
            {
                // Encrypt returns null on failure, and the getter then treats the stored null as
                // no password.
                settings.Email_Password = Encrypt(value);
            }

        }
        internal string UserName
        {
            get
            {
                try
                {
                    if (settings.Email_UserName != null && settings.Email_UserName != "") return Decrypt(settings.Email_UserName);
                }
                catch (Exception ex) { BService.Instance.MessageCollection.AddWarning(ex); }
                return "";
            }
            set
            {
                settings.Email_UserName = Encrypt(value);
            }
        }
        /// <summary>
        /// Last Temporary Files to Send
        /// </summary>
        private FileInfo[] LastTempFiles;

        public override void FinishLogFile()
        {
            mainForm.SaveTodaysLogFile();
        }
        public override void FinishProjectFile()
        {
            mainForm.SaveProject(false);
        }
        public override bool AttachProject
        {
            get
            {
                // Attaching the project is offered only once the main form has a project file
                // path, whatever the base flag says.
                return mainForm.ProjectFilePath != null && base.AttachProject;
            }
            set
            {
                base.AttachProject = value;
            }
        }
        protected override FileInfo[] PrepareAttachmentArchives(bool ReduceToProjectOnlyIfNecessary, ref bool alreadyChecked, ref bool sendEmailAnyway)
        {
            try
            {
                FileInfo[] result = base.PrepareAttachmentArchives(ReduceToProjectOnlyIfNecessary, ref alreadyChecked, ref sendEmailAnyway);

                if (!alreadyChecked)
                {
                    // The shown size is in megabytes. For example, files of 4 MB, 3 MB and 1.5 MB
                    // sum to 8912896 bytes, and 8912896 / 1048576 rounded to one place shows as
                    // 8.5.
                    long size = 0;
                    foreach (FileInfo fi in result) size += fi.Length;
                    // Answering No returns an empty array, meaning nothing is attached; when
                    // alreadyChecked is true the question is skipped entirely.
                    if (size > BService.Instance.EMail.MaxAttachmentSize)
                        if (MessageBox.Show(mainForm, string.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Warn_EmailSize, System.Math.Round(Convert.ToDouble(size) / (1024 * 1024), 1)), Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            return new FileInfo[0];
                }

                return result;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            return new FileInfo[0];
        }
        protected override bool Send(string consignor, string recipient, string cc, string subject, string body, FileInfo[] files)
        {
            MailMessage msg = null;
            try
            {
                // The early return still runs the finally block, so temp and "_archive"
                // attachments are deleted even when the base class did the sending.
                if (!settings.Email_DirectSend) return base.Send(consignor, recipient, cc, subject, body, files);

                // An invalid consignor or recipient address makes this constructor throw; the user
                // sees it through ShowException and the method returns false.
                msg = new MailMessage(consignor, recipient, subject, body);

                foreach (FileInfo fi in files) msg.Attachments.Add(new Attachment(fi.FullName));
                if (cc != null && cc != "") msg.CC.Add(cc);
                SmtpClient smtp = new SmtpClient(settings.Email_SmtpHost);

                // Credentials and SSL are switched on together, and only when a user name is
                // stored; without one the client connects with no credentials and no SSL. Each
                // read of UserName decrypts the setting again.
                if (UserName != null && UserName != "")
                {
                    smtp.Credentials = new NetworkCredential(UserName, Password);
                    smtp.EnableSsl = true;
                }

                smtp.SendCompleted += new SendCompletedEventHandler(smtp_SendCompleted);
                smtp.Send(msg);
                if (LastTempFiles == null) LastTempFiles = files;
                return true;

            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Disposing the message also disposes its attachments, which releases their file
                // handles so the deletes below can succeed.
                if (msg != null) msg.Dispose();
                foreach (FileInfo fi in files)
                {
                    try
                    {
                        // The separator is appended because GetTempPath ends with one, so a file
                        // in "...\Temp" itself matches. The case-insensitive Contains also matches
                        // files in any folder below the temp path.
                        if ((fi.Directory.FullName + System.IO.Path.DirectorySeparatorChar).ToLower().Contains(System.IO.Path.GetTempPath().ToLower())
                            ) { fi.Delete(); continue; }
                        // Extension is the text from the last dot on, so a name like
                        // "log.project_archive" gives ".project_archive" and the file is deleted.
                        if (fi.Extension.ToLower().Contains("_archive"))
                        {
                            fi.Delete();
                            continue;
                        }
                    }
                    catch (Exception ex1) { BService.Instance.MessageCollection.AddWarning(ex1); }
                }
            }
            // Reached only after an exception was shown to the user.
            return false;
        }
        /// <summary>
        /// Beinhaltet auch den Teil des Anzeigens/Eingebens von Nachricht, Konsignator und Empfänger
        /// </summary>
        public override bool Send()
        {
            try
            {

                // The dialog is shown only for direct sending; cancelling it ends the send before
                // the base class is called.
                if (settings.Email_DirectSend)
                {
                    Form_ExceptionEmail dlg = new Form_ExceptionEmail();
                    dlg.MailTitle = dlg.TitleForException;
                    if (dlg.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm as Form1 : null) == DialogResult.Cancel) return false;

                }
                return base.Send();

            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            return false;

        }

        void smtp_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (LastTempFiles != null)
                    foreach (FileInfo fi in LastTempFiles)
                        if (fi.Exists)
                        {
                            try { fi.Delete(); }
                            catch (Exception ex) { BService.Instance.MessageCollection.AddWarning(ex); }
                        }
            }
            catch { }
            // Cleared outside the try so that a failure while enumerating still leaves the list
            // empty for the next direct send.
            LastTempFiles = null;
        }

        internal static string Encrypt(string Str)
        {
            try
            {
                // The text is encoded as UTF-16 before protection, and Decrypt must decode with
                // the same encoding. CurrentUser scope means another Windows account cannot
                // decrypt the result.
                byte[] bytesEncrypt = ProtectedData.Protect(
                            new UnicodeEncoding().GetBytes(Str),
                            PK, DataProtectionScope.CurrentUser);

                string Result = "";
                // Each byte becomes two uppercase hex digits, so the bytes 0x0A, 0xFF give "0AFF"
                // and the result is always twice as long as the protected data.
                foreach (byte byt in bytesEncrypt) Result += string.Format("{0:X2}", byt);
                return Result;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, null);
            }
            return null;

        }

        internal static string Decrypt(string encryptedData)
        {
            try
            {
                // A pair that is not hex, or a last single character for which Substring throws,
                // is silently skipped. The shortened byte array then normally fails in Unprotect,
                // which shows the exception and returns an empty string.
                List<byte> bLst = new List<byte>(encryptedData.Length * 3);
                for (int i = 0; i < encryptedData.Length; i = i + 2)
                    try
                    { bLst.Add(byte.Parse(encryptedData.Substring(i, 2), NumberStyles.HexNumber)); }
                    catch { }

                return new UnicodeEncoding().GetString(ProtectedData.Unprotect(bLst.ToArray(), PK, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, null);
            }
            return "";
        }
        public override string DefaultBody
        {
            get
            {
                // The signature follows three line breaks. If settings cannot be reached, the
                // plain base body is returned.
                try { return base.DefaultBody + "\n\n\n" + settings.Email_Signature; }
                catch { }
                return base.DefaultBody;
            }
        }

        #endregion

        public override void ShowEmailSettingsDialog()
        {
            try
            {
                // The Options dialog opens at its "Email" node. If BService.Instance is not an
                // IRegisterService, the cast gives null and the resulting exception is shown to
                // the user.
                Options dlg = new Options(settings, (BService.Instance as IRegisterService).MainForm as Form1);
                dlg.SelectedOptionNode = "Email";
                dlg.ShowDialog((BService.Instance as IRegisterService).MainForm);
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }
    }
}
