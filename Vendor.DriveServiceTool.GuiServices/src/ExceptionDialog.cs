/*
 * Shows an exception in a modal dialog: its message, extra information and the root path of the
 * object it concerns. It logs the error to a message collection and lets the user acknowledge it,
 * open help, send it by e-mail or take the failing object offline. The ShowException overloads
 * fill the controls, then DetermineCancelAction walks the parent chain to choose the Cancel
 * caption and remember what it found. ShowErrorDialogBlocking then shows the form, or hands it to
 * the main window when that window is an IServiceHostProgram. A static counter shared by all
 * instances stops a nested exception from opening a second dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.OEM_Resources;


namespace Vendor.DriveServiceTool.GuiServices
{
  public partial class ExceptionDialog : System.Windows.Forms.Form
  {
    #region Attributes.GuiAttributes
    private System.Windows.Forms.Label Label_ErrorMessage;
    private System.Windows.Forms.Label Label_Information;
    private System.Windows.Forms.RichTextBox Text_Information;
    private System.Windows.Forms.Button Button_Ok;
    private System.Windows.Forms.Button Button_Help;
    private System.Windows.Forms.Button Button_Cancel;
    private System.Windows.Forms.Label Label_ErrorObject;
    private System.Windows.Forms.RichTextBox Text_RootPath;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.ComponentModel.Container components = null;
    private System.Windows.Forms.RichTextBox Text_ErrorMessage;
    private Button button_Offline;
    private Button button_email;
    #endregion Attributes.GuiAttributes

    #region Attributes.MainAttributes
    /// <summary>
    /// Collection passed to the constructor; both ShowException paths log the error here before the
    /// dialog is shown.
    /// </summary>
    private IMessageCollection Msg = null;
    private  IException exception = null;
    private System.Exception UniException = null;
    private IRegister register = null;
    private System.Windows.Forms.Form form = null;
    /// <summary>
    /// DetermineCancelAction resets register, form, document and errorObject on every call and sets
    /// at most one of them, whichever its parent walk reaches first; button_Offline_Click later
    /// reads errorObject.
    /// </summary>
    private IDocument document = null;
    private IDmObject errorObject = null;

    /// <summary>
    /// Counts ShowException calls in progress across all instances. Each call increments it and
    /// decrements it in finally, so only a call that raises it to 1 fills and shows the dialog.
    /// </summary>
    static private int exceptionPending = 0;
    private static Guid TimerHaltHandle = Guid.Empty;
    private static Guid CommunicationStopHandle = Guid.Empty;
    #endregion Attributes.MainAttributes

    #region Properties.Public
    /// <summary>
    /// A new help context is built on each read from a fixed id; Button_Help_Click shows it.
    /// </summary>
    public virtual IHelpContext Help
    {
      get
      {
        return new AHelpContext(25004.ToString());
      }
    }
    #endregion Properties.Public

    #region Constructors.GuiConstructors
    /// <summary>
    /// The window title becomes OEM.ProgramName, a space, then the designer title.
    /// </summary>
    public ExceptionDialog(IMessageCollection Msg)
    {
      // WinForm designer supported part of ExceptionDialog Constructor.
      InitializeComponent();

      this.Msg = Msg;

      // Manual part added...
      this.Text = OEM.ProgramName + " " + this.Text;
    }
    #endregion Constructors.GuiConstructors

    #region Methods.Public
    public void ShowException(IException e, object parent)
    {
      try
      {
        // Set before the reentrancy check, so the e-mail button is updated even when this call
        // returns early.
        button_email.Visible = BService.Instance.EMail.Enabled;
        if (++exceptionPending > 1)
          return;
        Msg.AddError(e);
        exception = e;
        Text_ErrorMessage.Text = e.Message;
        // With no additional info, the chain of inner exception messages joined by " ---> " is
        // shown instead, but only when e is also a System.Exception that has an inner exception.
        if (e.AdditionalInfo == null || e.AdditionalInfo.Equals(""))
        {
          if (e is System.Exception && ((System.Exception)e).InnerException != null)
            Text_Information.Text = AException.GetUnderlineExceptionMessages(((System.Exception)e).InnerException, " ---> ");
          else
            Text_Information.Text = "";
        }
        else
          Text_Information.Text = e.AdditionalInfo;
        // A null ErrorObject makes the RootPath read throw; the catch leaves the field blank
        // instead.
        try
        {
          Text_RootPath.Text = e.ErrorObject.RootPath;
        }
        catch (System.Exception)
        {
          Text_RootPath.Text = "";
        }
        Button_Ok.Focus();
        // Hidden when the error object is already offline; DetermineCancelAction can still show
        // the button again if the parent walk ends at an IDmObject.
        if (exception != null && exception.ErrorObject != null && ! exception.ErrorObject.Online)
          button_Offline.Hide();
        // Must run after exception is assigned above, because the caption choice reads that field.
        DetermineCancelAction(parent);
        ShowErrorDialogBlocking(parent, this);
      }
      finally
      {
        exceptionPending--;
      }
    }
    static public void ShowErrorDialogRequest(object AnyParent, Form errorDialog)
    {
      if (BService.Instance is IRegisterService)
      {
        if ((BService.Instance as IRegisterService).MainForm is IServiceHostProgram)
        {
          ((BService.Instance as IRegisterService).MainForm as IServiceHostProgram).ShowExceptionDialogRequest(AnyParent, errorDialog);
        }
      }
      else
      {
        throw new System.Exception("The 'ShowErrorDialogRequest()' method is only suitable for main windows with 'IRegisterService' interface");
      }
    }
    /// <summary>
    /// Resolution order: an IServiceHostProgram main window does all the work; a non-form Control
    /// is replaced by its form; a missing or non-form parent becomes the main form. If showing
    /// throws and failMessage is given, a message box result is returned. For example, "Save
    /// failed" with info "disk full" gives "Save failed\nInfo:\ndisk full". Otherwise the result is
    /// Cancel.
    /// </summary>
    static public DialogResult ShowErrorDialogBlocking(object AnyParent, Form errorDialog, string failMessage = null, string failInfo = null)
    {
      // Main windows will perform this task on its own thread.
      if (BService.Instance is IRegisterService && (BService.Instance as IRegisterService).MainForm is IServiceHostProgram)
      {
        return ((BService.Instance as IRegisterService).MainForm as IServiceHostProgram).ShowExceptionDialogBlocking(AnyParent, errorDialog, failMessage, failInfo);
      }
      // FindForm can return null; the following check then falls back to the main form.
      if (AnyParent != null && ! (AnyParent is Form) && AnyParent is Control)
        AnyParent = (AnyParent as Control).FindForm();
      if (AnyParent == null || ! (AnyParent is Form))
      {
        if (BService.Instance is IRegisterService)
          AnyParent = (BService.Instance as IRegisterService).MainForm;
      }
      Form parentForm = null;
      if (AnyParent != null)
        parentForm = AnyParent as Form;
      try
      {
        // An owner is passed only when the caller is on the owner's UI thread. Otherwise the
        // dialog opens ownerless, not topmost and brought to the front.
        if (parentForm != null && ! parentForm.InvokeRequired)
        {
          return errorDialog.ShowDialog(parentForm);
        }
        else
        {
          errorDialog.TopMost = false;
          errorDialog.BringToFront();
          return errorDialog.ShowDialog();
        }
      }
      catch
      {
        if (failMessage != null)
        {
          string info = failMessage;
          if (failInfo != null)
            info += "\nInfo:\n" + failInfo;
          return MessageBox.Show(info, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
        }
      }
      return DialogResult.Cancel;
    }
    /// <summary>
    /// The result is always Cancel, and the caller discards it.
    /// </summary>
    private DialogResult EmergencyReaction()
    {
      // Should be that IProject and IService will go offline via other exceptions.
      if (BService.Instance.Project != null)
        BService.Instance.Project.Online = false;
      return DialogResult.Cancel;
    }
    public void ShowException(System.Exception e)
    {
      ShowException(e, null);
    }
    /// <summary>
    /// Exceptions that also implement IException take the richer IException path; others get an
    /// empty info string.
    /// </summary>
    public void ShowException(System.Exception e, object parent)
    {
      if (e is IException)
      {
        ShowException(e as IException, parent);
        return;
      }
      ShowException(e, parent, "");
    }
    public void ShowException(System.Exception e, object parent, string Info)
    {
      if (e is IException)
      {
        ShowException(e as IException, parent);
        return;
      }

      // The message is Info, then a newline if Info is non-empty, then the inner exception chain
      // joined by "\n ---> ". The log entry adds the method signature and stack trace only when
      // both TargetSite and Source are present.
      try
      {
        button_email.Visible = BService.Instance.EMail.Enabled;
        UniException = e;
        if (++exceptionPending > 1)
          return;
        if (Info == null)
          Info = "";
        string message = Info;
        if (e.InnerException != null)
        {
          if (message != "")
            message += "\n";
          message += AException.GetUnderlineExceptionMessages(e.InnerException, "\n ---> ");
        }
        if (e.TargetSite != null && e.Source != null)
          Msg.AddError(e.Message + "\n" + message, e.TargetSite.ToString(), e.StackTrace, "C:\\Work\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\GuiBaseService\\ExceptionDialog.cs", 271);
        else
          Msg.AddError(message, "", "", "C:\\Work\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\GuiBaseService\\ExceptionDialog.cs", 275);
        Text_ErrorMessage.Text = e.Message;
        // Plain exceptions carry no error object, so the root path and its label are cleared and
        // hidden.
        button_Offline.Hide();
        Text_RootPath.Text = "";
        Label_ErrorObject.Hide();
        Text_Information.Text = message;
        Button_Ok.Focus();
        DetermineCancelAction(parent);
        ShowErrorDialogBlocking(parent, this);
      }
      finally
      {
        exceptionPending--;
      }
      // Reached only when this call itself showed the dialog: a return inside the try skips it
      // after finally. It runs whichever button was pressed, and a failure here is logged as
      // fatal.
      try
      {
        EmergencyReaction();
      }
      catch (System.Exception eFinal)
      {
        BService.Instance.MessageCollection.AddFatalError(eFinal);
      }
    }

    #endregion Methods.Public

    #region Methods.Private.GuiMethods.WinFormDesignerSupported
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionDialog));
      this.Label_ErrorMessage = new System.Windows.Forms.Label();
      this.Label_Information = new System.Windows.Forms.Label();
      this.Text_Information = new System.Windows.Forms.RichTextBox();
      this.Button_Ok = new System.Windows.Forms.Button();
      this.Button_Help = new System.Windows.Forms.Button();
      this.Button_Cancel = new System.Windows.Forms.Button();
      this.Label_ErrorObject = new System.Windows.Forms.Label();
      this.Text_RootPath = new System.Windows.Forms.RichTextBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.Text_ErrorMessage = new System.Windows.Forms.RichTextBox();
      this.button_Offline = new System.Windows.Forms.Button();
      this.button_email = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // Label_ErrorMessage
      // 
      resources.ApplyResources(this.Label_ErrorMessage, "Label_ErrorMessage");
      this.Label_ErrorMessage.Name = "Label_ErrorMessage";
      // 
      // Label_Information
      // 
      resources.ApplyResources(this.Label_Information, "Label_Information");
      this.Label_Information.Name = "Label_Information";
      // 
      // Text_Information
      // 
      resources.ApplyResources(this.Text_Information, "Text_Information");
      this.Text_Information.BackColor = System.Drawing.SystemColors.Window;
      this.Text_Information.BorderStyle = BorderStyle.None;
      this.Text_Information.Name = "Text_Information";
      this.Text_Information.ReadOnly = true;
      // 
      // Button_Ok
      // 
      this.Button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.Button_Ok, "Button_Ok");
      this.Button_Ok.Name = "Button_Ok";
      this.Button_Ok.Click += new System.EventHandler(this.Button_Ok_Click);
      // 
      // Button_Help
      // 
      resources.ApplyResources(this.Button_Help, "Button_Help");
      this.Button_Help.Name = "Button_Help";
      this.Button_Help.Click += new System.EventHandler(this.Button_Help_Click);
      // 
      // Button_Cancel
      // 
      this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.Button_Cancel, "Button_Cancel");
      this.Button_Cancel.Name = "Button_Cancel";
      this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
      // 
      // Label_ErrorObject
      // 
      resources.ApplyResources(this.Label_ErrorObject, "Label_ErrorObject");
      this.Label_ErrorObject.Name = "Label_ErrorObject";
      // 
      // Text_RootPath
      // 
      this.Text_RootPath.BackColor = System.Drawing.SystemColors.Window;
      this.Text_RootPath.BorderStyle = BorderStyle.None;
      resources.ApplyResources(this.Text_RootPath, "Text_RootPath");
      this.Text_RootPath.Name = "Text_RootPath";
      this.Text_RootPath.ReadOnly = true;
      // 
      // pictureBox1
      // 
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      // 
      // Text_ErrorMessage
      // 
      this.Text_ErrorMessage.BackColor = System.Drawing.SystemColors.Window;
      this.Text_ErrorMessage.BorderStyle = BorderStyle.None;
      resources.ApplyResources(this.Text_ErrorMessage, "Text_ErrorMessage");
      this.Text_ErrorMessage.Name = "Text_ErrorMessage";
      this.Text_ErrorMessage.ReadOnly = true;
      // 
      // button_Offline
      // 
      this.button_Offline.DialogResult = DialogResult.OK;
      resources.ApplyResources(this.button_Offline, "button_Offline");
      this.button_Offline.Name = "button_Offline";
      this.button_Offline.Click += new EventHandler(this.button_Offline_Click);
      // 
      // button_email
      // 
      this.button_email.BackColor = System.Drawing.SystemColors.Window;
      resources.ApplyResources(this.button_email, "button_email");
      this.button_email.Name = "button_email";
      this.button_email.UseVisualStyleBackColor = false;
      this.button_email.Click += new EventHandler(this.button_email_Click);
      // 
      // ExceptionDialog
      // 
      this.AcceptButton = this.Button_Ok;
      resources.ApplyResources(this, "$this");
      this.BackColor = System.Drawing.SystemColors.Window;
      this.CancelButton = this.Button_Cancel;
      this.ControlBox = false;
      this.Controls.Add(this.button_email);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.Button_Ok);
      this.Controls.Add(this.Label_ErrorMessage);
      this.Controls.Add(this.Text_ErrorMessage);
      this.Controls.Add(this.Label_Information);
      this.Controls.Add(this.Text_Information);
      this.Controls.Add(this.Button_Help);
      this.Controls.Add(this.button_Offline);
      this.Controls.Add(this.Button_Cancel);
      this.Controls.Add(this.Label_ErrorObject);
      this.Controls.Add(this.Text_RootPath);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ExceptionDialog";
      this.Opacity = 0.9;
      this.TopMost = false;
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion Windows Form Designer generated code

    private void Button_Ok_Click(object sender, System.EventArgs e)
    {
      this.DialogResult = DialogResult.OK;

      Close();
    }
    /// <summary>
    /// Walk: IParaControl goes to ParaView, IParaView to ParentControl, and Control to Parent. An
    /// IDmObject is recorded and ends the walk. Caption order: a register or document gives
    /// CloseDocument. Next, &amp;&amp; binds before ||, so a non-main ParentForm or a walk that
    /// stopped early gives CloseDialog. With an exception, RemoveComObject applies when the error
    /// object is or lies under a com object, otherwise ExitProgram. Without one, the caption is
    /// CloseAll when registers exist, else CloseProject.
    /// </summary>
    private void DetermineCancelAction(object parent)
    {
      Button_Cancel.Text = Vendor.DriveServiceTool.GuiServices.Properties.Resources.Button_DoNothing;
      register = null;
      form = null;
      document = null;
      errorObject = null;
      while (parent != null)
      {
        if (parent is IRegister)
        {
          register = parent as IRegister;
          break;
        }
        if (parent is System.Windows.Forms.Form && parent != (BService.Instance as IRegisterService).MainForm)
        {
          form = parent as System.Windows.Forms.Form;
          break;
        }
        if (parent is IDocument)
        {
          document = parent as IDocument;
          break;
        }
        if (parent is IParaControl)
          parent = (parent as IParaControl).ParaView;
        else if (parent is IParaView)
          parent = (parent as IParaView).ParentControl;
        else if (parent is System.Windows.Forms.Control)
          parent = (parent as System.Windows.Forms.Control).Parent;
        else if (parent is IDmObject)
        {
          Label_ErrorObject.Text = (parent as IDmObject).RootPath;
          errorObject = parent as IDmObject;
          button_Offline.Show();
          break;
        }
        else
          break;
      }
      if (register != null || document != null)
      {
        Button_Cancel.Text = string.Format(Vendor.DriveServiceTool.GuiServices.Properties.Resources.Button_CloseDocument);
        return;
      }
      if (ParentForm != null && ParentForm != (BService.Instance as IRegisterService).MainForm || parent != null)
      {
        Button_Cancel.Text = Vendor.DriveServiceTool.GuiServices.Properties.Resources.Button_CloseDialog;
        return;
      }
      if (exception != null)
      {
        Button_Cancel.Text = Vendor.DriveServiceTool.GuiServices.Properties.Resources.Button_RemoveComObject;
        // For example, a null ErrorObject passes every test here, so the caption ends as
        // ExitProgram.
        if (! (exception.ErrorObject is ICom) && ! (exception.ErrorObject is IComManager) && (exception.ErrorObject == null || ! (exception.ErrorObject.SearchBackward(typeof(ACom)) is ACom)))
        {
          Button_Cancel.Text = Vendor.DriveServiceTool.GuiServices.Properties.Resources.Button_ExitProgram;
          return;
        }
      }
      else
      {
        if ((BService.Instance as IRegisterService).RegisterHandler.Registers.Length > 0)
        {
          Button_Cancel.Text = Vendor.DriveServiceTool.GuiServices.Properties.Resources.Button_CloseAll;
          return;
        }
        Button_Cancel.Text = Vendor.DriveServiceTool.GuiServices.Properties.Resources.Button_CloseProject;
      }
    }

    /// <summary>
    /// Help failures become warnings instead of escaping the click handler.
    /// </summary>
    private void Button_Help_Click(object sender, System.EventArgs e)
    {
      try
      {
        Help.Show();
      }
      catch (System.Exception eHelp)
      {
        BService.Instance.MessageCollection.AddWarning(eHelp);
      }
    }
    /// <summary>
    /// Uses the error object from the walk, else the exception's. Ordinary objects are raised to
    /// their nearest ICom ancestor; com objects, com managers, projects and cluster managers are
    /// used as they are. If nothing is found, the project is used.
    /// </summary>
    private void button_Offline_Click(object sender, EventArgs e)
    {
      IDmObject baseDmObject = null;
      this.Cursor = Cursors.WaitCursor;
      if (errorObject == null && exception != null)
        errorObject = exception.ErrorObject;
      try
      {
        if (errorObject != null && ! (errorObject is ICom) && ! (errorObject is IComManager) && ! (errorObject is IProject) && ! (errorObject is IDeviceClusterManager))
          baseDmObject = errorObject.SearchBackward<ICom>();
        else
          baseDmObject = errorObject;
        if (baseDmObject == null)
        {
          baseDmObject = BService.Instance.Project;
          // With no online project, the button is disabled. The return still passes through
          // finally, which closes the dialog.
          if (baseDmObject == null || ! baseDmObject.Online)
          {
            button_Offline.Enabled = false;
            return;
          }
        }
        if (BService.Instance.MainForm is IServiceHostProgram)
        {
          // From another thread the host gets a non-blocking request; on its own thread the change
          // runs blocking.
          if (BService.Instance.MainForm.InvokeRequired)
            (BService.Instance.MainForm as IServiceHostProgram).ChangeOnlineStateRequest(baseDmObject, false);
          else
            (BService.Instance.MainForm as IServiceHostProgram).ChangeOnlineStateBlocking(baseDmObject, false);
        }
        else
        {
          // This branch acts on the escalated baseDmObject.
          BService.Instance.MessageCollection.AddLog("Going offline with error object", baseDmObject);
          baseDmObject.Online = false;
        }
      }
      catch (System.Exception eOffline)
      {
        BService.Instance.MessageCollection.AddWarning(eOffline);
      }
      finally
      {
        // The dialog always closes with Cancel, whether going offline succeeded, failed or had
        // nothing to do.
        DialogResult = DialogResult.Cancel;
        Close();
        this.Cursor = Cursors.Default;
      }
    }
    private void button_email_Click(object sender, EventArgs e)
    {
      try
      {
        // Defaults are restored first so settings from an earlier mail don't carry over. In the
        // body, {0} (the default body) is placed last, after message, information and root path.
        BService.Instance.EMail.SetToDefault();
        BService.Instance.EMail.AttachLogFile = BService.Instance.EMail.AttachProject = true;
        BService.Instance.EMail.Subject = "Exception message from " + OEM.ProgramName;
        BService.Instance.EMail.Body = string.Format("***** Exception message ******\n{1}\n\nAdditional Information:\n{2}\n\nObject:\n{3}\n\n\n{0}",
          BService.Instance.EMail.DefaultBody, Text_ErrorMessage.Text, Text_Information.Text, Text_RootPath.Text);
        BService.Instance.EMail.Send();
      }
      catch (System.Exception eEMail)
      {
        // A send failure is both logged and passed on to ProceedException with this dialog as
        // context.
        BService.Instance.MessageCollection.AddError(eEMail);
        BService.Instance.ProceedException(eEMail, this);
      }
    }
    #endregion Methods.Private.GuiMethods.WinFormDesignerSupported
  }
}
