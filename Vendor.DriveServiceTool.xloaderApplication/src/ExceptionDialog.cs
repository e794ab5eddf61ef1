/*
 * Shows an error in a modal dialog and lets the user decide how to react to it. ShowException
 * accepts either an IException, which carries a message, additional info and an error object, or
 * any other Exception. It records the error in the message collection, fills the text boxes,
 * chooses the Cancel action from the parent chain through DetermineCancelAction, and shows the
 * dialog owned by that parent, or by the main form if that fails. A static counter shared by all
 * instances lets only the outermost call show a dialog, and timers and communication stay halted
 * until that call ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.xloaderApplication
{
	public class ExceptionDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label Label_ErrorMessage;
		private System.Windows.Forms.Label Label_Information;
		private System.Windows.Forms.RichTextBox Text_Information;
		private System.Windows.Forms.Button Button_Ok;
		private System.Windows.Forms.Button Button_Help;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.Label Label_ErrorObject;
		private System.Windows.Forms.RichTextBox Text_RootPath;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.RichTextBox Text_ErrorMessage;
		private System.Windows.Forms.Button button_Offline;
		private System.Windows.Forms.Button ReOpenCom_button;
		private System.Windows.Forms.Button button_email;

		/// <summary>
		/// Message collection given to the constructor; every ShowException overload records the
		/// error here before the dialog is shown.
		/// </summary>
		private IMessageCollection Msg;
		/// <summary>
		/// Set only by the IException overload. DetermineCancelAction reads it to choose "Exit
		/// program", and the offline handlers fall back to its ErrorObject.
		/// </summary>
		private IException exception;
		private Exception UniException;
		/// <summary>
		/// register, form and document are reset and at most one of them is set by
		/// DetermineCancelAction, then read by Button_Cancel_Click to decide what to close.
		/// </summary>
		private Vendor.DriveServiceTool.IFrame.IRegister register;
		private Form form;
		private Vendor.DriveServiceTool.IFrame.IDocument document;
		/// <summary>
		/// Set when the parent chain reaches a data-model object. When it is null, the offline and
		/// reopen handlers use exception.ErrorObject instead.
		/// </summary>
		private IDmObject errorObject;
		/// <summary>
		/// Shared by all dialogs and counts nested ShowException calls. A call made while another
		/// is still showing raises it to 2, returns at once, and lowers it back to 1 in its finally
		/// block, so only the outermost call shows a dialog and resumes timers.
		/// </summary>
		static private int exceptionPending = 0;
		/// <summary>
		/// Non-empty only while this class holds a granted halt. The finally blocks use it to know
		/// whether a matching start call is owed.
		/// </summary>
		static private Guid TimerHaltHandle = Guid.Empty;
		static private Guid CommunicationStopHandle = Guid.Empty;

		public string HelpSystemCSHID
		{ get { return 25004.ToString (); } }

		/// <summary>
		/// InitializeComponent has to run first, because it applies the resource caption to Text,
		/// and that caption is then prefixed with the program name.
		/// </summary>
		public ExceptionDialog (IMessageCollection Msg)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent ();

			// Initialize members
			this.Msg = Msg;

			Text = OEM.ProgramName + " " + Text;
		}

		/// <summary>
		/// Hides Form.Close rather than overriding it, since Form.Close is not virtual. Calls made
		/// through this class trigger garbage collection first and record a failure of that step as
		/// a warning, while calls through a Form reference skip it.
		/// </summary>
		public void Close ()
		{
			// Force garbage collection of GUI Software device.
			try {
				BService.Instance.TriggerGarbageCollection ();
			}
			catch (Exception e) {
				BService.Instance.MessageCollection.AddWarning (e);
			}

			base.Close ();
		}

		public void ShowException (IException e, object parent)
		{
			// With no parent, the dialog itself becomes the start of the owner search and the
			// cancel-action search.
			if (null == parent)
			{
				ShowException (e, this);
				return;
			}
			try
			{
				// Nested error: the counter goes to 2, the method returns, and the finally block
				// lowers it to 1. Nothing is shown and nothing is resumed until the outer call
				// ends.
				if (++exceptionPending > 1)
					return;

				// Start halting timers.
				if (TimerHaltHandle == Guid.Empty) {
					TimerHaltHandle = Guid.NewGuid ();
					// If the halt is refused, the handle is cleared so the finally block does not
					// start a timer that this code never halted.
					if (!BService.Instance.ProposeHaltTimer (TimerHaltHandle, "ShowException", @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 97)) {
						TimerHaltHandle = Guid.Empty;
					}
				}

				// Disable message processing.
				if (CommunicationStopHandle == Guid.Empty) {
					CommunicationStopHandle = Guid.NewGuid ();
					if (!BService.Instance.ProposeHaltCommunication (CommunicationStopHandle, "ShowException", @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 106)) {
						CommunicationStopHandle = Guid.Empty;
					}
				}

				// Add the exception to the messages
				Msg.AddError (e);
				exception = e;

				// Display the Exception
				Text_ErrorMessage.Text = e.Message;
				Text_Information.Text = e.AdditionalInfo;
				try
				{
					// A null ErrorObject throws here and is caught, which leaves the root path
					// empty.
					Text_RootPath.Text = e.ErrorObject.RootPath;
				}
				catch (Exception)
				{
					Text_RootPath.Text = "";
				}

				Button_Ok.Focus ();

				// Set visibility of shortcut buttons for switching the device or
				// communication channel online/offline depending on whether 
				// exception has occered at online or offline object.
				if (null != exception && null != exception.ErrorObject && !exception.ErrorObject.Online) {
					button_Offline.Hide ();
					ReOpenCom_button.Hide ();
				}

				// Determine which action is to be taken on closing
				DetermineCancelAction (parent);

				// Find a place in the control cascade that can be used for parenting
				// the error dialog.
				while (null != parent)
				{
					// Every Control is an IWin32Window, so a control parent is used directly as
					// the owner. A parent that is neither goes straight to the main form.
					if (parent is IWin32Window)
					{
						try
						{
							// ShowDialog blocks until the dialog closes. A throw ends the search,
							// and the main form is tried next.
							ShowDialog ((IWin32Window)parent);
							return;
						}
						catch
						{
							break;
						}
					}
					if (!(parent is Control))
					{
						break;
					}
					parent = ((Control) parent).Parent;
				}

				// Try using the main form for parenting
				try
				{
					// If the environment or its main form is missing, or ShowDialog throws, the
					// exception is swallowed and EmergencyReaction runs.
					ShowDialog ((LoaderEnvironment.Instance as LoaderEnvironment).MainForm);
					return;
				}
				catch
				{
				}
				// Massive error, emergency reaction
				EmergencyReaction ();
			}
			finally
			{
				exceptionPending--;
				// Only the outermost call (counter back to 0) resumes timers and communication.
				// Each handle is cleared after its start call so that a later error halts afresh.
				if (exceptionPending == 0) try {
					// Resume halted timers.
					if (TimerHaltHandle != Guid.Empty) {
						BService.Instance.ProposeStartTimer (TimerHaltHandle, @"ShowException", @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 174);
						TimerHaltHandle = Guid.Empty;
					}

					// Resume message processing.
					if (CommunicationStopHandle != Guid.Empty) {
						BService.Instance.ProposeStartCommunication (CommunicationStopHandle, "ShowException", @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 179);
						CommunicationStopHandle = Guid.Empty;
					}
				}
				catch (Exception ex) {
					BService.Instance.MessageCollection.AddFatalError (ex);
				}
			}
		}

		/// <summary>
		/// Switches the whole project offline when a project exists. The returned Cancel is
		/// discarded by both callers.
		/// </summary>
		private System.Windows.Forms.DialogResult EmergencyReaction ()
		{
			if (null != BService.Instance.Project) {
				BService.Instance.Project.Online = false;
			}
			return DialogResult.Cancel;
		}

		public void ShowException (Exception e)
		{
			// Passes a null parent, so owner lookup falls through to the main form. The info text
			// becomes e.ToString().
			ShowException (e, null);
		}

		public void ShowException (Exception e, object parent)
		{
			ShowException (e, parent, e.ToString ());
		}

		public void ShowException (Exception e, object parent, string Info)
		{
			// Errors that implement IException are sent to the richer overload, and Info is
			// ignored for them.
			if (e is IException) {
				ShowException (e as IException, parent);
				return;
			}
			try
			{
				// Save pointer to exception prior to catching.
				UniException = e;

				if (++exceptionPending > 1)
					return;

				// Start halting timers.
				if (TimerHaltHandle == Guid.Empty) {
					TimerHaltHandle = Guid.NewGuid ();
					if (!BService.Instance.ProposeHaltTimer (TimerHaltHandle, "ShowException", @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 233)) {
						TimerHaltHandle = Guid.Empty;
					}
				}

				// Disable message processing.
				if (CommunicationStopHandle == Guid.Empty) {
					CommunicationStopHandle = Guid.NewGuid ();
					if (!BService.Instance.ProposeHaltCommunication (CommunicationStopHandle, "ShowException", @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 242)) {
						CommunicationStopHandle = Guid.Empty;
					}
				}

				// Add the exception to the messages
				// Check e.TargetSite and e.Source if <null>.
				if (e.TargetSite != null  &&  e.Source != null) {
					// TargetSite and Source can be null, for example for an exception that was
					// never thrown. In that case empty strings are logged instead.
					Msg.AddError (e.Message, e.TargetSite.ToString  (), e.Source.ToString (), @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 250);
				} else {
					Msg.AddError (e.Message, "", "", @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 254);
				}


				// Display the Exception
				Text_ErrorMessage.Text = e.Message;
				// A plain exception has no error object, so the offline and reopen shortcuts are
				// hidden and the root path is left empty.
				button_Offline.Hide ();
				ReOpenCom_button.Hide ();
				Text_RootPath.Text = "";
				Label_ErrorObject.Hide ();
				Text_Information.Text = Info;

				Button_Ok.Focus ();
   
				// Determine which action is to be taken on closing
				DetermineCancelAction (parent);

				// Find a place in the control cascade that can be used for parenting
				// the error dialog.
				while (null != parent)
				{
					// Unlike the other overload, a throw from the type checks or from the Parent
					// access also ends the search instead of leaving the method.
					try
					{
						if (parent is IWin32Window)
						{
							try
							{
								ShowDialog ((IWin32Window)parent);
								return;
							}
							catch
							{
							}
							// When ShowDialog threw, the main form is tried next.
							break;
						}
						if (parent is Control)
							parent = ((Control)parent).Parent;
						else
							break;
					}
					catch (Exception)
					{
						break;
					}
				}
				// Try using the main form for parenting
				try
				{
					ShowDialog ((LoaderEnvironment.Instance as LoaderEnvironment).MainForm);
					return;
				}
				catch
				{
				}

			}
			finally
			{
				exceptionPending--;

				// Runs before the emergency step below, so timers and communication are resumed
				// even when no owner could show the dialog.
				if (exceptionPending == 0) try {
					// Resume halted timers.
					if (TimerHaltHandle != Guid.Empty) {
						BService.Instance.ProposeStartTimer (TimerHaltHandle, @"ShowException", @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 308);
						TimerHaltHandle = Guid.Empty;
					}

					// Resume message processing.
					if (CommunicationStopHandle != Guid.Empty) {
						BService.Instance.ProposeStartCommunication (CommunicationStopHandle, "ShowException", @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 313);
						CommunicationStopHandle = Guid.Empty;
					}
				}
				catch (Exception ex) {
					BService.Instance.MessageCollection.AddFatalError (ex);
				}
			}

			// Massive error, emergency reaction
			try
			{
				// Runs only when neither the parent chain nor the main form could show the dialog.
				EmergencyReaction ();
				return;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddFatalError (ex);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not when finalizing.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose ();
				}
			}
			base.Dispose (disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ()
		{
			// Texts, positions and sizes of the controls come from this form's resources. The
			// form's own caption is taken from the "$this" entry.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (ExceptionDialog));
			this.Label_ErrorMessage = new System.Windows.Forms.Label ();
			this.Label_Information = new System.Windows.Forms.Label ();
			this.Text_Information = new System.Windows.Forms.RichTextBox ();
			this.Button_Ok = new System.Windows.Forms.Button ();
			this.Button_Help = new System.Windows.Forms.Button ();
			this.Button_Cancel = new System.Windows.Forms.Button ();
			this.Label_ErrorObject = new System.Windows.Forms.Label ();
			this.Text_RootPath = new System.Windows.Forms.RichTextBox ();
			this.pictureBox1 = new System.Windows.Forms.PictureBox ();
			this.Text_ErrorMessage = new System.Windows.Forms.RichTextBox ();
			this.button_Offline = new System.Windows.Forms.Button ();
			this.ReOpenCom_button = new System.Windows.Forms.Button ();
			this.button_email = new System.Windows.Forms.Button ();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit ();
			this.SuspendLayout ();
			// 
			// Label_ErrorMessage
			// 
			resources.ApplyResources (this.Label_ErrorMessage, "Label_ErrorMessage");
			this.Label_ErrorMessage.Name = "Label_ErrorMessage";
			// 
			// Label_Information
			// 
			resources.ApplyResources (this.Label_Information, "Label_Information");
			this.Label_Information.Name = "Label_Information";
			// 
			// Text_Information
			// 
			resources.ApplyResources (this.Text_Information, "Text_Information");
			this.Text_Information.BackColor = System.Drawing.SystemColors.Window;
			this.Text_Information.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Text_Information.Name = "Text_Information";
			this.Text_Information.ReadOnly = true;
			// 
			// Button_Ok
			// 
			this.Button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources (this.Button_Ok, "Button_Ok");
			this.Button_Ok.Name = "Button_Ok";
			this.Button_Ok.Click += new System.EventHandler (this.Button_Ok_Click);
			// 
			// Button_Help
			// 
			resources.ApplyResources (this.Button_Help, "Button_Help");
			this.Button_Help.Name = "Button_Help";
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources (this.Button_Cancel, "Button_Cancel");
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Click += new System.EventHandler (this.Button_Cancel_Click);
			// 
			// Label_ErrorObject
			// 
			resources.ApplyResources (this.Label_ErrorObject, "Label_ErrorObject");
			this.Label_ErrorObject.Name = "Label_ErrorObject";
			// 
			// Text_RootPath
			// 
			this.Text_RootPath.BackColor = System.Drawing.SystemColors.Window;
			this.Text_RootPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources (this.Text_RootPath, "Text_RootPath");
			this.Text_RootPath.Name = "Text_RootPath";
			this.Text_RootPath.ReadOnly = true;
			// 
			// pictureBox1
			// 
			resources.ApplyResources (this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// Text_ErrorMessage
			// 
			this.Text_ErrorMessage.BackColor = System.Drawing.SystemColors.Window;
			this.Text_ErrorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources (this.Text_ErrorMessage, "Text_ErrorMessage");
			this.Text_ErrorMessage.Name = "Text_ErrorMessage";
			this.Text_ErrorMessage.ReadOnly = true;
			// 
			// button_Offline
			// 
			this.button_Offline.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources (this.button_Offline, "button_Offline");
			this.button_Offline.Name = "button_Offline";
			this.button_Offline.Click += new System.EventHandler (this.button_Offline_Click);
			// 
			// ReOpenCom_button
			// 
			this.ReOpenCom_button.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources (this.ReOpenCom_button, "ReOpenCom_button");
			this.ReOpenCom_button.Name = "ReOpenCom_button";
			this.ReOpenCom_button.Click += new System.EventHandler (this.ReOpenCom_button_Click);
			// 
			// button_email
			// 
			this.button_email.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources (this.button_email, "button_email");
			this.button_email.Name = "button_email";
			this.button_email.UseVisualStyleBackColor = false;
			this.button_email.Click += new System.EventHandler (this.button_email_Click);
			// 
			// ExceptionDialog
			// 
			this.AcceptButton = this.Button_Ok;
			resources.ApplyResources (this, "$this");
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.Button_Cancel;
			// Without a control box the dialog can be closed only through its buttons or the Enter
			// and Escape keys.
			this.ControlBox = false;
			this.Controls.Add (this.button_email);
			this.Controls.Add (this.pictureBox1);
			this.Controls.Add (this.Button_Ok);
			this.Controls.Add (this.Label_ErrorMessage);
			this.Controls.Add (this.Text_ErrorMessage);
			this.Controls.Add (this.Label_Information);
			this.Controls.Add (this.Text_Information);
			this.Controls.Add (this.Button_Help);
			this.Controls.Add (this.ReOpenCom_button);
			this.Controls.Add (this.button_Offline);
			this.Controls.Add (this.Button_Cancel);
			this.Controls.Add (this.Label_ErrorObject);
			this.Controls.Add (this.Text_RootPath);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExceptionDialog";
			this.Opacity = 0.9D;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit ();
			this.ResumeLayout (false);

		}
		#endregion

		/// <summary>
		/// Uses this class's Close, so garbage collection is triggered before the form closes.
		/// </summary>
		private void Button_Ok_Click (object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close ();
		}

		/// <summary>
		/// Walks from the given object through data-model views, parent controls and data-model
		/// objects until one of them identifies what Cancel should close, then sets the caption.
		/// Button_Cancel_Click later acts on that caption.
		/// </summary>
		private void DetermineCancelAction (object parent)
		{
			// Default caption, which is overwritten by one of the four branches after the loop.
			Button_Cancel.Text = Properties.Resources.Button_DoNothing;
			register = null;
			form = null;
			document = null;
			while (parent != null)
			{
				// Each branch that breaks keeps parent non-null. Only a chain that runs out, for
				// example one that climbs through the main form to a null Parent, leaves it null.
				if (parent is IRegister)
				{
					register = parent as IRegister;
					break;
				}
				else if (parent is Form && parent != (LoaderEnvironment.Instance as LoaderEnvironment).MainForm)
				{ // Ignore of main form for performance reason.
					form = parent as Form;
					break;
				}
				else if (parent is IDocument)
				{
					document = parent as IDocument;
					break;
				}
				else if (parent is IParaControl)
				{
					parent = (parent as IParaControl).ParaView;
				}
				else if (parent is IParaView)
				{
					parent = (parent as IParaView).ParentControl;
				}
				else if (parent is Control)
				{
					parent = (parent as Control).Parent;
				}
				else if (parent is IDmObject)
				{
					// Records the object as the error object and shows the device-offline
					// shortcut. The channel reopen shortcut is shown only if a communication
					// manager is found below it.
					Label_ErrorObject.Text = (parent as IDmObject).RootPath;
					errorObject = parent as IDmObject; // Store the error object
					button_Offline.Show();            // Turn on the possibility to put device offline
					if (null != (parent as IDmObject).SearchFirst(typeof(IComManager))) {  // Turn on the possibility to put comunication object offline
						ReOpenCom_button.Show();   
					}
					break;
				}
				else
				{
					break;
				}
			}
			// When a document is interactive, it first has to be unregistered.
			if (null != register || null != document)
			{
				// A register or a document takes priority over every other caption.
				Button_Cancel.Text = String.Format(Properties.Resources.Button_CloseDocument);
			}
			// When a component other than the main window is active, the caption becomes "Close Dialog"
			else if (null != ParentForm && ParentForm != (LoaderEnvironment.Instance as LoaderEnvironment).MainForm || null != parent)
			{
				Button_Cancel.Text = Properties.Resources.Button_CloseDialog;
			}
			// When a program exception is shown, the caption becomes "Exit program"
			else if (null != exception)
			{
				Button_Cancel.Text = Properties.Resources.Button_ExitProgram;
			}
			// Otherwise the caption becomes "Close project"
			else
			{
				Button_Cancel.Text = Properties.Resources.Button_CloseProject;
			}
		}

		/// <summary>
		/// The caption acts as the mode here. Each branch compares the button text with the same
		/// resource strings set in DetermineCancelAction, and every branch ends by closing this
		/// dialog with Cancel.
		/// </summary>
		private void Button_Cancel_Click (object sender, System.EventArgs e)
		{
			if (Button_Cancel.Text == Properties.Resources.Button_ExitProgram)
			{
				(LoaderEnvironment.Instance as LoaderEnvironment).MainForm.Close ();
			}
			else if (Button_Cancel.Text == Properties.Resources.Button_CloseDialog)
			{
				if (null != form)
				{
					if (document != null)
					{
						document.Close ();
					}
					else
					{
						form.Close ();
					}
				}
				else
				{
					// Without a stored form, this dialog's own parent form is closed, if it has
					// one.
					if (ParentForm != null)
						ParentForm.Close ();
				}
			}
			else if (Button_Cancel.Text == Properties.Resources.Button_CloseDocument)
			{
				if (register != null)
				{
					register.Close ();
				}
				else if (document != null)
				{
					document.Close ();
				}
			}
			else if (Button_Cancel.Text == Properties.Resources.Button_CloseProject)
			{
				// Same reaction as EmergencyReaction: the whole project goes offline.
				if (null != BService.Instance.Project) {
					BService.Instance.Project.Online = false;
				}
			}
			DialogResult = DialogResult.Cancel;
			Close ();
		}

		/// <summary>
		/// Chooses the smallest scope to switch offline: a single channel when its communication
		/// manager has several children, otherwise the whole manager, and the error object itself
		/// when neither is found. The dialog always closes with Cancel.
		/// </summary>
		private void button_Offline_Click (object sender, System.EventArgs e)
		{
			IDmObject com_man = null;
			IDmObject com = null;
			bool offline_done = false;

			Cursor = Cursors.WaitCursor;

			if (null == errorObject) {
				// Reached when the parent chain held no data-model object. This relies on the
				// exception field set by the IException overload.
				errorObject = exception.ErrorObject; // Use the error Object from the exception information
			}

			try {
				if (errorObject is IComManager) {
					com_man = errorObject;
				}
				else {
					com_man = errorObject.SearchBackward (typeof (IComManager));
				}

				if (null != com_man) {
					// Example: a manager with 2 channels takes only the failing channel offline.
					// With 1 channel the manager itself goes offline. If no channel is found, the
					// object is handled by the fallback below.
					if (com_man.ChildCount > 1) {
						// Try to go offline with the communication channel where the
						// error occured.
						if (errorObject is ICom) {
							com = errorObject;
						}
						else {
							com = errorObject.SearchBackward (typeof (ICom));
						}
						if (null != com) {
							BService.Instance.MessageCollection.AddLog ("Going offline with error object´s communication channel", errorObject.ToString (), com.ToString (), @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 665);
							com.Online = false;
							offline_done = true;
						}
					}
					else {
						// Request offline message with registered objects.
						BService.Instance.MessageCollection.AddLog ("Going offline with error object´s communication manager", errorObject.ToString (), com_man.ToString (), @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 672);
						com_man.Online = false;
						offline_done = true;
					}
				}
				// When neither device nor a communication channel could be switched offline, take drastic measurements
				if (!offline_done) {
					BService.Instance.MessageCollection.AddLog ("Going offline with error object", errorObject);
					errorObject.Online = false;
					offline_done = true;
				}
			}
			catch (Exception ex) {
				BService.Instance.MessageCollection.AddWarning (ex);
			}
			finally {
				DialogResult = DialogResult.Cancel;
				Close ();
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Restarts the failing channel by switching it offline and then online. A USB
		/// communication manager is treated as its own channel. If no manager or channel is found,
		/// the method returns and the finally block still closes the dialog.
		/// </summary>
		private void ReOpenCom_button_Click (object sender, System.EventArgs e)
		{
			IDmObject com_man = null;
			IDmObject com = null;

			Cursor = Cursors.WaitCursor;

			if (null == errorObject) {
				errorObject = exception.ErrorObject; // Use the error Object from the exception information
			}

			try {
				if (errorObject is IComManager) {
					com_man = errorObject;
				}
				else {
					com_man = errorObject.SearchBackward (typeof (IComManager));
				}

				if (null != com_man) {
					// Try to go online and off with the communication channel where the
					// error occured.
					if (errorObject is ICom) {
						com = errorObject;
					}
					else if (errorObject is AComManager && (errorObject as AComManager).InterfaceHardware == InterfaceType.inf_USB) {
						com = errorObject;
					}
					else {
						com = errorObject.SearchBackward (typeof (ICom));
					}
					if (null == com) {
						return;
					}
					// The dialog is closed and the windows are repainted before the switch, so the
					// switch runs with the dialog already gone. The finally block calls Close a
					// second time.
					DialogResult = DialogResult.Cancel;
					Close ();
					Cursor = Cursors.Default;
					this.Refresh ();
					(LoaderEnvironment.Instance as LoaderEnvironment).MainForm.Refresh ();
					BService.Instance.MessageCollection.AddLog ("Going offline with error object´s communication channel", errorObject.ToString (), com.ToString (), @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 752);
					com.Online = false;
					BService.Instance.MessageCollection.AddLog ("Going online with error object´s communication channel", errorObject.ToString (), com.ToString (), @"C:\TWS\Personalizer_DB\DriveServiceTool\2Apps\2CommissioningLoader\ExceptionDialog.cs", 754);
					com.Online = true;
				}
				return;
			}
			catch (Exception ex) {
				BService.Instance.MessageCollection.AddWarning (ex);
				return;
			}
			finally {
				// Ensure exception dialog being closed.
				// Clicking ok button does not necessarily close exception dialog should an error occur during online / offline.
				DialogResult = DialogResult.Cancel;
				Close ();
				Cursor = Cursors.Default;
			}
		}

		private void button_email_Click (object sender, System.EventArgs e)
		{
			// Send exception as email.
			try {
				// The mail is reset to defaults first, so nothing from an earlier message carries
				// over.
				BService.Instance.EMail.SetToDefault ();
				BService.Instance.EMail.Subject = string.Format ("Exception message from commissioning loader of {0}", OEM.ProgramName);
				// {0}–{2} are the displayed error message, info and object path. {3} is the
				// program name, {4} and {5} are the current date and time, and {6}–{9} are the
				// user, machine, operating system and product version.
				BService.Instance.EMail.Body = string.Format ("{3} commissioning loader exception occurred at {4} {5}.\n\nUser: {6}\nMachine: {7}\nOperating system: {8}\nCommissioning loader version: {9}\n\nError Message:\n{0}\n\nAdditional information:\n{1}\n\nObject:\n{2}\n\n", Text_ErrorMessage.Text, Text_Information.Text, Text_RootPath.Text, OEM.ProgramName, DateTime.Now.ToLongDateString (), DateTime.Now.ToLongTimeString (), Environment.UserName, Environment.MachineName, Environment.OSVersion, Application.ProductVersion);
				BService.Instance.EMail.Send ();
			}
			catch (Exception ex) {
				// A failed send is recorded and then handed to ProceedException with this dialog
				// as the parent.
				BService.Instance.MessageCollection.AddError (ex);
				BService.Instance.ProceedException (ex, this);
			}
		}
	}
}
