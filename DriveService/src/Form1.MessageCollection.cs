/*
 * Part of the main form that ties it to the business-logic message collection, the window register
 * and the startup flow. Messages raised by the collection are queued in MessageBuffer under a
 * lock. ToDeviceMessage turns one message into a grid row and keeps a per-severity count on the
 * toolbar buttons. SetCollection must run before ToDeviceMessage, because it builds the image map
 * and allocates the MsgStr and MsgCount arrays that ToDeviceMessage indexes by message type. The
 * rest of the file fills the Windows menu from the open registers, runs the startup wizard with
 * its online and offline project-creation paths, and shows the command-line help dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using Microsoft.Win32;
using C1.Win.C1FlexGrid;


using DSTI = Vendor.DriveServiceTool.Interfaces;
using DSTAT = Vendor.DriveServiceTool.AdminTools;
using DSTAB = Vendor.DriveServiceTool.Abstracts;
using DSTF = Vendor.DriveServiceTool.IFrame;
using DSTOEMD = Vendor.DriveServiceTool.OEM_Dialogs;
using DSTSE = Vendor.DriveServiceTool.ServiceEnvironment;
using DSTT = Vendor.DriveServiceTool.Tools;
using DSTGR = Vendor.DriveServiceTool.GeneralRessources;


namespace Vendor.DriveServiceTool.Version5
{
  public partial class Form1 : Form, DSTF.IMainForm
  {

    #region Handle Messages from Business Logic

    /// <summary>
    /// Stores the collection, routes its three events to the handlers below, and prepares the
    /// severity display. The code writes MsgStr indices 0 to 4, so the image list must hold at
    /// least five images. Indices 3 and 4 both take the Error button caption, so Error and
    /// AssertFailed messages share one label.
    /// </summary>
    public void SetCollection(DSTI.IMessageCollection Collection)
    {
      this.Collection = Collection;
      Collection.MessageAdded += Collection_MessageAdded;
      Collection.MessagesAdded += Collection_MessagesAdded;
      Collection.MessagesCleared += Collection_MessagesCleared;

      int i = 0;
      // Maps image index to image, so a cell in column 0 whose value equals an index is drawn as
      // that image.
      foreach (Image img in imageList_MessageSeverage.Images)
        this.ht.Add(i++, img);

      // Column 0 receives (int)Msg.Type in ToDeviceMessage, so each severity is shown as its icon.
      // ImageAndText set to false shows the icon alone, without the number.
      this.c1FlexGrid_DeviceMessages.Cols[0].ImageMap = this.ht;

      // alle Nachrichten über eine ImageListe darstellen
      c1FlexGrid_DeviceMessages.Cols[0].ImageAndText = false;
      // Both arrays are indexed by (int)Msg.Type, so every message type value needs a matching
      // image slot.
      MsgStr = new String[imageList_MessageSeverage.Images.Count];
      MsgCount = new int[imageList_MessageSeverage.Images.Count];

      // The designer captions are saved before they are overwritten with counts, so each later
      // caption can be rebuilt as count plus label.
      MsgStr[0] = Log_toolStripButton.Text;
      MsgStr[1] = Info_toolStripButton.Text;
      MsgStr[2] = Warning_toolStripButton.Text;
      MsgStr[3] = Error_toolStripButton.Text;
      MsgStr[4] = Error_toolStripButton.Text;

      // For example, a button captioned Info becomes "0 Info".
      Log_toolStripButton.Text = "0 " + MsgStr[0];
      Info_toolStripButton.Text = "0 " + MsgStr[1];
      Warning_toolStripButton.Text = "0 " + MsgStr[2];
      Error_toolStripButton.Text = "0 " + MsgStr[3];
      Error_toolStripButton.Text = "0 " + MsgStr[4];
    }

    /// <summary>
    /// The count and caption are updated for every message, including hidden ones. For example, a
    /// third warning sets the caption to "3 Warning" even if warnings are filtered out. When the
    /// matching button is unchecked, the method returns before a row is added, so the button's
    /// checked state acts as a display filter.
    /// </summary>
    void ToDeviceMessage(DSTI.IMessage Msg)
    {
      MsgCount[(int)Msg.Type]++;
      String msgText = MsgCount[(int)Msg.Type].ToString() + " " + MsgStr[(int)Msg.Type];
      switch (Msg.Type)
      {
        case DSTI.MessageSewerage.Log:
          Log_toolStripButton.Text = msgText;
          if (!Log_toolStripButton.Checked)
            return;
            break;
        case DSTI.MessageSewerage.Info:
          Info_toolStripButton.Text = msgText;
          if (!Info_toolStripButton.Checked)
            return;
          break;
        case DSTI.MessageSewerage.Warning:
          Warning_toolStripButton.Text = msgText;
          if (!Warning_toolStripButton.Checked)
            return;
          break;
        case DSTI.MessageSewerage.Error:
          Error_toolStripButton.Text = msgText;
          if (!Error_toolStripButton.Checked)
            return;
          break;
        // AssertFailed has no button of its own, so it writes to and is filtered by the Error
        // button, while still keeping a separate count in MsgCount[4].
        case DSTI.MessageSewerage.AssertFailed:
          Error_toolStripButton.Text = msgText;
          if (!Error_toolStripButton.Checked)
            return;
          break;
      }
      // Columns are severity index, running row id, time, description, object and position.
      // deviceMessageId is incremented only for rows that are actually added, so filtered-out
      // messages do not use up ids.
      Row r = c1FlexGrid_DeviceMessages.Rows.Add();
      r[0] = (int)Msg.Type;
      r[1] = ++deviceMessageId;
      r[2] = Msg.Time;
      r[3] = Msg.Description;
      r[4] = Msg.Object;
      r[5] = Msg.Position;
    }
    /// <summary>
    /// Handles a single added message. It only queues the message and does not touch the grid.
    /// </summary>
    void Collection_MessageAdded(DSTI.IMessage message)
    {
      AddMessage(message);
    }

    /// <summary>
    /// The lock serialises access to MessageBuffer with any other code that locks the same list.
    /// Exceptions are shown to the user through ShowException rather than passed back to whoever
    /// raised the event.
    /// </summary>
    private void AddMessage(DSTI.IMessage msg)
    {
      try
      {
        lock (MessageBuffer)
        {
          MessageBuffer.Add(msg);
        }
      }
      catch (Exception exc)
      {
        DSTAB.BService.Instance.ShowException(exc, this);
      }
    }

    /// <summary>
    /// A bulk add clears the grid and then queues every message in the whole collection again, not
    /// only the new ones. MessageBuffer itself is not cleared here.
    /// </summary>
    void Collection_MessagesAdded()
    {
      Collection_MessagesCleared();

      foreach (DSTI.IMessage msg in Collection)
        AddMessage(msg);
    }

    void Collection_MessagesCleared()
    {
      // Rows.Count includes the fixed header at row 0, so removing from index 1 keeps the header.
      // When only the header is present, the count is 0 and nothing is removed.
      this.c1FlexGrid_DeviceMessages.Rows.RemoveRange(1, this.c1FlexGrid_DeviceMessages.Rows.Count - 1);
      this.c1FlexGrid_DeviceMessages.Refresh();
    }

    /// <summary>
    /// The severity argument is not used; all data rows are removed, exactly as in
    /// Collection_MessagesCleared.
    /// </summary>
    void Collection_SeverageCleared(DSTI.MessageSewerage sew)
    {
      this.c1FlexGrid_DeviceMessages.Rows.RemoveRange(1, this.c1FlexGrid_DeviceMessages.Rows.Count - 1);
      this.c1FlexGrid_DeviceMessages.Refresh();
    }

    #endregion

    #region Window/Register

    #region Toolbar/Menu
    /// <summary>
    /// Runs each time the Windows menu is clicked, so the list of windows is rebuilt from the
    /// current registers every time. The three fixed commands are enabled only when there are
    /// tabbed windows, docked windows, or registers at all.
    /// </summary>
    private void WindowstoolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        CloseTabbed_toolStripMenuItem.Enabled = ((DSTF.IRegisterService)DSTAB.BService.Instance).RegisterHandler.CountTabbed != 0;
        toolStripMenuItem24.Enabled = ((DSTF.IRegisterService)DSTAB.BService.Instance).RegisterHandler.CountDocked != 0;
        closeAllToolStripMenuItem.Enabled = ((DSTF.IRegisterService)DSTAB.BService.Instance).RegisterHandler.Registers.Length != 0;

        // The first four drop-down entries are fixed. Anything after them was added on an earlier
        // click, so it is removed first to avoid duplicate entries.
        while (WindowstoolStripMenuItem.DropDownItems.Count > 4)
          WindowstoolStripMenuItem.DropDownItems.RemoveAt(WindowstoolStripMenuItem.DropDownItems.Count - 1);

        foreach (DSTF.IRegister reg in ((DSTF.IRegisterService)DSTAB.BService.Instance).RegisterHandler)
        {
          // The register is stored in Tag so that SelectRegister can find it. Its tooltip text
          // appears in the shortcut column, and fuchsia pixels in its image are drawn as
          // transparent.
          ToolStripMenuItem it = (ToolStripMenuItem)WindowstoolStripMenuItem.DropDownItems.Add(reg.Text, reg.Image, SelectRegister);
          it.ImageTransparentColor = Color.Fuchsia;
          it.ShortcutKeyDisplayString = reg.ToolTipText;
          it.Tag = reg;
        }
      }
      catch (Exception exc)
      {
        DSTAB.BService.Instance.ShowException(exc, this);
      }
    }

    /// <summary>
    /// If Tag is not an IRegister, the as-cast yields null and the call throws; the exception is
    /// then caught and shown like any other failure.
    /// </summary>
    private void SelectRegister(object sender, EventArgs arg)
    {
      try
      {
        (((ToolStripItem)sender).Tag as DSTF.IRegister).Select();
      }
      catch (Exception exc)
      {
        DSTAB.BService.Instance.ShowException(exc, this);
      }
    }

    private void closeAllToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        ((DSTF.IRegisterService)DSTAB.BService.Instance).RegisterHandler.CloseAll();
      }
      catch (Exception exc)
      {
        DSTAB.BService.Instance.ShowException(exc, this);
      }
    }
    #endregion
    #endregion
    #region Wizard
    /// <summary>
    /// Get connected devices and put them into a new project. 
    /// </summary>
    /// <returns>False on error or cancelling by user</returns>
    private Boolean AutoProjectCreateOnline()
    {
      // Passing null for the name makes the three-argument overload ask the user for the project
      // details.
      return AutoProjectCreateOnline(null, null, null);
    }

    /// <summary>
    /// Let user chose a project name and put first found device in. 
    /// </summary>
    /// <returns>False on error or cancelling by user</returns>
    private Boolean AutoProjectCreateOffline()
    {
      // Passing null for the name makes the offline overload ask the user for the project details.
      return AutoProjectCreateOffline(null, null, null);
    }
    /// <summary>
    /// The startup wizard for new users. 
    /// </summary>
    /// <returns>False on error or cancelling by user</returns>
    private Boolean ProjectWizard()
    {
      // With no step given, the dialog opens on the direct online device step.
      return ProjectWizard(DSTOEMD.NextStep.DirectOnlineDevice);
    }

    /// <summary>
    /// The startup wizard for new users.
    /// </summary>
    /// <param name="step">Jump to this step</param>
    /// <returns>False on error or cancelling by user</returns>
    private Boolean ProjectWizard(DSTOEMD.NextStep step)
    {
      
      // The dialog receives the project directory in lower case.
      DSTOEMD.FirstSteps dlg = new DSTOEMD.FirstSteps(DSTAB.BService.Instance.Directories.DirProjects.ToLower());

      // Stays an empty array when there are no recent projects, so the dialog never receives null.
      String[] projects = new String[0];
      if (settings.LastProjects != null)
      {
        projects = new String[settings.LastProjects.Count];
        settings.LastProjects.CopyTo(projects, 0);
      }
      dlg.LastProjectsList = projects;
      dlg.NextStepAction = step;

      // If the welcome dialog is already switched off on entry, the loop body never runs and the
      // method returns false. Ticking "do not show again" saves the setting at once, which ends
      // the loop after the current pass unless that pass returns true.
      while ((settings.DoNotShowAgainWelcomeDialog == false))
      {
        DialogResult dr = dlg.ShowDialog(this);
        if (dlg.DoNotShowAgainDialog == true)
        {
          settings.DoNotShowAgainWelcomeDialog = true;
          settings.Save();
        }

        if (dr == DialogResult.Cancel)
          return false;   // end program

        // Any open project is closed, with a save prompt, before the chosen step runs, so each
        // step starts with no project open.
        if (DSTAB.BService.Instance.Project != null)
          CloseProjectAndQuerySave();

        
        // A branch returns true only when the step succeeds and the resulting project has at least
        // one device. Every other outcome breaks out of the switch and loops back to show the
        // dialog again.
        switch (dlg.NextStepAction)
        {
          case DSTOEMD.NextStep.DirectOnlineDevice:
            if (AutoProjectCreateOnline() && DSTAB.BService.Instance.Project != null && DSTAB.BService.Instance.Project.AllDevices.Length != 0)
              return true;  // ok complete
            break;
          case DSTOEMD.NextStep.DirectOffline:
            if (AutoProjectCreateOffline() && DSTAB.BService.Instance.Project != null && DSTAB.BService.Instance.Project.AllDevices.Length != 0)
              return true;  // ok complete
            break;
          case DSTOEMD.NextStep.NewProject:
            if (CreateDeviceFromOfflineArchive() && DSTAB.BService.Instance.Project != null && DSTAB.BService.Instance.Project.AllDevices.Length != 0)
              return true;  // ok complete
            break;
          case DSTOEMD.NextStep.ExistingProject:
            // If the project opens but has no devices, the user is asked whether to use it.
            // Answering Yes breaks out of the switch and shows the dialog again.
            if (OpenProjectDialog())
              if (DSTAB.BService.Instance.Project != null && DSTAB.BService.Instance.Project.AllDevices.Length != 0)
                return true;  // ok complete
              else
              {
                if (MessageBox.Show(this, Resources.Resource1.Ask_UseEmptyProject, GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                  return true;  // return no, run without project
              }
            break;
          case DSTOEMD.NextStep.LastProject:
            // Works like the existing-project case, but opens the recent project chosen in the
            // dialog.
            if (OpenProject(dlg.LastProject))
              if (DSTAB.BService.Instance.Project != null && DSTAB.BService.Instance.Project.AllDevices.Length != 0)
                return true;  // ok complete
              else
              {
                if (MessageBox.Show(this, Resources.Resource1.Ask_UseEmptyProject, GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                  return true;  // return no, run without project
              }
            break;
          case DSTOEMD.NextStep.ArchiveFile:
            // Runs the archive-extraction menu handler directly, and judges success only by
            // whether a project with devices exists afterwards.
            archivExtrahierenToolStripMenuItem_Click(this, new EventArgs());
            if (DSTAB.BService.Instance.Project != null && DSTAB.BService.Instance.Project.AllDevices.Length != 0)
              return true;  // ok complete
            break;
        }
        // user has another wish
      }  // !DontShowOnStart
      // Reached only after the loop ends because the do-not-show-again flag has become true.
      return false;
    }


    /// <summary>
    /// Get online devices and create a project with given name
    /// </summary>
    /// <param name="Name">Project name, if null ignore rest and ask user</param>
    /// <param name="Intro">Project intro, if no Name</param>
    /// <param name="RootDirectory">Project directory name, if no Name</param>
    /// <returns>False on error or cancelling by user</returns>
    private Boolean AutoProjectCreateOnline(String Name, String Intro, String RootDirectory)
    {
      // The result of AddDeviceOnline is not checked, so the method returns true as soon as the
      // project exists, even if no device was added. ProjectWizard checks the device count
      // separately.
      if (Name == null)
      {
        if (CreateProject() == false)
          return false;
      }
      else
        if (CreateProject(Name, Intro, RootDirectory) == false)
          return false;
      AddDeviceOnline();
      return true;
    }

    /// <summary>
    /// Create a project with given name and use first device offline archive  archive
    /// </summary>
    /// <param name="Name">Project name, if null ignore rest and ask user</param>
    /// <param name="Intro">Project intro, if no Name</param>
    /// <param name="RootDirectory">Project directory name, if no Name</param>
    /// <returns>False on error or cancelling by user</returns>
    private Boolean AutoProjectCreateOffline(String Name, String Intro, String RootDirectory)
    {
      // The interactive CreateProject(false) returns a bool, while the five-argument overload is
      // compared with null, so it returns an object reference.
      if (Name == null)
      {
        if (CreateProject(false) == false)
          return false;
      }
      else
        if (CreateProject(false, Name, Intro, RootDirectory, true) == null)
          return false;
      AddDeviceOffline();
      return true;
    }

    #endregion

    /// <summary>
    /// Raises timer1CalledCounter to seconds + 1 whenever it is not already above seconds, and
    /// never lowers it. For example, with seconds = 10, a counter of 3 becomes 11 and a counter of
    /// 20 stays 20.
    /// </summary>
    private void BlockLogFileCheck(uint seconds)
    {
      if (timer1CalledCounter <= seconds)
        timer1CalledCounter = seconds + 1;
    }

    #region CommandLine

    /// <summary>
    /// Command line. 
    /// Show help dialog and exit program.
    /// </summary>
    private void ShowCommandLineHelp()
    {
      // Each CmdOptionHelper holds the syntax line, a description, its sub-entries and two
      // examples. The Sub list is reused for every option and cleared before each new one; this
      // works because Sub.ToArray() copies the entries into each helper.
      List<CmdOptionHelper> Opts = new List<CmdOptionHelper>();
      List<CmdOptionEntry> Sub = new List<CmdOptionEntry>();

      Opts.Add(new CmdOptionHelper("-Profile <profile name>", Resources.Resource1.CmdOpt_PluginProfile, new CmdOptionEntry[0], "", "-Profile My Plugin Profile"));

      Sub.Clear();
      Sub.Add(new CmdOptionEntry("/On", Resources.Resource1.CmdOpt_OpenProjectOnline));
      Sub.Add(new CmdOptionEntry("/P <project path>", Resources.Resource1.CmdOpt_OpenProjectPath));
      Sub.Add(new CmdOptionEntry("/N <project name>", Resources.Resource1.CmdOpt_OpenProjectName));
      // The first example builds the full path of a project file: the projects directory, a
      // NewProject folder, and NewProject plus the project file extension.
      Opts.Add(new CmdOptionHelper(
        "-Po [/On] [/P <project path>] [/N <project name>]"
      , Resources.Resource1.CmdOpt_OpenProject
      , Sub.ToArray()
      , "-Po /On /P \"" + Path.Combine(DSTAB.BService.Instance.Directories.DirProjects, Resources.Resource1.NewProject) + "\\" + Resources.Resource1.NewProject + "." + DSTAB.BProject.ProjectFileExtension + "\""
      , "-Po /N \"My project\""
      ));

      Sub.Clear();
      Sub.Add(new CmdOptionEntry("/On", Resources.Resource1.CmdOpt_OpenProjectOnline));
      Sub.Add(new CmdOptionEntry("/I [Introduction]", Resources.Resource1.CmdOpt_CreateProject_Intro
                                                    , new CmdOptionEntry("Introduction", String.Format(Resources.Resource1.CmdOpt_CreateProject_Intro_2, Resources.Resource1.CmdOpt_CreateProject_Intro_Default))
                                                  ));
      Sub.Add(new CmdOptionEntry("/P <project path>", Resources.Resource1.CmdOpt_OpenProjectPath));
      Sub.Add(new CmdOptionEntry("/N <project name>", Resources.Resource1.CmdOpt_OpenProjectName));
      Opts.Add(new CmdOptionHelper(
        "-Pc [/On] [/P <project path>] [/N <project name>] [/I [Introduction]]"
      , Resources.Resource1.CmdOpt_CreateProject
      , Sub.ToArray()
      , "-Pc /P \"" + Path.Combine(DSTAB.BService.Instance.Directories.DirProjects, Resources.Resource1.NewProject) + "\\" + Resources.Resource1.NewProject + "." + DSTAB.BProject.ProjectFileExtension + "\""
      , "-Pc /N \"My project\""

      ));

      Sub.Clear();
      Sub.Add(new CmdOptionEntry("/IP [address]", Resources.Resource1.CmdOpt_Add_IP, new CmdOptionEntry("address", Resources.Resource1.CmdOpt_Add_IP_Address)));
      Sub.Add(new CmdOptionEntry("/IPnet [start address] [Count]", Resources.Resource1.CmdOpt_Add_IPnet
                                                                 , new CmdOptionEntry("address", Resources.Resource1.CmdOpt_Add_IPnet_Address)
                                                                 , new CmdOptionEntry("count", Resources.Resource1.CmdOpt_Add_IPnet_count)

                                                               ));
      Sub.Add(new CmdOptionEntry("/USB", Resources.Resource1.CmdOpt_Add_USB));
      Sub.Add(new CmdOptionEntry("/USB_RS232  [address]", Resources.Resource1.CmdOpt_Add_UsbRS232, new CmdOptionEntry("address", Resources.Resource1.CmdOpt_Add_UsbRS232_Address)));

      Opts.Add(new CmdOptionHelper(
        "-Ac [/USB] [/USB_RS232 [address]] [/IP [address]] [/IPnet [address]]"
      , Resources.Resource1.CmdOpt_Add_Device_Online
      , Sub.ToArray()
      , "-Ac /IP 192.168.39.5"
      , "-Pc -Ac /IPnet 192.168.2.1 100 -Ac /IP 192.168.10.5 -Ac /USB_RS232 COM5 "
      ));

      Sub.Clear();
      Sub.Add(new CmdOptionEntry("/IP [address]", Resources.Resource1.CmdOpt_Add_IP, new CmdOptionEntry("address", Resources.Resource1.CmdOpt_Add_IP_Address)));
      Sub.Add(new CmdOptionEntry("/USB", Resources.Resource1.CmdOpt_Add_USB));
      Sub.Add(new CmdOptionEntry("/USB_RS232 <address>", Resources.Resource1.CmdOpt_Add_UsbRS232, new CmdOptionEntry("address", Resources.Resource1.CmdOpt_Add_UsbRS232_Address_exact)));
      Sub.Add(new CmdOptionEntry("/Da <article> [firmware]", Resources.Resource1.CmdOpt_Add_Device, new CmdOptionEntry("article", Resources.Resource1.CmdOpt_Add_Device_Article)
                                                                                                    , new CmdOptionEntry("firmware", Resources.Resource1.CmdOpt_Add_Device_Firmware)

                                                                                                  )
                );
      Opts.Add(new CmdOptionHelper(
        "-Ad [/USB] [/USB_RS232 <address>] [/IP <address>] </Da <article> [firmware]]>"
      , Resources.Resource1.CmdOpt_Add_Device_Offline
      , Sub.ToArray()
      , ""
      , "-Pc -Ad /IP 192.168.39.5 /Da \"1413.0006.2100.0\" \"V1.35-02\" -Ad /IP 192.168.39.2 /Da \"1413.0006.2100.0\" \"V1.35-00\""
      ));

      Sub.Clear();
      Sub.Add(new CmdOptionEntry("/ETH_ID", Resources.Resource1.CmdOpt_LogChanges_AsEtherCAT));
      Opts.Add(new CmdOptionHelper(
        "-CE [/ETH_ID] <FileName>"
      , Resources.Resource1.CmdOpt_LogChanges
      , Sub.ToArray()
      , ""
      , "-CE /ETH_ID \"C:\\temp\\ExportChanges.csv\""
      ));

      Sub.Clear();
      Opts.Add(new CmdOptionHelper(
        "-CI <FileName>"
      , Resources.Resource1.CmdOpt_ImportChanges
      , Sub.ToArray()
      , ""
      , "-CI \"C:\\temp\\ImportChanges.csv\""
      ));

      // The help option has no sub-entries and no first example.
      Opts.Add(new CmdOptionHelper(
        "-?"
      , Resources.Resource1.CmdOpt_Help
      , new CmdOptionEntry[0]
      , ""
      , "-?"
      ));

      Sub.Clear();
      Sub.Add(new CmdOptionEntry("file", Resources.Resource1.CmdOpt_OpenFile_Add));
      Opts.Add(new CmdOptionHelper(
        "<file>"
      , Resources.Resource1.CmdOpt_OpenAnyFile
      , Sub.ToArray()
      , ""
      , "\"c:\\temp\\MyDeviceSetting.dmdvadj\""
      ));



    // Shows the collected options in a modal dialog owned by this form.
    Form_ShowCmdLineInfo dlg = new Form_ShowCmdLineInfo();
      dlg.Options = Opts.ToArray();

      dlg.ShowDialog(this);
    }
    #endregion
  }
}
