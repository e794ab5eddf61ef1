using System;
using System.Threading;
using System.Windows;
using System.ComponentModel;

using Vendor.DriveServiceTool.BaseTools;
using InstallerBase.Properties;

namespace InstallerBase
{
	public class DataModel_Component : INotifyPropertyChanged
	{
		object _parent = null;
		/// <summary>Refers to the parent model (is needed for MDI apps, to enable a change in child model activate the parentel model)</summary>
		public object Parent { get { return _parent; } set { _parent = value; } }
		/// <summary>this object is used to sync the access to the _state field</summary>
		public object SyncObject = new object();

		uint _state = 0;
		InstallerComponent _component;
		string _toolTip_Title = "???";
		string _toolTip_Info;
		string _toolTip_Status;
		string _toolTip_Version;
		string _toolTip_InstallDir;
		string _toolTip_UsedBy;

		#region Events
		public delegate void DataModel_Component_StateChanged(DataModel_Component model, uint oldVal, uint newVal);
		public event DataModel_Component_StateChanged AfterStateChanged;
		string _iconBitmapPath;
		public delegate void DataModel_Component_IconChanged(string iconPath);
		public event DataModel_Component_IconChanged AfterIconChanged;
		#endregion

		#region Konstruktor
		public DataModel_Component(object parent = null, InstallerComponent installer = null)
		{
			_parent = parent;
			// Assigning through the property initializes the state and tooltips from the
			// component.
			InstallerComponentTag = installer;
		}
		#endregion

		#region State property
		private enum ComponentStateBitPos
		{
			Installed = 0,
			MarkedToInstall = 1,
			MarkedToUninstall = 2,
		}

		/// <summary>
		/// Bit values are Installed=1, MarkedToInstall=2, MarkedToUninstall=4, so a state lies in
		/// 0..7.
		/// </summary>
		[FlagsAttribute]
		private enum StateBit
		{
			Installed = (1 << (int) ComponentStateBitPos.Installed),
			MarkedToInstall = (1 << (int) ComponentStateBitPos.MarkedToInstall),
			MarkedToUninstall = (1 << (int) ComponentStateBitPos.MarkedToUninstall),
		}

		public uint State
		{
			get { return _state; }
			set
			{
				uint _oldVal = 0, _newVal = 0;
				bool sendEvent = false;
				Exception mandatoryEx = null;
				// If the lock is not obtained within 5000 ms the assignment is dropped with no log
				// and no event. Only writers take the lock; the getter reads _state without it.
				if (Monitor.TryEnter(SyncObject, 5000))
				{
					try
					{
						if (_state == value)
							return; //Wert nicht veraendert

						// _state and value differ
						uint diff = _state ^ value;
						_newVal = value;

						//Part 1/6: Set the correct tooltip for state "Installed"
						if (IsFlag(_newVal, StateBit.Installed))
							ToolTip_Status = Resources.Text_Installed;
						else
							ToolTip_Status = Resources.Text_NotInstalled;
						ToolTip_Status += ", " + (InstallerComponentTag.Mandatory ? Resources.Text_Mandatory : Resources.Text_Optional);


						/* Now some plausibility corrections:
						* NewVal and diff of old/new-val are given
						* Now we have to ensure that no invalid flags are set */

						//Part 2/6: Toggle any "Makred to" flag needs to toggle installed state
						if (IsFlag(diff, StateBit.Installed))
						{
							// installed flag is toggled
							// so remove all Marked-... flags and update Installed flag :
							_newVal = IsFlag(_newVal, StateBit.Installed) ? (uint) StateBit.Installed : 0;
							// Zeroing diff makes Parts 3 and 4 skip, since they only act on bits
							// that changed.
							diff = 0;
						}


						//Part 3/6: Clear "marked to install" flag, if already installed or no installer available
						if (IsFlag(diff, StateBit.MarkedToInstall) && IsFlag(_newVal, StateBit.MarkedToInstall))
						{
							// marked to install flag is toggled and now is true
							if (IsFlag(_newVal, StateBit.Installed))
								// no install if already installed
								_newVal = SetFlagStatus(false, _newVal, StateBit.MarkedToInstall);
							else if (!InstallerComponentTag.CanInstall)
							{
								// A mandatory component without installer keeps its install mark.
								// Only the message is emitted, and only when install is the
								// offered functionality.
								if (!InstallerComponentTag.Mandatory)
									// no install, if no installer specified
									_newVal = SetFlagStatus(false, _newVal, StateBit.MarkedToInstall);
								else if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Install)
								{
									// print error message if mandatory, but no installer (and uninstall not offered)
									Exception ex = new Exception(string.Format(Resources.InvalidXml_MandatoryWithNoInstaller, InstallerComponentTag));
									if (AppEnv.GuiMode)
										mandatoryEx = ex;
									else
										AppEnv.Logger.AddLog(LogLevel.Error, ex);
								}
							}
						}


						//Part 4/6: Clear "uninstall" flag, if not installed or no uninstaller available
						if (IsFlag(diff, StateBit.MarkedToUninstall) && IsFlag(_newVal, StateBit.MarkedToUninstall))
						{
							// marked to uninstall flag is toggled and now is true
							if (!IsFlag(_newVal, StateBit.Installed))
								// not able to uninstall, if not installed
								_newVal = SetFlagStatus(false, _newVal, StateBit.MarkedToUninstall);
							else if (!InstallerComponentTag.CanUninstall)
								// not able to uninstall, if no uninstaller
								_newVal = SetFlagStatus(false, _newVal, StateBit.MarkedToUninstall);
						}


						// Save old value to be sent to event
						_oldVal = _state;

						//Part 5/6: Now assign the plausibility corrected value
						_state = _newVal;


						// Finally set flag to send event
						sendEvent = true;
					}
					catch (Exception ex)
					{
						// Any exception here, including a null InstallerComponentTag, leaves
						// _state unchanged and raises no event.
						AppEnv.Logger.AddLog(LogLevel.Error, ex);
					}
					finally { Monitor.Exit(SyncObject); }

					if (mandatoryEx != null)
						AppEnv.ShowException(mandatoryEx);

					// Send event holding NO lock (deadlock possibility)
					try
					{
						// Raised outside the lock and on the calling thread, which may be a
						// thread-pool thread after UpdateState_Async. Exceptions from handlers are
						// logged.
						if (sendEvent && AfterStateChanged != null)
							AfterStateChanged(this, _oldVal, _newVal);
					}
					catch (Exception ex) { AppEnv.Logger.AddLog(LogLevel.Error, ex); }
				}
			}
		}
		#endregion

		#region Property ComponentModel (InstallerComponent) - additional properties delegated to the model

		/// <summary>
		/// The setter with null stores the field only. Otherwise Installed is set before any mark
		/// because Parts 3 and 4 of the State setter depend on it. The mark setters pass true for
		/// ShowFailMessage and may show a message box.
		/// </summary>
		public InstallerComponent InstallerComponentTag
		{
			get { return _component; }
			set
			{
				_component = value;
				if (value == null) return;
				IconBitmapPath = value.IconFileName;
				IsInstalled = value.IsInstalled;
				if (AppEnv.InstallerMode)
					IsMarkedToInstall = value.Checked || value.Mandatory; // true either if marked by policy or checked by user
				else if (AppEnv.UninstallerMode && value.IsInstalled)
					IsMarkedToUninstall = value.CanUninstall && value.IsAutoUninstallAllowed;
				// mark to uninstall, but if allowed by policy override

				Update_ToolTip();
			}
		}
		private string Get_ToolTip_UsedBy()
		{
			string comma = ", ", requiredBy = Resources.Text_ThisPackage + comma;
			foreach (string requiringPackage in _component.GetStrangeComponentRegistry().Keys)
			{
				if (requiringPackage.Equals (InstallerComponent.SystemName))
					requiredBy += Resources.Text_FromSystemOrOther;
				else
					requiredBy += requiringPackage;

				requiredBy += comma;
			}
			// TrimEnd removes every trailing comma and space, not just the final separator.
			// Example: keys "A" and the system name give "<ThisPackage>, A, <FromSystemOrOther>".
			requiredBy = requiredBy.TrimEnd(comma.ToCharArray());
			return requiredBy;
		}

		/// <summary>
		/// Requires _component and its Version to be non-null.
		/// </summary>
		public void Update_ToolTip()
		{
			ToolTip_Info = _component.Info;
			ToolTip_Title = _component.Name;
			ToolTip_Version = _component.Version.ToString();
			ToolTip_InstallDir = _component.InstallDir;
			ToolTip_UsedBy = Get_ToolTip_UsedBy();
		}
		#endregion

		#region Property DataModel_Component
		private bool IsFlag(uint flags, StateBit bit) { return (flags & (uint)(bit)) != 0; }

		private uint SetFlagStatus(bool status, uint flags, StateBit bit)
		{
			if (status)
				// Set flag
				return flags |= (uint) bit;
			else
				// Remove flag
				return flags &= (uint) ~(bit);
		}

		/// <summary>
		/// Read and write are not atomic; the new value still passes through the corrections in the
		/// State setter.
		/// </summary>
		private void SetStatus(bool statusVal, StateBit bit)
		{
			// Change and send event
			State = SetFlagStatus(statusVal, State, bit);
		}

		public bool IsInstalledFlag(uint flags) { return IsFlag(flags, StateBit.Installed); }
		public bool IsMarkedToInstallFlag(uint flags) { return IsFlag(flags, StateBit.MarkedToInstall); }
		public bool IsMarkedToUninstallFlag(uint flags) { return IsFlag(flags, StateBit.MarkedToUninstall); }

		public bool IsInstalled
		{
			get { return IsInstalledFlag(State); }
			set { MarkInstalled(value); }
		}
		public bool IsMarkedToInstall
		{
			get { return IsMarkedToInstallFlag(State); }
			set { MarkToInstall(value, true); }
		}
		public bool IsMarkedToUninstall
		{
			get { return IsMarkedToUninstallFlag(State); }
			set { MarkToUninstall(value, true); }
		}

		public void MarkToInstall(bool markIt, bool ShowFailMessage)
		{
			// Marking for install returns silently when only uninstall is offered.
			if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Uninstall)
				return;

			if (markIt)
			{
				// Outside installer mode the mark is passed on, and the State setter clears it
				// unless the component is mandatory.
				if (!InstallerComponentTag.CanInstall && AppEnv.InstallerMode)
				{
					string msg = string.Format(Resources.Info_NoInstaller, InstallerComponentTag);
					if (ShowFailMessage)
						if (Application.Current.MainWindow != null)
							MessageBox.Show(Application.Current.MainWindow, msg, Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
						else
							MessageBox.Show(msg, Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
					else
						AppEnv.Logger.AddDetailsInfo(msg);
					return;
				}
			}
			else if (InstallerComponentTag.Mandatory && !AppEnv.DebugMode)
			{
				string msg = string.Format(Resources.Info_MandatoryComponent, InstallerComponentTag);
				if (ShowFailMessage)
					if (Application.Current.MainWindow != null)
						MessageBox.Show(Application.Current.MainWindow, msg, "Info", MessageBoxButton.OK, MessageBoxImage.Asterisk);
					else
						MessageBox.Show(msg, "Info", MessageBoxButton.OK, MessageBoxImage.Asterisk);
				else
					AppEnv.Logger.AddDetailsInfo(msg);
				return;
			}

			SetStatus(markIt, StateBit.MarkedToInstall);
		}

		public void MarkToUninstall(bool markIt, bool ShowFailMessage)
		{
			// In install-only mode only IC_Package components can be marked for uninstall.
			if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Install && !(InstallerComponentTag is IC_Package))
				return;

			if (markIt)
			{
				if (!InstallerComponentTag.CanUninstall)
				{
					string msg = string.Format(Resources.Info_NoUninstaller, InstallerComponentTag);
					if (ShowFailMessage)
						if (Application.Current.MainWindow != null)
							MessageBox.Show(Application.Current.MainWindow, msg, Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
						else
							MessageBox.Show(msg, Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
					else
						AppEnv.Logger.AddDetailsInfo(msg);
					return;
				}
				else if (InstallerComponentTag.IsStrangeRegistryEntry)
				{
					string strangesText = "";
					var strangers = InstallerComponentTag.GetStrangeComponentRegistry();
					foreach (string user in strangers.Keys)
					{
						if (user.Equals(InstallerComponent.SystemName))
							strangesText += "- " + Resources.Text_SystemOrOther + "\n";
						else
							strangesText += "- " + string.Format(Resources.Text_InstalledOn, user, strangers[user].ToLongDateString()) + "\n";
					}
					bool doIt = false;
					string info = string.Format(Resources.Info_ForeignUse, InstallerComponentTag, strangesText);
					string info_dbg = string.Format(Resources.Info_ForeignUse_Debug, InstallerComponentTag, strangesText);
					if (ShowFailMessage)
						if (Application.Current.MainWindow != null)
						{
							if (AppEnv.DebugMode)
								doIt = (MessageBox.Show(Application.Current.MainWindow, info_dbg,
								                        Resources.Caption_Info, MessageBoxButton.YesNoCancel, MessageBoxImage.Asterisk,
								                        MessageBoxResult.No, MessageBoxOptions.None) == MessageBoxResult.Yes);
							else
								MessageBox.Show(Application.Current.MainWindow, info, Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
						}
						else
							MessageBox.Show(info, Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
					else
						AppEnv.Logger.AddDetailsInfo(info);
					if (!doIt) return;
				}
			}

			SetStatus(markIt, StateBit.MarkedToUninstall);
		}

		private void MarkInstalled(bool markIt)
		{
			// The status tooltip is rebuilt even when the state did not change, because the State
			// setter returns early on equal values.
			SetStatus(markIt, StateBit.Installed);
			if (markIt)
				ToolTip_Status = Resources.Text_Installed;
			else
				ToolTip_Status = Resources.Text_NotInstalled;
			ToolTip_Status += ", " + (InstallerComponentTag.Mandatory ? Resources.Text_Mandatory : Resources.Text_Optional);
		}

		public void ToggleMarkComponent(bool ShowFailMessage)
		{
			try
			{
				// An installed component in install-only mode, or an uninstalled one in
				// uninstall-only mode, is left untouched.
				if (IsInstalled)
				{
					if (AppEnv.UninstallerMode)
						MarkToUninstall(!IsMarkedToUninstall, ShowFailMessage);
				}
				else if (AppEnv.InstallerMode)
					MarkToInstall(!IsMarkedToInstall, ShowFailMessage);
			}
			catch (Exception ex)
			{
				AppEnv.ShowException(ex);
			}
		}
		#endregion

		#region INotifyPropertyChanged Members
		public string ToolTip_Title
		{
			get { return _toolTip_Title; }
			set
			{
				_toolTip_Title = value;
				NotifyPropertyChanged("ToolTip_Title");
			}
		}

		public string ToolTip_Info
		{
			get { return _toolTip_Info; }
			set
			{
				_toolTip_Info = value;
				NotifyPropertyChanged("ToolTip_Info");
			}
		}

		public string ToolTip_Status
		{
			get { return _toolTip_Status; }
			set
			{
				_toolTip_Status = value;
				NotifyPropertyChanged("ToolTip_Status");
			}
		}

		public string ToolTip_Version
		{
			get { return _toolTip_Version; }
			set
			{
				_toolTip_Version = value;
				NotifyPropertyChanged("ToolTip_Version");
			}
		}

		public string ToolTip_InstallDir
		{
			get { return _toolTip_InstallDir; }
			set
			{
				_toolTip_InstallDir = value;
				NotifyPropertyChanged("ToolTip_InstallDir");
			}
		}

		public string ToolTip_UsedBy
		{
			get { return _toolTip_UsedBy; }
			set
			{
				_toolTip_UsedBy = value;
				NotifyPropertyChanged("ToolTip_UsedBy");
			}
		}

		public string IconBitmapPath
		{
			get { return _iconBitmapPath; }
			set
			{
				_iconBitmapPath = value;
				if (AfterIconChanged != null)
					AfterIconChanged(_iconBitmapPath);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged(string property)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(property));
		}
		#endregion

		bool _wasInstalled;
		bool pending_UpdateState = false;
		public bool IsUpdateStatePending { get { return pending_UpdateState; } }
		bool exception_UpdateState_registered = false;
		public void UpdateState_Sync()
		{
			_wasInstalled = IsInstalled;
			pending_UpdateState = true;

			try
			{
				InstallerComponentTag.UpdateInstallationStatus();

				// When UpdateInstallationStatus throws, the exception skips this line and the
				// catch below clears the flag.
				pending_UpdateState = false;

				if (InstallerComponentTag.IsInstalled)
				{
					// Setting Installed first clears all marks (Part 2), so the mark is added in a
					// second assignment. Example: 0b010 becomes 0b001, then 0b101 if auto
					// uninstall is allowed and CanUninstall holds.
					State |= (uint) StateBit.Installed;
					if (!_wasInstalled && InstallerComponentTag.IsAutoUninstallAllowed)
						// was not installed and now is installed -- no longer marked to install
						State |= (uint) StateBit.MarkedToUninstall;
				}
				else
				{
					State &= ~(uint) StateBit.Installed;
					if (_wasInstalled && InstallerComponentTag.Checked)
						// was installed before, but no longer -- i.e. marked to install
						State |= (uint) StateBit.MarkedToInstall;
				}
			}
			catch (Exception ex)
			{
				pending_UpdateState = false;
				AppEnv.Logger.AddLog(ex);
			}
		}

		public override string ToString()
		{
			return InstallerComponentTag.ToString();
		}

		public void UpdateState_Async()
		{
			try
			{
				// The callback compares against its own copy, so a second call before it runs
				// does not change the value the first comparison uses.
				bool wasInstalled = IsInstalled;
				_wasInstalled = wasInstalled;
				pending_UpdateState = true;

				Func<bool> fun4mt = () =>
				                    {
				                    	try
				                    	{
				                    		InstallerComponentTag.UpdateInstallationStatus();
				                    		return InstallerComponentTag.IsInstalled;
				                    	}
				                    	catch (Exception ex)
				                    	{
				                    		AppEnv.Logger.AddLog(ex);
				                    	}
				                    	return false;
				                    };
				// A status query that threw inside fun4mt returns false here, so it is treated as
				// not installed and the pending flag is cleared.
				Action<IAsyncResult> callback = (ar) =>
				                                {
				                                	try
				                                	{
				                                		bool isInstalled = ((Func<bool>) ar.AsyncState).EndInvoke(ar);

				                                		pending_UpdateState = false;

				                                		if (isInstalled)
				                                		{
				                                			State |= (uint) StateBit.Installed;
				                                			if (!wasInstalled && InstallerComponentTag.IsAutoUninstallAllowed)
				                                				// was not installed and now is installed -- no longer marked to install
				                                				State |= (uint) StateBit.MarkedToUninstall;
				                                		}
				                                		else
				                                		{
				                                			State &= ~(uint) StateBit.Installed;
				                                			if (wasInstalled && InstallerComponentTag.Checked)
				                                				// was installed before, but no longer -- i.e. marked to install
				                                				State |= (uint) StateBit.MarkedToInstall;
				                                		}
				                                	}
				                                	catch (Exception ex)
				                                	{
				                                		AppEnv.Logger.AddLog(ex);
				                                	}
				                                };
				// Delegate BeginInvoke runs fun4mt on the thread pool. Passing fun4mt as the async
				// state lets the callback call EndInvoke, so State and its events change off the
				// UI thread.
				fun4mt.BeginInvoke(new AsyncCallback(callback.Invoke), fun4mt);
			}
			catch (Exception ex)
			{
				// Only the first failure to start the update is logged; later ones are dropped.
				if (!exception_UpdateState_registered)
				{
					AppEnv.Logger.AddLog(ex);
					exception_UpdateState_registered = true;
				}
			}
		}
	}
}
