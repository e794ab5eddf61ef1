/*
 * Lets the user build an ordered flow of update commands and save it as a .comfwarc file. Init
 * fills the command list grid with commands allowed at the current user level. Add, Remove, Up and
 * Down edit the flow grid, and selecting or clicking a row in either grid shows a preview in
 * showPanel through ShowFlowView. OK saves the flow through SeComfwarc only after
 * ConfigurationRequired finds no command still missing a file. In both grids row 0 is the header,
 * so a row index below 1 means no command is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa;
using Vendor.DriveServiceTool.SE.ZalleZa.Properties;
using System.ComponentModel.Design.Serialization;


namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
  public partial class DeviceSeComfwarcArchiveBuilder : ParaApplications.SignedDialog
  {
    private SmartEnergy _device = null;


    private ICultureDictionary _dic;

    public DeviceSeComfwarcArchiveBuilder()
    {
      InitializeComponent();
    }

    public DeviceSeComfwarcArchiveBuilder(IDmObject group) : base(group)
    {
      InitializeComponent();
      // Precondition: the project's actual device must be a SmartEnergy, because the next line
      // dereferences _device.
      _device = BService.Instance.Project.ActualDevice as SmartEnergy;
      _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));

      Init();
    }

    /// <summary>
    /// Adds one row per CommandDictionary entry whose Level is not UIClient and does not exceed the
    /// global user level. Column 0 gets the translated name and UserData gets the CommandInfo,
    /// which Add and ShowFlowView read back. Calling Init again appends duplicate rows.
    /// </summary>
    public void Init()
    {
      ICultureDictionary dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
      foreach(var help in CommandInfo.CommandDictionary) {
        if(help.Value.Level != UserLevels.UIClient &&
        BService.Instance.GlobalUserLevel >= (int)help.Value.Level) {
          var row = this.c1FlexGrid_CommandList.Rows.Add();
          row[0] = dic.Translate(help.Value.Name);
          row.UserData = help.Value;
        }
      }
    }

    private void c1Button_Up_Click(object sender, EventArgs e)
    {
      // Row 1 is the first command, so it cannot move above the header; for example, RowSel 3
      // moves to 2, while RowSel 1 is left in place.
      if(this.c1FlexGrid_CommandFlow.RowSel < 2) {
        return;
      }
      try {
        this.c1FlexGrid_CommandFlow.Rows[this.c1FlexGrid_CommandFlow.RowSel].Move(this.c1FlexGrid_CommandFlow.RowSel - 1);
      } catch(Exception) {
        throw;
      }
    }

    private void c1Button_Down_Click(object sender, EventArgs e)
    {
      // Returns when the header is selected or when the selected row is already the last row.
      if(this.c1FlexGrid_CommandFlow.RowSel < 1) {
        return;
      }
      if(this.c1FlexGrid_CommandFlow.RowSel == this.c1FlexGrid_CommandFlow.Rows.Count - 1) {
        return;
      }
      try {
        this.c1FlexGrid_CommandFlow.Rows[this.c1FlexGrid_CommandFlow.RowSel].Move(this.c1FlexGrid_CommandFlow.RowSel + 1);
      } catch(Exception) {
        throw;
      }
    }

    private void c1Button_Add_Click(object sender, EventArgs e)
    {
      if(this.c1FlexGrid_CommandList.RowSel < 1) {
        return;
      }
      try {
        // Only the command code is copied into the new FlowCommand; the displayed name comes from
        // column 0 of the list grid.
        CommandInfo ld_cmd = (CommandInfo)this.c1FlexGrid_CommandList.Rows[this.c1FlexGrid_CommandList.RowSel].UserData;
        FlowCommand cmd = new FlowCommand();
        cmd.Command = ld_cmd.Command;
        var row = this.c1FlexGrid_CommandFlow.Rows.Add();
        row[0] = this.c1FlexGrid_CommandList[this.c1FlexGrid_CommandList.RowSel, 0];
        row.UserData = cmd;
      } catch(Exception) {
        throw;
      }
      // Selects the newly appended row so that Up, Down and Remove act on it next.
      this.c1FlexGrid_CommandFlow.RowSel = this.c1FlexGrid_CommandFlow.Rows.Count - 1;
    }

    private void c1Button_Remove_Click(object sender, EventArgs e)
    {
      try {
        if(this.c1FlexGrid_CommandFlow.RowSel > 0) {
          this.c1FlexGrid_CommandFlow.Rows.Remove(this.c1FlexGrid_CommandFlow.RowSel);
        }
        // Count above 1 means at least one command remains below the header, and the last of them
        // is selected.
        if(this.c1FlexGrid_CommandFlow.Rows.Count > 1) {
          this.c1FlexGrid_CommandFlow.Select(this.c1FlexGrid_CommandFlow.Rows.Count - 1, 0);
        }
      } catch(Exception) {
        throw;
      }
    }

    private void c1FlexGrid_CommandList_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // The hit row may be 0 or -1 on the header or empty space; Add then returns early, and the
      // preview shows the current flow selection.
      HitTestInfo hti = ((C1FlexGrid)sender).HitTest();
      ((C1FlexGrid)sender).RowSel = hti.Row;
      c1Button_Add_Click(sender, null);
      ShowFlowView(this.c1FlexGrid_CommandFlow, this.c1FlexGrid_CommandFlow.RowSel);
    }

    private void ShowFlowView(C1FlexGrid source, int row)
    {
      try {
        // Clearing first keeps at most one preview in the panel, and a header row or a row without
        // UserData leaves the panel empty.
        this.showPanel.Controls.Clear();
        if(row < 1) {
          return;
        }
        object user = source.Rows[row].UserData;
        if(user == null) {
          return;
        }
        Vendor.DriveServiceTool.ParaInstrumentsLibrary.CommandInfo.LD_UpdateCommand cmd = CommandInfo.LD_UpdateCommand.LD_CMD_NONE;
        // Flow rows carry a FlowCommand and list rows carry a CommandInfo; the command code is
        // taken from whichever is present.
        if(user is FlowCommand) {
          cmd = ((FlowCommand)user).Command;
        } else {
          cmd = ((CommandInfo)user).Command;
        }
        FlowView_OnlyInfo flowView = null;
        var rsx = new System.Resources.ResourceManager(typeof(DeviceSeComfwarcArchiveBuilder));
        Bitmap img = null;
        try {
          // The image is looked up by the enum name, and a missing entry or a failed cast falls
          // back to UNKOWN.
          img = (Bitmap)FormsResource.ResourceManager.GetObject(cmd.ToString()) ?? FormsResource.UNKOWN;
        } catch {
          img = FormsResource.UNKOWN;
        }
        switch(cmd) {
          case CommandInfo.LD_UpdateCommand.LD_CMD_RESTORE_FACTORY_DEFAULT_SETTINGS:
          case CommandInfo.LD_UpdateCommand.LD_CMD_SET_SE_FLASHER_DEFAULT_PARAMS:
          case CommandInfo.LD_UpdateCommand.LD_CMD_BOOTLOADER:
          case CommandInfo.LD_UpdateCommand.LD_CMD_RESTART_DEVICE:
          case CommandInfo.LD_UpdateCommand.LD_CMD_FORCE_RESET:
          case CommandInfo.LD_UpdateCommand.LD_CMD_AUTOFILE_2_DEVICE:
          case CommandInfo.LD_UpdateCommand.LD_CMD_RESTART_NO_BOOTLOADER:
          // For these seven commands, a flow row gets a FlowView_FileActions editor, while a list
          // row only gets the info view.
          if(user is CommandInfo) {
              flowView = new FlowView_OnlyInfo(_device, (CommandInfo)user, "", img);
              this.showPanel.Controls.Add(flowView);
              flowView.Show();
            } else {
              var help = new FlowView_FileActions(_device, (FlowCommand)user, "", img);
              this.showPanel.Controls.Add(help);
              help.Show();
            }
          break;
          default:
          if(user is CommandInfo) {
              flowView = new FlowView_OnlyInfo(_device, (CommandInfo)user, "", img);
            } else {
              flowView = new FlowView_OnlyInfo(_device, (FlowCommand)user, "", img);
            }
            this.showPanel.Controls.Add(flowView);
            flowView.Show();
          break;
        }
      } catch(Exception) {
        throw;
      }
    }

    private string ConfigurationRequired()
    {
      string ret = string.Empty;
      // Collects the names of flow commands that need configuration and still have an empty
      // FileName. The header row is skipped because its UserData is null.
      var configurationRequired = this.c1FlexGrid_CommandFlow.Rows.Cast<Row>().Where(x => x.UserData != null && ((FlowCommand)x.UserData).ConfigurationRequired && string.IsNullOrEmpty(((FlowCommand)x.UserData).FileName)).Select(x => CommandInfo.CommandDictionary[((FlowCommand)x.UserData).Command].Name);

      if(configurationRequired.Count() > 0) {
        // For example, the names A and B produce " -A\r\n -B", which fits under the message
        // heading.
        ret = " -" + string.Join("\r\n -", configurationRequired.ToArray());
      }


      return ret;
    }

    private void c1FlexGrid_CommandList_AfterSelChange(object sender, RangeEventArgs e)
    {
      // Passes the list grid on as the sender, so the preview shows the selected list command
      // rather than the flow row.
      c1FlexGrid_CommandFlow_AfterSelChange(sender, null);
    }

    private void c1FlexGrid_CommandFlow_AfterSelChange(object sender, RangeEventArgs e)
    {
      C1FlexGrid c1f = (C1FlexGrid)sender;
      if(c1f.RowSel >= 0) {
        ShowFlowView(c1f, c1f.RowSel);
      }
    }

    private void c1FlexGrid_CommandList_Click(object sender, EventArgs e)
    {
      c1FlexGrid_CommandFlow_Click(sender, null);
    }

    private void c1FlexGrid_CommandFlow_Click(object sender, EventArgs e)
    {
      // Uses the row under the mouse, not RowSel, so clicking the header or an empty area clears
      // the preview.
      HitTestInfo hti = ((C1FlexGrid)sender).HitTest();
      ShowFlowView((C1FlexGrid)sender, hti.Row);
    }

    private void Ok_button_Click(object sender, EventArgs e)
    {
      string missingData = ConfigurationRequired();
      // Saving is blocked until every flagged command has a file; the dialog stays open so that
      // the user can edit the flow.
      if(missingData != string.Empty) {
        MessageBox.Show(this, _dic.Translate("The following flow commands require more detailled information:") + "\r\n" + missingData, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      try {
        SeComfwarc seArch = new SeComfwarc(_device);
        SaveFileDialog sfd = new SaveFileDialog();
        sfd.Filter = ".comfwarc|*.comfwarc";
        sfd.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
        // Cancelling the file dialog leaves this dialog open, and Close runs only after
        // SaveComfarcInfo returns.
        if(sfd.ShowDialog() == DialogResult.OK) {
          // The FlowCommands are passed in the grid's row order, which is the order set by Up and
          // Down.
          var comfwarofcComponents = this.c1FlexGrid_CommandFlow.Rows.Cast<Row>().Where(x => x.UserData != null).Select(x => x.UserData as FlowCommand);
          seArch.SaveComfarcInfo(comfwarofcComponents.ToList(), sfd.FileName);
          Close();
        }
      } catch(Exception ex) {
        // Failures from building or saving the archive are shown to the user and are not rethrown,
        // so the dialog stays open.
        BService.Instance.ShowException(ex, this);
      }
    }

    private void cancel_button_Click(object sender, EventArgs e)
    {
      this.Close();
    }
  }
}
