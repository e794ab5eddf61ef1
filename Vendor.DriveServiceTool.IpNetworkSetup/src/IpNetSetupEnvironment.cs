/*
 * Acts as the application's service object: it assigns itself to ABaseService.xxxServiceInstance,
 * keeps the UI culture of the main form in step, and relays online-state changes of the current
 * project as separate project and device events. NewProject closes any previous project, taking it
 * offline and detaching the relay handlers, before attaching them to the new one. Exceptions are
 * logged to the message collection and shown in dialogs. Dialog calls from worker threads are
 * marshalled onto the main form's thread, and a static flag plus a sync object keep dialogs from
 * stacking.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DomainBase;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.IpNetworkSetup
{
	public class IpNetSetupEnvironment : BService
	{
		private UICultureChanger uiCultureChanger;
		private IDirectories directories;
		
		public IpNetSetupEnvironment(Form1 mainForm)
		{
			MainForm = mainForm;
			ABaseService.xxxServiceInstance = this;
			uiCultureChanger = new UICultureChanger();
			uiCultureChanger.AddForm(mainForm);
			// Every apply option is turned on, so a culture change re-applies layout, direction,
			// help and size as well as text.
			uiCultureChanger.ApplyLocation = uiCultureChanger.ApplyText = uiCultureChanger.ApplyToolTip = uiCultureChanger.ApplyRightToLeft = uiCultureChanger.ApplyRightToLeftLayout = uiCultureChanger.ApplyHelp = uiCultureChanger.ApplySize = true;

			directories = new Directories();

			// The relay handlers are created once and kept in fields, so CloseProject can detach
			// the same handlers that NewProject attached.
			p__AfterOnlineStateChanged = new DmObjectHandler(p_AfterOnlineStateChanged);
			p__BeforeOnlineStateChanged = new DmObjectHandler(p_BeforeOnlineStateChanged);
		}
		
		public void CloseProject()
		{
			if (Project != null)
			{
				// The project goes offline before the handlers are detached, so any online-state
				// notification this change raises still passes through the relays.
				Project.Online = false;
				Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.AfterOnlineStateChanged -= new DmObjectHandler(p__AfterOnlineStateChanged);
				Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.BeforeOnlineStateChanged -= new DmObjectHandler(p__BeforeOnlineStateChanged);
			}
			ReleaseProject();
		}

		public override void NewProject(IProject p)
		{
			// The old project is taken offline and unhooked first, so its events cannot reach the
			// relays after the new project replaces it.
			CloseProject();
			base.NewProject(p);
			p.AfterOnlineStateChanged += new DmObjectHandler(p__AfterOnlineStateChanged);
			p.BeforeOnlineStateChanged += new DmObjectHandler(p__BeforeOnlineStateChanged);
		}
		
		private DmObjectHandler p__AfterOnlineStateChanged;
		private DmObjectHandler p__BeforeOnlineStateChanged;

		public event DeviceChangesHandler DeviceAfterOnlineStateChanged;
		public event DeviceChangesHandler DeviceBeforeOnlineStateChanged;
		
		public event ProjectChanged ProjectAfterOnlineStateChanged;
		public event ProjectChanged ProjectBeforeOnlineStateChanged;
		
		/// <summary>
		/// Chooses by runtime type. IProject is tested first, so an object that is both goes only
		/// to the project event, and any other IDmObject is ignored.
		/// </summary>
		private void p_BeforeOnlineStateChanged(IDmObject obj)
		{
			if (obj is IProject )
			{
				if (ProjectBeforeOnlineStateChanged != null)
					this.ProjectBeforeOnlineStateChanged(obj as IProject );
			}
			else if (obj is IParaDevice )
			{
				if (DeviceBeforeOnlineStateChanged != null)
					this.DeviceBeforeOnlineStateChanged(obj as IParaDevice );
			}
		}
		private void p_AfterOnlineStateChanged(IDmObject obj)
		{
			if (obj is IProject )
			{
				if (ProjectAfterOnlineStateChanged != null)
					this.ProjectAfterOnlineStateChanged(obj as IProject );
			}
			else if (obj is IParaDevice )
			{
				if (DeviceAfterOnlineStateChanged != null)
					this.DeviceAfterOnlineStateChanged(obj as IParaDevice );
			}
		}


		#region Methoden
		#region Sprache	
		public override CultureInfo UiCulture
		{
			get
			{
				return base.UiCulture;
			}
			set
			{
				// Order: base culture, then the main form, then each owned form (showException2
				// adds its dialogs as owned forms), then the open project's texts.
				base.UiCulture = value;
				uiCultureChanger.ApplyCulture(value);
				foreach(Form f in MainForm.OwnedForms)
					uiCultureChanger.ApplyCultureToForm(f);

                if (Project != null)
                    Project.CultureManager.Translate(Project, value);
			}
		}
		#endregion
		#region DoDefault
		public override void DoDefault()
		{
			// Pumps pending window messages so the UI keeps repainting while the caller works on
			// the UI thread.
			System.Windows.Forms.Application.DoEvents();
		}
		#endregion
		#endregion

		#region Eigenschaften

		private System.DateTime lastListen = DateTime.MinValue;
		private IDeviceManager deviceManager;

		private IPlugInManager plugInManager = new PlugInManager.PlugInManager();
		#endregion
		#region Exceptions
		/// <summary>
		/// Static, so it is shared by every instance. While one proceed dialog is open, further
		/// calls only log the error and return false.
		/// </summary>
		private static bool ProceedExceptionIsOpen;

		public override bool ProceedException(Exception e, object AnyParent)
		{
			if (AnyParent is IDocument)
			{
				return ProceedException(e.Message, (AnyParent as IDocument).ShortName, (AnyParent as IDocument).Path);
			}
			else
			{
				// Falls back to the inner exception's stack trace, then to an empty string, so the
				// object text passed on is never null.
				string oText = e.StackTrace;
				if (oText == null && e.InnerException != null) oText = e.InnerException.StackTrace;
				if (oText == null) oText = "";
				return ProceedException(e.Message, AnyParent.ToString(), oText);
			}
		}
		
		public override bool ProceedException(IException e, object AnyParent)
		{
			// AnyParent is not used; all text comes from the IException itself.
			return ProceedException(e.Message, e.AdditionalInfo, e.ErrorObject.RootPath);
		}
		
		public override bool ProceedException(Exception e, object AnyParent, string Info)
		{
			if (e is IException )
			{
				// An IException is recorded here as a warning and again as an error by the string
				// overload it forwards to.
				base.MessageCollection.AddWarning(e);
				return ProceedException(e.Message, Info, (e as IException).ErrorObject.RootPath);
			}
			else if (AnyParent is IDocument)
				return ProceedException(e.Message, (AnyParent as IDocument).ShortName + " - " + (AnyParent as IDocument).Path, Info);
			else
				return ProceedException(e.Message, AnyParent.ToString(), Info);
		}
		
		public override bool ProceedException(string Message, string Info, string Object)
		{
			// The error is recorded before the re-entry check, so it is logged even when no dialog
			// can be shown.
			BService.Instance.MessageCollection.AddError(Message, Info, Object);
			if (ProceedExceptionIsOpen)
				return false;
			ProceedExceptionIsOpen = true;
			try {
				// Returns true only when the user confirms with OK. A failure while showing the
				// dialog is swallowed and yields false, and the finally block clears the guard
				// either way.
				using (ExceptionProceedDialog dlg = new ExceptionProceedDialog(){ErrorText = Message, InformationText = Info, ObjectText = Object})
					return dlg.ShowDialog() == DialogResult.OK;
			}
			catch { } finally { ProceedExceptionIsOpen = false; }
			return false;
		}
		
		delegate void delegate_showException1(Exception e, object AnyParent);
		void showException1(Exception e, object AnyParent)
		{
			ExceptionDialog expDlg = new ExceptionDialog(base.MessageCollection);
			expDlg.ShowException(e, AnyParent);
		}
		public override void ShowException(Exception e, object AnyParent)
		{
			// TryEnter does not wait: if another thread is already showing an exception, this one
			// is dropped without a dialog.
			if (Monitor.TryEnter(ShowExceptionSyncObject))
			{
				try
				{
					if (MainForm.InvokeRequired)
						MainForm.Invoke(new IpNetSetupEnvironment.delegate_showException1(showException1), new object[] {e, AnyParent});
					else
						showException1(e, AnyParent);
				}
				finally
				{
					Monitor.Exit(ShowExceptionSyncObject);
				}
			}
		}


		
		delegate void delegate_showException2(Exception e, object parent, string Info);
		void showException2(Exception e, object parent, string Info)
		{
			ExceptionDialog expDlg = new ExceptionDialog(base.MessageCollection);
			this.MainForm.AddOwnedForm(expDlg);
			expDlg.ShowException(e, parent, Info);
		}
		public override void ShowException(Exception e, object parent, string Info)
		{
			// On the UI thread the dialog is shown directly, without taking the lock. Only calls
			// from other threads are serialised, and they are dropped when the lock is busy.
			if (!MainForm.InvokeRequired)
				showException2(e, parent, Info);
			else if (Monitor.TryEnter(ShowExceptionSyncObject))
			{
				try
				{
					MainForm.Invoke(new IpNetSetupEnvironment.delegate_showException2(showException2), new object[] {e, parent, Info});
				}
				finally
				{
					Monitor.Exit(ShowExceptionSyncObject);
				}
			}
		}
		
		delegate void delegate_showException3(IException e, object AnyParent);
		void showException3(IException e, object AnyParent)
		{
			ExceptionDialog expDlg = new ExceptionDialog(base.MessageCollection);
			expDlg.ShowException(e, AnyParent);
		}
		public override void ShowException(IException e, object AnyParent)
		{
			if (!MainForm.InvokeRequired)
				showException3(e, AnyParent);
			else if (Monitor.TryEnter(ShowExceptionSyncObject))
			{
				try
				{
					MainForm.Invoke(new IpNetSetupEnvironment.delegate_showException3(showException3), new object[] {e, AnyParent});
				}
				finally
				{
					Monitor.Exit(ShowExceptionSyncObject);
				}
			}
		}
		#endregion
	
		#region IBaseService Member


		public override IDirectories Directories
		{
			get 
			{
				return directories;
			}
		}

		public override uint GlobalUserLevel
		{
			get
			{
				return 3;
			}
		}

		public override IDeviceManager DeviceManager
		{
			get 
			{
				// Created lazily on first access and reused afterwards.
				if (deviceManager == null)
					deviceManager = new DeviceManager.DeviceManager();
				return deviceManager;
			}
		}

		public override IPlugInManager PlugInManager
		{
			get 
			{
				return plugInManager;
			}
		}

		#endregion

		public Vendor.DriveServiceTool.Interfaces.Iemail email;
		public override Vendor.DriveServiceTool.Interfaces.Iemail EMail
		{
			get
			{
				// A value assigned to the public email field takes precedence over the base
				// implementation.
				if (email != null)
					return email;
				else
					return base.EMail;
			}
		}
	}
}
