/*
 * Drives the main window's project menu and device handling, reading and changing the shared
 * BService.Instance project. Opening the Project menu recomputes which items are enabled and
 * rebuilds the user level submenu. A commissioning file can be loaded into several devices: each
 * device is checked, the eligible ones are collected, and then a file is chosen and an
 * asynchronous loader is started per device. Devices can also be removed from the project. A new
 * device can be brought online through the reused network selection dialog held in the sel field,
 * which finds or creates a communication manager, opens a connection, and builds the device.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;

using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

using Vendor.DriveServiceTool.Version5.Resources;
using Vendor.DriveServiceTool.Version5.Properties;

using Vendor.DriveServiceTool.DomainBase;

using Vendor.DriveServiceTool.belsabexControls;

using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.DomainBase.User;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.OEM_Dialogs;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.DataSet;

namespace Vendor.DriveServiceTool.Version5 {
  #region Class : Form1
  public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization {
    #region usual callbacks
    #region file menu
    /// <summary>
    /// Runs each time the Project menu drops down, so every item reflects the project as it is at
    /// that moment. Items that need a project are disabled when Project is null, and the save and
    /// close texts are formatted with the project as their argument.
    /// </summary>
    void _Project_DropDownOpening(object sender, EventArgs e) {
      try {
        _SaveProject.Enabled = BService.Instance.Project != null;
        _SaveProjectAs.Enabled = BService.Instance.Project != null;
        _CloseProject.Enabled = BService.Instance.Project != null;
        _SaveProjectAs.Text = string.Format((BService.Instance as IRegisterService).ManageObjectText("FileMenu_SaveProjectAs", Resource1.ResourceManager, sender), BService.Instance.Project);
        _SaveProject.Text = string.Format((BService.Instance as IRegisterService).ManageObjectText("FileMenu_SaveProject", Resource1.ResourceManager, sender), BService.Instance.Project);
        _CloseProject.Text = string.Format((BService.Instance as IRegisterService).ManageObjectText("FileMenu_CloseProject", Resource1.ResourceManager, sender), BService.Instance.Project);

        // Digital scope and device removal use different collections: the scope item needs at
        // least one entry in Devices, while removal counts AllDevices.
        _AllDevicesDigitalScope.Enabled = BService.Instance.Project != null && BService.Instance.Project.Devices.Length > 0;

        _ProjectCommissioning.Enabled = BService.Instance.Project != null;
        this.freezeProjectMenuItem.Enabled = BService.Instance.Project != null;
        this.archivSpeichernversendenToolStripMenuItem.Enabled = BService.Instance.Project != null;
        this.sendArchiveToolStripMenuItem.Enabled = BService.Instance.Project != null;
        _ProjectCommissioningSave.Enabled = BService.Instance.Project != null;

        _AddDevice_toolStripMenuItem.Enabled = BService.Instance.Project != null;
        _RemoveDevice_toolStripMenuItem.Enabled = BService.Instance.Project != null && BService.Instance.Project.AllDevices.Length > 0;

        // The go-online item toggles. If any device in Devices is online, or the project is online
        // with zero devices, it offers going offline; otherwise it offers going online. Example:
        // the project is online and its two devices are offline, so Go Online is shown.
        if (BService.Instance.Project != null) {
          _AllDevicesGoOnline.Enabled = true;
          bool aFoundOnlineDevice = false;
          foreach (IParaDevice aDev in BService.Instance.Project.Devices) {
            if (aDev.Online) {
              aFoundOnlineDevice = true;
              break;
            }
          }
          _AllDevices.Enabled = aFoundOnlineDevice;
          if (aFoundOnlineDevice || (BService.Instance.Project.Online && BService.Instance.Project.Devices.Length == 0)) {
            _AllDevicesGoOnline.Image = global::Vendor.DriveServiceTool.Version5.Properties.Resources.Online_40_24x24;
            _AllDevicesGoOnline.Text = Vendor.DriveServiceTool.Version5.Resources.Resource1.MenuText_GoOffline;
          } else {
            _AllDevicesGoOnline.Image = global::Vendor.DriveServiceTool.Version5.Properties.Resources.Offline_40_24x24;
            _AllDevicesGoOnline.Text = Vendor.DriveServiceTool.Version5.Resources.Resource1.MenuText_GoOnline;
          }
        } else {
          _AllDevicesGoOnline.Enabled = false;
          _AllDevices.Enabled = false;
        }

        // The combo box index is captured before the submenu is rebuilt and written back
        // afterwards, so it ends at the same index after population.
        int aIdxBeforePopulate = UserLevel_toolStripComboBox.SelectedIndex;
        _ProjectUserLevel.DropDownItems.Clear();
        // Distinct drops enum members that share a numeric value, so each level appears once.
        // Factory_Configuration is never offered.
        foreach (object aObj in System.Linq.Enumerable.Distinct((UserLevels[])Enum.GetValues(typeof(UserLevels)))) {
          if (((UserLevels)aObj) != UserLevels.Factory_Configuration) {
            ToolStripMenuItem aMenu = new ToolStripMenuItem(BService.Instance.UserLevelName((UserLevels)aObj));
            // Checked is set before the handler is attached, so marking the current level does not
            // call ActivateUserLevel.
            aMenu.Checked = BService.Instance.GlobalUserLevelObject == (UserLevels)aObj;
            aMenu.CheckOnClick = true;
            aMenu.CheckedChanged += new EventHandler(button_CheckedChanged);
            aMenu.Tag = aObj;
            _ProjectUserLevel.DropDownItems.Add(aMenu);
          }
        }
        UserLevel_toolStripComboBox.SelectedIndex = aIdxBeforePopulate;
      } catch (Exception aException) {
        // allow some trouble with upper menus
        BService.Instance.ShowException(aException, this);
      }

    }

    /// <summary>
    /// Unchecking also raises CheckedChanged, so only the transition to checked activates the level
    /// stored in Tag. Other items are not unchecked here; the submenu is rebuilt from
    /// GlobalUserLevelObject on the next opening.
    /// </summary>
    void button_CheckedChanged(object sender, EventArgs e) {
      // only act on checked menu
      if ((sender as ToolStripMenuItem).Checked) {
        ActivateUserLevel((UserLevels)(sender as ToolStripMenuItem).Tag);
      }
    }
    #endregion

    #region Project / All-Devices
        
    /// <summary>
    /// Targets every device of the project after the user level check, whatever node is selected in
    /// the tree.
    /// </summary>
    void _Project_AllDeviceLoadDeviceCommissioningFile_Click(object sender, EventArgs e)
    {
      try
      {
        if (!CheckUserLevelForAllDeviceAction(settings.Level_LoadDeviceCommissioningFile))
        {
          return;
        }
        AllDeviceLoadDeviceCommissioningFile(BService.Instance.Project.Devices);
      }
      catch (Exception aException)
      {
        // allow some trouble with upper menus
        BService.Instance.ShowException(aException, this);
      }
    }
    /// <summary>
    /// load a commissioning file into all devices of current network
    /// </summary>
    void _AllDeviceLoadDeviceCommissioningFile_Click(object sender, EventArgs e) {
      try {
        if (!CheckUserLevelForAllDeviceAction(settings.Level_LoadDeviceCommissioningFile)) {
          return;
        }
        // The target set depends on the last selected tree node: a project means all project
        // devices, a cluster manager means the devices found in its branch, and any other node
        // does nothing.
        IDmObject aNode = lastSelectedNode.Tag as IDmObject;
        if (aNode is IProject) {
          AllDeviceLoadDeviceCommissioningFile(BService.Instance.Project.Devices);
        } else if (aNode is IDeviceClusterManager) {
          AllDeviceLoadDeviceCommissioningFile(aNode.SearchBranch<IParaDevice>());
        }
      } catch (Exception aException) {
        // allow some trouble with upper menus
        BService.Instance.ShowException(aException, this);
      }
    }

    /// <summary>
    /// Works in two passes. First every device is validated and the eligible ones are collected;
    /// only then is a file chosen and a loader started for each collected device. Loader error
    /// messages from any earlier run are cleared first.
    /// </summary>
    void AllDeviceLoadDeviceCommissioningFile(IEnumerable<IParaDevice> AllToCheckdevices) {
      LoaderErrorMessages.Clear();
      IParaDevice aFirstDev = null;
      try {
        List<IParaDevice> aListDevices = new List<IParaDevice>();
        foreach (IParaDevice aDev in AllToCheckdevices) {
          try {
            // Per-device rules: an offline mandatory device asks whether to go on, and No aborts
            // everything. An offline optional device is skipped without a message. An online
            // active device aborts the whole action. An online device that is not a loader device
            // is skipped with a note. If ProceedException returns false, the action is abandoned.
            if (!aDev.Online) {
              if (!aDev.com.IsOptional) {
                if (MessageBox.Show(this, string.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Ask_AllDevicesLoadComFile_OneIsOffline, aDev), GeneralRessources.Text.Caption_Note, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes) {
                  return;
                }
              }
            } else if (aDev.DeviceActive) {
              MessageBox.Show(this, string.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Ask_AllDevicesLoadComFile_OneIsActive, aDev), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              return;
            } else if (!(aDev is IxLoaderDevice)) {
              MessageBox.Show(this, string.Format(Resource1.Text_CmLd_NotPresentForDevice, aDev), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              continue;
            } else {
              // for list
              aListDevices.Add(aDev);
            }
          } catch (Exception aException) {
            if (!BService.Instance.ProceedException(aException, this)) {
              return;
            }
          }
        }
        // If no device is eligible, the method returns without showing the file dialog.
        if (aListDevices.Count == 0) {
          return;
        }

        aFirstDev = aListDevices[0];

        Vendor.DriveServiceTool.Version5.Properties.Settings aSettings = new Vendor.DriveServiceTool.Version5.Properties.Settings();
        // Defaults apply only while the dialog has no directory or file name yet. After a
        // confirmed choice the directory is remembered, so later calls start where the last file
        // was picked.
        if (openFileDialog_DeviceCommisioning.InitialDirectory == "") {
          openFileDialog_DeviceCommisioning.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
        }
        if (openFileDialog_DeviceCommisioning.FileName == "") {
          openFileDialog_DeviceCommisioning.FileName = BService.Instance.Directories.ConvertToFileName(aFirstDev.ToString());
        }

        if (openFileDialog_DeviceCommisioning.ShowDialog(this.FindForm()) != DialogResult.OK) {
          return;
        }
        openFileDialog_DeviceCommisioning.InitialDirectory = Path.GetDirectoryName(openFileDialog_DeviceCommisioning.FileName);

        // A project commissioning file takes a separate path through StartProjectCommissioning,
        // which gets only the file name and not the collected device list.
        if (Path.GetExtension(openFileDialog_DeviceCommisioning.FileName).ToLower().Equals(ProjectCommissioningFileExtensions)) {
          // load project commissioning file with all devices
          StartProjectCommissioning(openFileDialog_DeviceCommisioning.FileName);
          return;
        }

        // The user confirms the chosen file before any handler is closed or any device is touched.
        ComfileConfirmation aConfirmWin = new ComfileConfirmation(new FileInfo(openFileDialog_DeviceCommisioning.FileName));
        if (aConfirmWin.ShowDialog(this) != DialogResult.OK) {
          return;
        }

        (BService.Instance as IRegisterService).RegisterHandler.CloseAll();

        // The .tftpcom extension selects TFTP loading. Every clone loader device has this flag set
        // on each run, so a previous true value is cleared when another extension is used.
        bool aLoadViaTFtp = Path.GetExtension(openFileDialog_DeviceCommisioning.FileName).ToLower().Equals(".tftpcom");
        BService.Instance.Project.Online = false;

        // A timer halt is proposed under a fresh guid. The restart is proposed in the finally
        // block only if the halt was granted, so it also happens when a loader throws or the loop
        // is abandoned part way.
        Guid guid = Guid.NewGuid();
        bool haltTimer = BService.Instance.ProposeHaltTimer(guid);
        try {

          foreach (IParaDevice aDev in aListDevices) {
            try {
              // askForRestartAll is only ever ORed with true here, so one background loader keeps
              // it true; this method never resets it.
              if (aDev is IxLoaderDevice)
                askForRestartAll |= (aDev as IxLoaderDevice).IsBackgroundLoader;
              if (aDev is IxCloneLoaderDevice) {
                (aDev as IxCloneLoaderDevice).Enable_TFTP_Loader = aLoadViaTFtp;
              }
              // Each device gets its own FileInfo for the same file name.
              StartDeviceAsyncArchiveLoader(aDev, new FileInfo(openFileDialog_DeviceCommisioning.FileName));
            } catch (Exception aException) {
              // allow some trouble with upper menus
              if (!BService.Instance.ProceedException(aException, this)) {
                return;
              }
            }
          }
        } finally {
          if (haltTimer)
            BService.Instance.ProposeStartTimer(guid);
        }
      } catch (Exception aException) {
        // allow some trouble with upper menus
        BService.Instance.ShowException(aException, this);
      }
    }
    #endregion

    /// <summary>
    /// Every device in AllDevices is listed unselected. Nothing happens unless the dialog returns
    /// OK with at least one selection.
    /// </summary>
    void RemoveDevice_toolStripMenuItem_Click(object sender, EventArgs e) {
      try {
        if (BService.Instance.Project == null) {
          return;
        }
        Form_SelectDevicesFromList aForm = new Form_SelectDevicesFromList();
        aForm.Purpose = Vendor.DriveServiceTool.Version5.Resources.Resource1.Text_SelectDevicesToRemove;
        foreach (IParaDevice aDev in BService.Instance.Project.AllDevices) {
          aForm.Add(aDev, false);
        }
        bool aActualDevSelected=false;
        if (aForm.ShowDialog(this) == DialogResult.OK&& aForm.SelectedDevices.Length>0) {

          // Whether the current device is among those being removed is captured before removal, so
          // ChangeToAnyActiveDevice can run afterwards.
          aActualDevSelected = new List<IParaDevice>( aForm.SelectedDevices).Contains(ActualDevice);

          // Several devices get a progress view; a single device gets a wait message. Desktop
          // links are removed only in the single-device branch.
          if (aForm.SelectedDevices.Length > 1) {

            IProgressView aProgress = BService.Instance.ProgressView;
            aProgress.ValueInPercent = 0;
            aProgress.Show(string.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Wait_RemovingDevices, aForm.SelectedDevices.Length));
            try {
              foreach (IParaDevice aDev in aForm.SelectedDevices) {
                // Removal rule: a device under a subproject removes that subproject. A device
                // under a USB or USB-SIO manager removes the whole manager. Otherwise the device's
                // com is removed, and then its manager if no children remain. Example: removing
                // one com from a manager with two leaves ChildCount 1, so the manager stays.
                if (aDev.Parent is ISubProject) {
                  (aDev.Parent as IADmObject).Remove();
                } else {
                  IComManager aComMan = aDev.SearchBackward<IComManager>();
                  if (aComMan is IAUSBSIOComMan || aComMan is IAUSBComMan) {
                    (aComMan as IADmObject).Remove();
                  } else {
                    (aDev.com as IADmObject).Remove();
                    if (aComMan.ChildCount == 0) {
                      (aComMan as IADmObject).Remove();
                    }
                  }
                }
              }
              // Progress goes straight from 0 to 100 once all removals are done, followed by
              // DoDefault and a 300 ms sleep before the view closes.
              aProgress.ValueInPercent = 100;
              BService.Instance.DoDefault();
              BService.Instance.Sleep(300);
            } finally {
              aProgress.Close();
            }
          } else {
            IWaitMessage aWait = BService.Instance.WaitMessage;
            aWait.ShowMessage(String.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Wait_RemovingDevice, aForm.SelectedDevices[0]));
            try {
              IParaDevice aDev = aForm.SelectedDevices[0];

              RemoveDeviceDesktopLinks(aDev, false);

              if (aDev.Parent is ISubProject) {
                (aDev.Parent as IADmObject).Remove();
              } else {
                IComManager aComMan = aDev.SearchBackward<IComManager>();
                if (aComMan is IAUSBSIOComMan || aComMan is IAUSBComMan) {
                  (aComMan as IADmObject).Remove();
                } else {
                  (aDev.com as IADmObject).Remove();
                  if (aComMan.ChildCount == 0) {
                    (aComMan as IADmObject).Remove();
                  }
                }
              }
            } finally {
              aWait.Close();
            }
          }
          if (aActualDevSelected)
            ChangeToAnyActiveDevice();
        }
      } catch (Exception aException) {
        // allow some trouble with upper menus
        BService.Instance.ShowException(aException, this);
      }
    }

    #endregion

    #region Device/ Project Commissioning Handling

    /// <summary>
    /// make node online (again), if actual proj online status can remain
    /// </summary>
    void AddDeviceOnline() {
      // Flow: show the network dialog, find or create a matching communication manager, open a
      // connection, build the device, remove empty managers or coms, then refresh the project.
      bool aContinue = false;
      IComManager aComMan = null;
      ICom aCom = null;
      // The dialog is built only when sel is null and is then kept, so later calls reuse its
      // interface list and the choices made in it.
      if (sel == null) {
        sel = new Form_SelectNetwork();
        foreach (IComManager aAvailable in BService.Instance.DeviceManager.Factory_ComMan) {
          // When several open managers match, the last one checked decides aCanuse.
          bool aCanuse = true;
          foreach (IComManager aOpen in BService.Instance.Project.GetComManager(sel.Connection)) {
            if (((!(aAvailable is IUSBComMan)) && (BService.Instance.DeviceManager.Factory(sel.Connection).Length == 1)) || (aAvailable.SupportedDeviceFamilyName == aOpen.SupportedDeviceFamilyName)) {
              // Usable only while the open manager's MaxNodes exceeds its ChildCount; e.g. MaxNodes
              // 4 with 3 children is still listed, and 4 children is hidden.
              aCanuse = (aOpen.MaxNodes > aOpen.ChildCount);
            }
          }

          if (aCanuse) {
            sel.AddInterface(aAvailable.InterfaceHardware, aAvailable.SupportedDeviceFamilyName);
          }
        }
      }
      if (sel.ShowDialog(this) == DialogResult.Cancel) {
        return;
      }

      // Loops until a device is opened or an error is shown; a not-found error ends the loop
      // whatever the answer, including Cancel or CancelAll.
      while (!aContinue) {
        // An existing manager matches if the factory knows only one manager type for the
        // connection or the family names agree. USB-SIO managers must also have the same COM
        // string. The last match wins.
        aComMan = null;
        foreach (IComManager aComManager in BService.Instance.Project.GetComManager(sel.Connection)) {
          if ((BService.Instance.DeviceManager.Factory(sel.Connection).Length == 1) || (aComManager.SupportedDeviceFamilyName == sel.ConnectionName)) {
            if (aComManager is IUSBSIOComMan) {
              if ((aComManager as IUSBSIOComMan).COMstr.Equals(sel.COM)) {
                aComMan = aComManager;
              }
            } else {
              aComMan = aComManager;
            }
          }
        }

        aCom = null;
        try {
          // With no match, a new manager is created by the factory, given the COM string if it is
          // USB-SIO, added to the project, and set online.
          if (aComMan == null) {
            aComMan = BService.Instance.DeviceManager.Factory(sel.Connection, sel.ConnectionName);
            if (aComMan is IUSBSIOComMan) {
              (aComMan as IUSBSIOComMan).COMstr = sel.COM;
            }
            (BService.Instance.Project as IADmObject).Add(aComMan);
            aComMan.Online = true;
          } else {
            // An existing offline manager that allows mixed child states is brought online without
            // touching its children.
            if ((!aComMan.Online) && (aComMan.CanHaveChildsWithMixedOnlineStatus)) {
              // unbalanced online status, make all online !!
              aComMan.GoOnlineWithoutChilds();
            }
          }

          // IP managers either scan (only IAIPComManager) or clear their IP cache and reuse the
          // child named by the IP string, opening it if absent. A single-node manager opens its
          // only connection. An Ethernet scan returns straight after ScanNetwork, skipping the
          // cleanup and project update below. Other multi-node cases leave aCom null.
          if (aComMan is IIPComManager) {
            if (sel.ScanNetwork) {
              if (aComMan is IAIPComManager) {
                SelectAndScanOneNetwork(aComMan as IAIPComManager, sel.IntensiveScanning);
              }
            } else {
              (aComMan as IIPComManager).ClearIPcache();
              if ((aCom = (aComMan.Child(sel.IP.ToString()) as ICom)) == null) // already present ??
                aCom = aComMan.Open(sel.IP.ToString());
            }
          } else {
            if (aComMan.MaxNodes == 1) {
              aCom = aComMan.Open();
            } else if (sel.Connection == InterfaceType.Ethernet) {
              if (sel.ScanNetwork) {
                aComMan.ScanNetwork();
                return;
              } else {
                aCom = aComMan.Open(sel.ConnectionOption);
              }
            }
          }
          aContinue = true;
        } catch (Exception aException) {
          // Every branch sets aContinue, so the loop ends after one failed attempt. A
          // device-not-found error is shown with its reaction ignored. Other IException errors are
          // recorded as warnings and then also shown through the general path, as are
          // non-IException errors.
          bool showed = false;
          if (aException is IException) {
            if ((aException as IException).ErrorType == ExceptionClassification.Comm_Device_Not_Found) {
              ShowExceptionReaction aReaction;
              BService.Instance.ShowException(aException as IException, this, out aReaction, false);
              aContinue = true;
              showed = true;
            } else {
              BService.Instance.MessageCollection.AddWarning(aException);
            }
          }
          if (!showed) {
            BService.Instance.ShowException(aException, this);
            aContinue = true;
          }
        }
      }

      // A manager left without children is removed and the method returns, for example a manager
      // created above whose open failed or whose scan found nothing. Otherwise an online com is
      // turned into a device.
      if ((aComMan != null) && (aComMan.ChildCount == 0) && (aComMan is IADmObject)) {
        (aComMan as IADmObject).Remove();
        return;
      } else if ((aCom != null) && (aCom.Online)) {
        CreateParaDevice(aCom);
      }

      // A com still without children after device creation is removed, and the project is not
      // updated.
      if ((aCom != null) && (aCom.ChildCount == 0) && (aCom is IACom)) {
        (aCom as IACom).Remove();
        return;
      }
      // Reached only when a device was kept or no com was involved.
      UpdateExistingProject(BService.Instance.Project, false, true);
    }

    /// <summary>
    /// Merges every non-null, non-empty culture dictionary that the device reports for the UI
    /// culture into the project's culture manager. Devices that are not AParaDevice are left out.
    /// </summary>
    void MergeDeviceDictionaries(IParaDevice dev) {
      if (dev is AParaDevice) {
        ICultureDictionary[] dicts = (dev as AParaDevice).DetermineGlobalCultureDictionaries(BService.Instance.UiCulture);
        foreach( ICultureDictionary dict in dicts) {
            if (dict != null && dict.TextDictionary.Count > 0) {
                (BService.Instance.Project as ICultureDictionaryClient).CultureManager.Merge(dict);
            }

        }
      }
    }
    #endregion

  }
  #endregion
}
