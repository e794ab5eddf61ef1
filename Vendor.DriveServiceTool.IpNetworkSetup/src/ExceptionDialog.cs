/*
 * Shows a modal error dialog for either an IException or a plain Exception, records the error in
 * the message collection given to the constructor, and lets the user choose a follow-up action. A
 * static counter lets only the outermost ShowException call display anything. That call also
 * proposes halting the timer and the communication under static GUID handles, and once the counter
 * falls back to zero it proposes restarting both with the same handles. Before showing,
 * DetermineCancelAction walks the parent chain to store a register, form, document or error object
 * and to set the Cancel button text, which Button_Cancel_Click later compares against the resource
 * strings to pick its action. The dialog is owned by the given window if possible, otherwise by
 * the main form, and if neither works the project is set offline.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IpNetworkSetup;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.OEM_Dialogs;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.DomainBase;

namespace Vendor.DriveServiceTool.IpNetworkSetup
{
	public class ExceptionDialog : Form
	{
		#region SCSI
		private System.Windows.Forms.Label Label_ErrorMessage;
		private System.Windows.Forms.Label Label_Information;
		private System.Windows.Forms.RichTextBox Text_Information;
		/// <summary>
		/// Receives the error of each ShowException call that gets past the nesting check.
		/// </summary>
		private IMessageCollection Msg;
		private System.Windows.Forms.Button Button_Ok;
		private System.Windows.Forms.Button Button_Help;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.Label Label_ErrorObject;
		private System.Windows.Forms.RichTextBox Text_RootPath;
		/// <summary>
		/// Set only by the IException path; while it is non-null, DetermineCancelAction can offer
		/// exiting the program.
		/// </summary>
		private IException exception;
		private Exception UniException;
		/// <summary>
		/// register, form and document are cleared by DetermineCancelAction, which then sets at
		/// most one of them; Button_Cancel_Click reads them to decide what to close.
		/// </summary>
		private IRegister register;
		private System.Windows.Forms.Form form;
		private IDocument document;
		/// <summary>
		/// Set when the parent chain reaches an IDmObject; the Offline and Reopen handlers fall
		/// back to the IException's error object while it is null.
		/// </summary>
		private IDmObject errorObject;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Shared by all instances and counts ShowException calls in progress; it is incremented
		/// inside each try so the matching finally always balances it. Example: an error raised
		/// while a dialog is open moves it from 1 to 2, returns without showing, and the finally
		/// brings it back to 1, so the outer call still holds the halts.
		/// </summary>
		private static int exceptionPending=0;
		private System.Windows.Forms.RichTextBox Text_ErrorMessage;
		private System.Windows.Forms.Button button_Offline;
		private System.Windows.Forms.Button ReOpenCom_button;
		/// <summary>
		/// Non-empty while a timer halt proposed here is held; reset to Empty when the proposal is
		/// refused, so only accepted halts are later released.
		/// </summary>
		private static Guid TimerHaltHandle = Guid.Empty;
		/// <summary>
		/// Same role as TimerHaltHandle, for the communication halt.
		/// </summary>
		private static Guid CommunicationStopHandle = Guid.Empty;
		#endregion
		public ExceptionDialog(IMessageCollection Msg)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Msg = Msg;		
		}
		#region SCSI
		/// <summary>
		/// Runs a garbage collection through BService before closing; a failure there is logged as
		/// a warning and does not stop the close. The OK, Cancel, Offline and Reopen handlers all
		/// end through this method.
		/// </summary>
		public void Close()
		{
			try 
			{
				// Speicherbereinigung durchführen
				BService.Instance.TriggerGarbageCollection();
			}
			catch(Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
			base.Close();
		}

		public void ShowException(IException e, object parent)
		{
            // A null parent is replaced by the dialog itself, so DetermineCancelAction stores this
            // form and offers closing the dialog; showing with itself as owner is tried inside a
            // try, and on failure the main form becomes the owner.
            if (parent == null)
            {
                this.ShowException(e, this as object);
                return;
            }
            try
            {
                // Only the outermost call continues; a nested one returns here, and the finally
                // still decrements the counter.
                if (++ExceptionDialog.exceptionPending > 1)
                {
                    return;
                }

                // The handle is assigned before ProposeHaltTimer receives it; if a halt is already
                // held, the existing handle is kept and no new proposal is made. A refused
                // proposal clears the handle so the finally will not propose a restart for it.
                if ((ExceptionDialog.TimerHaltHandle == Guid.Empty) && (!BService.Instance.ProposeHaltTimer(ExceptionDialog.TimerHaltHandle = Guid.NewGuid(), "ShowException", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 95/*LineNo*/)))
                {
                    ExceptionDialog.TimerHaltHandle = Guid.Empty;
                }

                // Same pattern for halting communication.
                if ((ExceptionDialog.CommunicationStopHandle == Guid.Empty) && (!BService.Instance.ProposeHaltCommunication(ExceptionDialog.CommunicationStopHandle = Guid.NewGuid(), "ShowException", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 104/*LineNo*/)))
                {
                    ExceptionDialog.CommunicationStopHandle = Guid.Empty;
                }
                // IException nach Msg kopieren
                this.Msg.AddError(e);
                // Schreiben in Dialog
                this.exception = e;
                this.Text_ErrorMessage.Text = e.Message;
                this.Text_Information.Text = e.AdditionalInfo;
                try
                {
                    // Any failure reading the root path, such as a missing error object, leaves
                    // the field empty.
                    this.Text_RootPath.Text = e.ErrorObject.RootPath;
                }
                catch (Exception)
                {
                    this.Text_RootPath.Text = "";
                }
                this.Button_Ok.Focus();

                // An error object that is already offline gets no Offline or Reopen button;
                // DetermineCancelAction, called next, can still show them again if the parent
                // chain reaches an IDmObject.
                if ((this.exception != null) && (this.exception.ErrorObject != null) && (!this.exception.ErrorObject.Online))
                {
                    this.button_Offline.Hide();
                    this.ReOpenCom_button.Hide();
                }
                // Must run before ShowDialog, because the Cancel text and stored targets it sets
                // are what the Cancel handler acts on.
                this.DetermineCancelAction(parent);
                #region Geht nur um bei nicht vorhandenem ausgewähltem Ausgangsobjekt letztens immerhin des Mainform als Parent
                // A parent that is a window becomes the owner; if ShowDialog throws with it, the
                // search stops and the main form is tried. A parent that is neither a window nor a
                // control ends the loop.
                while (parent != null)
                {
                    if (parent is IWin32Window)
                    {
                        try
                        {
                            this.ShowDialog(parent as IWin32Window);
                            return;
                        }
                        catch
                        {
                            break;
                        }
                    }
                    else
                    {
                        if (parent is Control)
                        {
                            parent = (parent as Control).Parent;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                try
                {
                    // Fallback owner; the cast expects BService.Instance to be an
                    // IpNetSetupEnvironment, and any exception here leads on to EmergencyReaction.
                    this.ShowDialog(((IpNetSetupEnvironment)BService.Instance).MainForm);
                    return;
                }
                catch
                {
                }
                #endregion
                // Reached only when no owner could show the dialog.
                this.EmergencyReaction();
            }
            finally
            {
                --ExceptionDialog.exceptionPending;
                // The halts are released only when the last pending call finishes: timer first,
                // then communication, each handle cleared after its restart proposal. A failure
                // here is logged as fatal.
                if (ExceptionDialog.exceptionPending == 0) try
                {
                    if (ExceptionDialog.TimerHaltHandle != Guid.Empty)
                    {
                        BService.Instance.ProposeStartTimer(ExceptionDialog.TimerHaltHandle, "ShowException", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 172/*LineNo*/);
                        ExceptionDialog.TimerHaltHandle = Guid.Empty;
                    }
                    if (ExceptionDialog.CommunicationStopHandle != Guid.Empty)
                    {
                        BService.Instance.ProposeStartCommunication(ExceptionDialog.CommunicationStopHandle, "ShowException", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 177/*LineNo*/);
                        ExceptionDialog.CommunicationStopHandle = Guid.Empty;
                    }
                }
                catch (Exception err)
                {
                    BService.Instance.MessageCollection.AddFatalError(err);
                }
            }
        }

        /// <summary>
        /// Sets the current project offline when one is open.
        /// </summary>
        private DialogResult EmergencyReaction()
        {
            // Projekt offline
            if (BService.Instance.Project != null)
            {
                BService.Instance.Project.Online = false;
            }
            return DialogResult.Cancel;
        }

        public void ShowException(Exception e)
        {
            this.ShowException(e, null);
        }

        /// <summary>
        /// The exception's full ToString text becomes the additional information shown.
        /// </summary>
        public void ShowException(Exception e, object parent)
        {
            this.ShowException(e, parent, e.ToString());
        }

		public void ShowException(Exception e, object parent, string Info)
		{
            // An exception that also implements IException goes to the IException overload, which
            // shows its additional info and root path and keeps it for the Offline and Reopen
            // handlers.
            if (e is IException)
            {
                this.ShowException(e as IException, parent);
                return;
            }
            try
            {
                this.UniException = e;
                // Same nesting rule as in the IException overload: only the outermost call shows
                // the dialog.
                if (++ExceptionDialog.exceptionPending > 1)
                {
                    return;
                }
                if ((ExceptionDialog.TimerHaltHandle == Guid.Empty) && (!BService.Instance.ProposeHaltTimer(ExceptionDialog.TimerHaltHandle = Guid.NewGuid(), "ShowException", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 231/*LineNo*/)))
                {
                    ExceptionDialog.TimerHaltHandle = Guid.Empty;
                }
                if ((ExceptionDialog.CommunicationStopHandle == Guid.Empty) && (!BService.Instance.ProposeHaltCommunication(ExceptionDialog.CommunicationStopHandle = Guid.NewGuid(), "ShowException", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 240/*LineNo*/)))
                {
                    ExceptionDialog.CommunicationStopHandle = Guid.Empty;
                }
                // TargetSite and Source are passed only when both exist; otherwise both are given
                // as empty strings.
                if ((e.TargetSite != null) && (e.Source != null))
                {
                    this.Msg.AddError(e.Message, e.TargetSite.ToString(), e.Source.ToString(), "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 248/*LineNo*/);
                }
                else
                {
                    this.Msg.AddError(e.Message, "", "", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 252/*LineNo*/);
                }
                this.Text_ErrorMessage.Text = e.Message;
                // A plain exception has no error object, so the Offline and Reopen buttons and the
                // error-object label start hidden; DetermineCancelAction may still show the two
                // buttons if the parent chain holds an IDmObject.
                this.button_Offline.Hide();
                this.ReOpenCom_button.Hide();
                this.Text_RootPath.Text = "";
                this.Label_ErrorObject.Hide();
                this.Text_Information.Text = Info;
                this.Button_Ok.Focus();
                this.DetermineCancelAction(parent);
                #region Geht nur um bei nicht vorhandenem ausgewähltem Ausgangsobjekt letztens immerhin des Mainform als Parent
                // Unlike the IException path, an exception thrown while examining a parent also
                // ends the search.
                while (parent != null)
                {
                    try
                    {
                        if (parent is IWin32Window)
                        {
                            try
                            {
                                this.ShowDialog(parent as IWin32Window);
                                return;
                            }
                            catch
                            {
                            }
                            break;
                        }
                        else
                        {
                            if (parent is Control)
                            {
                                parent = (parent as Control).Parent;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        break;
                    }
                }
                try
                {
                    this.ShowDialog(((IpNetSetupEnvironment)BService.Instance).MainForm);
                    return;
                }
                catch
                {
                }
                #endregion
            }
            finally
            {
                --ExceptionDialog.exceptionPending;
                // Releases both halts once no call is pending, as in the IException overload.
                if (ExceptionDialog.exceptionPending == 0) try
                {
                    if (ExceptionDialog.TimerHaltHandle != Guid.Empty)
                    {
                        BService.Instance.ProposeStartTimer(ExceptionDialog.TimerHaltHandle, "ShowException", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 306/*LineNo*/);
                        ExceptionDialog.TimerHaltHandle = Guid.Empty;
                    }
                    if (ExceptionDialog.CommunicationStopHandle != Guid.Empty)
                    {
                        BService.Instance.ProposeStartCommunication(ExceptionDialog.CommunicationStopHandle, "ShowException", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 311/*LineNo*/);
                        ExceptionDialog.CommunicationStopHandle = Guid.Empty;
                    }
                }
                catch (Exception err)
                {
                    BService.Instance.MessageCollection.AddFatalError(err);
                }
            }
            try
            {
                // Reached only when neither owner could show the dialog, and not after a return
                // inside the try block.
                this.EmergencyReaction();
            }
            catch (Exception err)
            {
                BService.Instance.MessageCollection.AddFatalError(err);
            }
        }

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; base.Dispose handles the
			// controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Texts and layout come from the form's resources. Button_Ok is the AcceptButton and
		/// Button_Cancel the CancelButton, so Enter and Escape trigger their click handlers; Escape
		/// therefore performs whatever action the Cancel text names. The control box is hidden,
		/// leaving the buttons as the way to close.
		/// </summary>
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
			this.ReOpenCom_button = new System.Windows.Forms.Button();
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
			this.Text_Information.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
			this.Text_RootPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
			this.Text_ErrorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.Text_ErrorMessage, "Text_ErrorMessage");
			this.Text_ErrorMessage.Name = "Text_ErrorMessage";
			this.Text_ErrorMessage.ReadOnly = true;
			// 
			// button_Offline
			// 
			this.button_Offline.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.button_Offline, "button_Offline");
			this.button_Offline.Name = "button_Offline";
			this.button_Offline.Click += new System.EventHandler(this.button_Offline_Click);
			// 
			// ReOpenCom_button
			// 
			this.ReOpenCom_button.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.ReOpenCom_button, "ReOpenCom_button");
			this.ReOpenCom_button.Name = "ReOpenCom_button";
			this.ReOpenCom_button.Click += new System.EventHandler(this.ReOpenCom_button_Click);
			// 
			// ExceptionDialog
			// 
			this.AcceptButton = this.Button_Ok;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.Button_Cancel;
			this.ControlBox = false;
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.Button_Ok);
			this.Controls.Add(this.Label_ErrorMessage);
			this.Controls.Add(this.Text_ErrorMessage);
			this.Controls.Add(this.Label_Information);
			this.Controls.Add(this.Text_Information);
			this.Controls.Add(this.Button_Help);
			this.Controls.Add(this.ReOpenCom_button);
			this.Controls.Add(this.button_Offline);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Label_ErrorObject);
			this.Controls.Add(this.Text_RootPath);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExceptionDialog";
			this.Opacity = 0.9;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Behandlung des Cancel buttons
		/// <summary>
		/// Gives the same result as the button's own DialogResult, but closing through this class's
		/// Close also runs the garbage collection.
		/// </summary>
		private void Button_Ok_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}
		
		/// <summary>
		/// Walks up from parent until it finds something closable or an IDmObject. IParaControl
		/// leads to its ParaView, IParaView to its ParentControl, and Control to its Parent.
		/// IRegister is checked before Form, and the main form is never stored but passed over as a
		/// Control. Any other object ends the walk.
		/// </summary>
		private void DetermineCancelAction(object parent)
		{
            this.Button_Cancel.Text = Properties.Resources.Button_DoNothing;	//"do nothing";
            this.register = null;
            this.form = null;
            this.document = null;
            while (parent != null)
            {
                #region StartParent ist überprüft
                if (parent is IRegister)
                {
                    this.register = parent as IRegister;
                    break;
                }
                if (parent is Form)
                {
                    if ( parent != ((IpNetSetupEnvironment) BService.Instance).MainForm )
                    {
                        this.form = parent as Form;
                        break;
                    }
                }
                if (parent is IDocument)
                {
                    this.document = parent as IDocument;
                    break;
                }
                if (parent is IParaControl)
                {
                    parent = (parent as IParaControl).ParaView;
                    continue;
                }
                if (parent is IParaView)
                {
                    parent = (parent as IParaView).ParentControl;
                    continue;
                }
                if (parent is Control)
                {
                    parent = (parent as Control).Parent;
                    continue;
                }
                // Records the error object for the Offline and Reopen handlers and shows the
                // Offline button; Reopen appears only when SearchFirst for IComManager returns an
                // object.
                if (parent is IDmObject)
                {
                    this.Label_ErrorObject.Text = (parent as IDmObject).RootPath;
                    this.errorObject = parent as IDmObject;
                    this.button_Offline.Show();
                    if (((parent as IDmObject).SearchFirst(typeof(IComManager)) == null))
                    {
                        break;
                    }
                    this.ReOpenCom_button.Show();
                    break;
                }
                break;
                #endregion
            }
            // Text priority: a stored register or document gives close document; a non-main parent
            // form or a walk that stopped on an object gives close dialog; otherwise an IException
            // gives exit program, else close project. Example: a plain Exception with a null
            // parent, on a dialog without a parent form and never given an IException, ends with
            // close project.
            if (((this.register != null) || (this.document != null)))
            {
                this.Button_Cancel.Text = string.Format(Properties.Resources.Button_CloseDocument);	//"close [document|register|diagram]"
                return;
            }
            else if (((this.ParentForm != null) && (this.ParentForm != ((IpNetSetupEnvironment) BService.Instance).MainForm)) || (parent != null))
            {
                this.Button_Cancel.Text = Properties.Resources.Button_CloseDialog;	// "close dialog";
                return;
            }
            else if (this.exception != null)
            {
                this.Button_Cancel.Text = Properties.Resources.Button_ExitProgram;	//"exit program";
                return;
            }
            this.Button_Cancel.Text = Properties.Resources.Button_CloseProject;	//"close project";
        }
		
		/// <summary>
		/// Chooses the action by comparing the button text with the resource strings
		/// DetermineCancelAction assigned, so the two must keep using the same strings. Whatever
		/// the action, the dialog then closes with Cancel.
		/// </summary>
		private void Button_Cancel_Click(object sender, System.EventArgs e)
		{
            if (Button_Cancel.Text == Properties.Resources.Button_ExitProgram)
            {
                ((IpNetSetupEnvironment)BService.Instance).MainForm.Close();
            }
            else if (Button_Cancel.Text == Properties.Resources.Button_CloseDialog)
            {
                // A stored form is closed, unless a document is stored too, in which case the
                // document is closed instead.
                if (form != null)
                {
                    if (document != null)
                    {
                        document.Close();
                    }
                    else
                    {
                        form.Close();
                    }
                }
                else
                {
                    // Without a stored form, the window that hosts this dialog is closed, if any.
                    if (ParentForm != null)
                    {
                        ParentForm.Close();
                    }
                }
            }
            else if (Button_Cancel.Text == Properties.Resources.Button_CloseDocument)
            {
                if (register != null)
                {
                    register.Close();
                }
                else if (document != null)
                {
                    document.Close();
                }
            }
            else if (Button_Cancel.Text == Properties.Resources.Button_CloseProject)
            {
                // Acts only when a project is open, removing it through BProject.
                if (BService.Instance.Project != null)
                    (BService.Instance.Project as BProject).Remove();
            }

			DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion
		#region Handling buttom "Offline"
        /// <summary>
        /// Takes the narrowest sensible part offline: the error object's channel, its communication
        /// manager, or the error object itself.
        /// </summary>
        private void button_Offline_Click(object sender, System.EventArgs e)
        {
            IDmObject errorCom;
            IDmObject comManager = null;
            bool done = false;

            Cursor = Cursors.WaitCursor;

            // When DetermineCancelAction found no IDmObject, the error object of the IException
            // being shown is used.
            if (errorObject == null)
            {
                errorObject = exception.ErrorObject;
            }
            try
            {
                // ErrorObject or upward
                if (errorObject is IComManager)
                {
                    comManager = errorObject;
                }
                else
                {
                    comManager = errorObject.SearchBackward(typeof(IComManager));
                }
                // ein comManager ist gefunden
                if (comManager != null)
                {
                    // With several children on the manager, only the error object's own ICom goes
                    // offline and the others keep running. Example: a manager with three channels
                    // and an error under channel two takes only channel two offline. With one
                    // child or none, the whole manager goes offline.
                    if (comManager.ChildCount > 1)		// wenn mehr als ein Com Kanal an den Managere "angestöpselt ist"
                    {
                        // ErrorObject or upward
                        if (errorObject is ICom)
                        {
                            errorCom = errorObject;
                        }
                        else
                        {
                            errorCom = errorObject.SearchBackward(typeof(ICom));
                        }
                        if (errorCom != null)
                        {
                            BService.Instance.MessageCollection.AddLog("Going offline with error object´s communication channel", errorObject.ToString(), errorCom.ToString(), "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 685/*LineNo*/);
                            errorCom.Online = false;
                            done = true;
                        }
                    }
                    else		// nur ein Comm. Kanal ist angehängg
                    {
                        BService.Instance.MessageCollection.AddLog("Going offline with error object´s communication manager", errorObject.ToString(), comManager.ToString(), "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 692/*LineNo*/);
                        comManager.Online = false;
                        done = true;
                    }
                }
                // Reached when no manager exists or no channel was found; the error object itself
                // then goes offline.
                if (!done)
                {
                    BService.Instance.MessageCollection.AddLog("Going offline with error object", errorObject);
                    errorObject.Online = false;
                    done = true;
                }
            }
            catch (Exception err)
            {
                BService.Instance.MessageCollection.AddWarning(err);
            }
            finally
            {
                // The dialog closes even after a logged failure, and the wait cursor is reset
                // afterwards.
                DialogResult = DialogResult.Cancel;
                Close();
                Cursor = Cursors.Default;
            }
        }
		#endregion
		#region Handling buttom "Reopen-Com"
		/// <summary>
		/// Cycles the error object's communication channel offline and back online, finding the
		/// manager in the same way as the Offline handler.
		/// </summary>
		private void ReOpenCom_button_Click(object sender, System.EventArgs e)
		{
			IDmObject errorCom;
			IDmObject comManager = null;

			Cursor = Cursors.WaitCursor;

			if (errorObject == null)
			{
				errorObject = exception.ErrorObject;
			}
			try
			{
				// ErrorObject or upward
				if (errorObject is IComManager)
				{
					comManager = errorObject;
				}
				else
				{
					comManager = errorObject.SearchBackward(typeof(IComManager));
				}
				// ein comManager ist gefunden
				if (comManager != null)
				{
					// ErrorObject or upward
					if (errorObject is ICom)
					{
						errorCom = errorObject;
					}
                    #region SCSI UsbIoManager
                    else if (errorObject is UsbIoManager)
                    {
                        // A UsbIoManager error object is cycled directly instead of searching for
                        // an ICom.
                        errorCom = errorObject;
                    }
                    #endregion
					else
					{
						errorCom = errorObject.SearchBackward(typeof(ICom));
                    }
					// Without a channel nothing is cycled; the finally still closes the dialog.
					if (errorCom == null)
					{
						return;
					}
					// The dialog is closed and both windows repainted before the channel goes
					// offline and back online, so the cycle runs after the dialog is closed; the
					// finally then closes again.
					DialogResult = DialogResult.Cancel;
					Close();
					Cursor = Cursors.Default;
					this.Refresh();
					((IpNetSetupEnvironment) BService.Instance).MainForm.Refresh();
					BService.Instance.MessageCollection.AddLog("Going offline with error object´s communication channel", errorObject.ToString(), errorCom.ToString(), "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 772/*LineNo*/);
					errorCom.Online = false;
					BService.Instance.MessageCollection.AddLog("Going online with error object´s communication channel", errorObject.ToString(), errorCom.ToString(), "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\2Apps\\3IpNetworkSetup\\ExceptionDialog.cs", 774/*LineNo*/);
					errorCom.Online = true;
				}
				// When no manager is found, nothing happens apart from the close in the finally.
				return;
			}
			catch(Exception err)
			{
				BService.Instance.MessageCollection.AddWarning(err);
			}
			finally
			{
				DialogResult = DialogResult.Cancel;
				Close();
				Cursor = Cursors.Default;
			}
		}
		#endregion
	}
}
