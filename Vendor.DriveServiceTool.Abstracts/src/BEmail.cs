/*
 * Builds a support email and sends it through Outlook automation, or through a mailto URI when
 * Outlook cannot be created. Send() zips the log file and project folder into uniquely named temp
 * files, attaches the additional files directly or zips them depending on a size limit, and may
 * ask the user whether to go on when the total is still too large. The attachment overload of Send
 * falls back to the mailto overload on any failure, and the mailto overload, called with
 * useMsOutlook true, routes to the attachment overload with an empty array. Assigning Parent
 * resets every email field to its default, and both constructors assign it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.IFrame;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Email provider that sends an email using MS Outlook or a mailto macro
    /// </summary>

    public class BEmail : Iemail
    {
        #region construktors

        /// <summary>
        /// Assigning Parent runs SetToDefault, so the default recipient, subject and body are
        /// computed here, and the plug-in list in the body includes this parent's plug-ins.
        /// </summary>
        public BEmail(IBaseService parent)
        {
            Parent = parent;
        }
        /// <summary>
        /// SetToDefault still runs through the Parent setter; with a null parent, PlugInList lists
        /// only the kernel plug-in definition.
        /// </summary>
        public BEmail()
        {
            Parent = null;
        }

        #endregion
        // -------------------------------------------------------------------------------------------
        #region AttachmentSupport implementation

        public virtual bool AttachmentSupport { get { return true; }}
        /// <summary>
        /// When true, DefaultBody appends the plug-in list; SetToDefault sets it to true before
        /// computing Body, so a freshly reset body always contains the list.
        /// </summary>
        private bool addPlugInInformation = true;
        public virtual bool AddPlugInInformation
        {
            get { return addPlugInInformation; }
            set { addPlugInInformation = value; }
        }
        private bool attachLogFile = true;
        public virtual bool AttachLogFile
        {
            get { return attachLogFile; }
            set { attachLogFile = value; }
        }
        private bool attachProject = true;
        public virtual bool AttachProject
        {
            get { return attachProject; }
            set { attachProject = value; }
        }
        /// <summary>
        /// Null means no additional files; the getter substitutes an empty array so the loops in
        /// PrepareAttachmentArchives need no null check.
        /// </summary>
        private FileInfo[] additionalAttachments = null;
        public virtual FileInfo[] AdditionalAttachments
        {
            get { return additionalAttachments == null ? new FileInfo[0] : additionalAttachments; }
            set { additionalAttachments = value; }
        }
        /// <summary>
        /// 12582912 bytes is 12 * 1024 * 1024; the size dialog divides both sizes by 1024 * 1024
        /// with integer division, so this limit shows as 12.
        /// </summary>
        private int maxAttachmentSize = 12582912;//12MB
        public virtual int MaxAttachmentSize
        {
            get { return maxAttachmentSize; }
            set { maxAttachmentSize = value; }
        }

        #endregion
        // -------------------------------------------------------------------------------------------
        #region Consignor/Recipient/CC implementation

        private string consignor;
        public virtual string Consignor
        {
            get { return consignor; }
            set { consignor = value; }
        }
        public virtual string DefaultConsignor { get { return ""; } }
        private string recipient;
        public virtual string Recipient
        {
            get { return recipient; }
            set { recipient = value; }
        }
        /// <summary>
        /// A null or empty helpline address, or any exception while reading it, yields the literal
        /// "Unknown" as recipient.
        /// </summary>
        public virtual string DefaultRecipient
        {
            get
            {
                try
                {
                    string returner = OEM.CompanyHelplineContact_Email;
                    if (returner == null || returner == "")
                        throw new Exception("Invalid environment");
                    return returner;
                }
                catch
                {
                    return "Unknown";
                }
            }
        }
        private String cc;
        public virtual string CC
        {
            get { return cc; }
            set { cc = value; }
        }
        public virtual string DefaultCC { get { return ""; } }

        #endregion
        // -------------------------------------------------------------------------------------------
        #region LogFile/Project implementation

        public virtual FileInfo LogFile { get { return null; } }
        public virtual DirectoryInfo Project { get { return null; } }

        #endregion
        // -------------------------------------------------------------------------------------------
        #region names

        public virtual String NameAttachAdditional
        {
            // The raw name contains the current date and time; MakeUniqueZipFilePathName passes it
            // through Directories.ConvertToFileName before it becomes a path.
            get { return String.Format("Additional files archive from {0}, {1} {2}.zip", ProductName, DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString()); }
        }
        public virtual String NameAttachProject
        {
            // Uses the project of BService.Instance, not the Project property of this object.
            get { return String.Format("{0}.dmprj_archive", BService.Instance.Project.TextId); }
        }
        public virtual String NameAttachLog
        {
            get { return String.Format("Log file from {0} {1}.dmlog_archive", DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString()); }
        }

        #endregion
        // -------------------------------------------------------------------------------------------
        #region Zip-files preparation

        public virtual void FinishLogFile() { }
        public virtual void FinishProjectFile() { }
        /// <summary>
        /// Builds a free path in the temp folder: the converted name is tried first, then a counter
        /// is put before the extension until no file exists there. Path.GetExtension returns the
        /// extension with its dot, so if "Log.dmlog_archive" exists the next tries are
        /// "Log_1.dmlog_archive", "Log_2.dmlog_archive" and so on.
        /// </summary>
        private string MakeUniqueZipFilePathName(string fileName)
        {
            string fileNameLocal = BService.Instance.Directories.ConvertToFileName(fileName);
            string extensionWithoutDot = Path.GetExtension(fileNameLocal);
            fileName = Path.Combine(Path.GetTempPath(), fileNameLocal);
            int count = 0;
            while (new FileInfo(fileName).Exists)
                fileName = Path.Combine(Path.GetDirectoryName(fileName),
                    String.Format("{0}_{1}{2}",
                    Path.GetFileNameWithoutExtension(fileNameLocal), ++count, extensionWithoutDot));
            return fileName;
        }

        /// <summary>
        /// Prepares the zip files to attach at this email
        /// </summary>
        /// <param name="ReduceToProjectOnlyIfNecessary">If true, the user is asked whether to send anyway
        /// if the maximum size is exceeded</param>
        /// <returns>The zip files to attach at this email</returns>
        protected virtual FileInfo[] PrepareAttachmentArchives(bool ReduceToProjectOnlyIfNecessary, ref bool alreadyChecked, ref bool sendEmailAnyway)
        {
            // Each path stays null unless its archive was built; only non-null paths become
            // attachments.
            string archiveAdditional = null;
            string archiveProject = null;
            string archiveLog = null;
            // The log and project archives each have their own try, so a failure in one drops only
            // that archive and the other is still built.
            try
            {
                // In this class LogFile and Project return null, so this block and the project
                // block below run only when an override supplies them; the Finish hook runs before
                // the file is zipped.
                if (AttachLogFile && LogFile != null)
                {
                    FinishLogFile();
                    archiveLog = MakeUniqueZipFilePathName(NameAttachLog);
                    // Zip log file
                    ZentemexZipFile zipLog = null;
                    try
                    {
                        // Create and add files in zip
                        (zipLog = new ZentemexZipFile(archiveLog)).Add(LogFile.FullName);
                    }
                    finally
                    {
                        // Closing in finally releases the zip even when Add throws; the exception
                        // then reaches the outer catch, which discards this archive.
                        if (zipLog != null)
                            zipLog.Close();
                    }
                }
            }
            catch { archiveLog = null; }
            try
            {
                // AddFolder packs the whole project directory into a single archive.
                if (AttachProject && Project != null)
                {
                    FinishProjectFile();
                    archiveProject = MakeUniqueZipFilePathName(NameAttachProject);
                    // Zip project folder
                    ZentemexZipFile zipLog = null;
                    try
                    {
                        // Create and add files in zip
                        (zipLog = new ZentemexZipFile(archiveProject)).AddFolder(Project.FullName);
                    }
                    finally
                    {
                        if (zipLog != null)
                            zipLog.Close();
                    }
                }
            }
            catch { archiveProject = null; }
            // The project archive goes first, then the log; this order also sets their positions
            // among the Outlook attachments.
            List<FileInfo> files = new List<FileInfo>();
            if (archiveProject != null)
                files.Add(new FileInfo(archiveProject));
            if (archiveLog != null)
                files.Add(new FileInfo(archiveLog));
            try
            {
                // The limit is checked against archives plus raw additional files. Example: 10 MB
                // of archives and 3 MB of extra files give 13 MB, over the 12 MB limit, so the
                // extra files get zipped; at 1 MB of extras they would be attached unchanged.
                long size = 0;
                foreach (FileInfo curFile in files)
                    size += curFile.Length;
                // FileInfo.Length throws for a missing file; the catch below then shows the error
                // and the files collected so far are still used.
                foreach (FileInfo curFile in AdditionalAttachments)
                    size += curFile.Length;
                if (size <= Convert.ToInt64(MaxAttachmentSize))
                {
                    foreach (FileInfo curFile in AdditionalAttachments)
                        files.Add(curFile);
                }
                else
                {
                    if (AdditionalAttachments.Length != 0)
                    {
                        // A single file keeps its name with ".zip" added, so "report.txt" becomes
                        // "report.txt.zip"; several files share one timestamped archive.
                        if (AdditionalAttachments.Length == 1)
                            archiveAdditional = MakeUniqueZipFilePathName(AdditionalAttachments[0].Name + ".zip");
                        else
                            archiveAdditional = MakeUniqueZipFilePathName(NameAttachAdditional);
                        // Zip additional files
                        ZentemexZipFile zipAdd = null;
                        try
                        {
                            // Create and add files in zip
                            zipAdd = new ZentemexZipFile(archiveAdditional);
                            foreach (FileInfo curFile in AdditionalAttachments)
                                zipAdd.Add(curFile.FullName);
                        }
                        finally
                        {
                            if (zipAdd != null)
                                zipAdd.Close();
                        }
                    }
                    // Add created zip for additional files
                    if (archiveAdditional != null)
                        files.Add(new FileInfo(archiveAdditional));
                }
            }
            catch (Exception ex)
            {
                // After an error here sending goes on with whatever the list holds at this point.
                BService.Instance.ShowException(ex, this);
            }
            // The final list can still exceed the limit, for example when zipping shrinks little;
            // this check compares it with the limit of BService.Instance.EMail, which is not
            // necessarily this object.
            if (ReduceToProjectOnlyIfNecessary)
            {
                long currentSize = 0;
                foreach (FileInfo file in files)
                    currentSize += file.Length;
                if (currentSize > BService.Instance.EMail.MaxAttachmentSize)
                {
                    // Only two buttons are shown: Send returns Yes and Abort returns No; the third
                    // has empty text and is hidden. The size is cast to uint and divided by
                    // 1048576, so 13631488 bytes show as 13.
                    ThreeButtonsDialog dlg = new ThreeButtonsDialog(Text.Caption_Caution,
                        String.Format(Resource1.SendMailAttachmentSize, ((uint)currentSize) / (1024 * 1024), BService.Instance.EMail.MaxAttachmentSize / (1024 * 1024)),
                        Resource1.SendEmail, true, DialogResult.Yes,
                        Text.Abort, true, DialogResult.No,
                        "", false, DialogResult.Cancel,
                        true, false, false, Images.Achtung_32x32);
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    // The main form becomes the dialog owner only when the service implements
                    // IRegisterService; otherwise the dialog has no owner.
                    DialogResult result = dlg.ShowDialog(BService.Instance is IRegisterService ? ((IRegisterService)BService.Instance).MainForm : null);
                    // Set whenever the dialog was shown, whatever the answer; only No clears
                    // sendEmailAnyway, any other result leaves it true.
                    alreadyChecked = true;
                    if (result == DialogResult.No)
                    {
                        sendEmailAnyway = false;
                    }
                }
            }
            return files.ToArray();
        }
        #endregion
        // -------------------------------------------------------------------------------------------
        #region Send implementation
        public virtual bool Send()
        {
            // The outer try also catches failures of the fallback send at the end, so this method
            // returns false rather than throwing.
            try
            {
                try
                {
                    if (AttachmentSupport)
                    {
                        bool alreadyChecked = false;
                        bool sendEmailAnyway = true;
                        // A No answer in the size dialog returns false here without sending
                        // anything.
                        FileInfo[] files = PrepareAttachmentArchives(true, ref alreadyChecked, ref sendEmailAnyway);

                        if (!sendEmailAnyway)
                            return false;
                        // Passing true selects the bool overload, which in turn opens Outlook with
                        // an empty attachment array.
                        if (files.Length == 0)
                            return Send(Consignor, Recipient, CC, Subject, Body, true);
                        else
                            return Send(Consignor, Recipient, CC, Subject, Body, files);
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }
                // Reached when AttachmentSupport is false or the block above threw; the mail goes
                // out without attachments, through Outlook if possible and otherwise mailto.
                return Send(Consignor, Recipient, CC, Subject, Body, true);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            return false;
        }

        private bool _alwaysUseMsOutlook = false;
        public virtual bool AlwaysUseMsOutlook { get { return _alwaysUseMsOutlook; } set { _alwaysUseMsOutlook = value; } }

        /// <summary>
        /// Sends an email to the given consignor and recipient.
        /// </summary>
        /// <param name="consigner">the consigner's email address</param>
        /// <param name="recipient">the recipient's email address</param>
        /// <param name="cc">the cc - email adress</param>
        /// <param name="subject">the subject of the email</param>
        /// <param name="body">the body of the email</param>
        /// <returns>true for success, otherwhise false</returns>
        protected virtual bool Send(string consigner, string recipient, string cc, string subject, string body, bool useMsOutlook = true)
        {
            // With true this delegates to the Outlook overload, which calls back with false on
            // failure; the false path goes straight to mailto, so the two overloads cannot loop.
            if (useMsOutlook)
                return Send(consigner, recipient, cc, subject, body, new FileInfo[0]);
            try
            {
                // CRLF is replaced first so it becomes one %0A rather than two: "a\r\nb" gives
                // "a%0Ab". A null body throws here, which the catch turns into a shown error and
                // false.
                string correctBody = body.Replace("\r\n", "%0A");
                correctBody = correctBody.Replace("\n", "%0A");
                correctBody = correctBody.Replace(Environment.NewLine, "%0A");
                // Double quotes become single quotes, and & and # are percent-encoded because a
                // raw & would start a new URI parameter and a raw # a fragment.
                correctBody = correctBody.Replace("\"", "'");
                correctBody = correctBody.Replace("&", "%26").Replace("#", "%23");
                string correctSubject = (subject ?? "").Replace("&", "%26").Replace("#", "%23");
                // Each present part starts with "&"; below, the first "&" is cut and "?" put in
                // front. Example: subject "Hi", empty body and cc "" give "mailto:x?subject=Hi". A
                // null cc is not equal to "", so it adds "&cc=" with an empty value.
                string query = (correctSubject == "" ? "" : String.Format("&subject={0}", correctSubject)) +
                    (correctBody == "" ? "" : String.Format("&body={0}", correctBody)) +
                    (cc == "" ? "" : String.Format("&cc={0}", cc));
                // Process.Start hands the mailto URI to the shell, which opens the registered mail
                // handler; attachments are not possible on this path.
                System.Diagnostics.Process.Start(
                    String.Format("mailto:{0}{1}",
                    recipient,
                    query == "" ? "" : "?" + query.Substring(1)));
                return true;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            return false;
        }

        /// <summary>
        /// Sends an email containing attachment files to the given consignor and recipient.
        /// </summary>
        /// <param name="consigner">the consigner's email address</param>
        /// <param name="recipient">the recipient's email address</param>
        /// <param name="cc">the cc - email adress</param>
        /// <param name="subject">the subject of the email</param>
        /// <param name="body">the body of the email</param>
        /// <returns>true for success, otherwise false</returns>
        protected virtual bool Send(string consigner, string recipient, string cc, string subject, string body,
            FileInfo[] attachments)
        {
            // Creating the Outlook COM application throws when Outlook is unavailable; the catch
            // logs an information message and resends the same fields through mailto, dropping the
            // attachments.
            try
            {
                Microsoft.Office.Interop.Outlook.Application oApp;
                oApp = new Microsoft.Office.Interop.Outlook.Application();

                Microsoft.Office.Interop.Outlook.MailItem oMsg;
                oMsg = (Microsoft.Office.Interop.Outlook.MailItem)oApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                oMsg.To = recipient;
                oMsg.CC = cc;
                oMsg.Subject = subject;
                // One blank line per attachment is put before the body, and the attachments are
                // inserted at character positions 1, 2, 3 and so on, which fall inside those
                // leading blank lines.
                string strValue = "";
                for (int i = 0; i < attachments.Length; i++)
                    strValue += "\n";
                oMsg.Body = strValue + body;
                int attachLocation = 1;
                foreach (FileInfo fileInfo in attachments)
                {
                    // A failing attachment is reported and skipped; the remaining ones are still
                    // added and the mail is still displayed.
                    try
                    {
                        oMsg.Attachments.Add(fileInfo.FullName, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue, attachLocation++, fileInfo.Name);
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.ShowException(ex, this);
                    }
                }

                ((Microsoft.Office.Interop.Outlook._MailItem)oMsg).Display(false);
                // Display(false) opens the mail non-modally for the user to send, so true means
                // the draft was shown, not that it was sent.
                return true;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddInformation("No Microsoft Outlook available, using mailto macro instead", ex.Message, BService.Instance.Project);
            }
            return Send(consigner, recipient, cc, subject, body, false);
        }

        #endregion
        // -------------------------------------------------------------------------------------------
        #region required properties

        private bool enabled = true;
        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
        /// <summary>
        /// Resets only the email content and attachment choices; Enabled, ProductName,
        /// ProductVersion and MaxAttachmentSize keep their values. The project and log flags are
        /// written through their fields, bypassing the virtual setters.
        /// </summary>
        public virtual void SetToDefault()
        {
            Consignor = DefaultConsignor;
            Recipient = DefaultRecipient;
            Subject = DefaultSubject;
            AddPlugInInformation = true;
            Body = DefaultBody;
            CC = DefaultCC;
            additionalAttachments = null;
            attachProject = true;
            attachLogFile = true;
        }
        private string subject;
        public virtual string Subject
        {
            get { return subject; }
            set { subject = value; }
        }
        /// <summary>
        /// ProductName is initialised from Application.ProductName in a field initializer, which
        /// runs before the constructor assigns Parent, so it is set when SetToDefault builds this
        /// subject.
        /// </summary>
        public virtual string DefaultSubject { get { return String.Format("Message from {0}", ProductName); } }
        private string productName = Application.ProductName;
        public virtual string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
        private string productVersion = Application.ProductVersion;
        public virtual string ProductVersion
        {
            get { return productVersion; }
            set { productVersion = value; }
        }
        private string body;

        #endregion
        // -------------------------------------------------------------------------------------------
        #region Settings for body of email

        public virtual string Body
        {
            get { return body; }
            set { body = value; }
        }
        public virtual string DefaultBody
        {
            get
            {
                string reg_BuildLab = "";
                string reg_BuildLabEx = "";
                string reg_CurrentBuild = "";
                string reg_CurrentBuildNumber = "";
                string reg_EditionID = "";
                string reg_ProductID = "";
                string reg_ProductName = "";
                string reg_CSDVersion = "";
                try
                {
                    // Every registry value defaults to ""; a missing key leaves all of them empty
                    // and any exception is logged as a warning, so the body is built in every
                    // case.
                    using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
                    if (rk != null)
                    {
                        // Each value is read only if its name is listed, so absent entries such as
                        // CSDVersion on some systems stay "" instead of throwing on ToString of
                        // null.
                        string[] names = rk.GetValueNames();
                        reg_BuildLab = names.Contains<string>("BuildLab") ? rk.GetValue("BuildLab").ToString() : "";
                        reg_BuildLabEx = names.Contains<string>("BuildLabEx") ? rk.GetValue("BuildLabEx").ToString() : "";
                        reg_CurrentBuild = names.Contains<string>("CurrentBuild") ? rk.GetValue("CurrentBuild").ToString() : "";
                        reg_CurrentBuildNumber = names.Contains<string>("CurrentBuildNumber") ? rk.GetValue("CurrentBuildNumber").ToString() : "";
                        reg_EditionID = names.Contains<string>("EditionID") ? rk.GetValue("EditionID").ToString() : "";
                        reg_ProductID = names.Contains<string>("ProductId") ? rk.GetValue("ProductId").ToString() : "";
                        reg_ProductName = names.Contains<string>("ProductName") ? rk.GetValue("ProductName").ToString() : "";
                        reg_CSDVersion = names.Contains<string>("CSDVersion") ? rk.GetValue("CSDVersion").ToString() : "";
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
                // ProductName appears twice, as the sender label and with the version line.
                string message = String.Format(
                    "{0} message from {1} {2}.\nUser: {3}\nMachine: {4}\nOperating system: {5}\n{6} version: {7}",
                    ProductName,
                    DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString(),
                    Environment.UserName, Environment.MachineName, Environment.OSVersion,
                    ProductName, ProductVersion);
                string addInfo = String.Format("\n\nDetailed information of operating system:\nOperating System: {0}\nEdition: {1}\nBuild: {2}\nBuild (extension): {3}\nCurrent Build: {4}\nCurrent Build Nr.: {5}\nProduct Id: {6}\nService Pack: {7}\n\n",
            reg_ProductName,
            reg_EditionID,
            reg_BuildLab,
            reg_BuildLabEx,
            reg_CurrentBuild,
            reg_CurrentBuildNumber,
            reg_ProductID,
            reg_CSDVersion);

                message += addInfo;
                // The flag is read when the body is computed, so changing it later only takes
                // effect on the next DefaultBody read.
                if (AddPlugInInformation)
                {
                    message += "\r\n\r\nList of currently installed plug-ins:\r\n\r\n";
                    message += PlugInList;
                    message += "\r\n\r\n";
                }
                return message;
            }
        }

        /// <summary>
        /// Lists the kernel plug-in first, then those of the parent's plug-in manager when a parent
        /// is set, one per line with name, version, status and vendor separated by runs of spaces.
        /// </summary>
        public virtual string PlugInList
        {
            get
            {
                string returner = "";
                List<IPlugInDefinition> pluginDefinitions = new List<IPlugInDefinition>();
                pluginDefinitions.Add(BService.KernelPlugInDefinition);
                if (Parent != null)
                    pluginDefinitions.AddRange(Parent.PlugInManager.PluginDefinitions);
                foreach (IPlugInDefinition curDef in pluginDefinitions)
                    returner += String.Format("{0}         {1}        {2}        {3}\n", curDef.Name.Trim(), curDef.SWversionString, curDef.SoftwareStatus.ToString().Trim(), curDef.Vendor.Trim());
                return returner;
            }
        }
        #endregion
        // -------------------------------------------------------------------------------------------

        #region Parent

        private IBaseService _parent;
        /// <summary>
        /// Each assignment, including the one in the constructors, calls SetToDefault and discards
        /// any recipient, subject, body, CC and attachment choices set before it.
        /// </summary>
        public IBaseService Parent
        {
            get { return _parent; }
            set
            {
                _parent = value;
                SetToDefault();
            }
        }

        #endregion

        /// <summary>
        /// Calling this on BEmail itself always throws an Exception.
        /// </summary>
        public virtual void ShowEmailSettingsDialog()
        {
            throw new Exception("There´s no way implemented to change e-mail settings here!");
        }
    }
}
