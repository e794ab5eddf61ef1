/*
 * A modal error dialog that shows an exception's message, extra detail and error-object path,
 * records the error in the message collection, and offers recovery actions for the failing device
 * communication. Both ShowException paths share one static counter and two static halt handles:
 * only the outermost call halts the timer and communication, and its finally block proposes a
 * restart once the counter is back at zero. DetermineCancelAction walks the parent chain to label
 * the cancel button and reveal the offline/reopen buttons. The button handlers then take a channel
 * offline, cycle it, or mail a report. If no owner window can host the dialog, EmergencyReaction
 * sets the project offline.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.ServiceEnvironment {
	public partial class ExceptionDialog : Form {
		/// <summary>
		/// Static count of ShowException calls in progress across all dialog instances. A nested
		/// call sees a value above 1 and returns without showing anything. Every call's finally
		/// decrements it, so the halt is lifted only when the last call leaves.
		/// </summary>
		private static int exceptionPending = 0;
		/// <summary>
		/// Handles passed to ProposeHaltTimer and ProposeHaltCommunication. Guid.Empty means no
		/// halt is held, because none was requested or the proposal was refused. The finally blocks
		/// therefore propose a restart only for handles that were accepted.
		/// </summary>
		private static Guid
			TimerHaltHandle			= Guid.Empty,
			CommunicationStopHandle	= Guid.Empty;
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
		/// <summary>
		/// Message collection given to the constructor; each ShowException adds the error here
		/// before the dialog is displayed.
		/// </summary>
		IMessageCollection		Msg;
		private System.Windows.Forms.RichTextBox Text_ErrorMessage;
		/// <summary>
		/// Set only by the IException path; DetermineCancelAction and both recovery handlers read
		/// its ErrorObject.
		/// </summary>
		IException				exception					= null;
		Exception				UniException				= null;
		System.Windows.Forms.Button button_Offline;
		System.Windows.Forms.Button ReOpenCom_button;
		/// <summary>
		/// Filled in by DetermineCancelAction, which resets all of them first and then sets at most
		/// one before it stops walking.
		/// </summary>
		IRegister				register					= null;
		Form					form						= null;
		System.Windows.Forms.Button button_email;
		IDocument				document					= null;
		/// <summary>
		/// Set when the parent walk reaches an IDmObject; the offline and reopen handlers fall back
		/// to exception.ErrorObject while it is null.
		/// </summary>
		IDmObject				errorObject					= null;

		public virtual IHelpContext Help {
			get {
				// Builds a fresh help context from a fixed topic id each time the property is
				// read.
				return new AHelpContext(25004.ToString());
			}
		}
		//==========================================================================
		//	Konstruktoren
		//==========================================================================
		public ExceptionDialog(IMessageCollection Msg) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Msg = Msg;
			// Prefixes the designer-provided title with the program name.
			this.Text = OEM_Resources.OEM.ProgramName + " " + this.Text;
		}
		/// <summary>
		/// Hides Form.Close with new, so the garbage-collection step runs only when Close is called
		/// through an ExceptionDialog reference. A failure there is logged as a warning and does
		/// not stop the close.
		/// </summary>
		public new void Close() {
			try {
				BService.Instance.TriggerGarbageCollection();
			} catch(System.Exception e) {
				BService.Instance.MessageCollection.AddWarning(e);
			}
			base.Close();
		}
		public void ShowException(IException e, object parent) {
			if(parent == null) parent = ((IRegisterService)BService.Instance).MainForm;

			try {
				// Set before the reentrancy check, so it also runs for nested calls that return
				// early.
				button_email.Visible = BService.Instance.EMail.Enabled;

				exceptionPending++;
				// The early return still runs the finally block, which undoes this increment.
				if(exceptionPending > 1) return;
				if(TimerHaltHandle == Guid.Empty) {
					TimerHaltHandle = Guid.NewGuid();
					// A refused proposal clears the handle so the finally block won't try to
					// restart a halt that never happened.
					if(!BService.Instance.ProposeHaltTimer(TimerHaltHandle)) TimerHaltHandle = Guid.Empty;
				}
				if(CommunicationStopHandle == Guid.Empty) {
					CommunicationStopHandle = Guid.NewGuid();
					if(!BService.Instance.ProposeHaltCommunication(CommunicationStopHandle)) CommunicationStopHandle = Guid.Empty;
				}

				Msg.AddError(e);

				exception = e;
				Text_ErrorMessage.Text = e.Message;
				// Because && binds tighter than ||, the inner-exception text is used whenever
				// AdditionalInfo is null. For an empty string it is used only when e is an
				// Exception with an inner exception; otherwise the empty AdditionalInfo is shown.
				if(e.AdditionalInfo == null || e.AdditionalInfo.Equals("") && e is Exception && e.InnerException != null) {
					Text_Information.Text = AException.GetUnderlineExceptionMessages(e.InnerException, " ---> ");
				} else {
					Text_Information.Text = e.AdditionalInfo;
				}
				try {
					// Any failure while reading the root path, such as a missing error object,
					// leaves the field blank.
					Text_RootPath.Text = e.ErrorObject.RootPath;
				} catch(Exception) {
					Text_RootPath.Text = "";
				}
				Button_Ok.Focus();
				// Hides recovery buttons for an error object that is already offline.
				// DetermineCancelAction below may show them again if the parent chain reaches an
				// IDmObject.
				if(exception != null && exception.ErrorObject != null && !exception.ErrorObject.Online) {
				    this.button_Offline.Hide();
				    this.ReOpenCom_button.Hide();
				}

				DetermineCancelAction(parent);

				// Owner lookup order: the parent as a window, then the form holding a parent
				// control, then the main form. Each failure is swallowed so the next choice is
				// tried.
				if(parent != null) {
					try {
						if(parent is IWin32Window) {
							ShowDialog(parent as IWin32Window);
							return;
						}
						if(parent is Control) {
							ShowDialog((parent as Control).FindForm() as IWin32Window);
							return;
						}
					} catch {}
				}

				try {
					ShowDialog(((IRegisterService)BService.Instance).MainForm as IWin32Window);
					return;
				} catch {}

				// Reached only when every ShowDialog attempt threw.
				EmergencyReaction();
			} finally {
				exceptionPending--;
				// Only the call that brings the count back to zero restarts the timer and
				// communication; failures here are logged as fatal.
				if(exceptionPending == 0) try {
					if(TimerHaltHandle != Guid.Empty) {
						BService.Instance.ProposeStartTimer(TimerHaltHandle);
						TimerHaltHandle = Guid.Empty;
					}
					if(CommunicationStopHandle != Guid.Empty) {
						BService.Instance.ProposeStartCommunication(CommunicationStopHandle);
						CommunicationStopHandle = Guid.Empty;
					}
				} catch(Exception exc) {
					((IBaseService)BService.Instance).MessageCollection.AddFatalError(exc);
				}
			}
		}
		/// <summary>
		/// Falls back to taking the whole project offline when the dialog cannot be shown.
		/// </summary>
		private System.Windows.Forms.DialogResult EmergencyReaction() {
			if(((IBaseService)BService.Instance).Project != null) {
				((IBaseService)BService.Instance).Project.Online = false;
			}
			return System.Windows.Forms.DialogResult.Cancel;
		}
		public void ShowException(Exception e)						{ this.ShowException(e, null); }
		/// <summary>
		/// Builds the detail text from the inner-exception chain plus the parent's description. For
		/// example, inner "A" wrapping inner "B" gives "\n ---&gt; A\n ---&gt; B".
		/// </summary>
		public void ShowException(Exception e, object parent) {
			string str	= "";

			for(Exception x = e.InnerException; x != null; x = x.InnerException) {
				str += "\n ---> " + x.Message;
			}
			if(parent != null) {
				str += "\r\nparent: " + parent.ToString();
			}
			this.ShowException(e, parent, str);
		}
		public void ShowException(Exception e, object parent, string Info) {
			// IException instances go to the richer overload, and the Info text is dropped.
			if(e is IException) {
				this.ShowException(e as IException, parent);
				return;
			}

			try {
				button_email.Visible = BService.Instance.EMail.Enabled;
				// Stored even when the reentrancy check below returns early.
				UniException = e;

				exceptionPending++;
				if(exceptionPending > 1) return;
				if(TimerHaltHandle == Guid.Empty) {
					TimerHaltHandle = Guid.NewGuid();
					if(!BService.Instance.ProposeHaltTimer(TimerHaltHandle)) TimerHaltHandle = Guid.Empty;
				}
				if(CommunicationStopHandle == Guid.Empty) {
					CommunicationStopHandle = Guid.NewGuid();
					if(!BService.Instance.ProposeHaltCommunication(CommunicationStopHandle)) CommunicationStopHandle = Guid.Empty;
				}

				string		str	= e.Message;

				if(e.InnerException != null) {
					str += AException.GetUnderlineExceptionMessages(e.InnerException, "\n ---> ");
				}
				// The target site and stack trace are recorded only when both TargetSite and
				// Source are set.
				if(e.TargetSite != null && e.Source != null) {
					Msg.AddError(str, e.TargetSite.ToString(), e.StackTrace);
				} else {
					Msg.AddError(str, "", "");
				}
				Text_ErrorMessage.Text = e.Message;
				// A plain exception has no error object, so the recovery buttons, root path and
				// its label start hidden.
				this.button_Offline.Hide();
				this.ReOpenCom_button.Hide();
				Text_RootPath.Text = "";
				Label_ErrorObject.Hide();
				Text_Information.Text = Info;
				this.Button_Ok.Focus();

				this.DetermineCancelAction(parent);

				if(parent != null) {
					try {
						if(parent is IWin32Window) {
							ShowDialog(parent as IWin32Window);
							return;
						}
						if(parent is Control) {
							ShowDialog((parent as Control).FindForm() as IWin32Window);
							return;
						}
					} catch {}
				}

				try {
					// Without a registered main form, the error is shown in a plain message box
					// instead of this dialog.
					if(BService.Instance is IRegisterService && ((IRegisterService)BService.Instance).MainForm != null) {
						ShowDialog(((IRegisterService)BService.Instance).MainForm as IWin32Window);
					} else {
						MessageBox.Show(e.Message + "\n\nDetails:" + Info, GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					return;
				} catch {}
			} finally {
				exceptionPending--;
				if(exceptionPending == 0) try {
					if(TimerHaltHandle != Guid.Empty) {
						BService.Instance.ProposeStartTimer(TimerHaltHandle);
						TimerHaltHandle = Guid.Empty;
					}
					if(CommunicationStopHandle != Guid.Empty) {
						BService.Instance.ProposeStartCommunication(CommunicationStopHandle);
						CommunicationStopHandle = Guid.Empty;
					}
				} catch(Exception exc) {
					((IBaseService)BService.Instance).MessageCollection.AddFatalError(exc);
				}
			}

			// Reached only when the display block threw; every successful path returns inside the
			// try.
			try {
				EmergencyReaction();
			} catch(Exception exc) {
				((IBaseService)BService.Instance).MessageCollection.AddFatalError(exc);
			}
		}
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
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
            this.Text_Information.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Information.Name = "Text_Information";
            this.Text_Information.ReadOnly = true;
            // 
            // Button_Ok
            // 
            resources.ApplyResources(this.Button_Ok, "Button_Ok");
            this.Button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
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
            resources.ApplyResources(this.Button_Cancel, "Button_Cancel");
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
            resources.ApplyResources(this.button_Offline, "button_Offline");
            this.button_Offline.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Offline.Name = "button_Offline";
            this.button_Offline.Click += new System.EventHandler(this.button_Offline_Click);
            // 
            // ReOpenCom_button
            // 
            resources.ApplyResources(this.ReOpenCom_button, "ReOpenCom_button");
            this.ReOpenCom_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ReOpenCom_button.Name = "ReOpenCom_button";
            this.ReOpenCom_button.Click += new System.EventHandler(this.ReOpenCom_button_Click);
            // 
            // button_email
            // 
            this.button_email.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.button_email, "button_email");
            this.button_email.Name = "button_email";
            this.button_email.UseVisualStyleBackColor = false;
            this.button_email.Click += new System.EventHandler(this.button_email_Click);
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
		/// <summary>
		/// Goes through the new Close, so garbage collection is triggered.
		/// </summary>
		private void Button_Ok_Click(object sender, System.EventArgs e) {
			DialogResult = DialogResult.OK;
			this.Close();
		}
		/// <summary>
		/// Climbs IParaControl to ParaView, IParaView to ParentControl, and Control to Parent. It
		/// stops at the first IRegister, a non-main Form, an IDocument, an IDmObject (which shows
		/// the recovery buttons) or an unknown type, then picks the cancel label. A document or
		/// register gives close-document. A stopped walk with a non-null parent gives close-dialog.
		/// An IException gives remove-com-object or exit-program. Otherwise the label depends on
		/// whether any registers are open.
		/// </summary>
		private void DetermineCancelAction(object parent) {
			Button_Cancel.Text = Properties.Resources.Button_DoNothing;
			register		= null;
			form			= null;
			document		= null;
			while(parent != null) {
				if(parent is IRegister) {
					register	= parent as IRegister;
					break;
				}
				if(parent is Form && parent != ((IRegisterService)BService.Instance).MainForm) {
					form		= parent as Form;
					break;
				}
				if(parent is IDocument) {
					document	= parent as IDocument;
					break;
				}
				if(parent is IParaControl) {
					parent = (parent as IParaControl).ParaView;
				} else if(parent is IParaView) {
					parent = (parent as IParaView).ParentControl;
				} else if(parent is Control) {
					parent = (parent as Control).Parent;
				} else if(parent is IDmObject) {
					Label_ErrorObject.Text	= (parent as IDmObject).RootPath;
					errorObject				= parent as IDmObject;
					button_Offline.Show();
					if((parent as IDmObject).SearchFirst(typeof(IComManager)) != null) {
						ReOpenCom_button.Show();
					}
					break;
				} else {
					break;
				}
			}
			if(register != null || document != null) {
				Button_Cancel.Text = string.Format(Properties.Resources.Button_CloseDocument);
			} else if((ParentForm != null && ParentForm != (BService.Instance as ServiceEnv).MainForm) || parent != null) {
				Button_Cancel.Text = Properties.Resources.Button_CloseDialog;
			} else if(exception != null) {
				Button_Cancel.Text = Properties.Resources.Button_RemoveComObject;
				// Falls back to exit-program unless the error object is an ICom or IComManager, or
				// has an ACom found by SearchBackward.
				if(!(exception.ErrorObject is ICom) && !(exception.ErrorObject is IComManager) && ! (exception.ErrorObject != null && exception.ErrorObject.SearchBackward(typeof(ACom)) is ACom)) {
					Button_Cancel.Text = Properties.Resources.Button_ExitProgram;
				}
			} else if(((IRegisterService)BService.Instance).RegisterHandler.Registers.Length > 0) {
				Button_Cancel.Text = Properties.Resources.Button_CloseAll;
			} else {
				Button_Cancel.Text = Properties.Resources.Button_CloseProject;
			}
		}
		/// <summary>
		/// Help failures are only logged as warnings.
		/// </summary>
		private void Button_Help_Click(object sender, System.EventArgs e) {
			try {
				Help.Show();
			} catch(System.Exception exc) {
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}
		private void Button_ErrorObject_Click(object sender, System.EventArgs e) {
			if(exception != null && exception.ErrorObject != null) {
				(BService.Instance as ServiceEnv).PropertiesDmObjectView.ShowObject(exception.ErrorObject);
			}
		}
		/// <summary>
		/// Finds the IComManager (the error object itself or an ancestor). With more than one
		/// child, only the ICom channel above the error goes offline; with one child or fewer, the
		/// whole manager does. For example, with 3 children only the channel is dropped. The dialog
		/// always closes with Cancel.
		/// </summary>
		private void button_Offline_Click(object sender, System.EventArgs e) {
			IDmObject val_offline = null;
			IDmObject manager = null;
			bool offline_done = false;

			this.Cursor = Cursors.WaitCursor;
			if (this.errorObject == null)
			{
				this.errorObject = this.exception.ErrorObject;
			}
			try
			{
				if (this.errorObject is IComManager)
				{
					manager = this.errorObject;
				}
				else
				{
					manager = this.errorObject.SearchBackward(typeof(IComManager));
				}
				if (manager != null)
				{
					if (manager.ChildCount > 1)
					{
						if (this.errorObject is ICom)
						{
							val_offline = this.errorObject;
						}
						else
						{
							val_offline = this.errorObject.SearchBackward(typeof(ICom));
						}
						if (val_offline != null)
						{
							BService.Instance.MessageCollection.AddLog("Going offline with error object´s communication channel", this.errorObject.ToString(), val_offline.ToString());
							val_offline.Online = false;
							offline_done = true;
						}
					}
					else
					{
						BService.Instance.MessageCollection.AddLog("Going offline with error object´s communication manager", this.errorObject.ToString(), manager.ToString());
						manager.Online = false;
						offline_done = true;
					}
				}
				// Covers the cases with no manager, or a multi-child manager where no ICom was
				// found: the error object itself goes offline.
				if (!offline_done)
				{
					BService.Instance.MessageCollection.AddLog("Going offline with error object", this.errorObject);
					this.errorObject.Online = false;
					offline_done = true;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
			finally
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Cycles Online off and on for the error's ICom channel; for USB channel types the whole
		/// manager is cycled instead.
		/// </summary>
		private void ReOpenCom_button_Click(object sender, System.EventArgs e) {
			IDmObject com = null;
			IDmObject manager = null;

			this.Cursor = Cursors.WaitCursor;
			if (errorObject == null)
			{
				errorObject = exception.ErrorObject;
			}
			try
			{
				if (errorObject is IComManager)
				{
					manager = errorObject;
				}
				else
				{
					manager = errorObject.SearchBackward(typeof(IComManager));
				}
				if (manager != null)
				{
					if (errorObject is ICom)
					{
						com = errorObject;
					}
					else
					{
						com = errorObject.SearchBackward(typeof(ICom));
					}
					if (com == null)
					{
						// Returning here still runs the finally block, so the dialog closes.
						return;
					}
					if ((com is IUSBCom) || (com is IUSBSIOCom))
					{
						com = manager;
					}
					BService.Instance.MessageCollection.AddLog("Going offline with error object´s communication channel", errorObject.ToString(), com.ToString());
					com.Online = false;
					BService.Instance.MessageCollection.AddLog("Going online with error object´s communication channel", errorObject.ToString(), com.ToString());
					com.Online = true;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
			finally
			{
				try
				{
					this.DialogResult = DialogResult.Cancel;
					this.Close();
					this.Cursor = Cursors.Default;
					this.Refresh();
					(BService.Instance as IRegisterService).MainForm.Refresh();
				}
				catch (Exception exc2)
				{
					BService.Instance.MessageCollection.AddWarning(exc2);
				}
			}
		}

		/// <summary>
		/// Resets the mail settings, attaches the log and project, and fills the body with the
		/// message, detail and root path, with DefaultBody ({0}) placed last. On failure, the
		/// exception is logged as an error and passed to ProceedException with this dialog as the
		/// parent.
		/// </summary>
		private void button_email_Click(object sender, System.EventArgs e) {
			try {
				BService.Instance.EMail.SetToDefault();
				BService.Instance.EMail.AttachLogFile = BService.Instance.EMail.AttachProject = true;
				BService.Instance.EMail.Subject = string.Format("Exception message from {0}", OEM_Resources.OEM.ProgramName);

				BService.Instance.EMail.Body = string.Format(
					"***** Exception message ******\n" +
					"{1}\n\n" +
					"Additional Information:\n" +
					"{2}\n\n"+
					"Object:\n" +
					"{3}\n\n\n"+
					"{0}", 
					BService.Instance.EMail.DefaultBody,
					this.Text_ErrorMessage.Text,
					this.Text_Information.Text,
					this.Text_RootPath.Text);

				BService.Instance.EMail.Send();

			} catch(Exception exc) {
				BService.Instance.MessageCollection.AddError(exc);
				BService.Instance.ProceedException(exc, this);
			}
		}
	}
}
