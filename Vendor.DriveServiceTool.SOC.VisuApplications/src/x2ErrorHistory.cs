/*
 * Shows a multi-axis drive's error history in a grid with one column per entry, plus LED panels
 * for per-axis warning bits and selected supply status bits. The device-bound constructor finds
 * the device and then calls init, which resolves three error-stack parameters through
 * getBestMatch, builds the grid and panels, and starts the update timer controller. Each tick of
 * timer_Update runs SingleUpdate, which refreshes the cached history and stack parameters and lets
 * ShowActualError fill each grid column. The per-axis buttons open a parameter group below the
 * matching axis through OpenGroupLocal. Close releases the timer controller before the base close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Applications.Module;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.SOCKernel.DigitalScope;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
  /// <summary>Mask to show the error history.</summary>
  [Vendor.DriveServiceTool.Tools.DmAttribute("Vendor.DriveServiceTool.Abstracts,Vendor.DriveServiceTool.Applications,Vendor.DriveServiceTool.ParaApplications,Vendor.DriveServiceTool.SOCApplications,Vendor.DriveServiceTool.SOCKernel,Vendor.DriveServiceTool.ParaControlLibrary")]
  public class x2ErrorHistory : Vendor.DriveServiceTool.ParaApplications.SignedAppli
  {
    /// <summary>
    /// Constructor for x2ErrorHistory
    /// </summary>
    public x2ErrorHistory()
    {
      // This constructor never calls init, so no device, grid content or timer controller is set
      // up here; only the designer controls and metadata exist.
      InitializeComponent();

      // These assignments come after InitializeComponent, which also sets Guid, Description and
      // the designer fields, so the values written here replace the designer's.
      this.Guid = new Guid("1F57EC46-4813-4bd1-B8C7-5F09697210BD");
      this.Description = "Chronological display of error history of device";
      this.DesignedBy = "Alex Sample";
      this.DesignedFor = "ServoOne CM";
    }

    /// <summary>
    /// Constructor for x2ErrorHistory with the selected device.
    /// This is the default constructor for a device application.
    /// Only those applications are usable inside of a toolbox.
    /// </summary>
    /// <param name="group">Device selected.</param>
    public x2ErrorHistory(IDmObject group)
      : base(group)
    {
      // Every later method reads this field, so it must be set before init runs.
      this.device = group.SearchBackward(typeof(IParaDevice)) as IParaMultiAxisDevice;

      // init needs device and is only reached through this constructor, because the device
      // constructor calls base(group) rather than the parameterless one.
      init();
    }

    /// <summary>
    /// The constructor x2ErrorHistory runs the current object.
    /// </summary>
    /// <param name="args">Parameters of the current application.</param>
    public x2ErrorHistory(String[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }

    /// <summary>
    /// The Close() closes the current application
    /// </summary>
    public override void Close()
    {
      // UpdateTimer is null when no controller was ever created or when Close already ran;
      // clearing it also makes a pending tick handler return early and skip the restart.
      if (this.UpdateTimer != null)
      {
        this.UpdateTimer.Close();
        this.UpdateTimer = null;
      }

      base.Close();
    }

    /// <summary>
    /// Controller wrapping timer_Update. The tick handler treats null as closed, so Close sets it
    /// to null after closing it.
    /// </summary>
    ITimerController UpdateTimer;

    /// <summary>
    /// The multi-axis device this mask shows; it supplies the parameter sets, the axes and the
    /// cached error history.
    /// </summary>
    IParaMultiAxisDevice device;

    /// <summary>
    /// Parameters that are shown in the visualisation.
    /// </summary>
    public enum ParameterList
    {
      /// <summary>
      /// Parameter numbers passed to Parameter(uint) lookups. The error-stack numbers are resolved
      /// through getBestMatch, ERR_WRN_State is mapped per axis through AxisParaID, and the SUPPLY
      /// numbers are read from ParaView.ParaSet.
      /// </summary>
      SUPPLY_Status = 701,
      SUPPLY_FastPara = 703,
      ERR_WRN_State = 2151,

      Error_Stack_SysState = 101,
      Error_Stack_AxisState = 102,
      Error_Stack_Ptr = 105,
    }

    /// <summary>
    /// Rows of the error history grid.
    /// </summary>
    private enum Rows
    {
      /// <summary>
      /// Each value is a grid row index. Row 0 holds the column number, and PrepareErrorHistoryGrid
      /// sizes the grid to exactly these 19 rows, so the values must stay contiguous from 0 in
      /// declaration order.
      /// </summary>
      Index = 0,
      ErrorSource = 1,
      Counter = 2,
      Label = 3,
      Cause = 4,
      Remedy = 5,
      TimeStamp = 6,
      TimeStampEtherCAT = 7,
      AddInfo = 8,
      Source = 9,
      ZaltaRenStatus = 10,
      TimePwr = 11,
      Current = 12,
      Voltage = 13,
      Speed = 14,
      TempInv1 = 15,
      TempInv2 = 16,
      TempInv3 = 17,
      TempInt = 18,
    }

    /// <summary>
    /// Structure of the error buffer.
    /// </summary>
    public enum SubPara_Error_Stack
    {
      //Error ID         
      Cause = 0,
      Remedy = 1,
      Id = 2,
      Location = 3,
      AxisIndex = 4,
      Repetitions = 5,
      CommentId = 6,
      CommentText = 7,
      SourceLine = 8,
      SourceFile = 9,
      TimeString = 10
    }

    /// <summary>
    /// Structure of the error buffer (SYSTEM state).
    /// </summary>
    private enum SubPara_Error_Stack_SysState
    {
      //Error Temp. u. intern
      TempInt = 0,
      //Volt
      Voltage = 1,
      /// <summary>
      /// Used as sub-indices of Err_Stack_SysState when the unit suffixes for the header rows are
      /// built; OperationTime has no matching grid row.
      /// </summary>
      OperationTime = 2,
      // Kukü_1
      TempInv1 = 3,// Temp. Kühlkörper 1
      // Kukü_2
      TempInv2 = 4,// Temp. Kühlkörper 2
      // Kukü_3
      TempInv3 = 5,// Temp. Kühlkörper 3
    }
    /// <summary>
    /// Structure of the error buffer (Drive state).
    /// </summary>
    private enum SubPara_Error_Stack_AxisState
    {
      //Speed
      Speed = 0,
      //Current
      Current = 1,
      //PwrStg
      TimePowerStage = 2,
      //ZaltaRen
      ZaltaRen = 3
    }

    /// <summary>
    /// Sub-indices of the SUPPLY_FastPara parameter; estatS, astatS and tstatS feed the three
    /// device warning panels.
    /// </summary>
    private enum SUPPLY_FastPara_value
    {
      // Last cause, for warnings why device switched off
      para1 = 0,
      // Last cause, for errors why device switched off
      para2 = 1,
      // Device warning state (inactivated device warnings)
      Wrn = 2,
      // Device error state (inactivated device errors)
      estatS = 3,
      // Axes Error state (Rectifier error state)
      astatS = 4,
      // Axes Error state (Inverter error state)
      tstatS = 5,
    }


    /// <summary>
    /// Resolved once in init and refreshed by every SingleUpdate. SysState and AxisState supply the
    /// unit strings of the header rows, and Ptr's first subparameter is read per entry in
    /// ShowActualError.
    /// </summary>
    IPara Err_Stack_SysState;
    IPara Err_Stack_AxisState;
    IPara Err_Stack_Ptr;

    /// <summary>
    /// The order matters. ParaView must be set before the panel methods because
    /// PrepareWarningStateDevicePanel reads ParaView.ParaSet and the LED containers bind to
    /// paraView1. The parameters must be resolved before the grid is built, because its header rows
    /// read their units.
    /// </summary>
    private void init()
    {
      InitializeComponent();

      // Add Parameterview
      // Set the ParaControl to the ParaView property.
      // Set the ParaControl.ParentControl to the current windows.Control.
      // So the modifiable parameter can be loaded and unloaded.
      this.paraView1.ParentControl = this;
      this.ParaView = this.paraView1;

      // Returns null when no parameter set of the device contains the number, and the header and
      // update code then index these fields directly.
      Err_Stack_SysState = getBestMatch((ParameterList)(int)ParameterList.Error_Stack_SysState);
      Err_Stack_AxisState = getBestMatch((ParameterList)(int)ParameterList.Error_Stack_AxisState);
      Err_Stack_Ptr = getBestMatch((ParameterList)(int)ParameterList.Error_Stack_Ptr);
      PrepareErrorHistoryGrid();
      PrepareWarningStatePanels();
      PrepareWarningStateDevicePanel();
      // The controller is built around timer_Update, whose Tick handler and 3000 ms interval are
      // set in InitializeComponent.
      this.UpdateTimer = BService.Instance.GetTimerController(this.timer_Update, this);
      this.UpdateTimer.Start();

      try
      {
        // Fills the grid at once instead of waiting for the first tick. A failure here is
        // swallowed so construction still finishes, and the grid stays empty until a later tick
        // succeeds.
        SingleUpdate();
      }
      catch { }
    }

    /// <summary>
    /// Walks the parameter sets from the last index down to 0 and returns the first non-null hit,
    /// so higher sets take precedence. For example, with three sets where sets 0 and 2 both hold
    /// parameter 105, set 2's parameter is returned. Returns null when no set has it.
    /// </summary>
    IPara getBestMatch(ParameterList para)
    {
      for (int i = device.ParaSets.Length - 1; i >= 0; i--)
      {
        IPara p = device[Convert.ToUInt32(i)].Parameter((uint)para);
        if (p != null)
          return p;
      }
      return null;
    }

    /// <summary>
    /// Defines structure of data grid for error visualistion.
    /// </summary>
    private void PrepareErrorHistoryGrid()
    {
      // Refreshes the history before reading the cache so the column count matches the current
      // history length.
      device.ErrorHistory_UpdateAnyTime();
      IMultiAxisDeviceError[] errorHistory = device.ErrorHistoryAxis_Cached;
      // Adds one column per history entry. Column n holds entry n-1, matching the Cols[i+1] that
      // SingleUpdate writes, and column 0 keeps the row titles.
      this.c1FlexGrid1.Cols.Add(errorHistory.Length);
      // The designer leaves one row, so adding the name count minus one gives rows 0 to 18, one
      // per Rows value.
      this.c1FlexGrid1.Rows.Add(Enum.GetNames(typeof(Rows)).Length - 1);
      C1.Win.C1FlexGrid.Column titleCol = this.c1FlexGrid1.Cols[0];
      titleCol.Width = 230;

      // Right: detail frame with different categories
      for (int n = 1; n < errorHistory.Length + 1; n++)
      {
        C1.Win.C1FlexGrid.Column col = this.c1FlexGrid1.Cols[n];
        col.Width = 270;
        // The header row shows the 1-based entry number; for example, the third history entry is
        // headed 3.
        col[0] = (object)n;

        col.AllowResizing = true;
        col.Style = this.c1FlexGrid1.Cols[0].Style;
        col.Style.WordWrap = true;
        col.Style.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
        col.Style.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
      }
      for (int n = 1; n < Enum.GetValues(typeof(Rows)).Length; n++)
      {
        C1.Win.C1FlexGrid.Row row = this.c1FlexGrid1.Rows[n];
        row.AllowResizing = true;
        // Row 4 is Rows.Cause and row 5 is Rows.Remedy. They get three and four font lines of
        // height for their longer wrapped text.
        if (n == 4)
        {
          row.Height = this.c1FlexGrid1.Cols[0].Style.Font.Height * 3;
        }
        else if (n == 5)
        {
          row.Height = this.c1FlexGrid1.Cols[0].Style.Font.Height * 4;
        }
      }

      // Only the Cause row gets its own style, which is then drawn in red.
      this.c1FlexGrid1.Rows[(int)Rows.Cause].Style = this.c1FlexGrid1.Styles[(C1.Win.C1FlexGrid.CellStyleEnum)20];
      this.c1FlexGrid1.Rows[(int)Rows.Cause].Style.ForeColor = Color.Red;

      titleCol[(int)Rows.Index] = "";
      titleCol[(int)Rows.ErrorSource] = Resource1.Text_ErrorSource;
      titleCol[(int)Rows.Counter] = Resource1.ErrorHistory_Counter;
      titleCol[(int)Rows.Label] = Resource1.ErrorHistory_Label;
      titleCol[(int)Rows.Cause] = Resource1.ErrorHistory_Cause;
      titleCol[(int)Rows.Remedy] = Resource1.ErrorHistory_Remedy;
      titleCol[(int)Rows.TimeStamp] = Resource1.ErrorHistory_TimeStampX2;
      titleCol[(int)Rows.TimeStampEtherCAT] = Resource1.ErrorHistory_TimeStampEtherCat;
      titleCol[(int)Rows.AddInfo] = Resource1.ErrorHistory_Info;
      titleCol[(int)Rows.Source] = Resource1.ErrorHistory_Source;
      titleCol[(int)Rows.ZaltaRenStatus] = Resource1.ErrorHistory_ZaltaRenState;
      titleCol[(int)Rows.TimePwr] = Resource1.ErrorHistory_TimeStampPowerStage;
      // Each measurement title is built as label + " [" + unit + "]", with the unit taken from the
      // matching stack subparameter.
      String unit_brace = " [";

      // These unit lookups need Err_Stack_AxisState and Err_Stack_SysState to have been found by
      // getBestMatch.
      titleCol[(int)Rows.Current] = Resource1.ErrorHistory_ActualCurrent + unit_brace + Err_Stack_AxisState[(uint)SubPara_Error_Stack_AxisState.Current].Unit + @"]";
      titleCol[(int)Rows.Speed] = Resource1.ErrorHistory_ActualSpeed + unit_brace + Err_Stack_AxisState[(uint)SubPara_Error_Stack_AxisState.Speed].Unit + @"]";

      // The heatsink number 1, 2 or 3 is inserted into the resource text's format placeholder.
      titleCol[(int)Rows.TempInv1] = string.Format(Resource1.x2_ErrorHistory_Temp_KK,1) + unit_brace + Err_Stack_SysState[(uint)SubPara_Error_Stack_SysState.TempInv1].Unit + @"]";
      titleCol[(int)Rows.TempInv2] = string.Format(Resource1.x2_ErrorHistory_Temp_KK, 2) + unit_brace + Err_Stack_SysState[(uint)SubPara_Error_Stack_SysState.TempInv2].Unit + @"]";
      titleCol[(int)Rows.TempInv3] = string.Format(Resource1.x2_ErrorHistory_Temp_KK, 3) + unit_brace + Err_Stack_SysState[(uint)SubPara_Error_Stack_SysState.TempInv3].Unit + @"]";
      titleCol[(int)Rows.TempInt] = Resource1.x2_ErrorHistory_Temp_Int + unit_brace + Err_Stack_SysState[(uint)SubPara_Error_Stack_SysState.TempInt].Unit + @"]";
      titleCol[(int)Rows.Voltage] = Resource1.ErrorHistory_ActualVoltage + unit_brace + Err_Stack_SysState[(uint)SubPara_Error_Stack_SysState.Voltage].Unit + @"]";
    }

    /// <summary>
    /// Shows the given error in the given column of the grid.
    /// </summary>
    private void ShowActualError(C1.Win.C1FlexGrid.Column col, IMultiAxisDeviceError error, int index, int stackSize)
    {
      // Any exception while filling this entry is swallowed. The column may then be partly
      // written, and SingleUpdate goes on with the next column.
      try
      {
        // An Id of 0 marks an empty slot. The loop skips Rows.Index and writes "" to rows 1 to 18
        // in order, because the enum names come in declaration order and i starts at 1, so the
        // header number stays.
        if (error.Id == 0)
        {// No valid error 
          int i = 1;
          foreach (String actualRow in Enum.GetNames(typeof(Rows)))
              if ((Rows)Enum.Parse(typeof(Rows), actualRow) == Rows.Index)
                  continue;
              else
                  col[i++] = "";
        }
        else if (error.AxisId < device.Axis.Length)
        {
            if (error.AxisId < 0)
                col[(int)Rows.ErrorSource] = Resource1.Text_System;
            else
                col[(int)Rows.ErrorSource] = device.FinalDeviceAndAxisName(device.Axis[error.AxisId]);
          col[(int)Rows.ErrorSource] = error.ErrorSource;
          col[(int)Rows.Counter] = error.Repetitions;
          col[(int)Rows.Label] = error.Text;
          col[(int)Rows.Cause] = error.Description;
          col[(int)Rows.Remedy] = error.Remedy;
          col[(int)Rows.TimeStamp] = error.Time;
          col[(int)Rows.AddInfo] = error.Info;
          col[(int)Rows.Source] = error.Source;
          int errIndex = Convert.ToInt32(Err_Stack_Ptr[0].AsInt) - index;
          if (errIndex < 0)
          {
            errIndex = stackSize + errIndex;
          }

          // Type check for interface ITripleAxisDeviceErrorExtension
          if (error.ErrorDataTag != null
            && new List<Type>(error.ErrorDataTag_Type.GetInterfaces()).Contains(typeof(ITripleAxisDeviceErrorExtension)))
          {
            // The extended rows are written only when the tag type implements
            // ITripleAxisDeviceErrorExtension; otherwise those cells keep whatever they held
            // before.
            ITripleAxisDeviceErrorExtension errorExtension = error.ErrorDataTag as ITripleAxisDeviceErrorExtension;

            col[(int)Rows.ZaltaRenStatus] = errorExtension.Axis_ZaltaRenStatus;

            // Zero seconds shows "-". For example, 3725 s gives seconds 3725%60=5 → "05", then
            // 3725/60=62 minutes (held in hours), 62%60=2 → "02", then 62/60=1 hour, displayed as
            // "1h   02m   05s".
            ulong timeInSeconds = errorExtension.Axis_TimePowerStage_sec;
            string timeDisplay = "-";
            if(timeInSeconds>0)
            {
                string seconds = (timeInSeconds % 60).ToString("00");
                ulong hours = timeInSeconds / 60;
                string minutes = (hours % 60).ToString("00");
                hours /= 60;
                string hoursDisplay = hours.ToString();
                timeDisplay = string.Format("{0}h   {1}m   {2}s", hoursDisplay, minutes, seconds);
            }
            col[(int)Rows.TimePwr] = timeDisplay;

            col[(int)Rows.Current] = errorExtension.Axis_Current;
            col[(int)Rows.Speed] = errorExtension.Axis_Speed;
            col[(int)Rows.TempInv1] = errorExtension.TempModul1;
            col[(int)Rows.TempInv2] = errorExtension.TempModul2;
            col[(int)Rows.TempInv3] = errorExtension.TempModul3;
            col[(int)Rows.TempInt] = errorExtension.TempInterior;
            col[(int)Rows.Voltage] = errorExtension.DcLinkVoltage;
            col[(int)Rows.TimeStampEtherCAT] = errorExtension.EtherCAT_SystemTime_ms;
          }
        }
        else
        {
          // For an AxisId at or beyond the device's axis count, only the ErrorSource cell is
          // written and the other rows are left untouched.
          col[(int)Rows.ErrorSource] = Resource1.NoValidAxis;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// For each axis, maps ERR_WRN_State to that axis's parameter number, reads subparameter 0, and
    /// builds an LED container showing every bit it names. The axis panels, buttons and labels are
    /// made visible or enabled only here, and only for axes with Id 0, 1 or 2.
    /// </summary>
    private void PrepareWarningStatePanels()
    {
        foreach (IParaAxis axis in device.Axis)
        {
            uint paraID = axis.AxisParaID((uint)ParameterList.ERR_WRN_State);
            var warningStates = axis.Parameter(paraID)[0U];

            if (warningStates != null)
            {
                string[] names = warningStates.BitNames;
                string[] introductions = warningStates.BitIntros;
                // Identity mapping: LED m shows bit m, so names, intros and positions stay aligned
                // by index.
                int[] positions = new int[warningStates.BitNames.Length];
                for (int m = 0; m < warningStates.BitNames.Length; m++)
                    positions[m] = m;
                // The container is made 1.8 times the panel height and narrowed by the width of a
                // vertical scroll bar, so it fits beside that scroll bar in the panel.
                SubParaLedContainer warningAdditionalContent = new SubParaLedContainer() { IdPara = paraID.ToString(), BitIntroductions = introductions, BitNames = names, BitPositions = positions, ParaView = paraView1, AutoScroll = false, Dock = DockStyle.None, Location = new Point(0, 0), AutoSize = false };
                // Any other axis Id leaves the container without a parent, so it is not shown.
                switch (axis.Id)
                {
                    case 0:
                        warningAdditionalContent.Parent = this.warningStateAxis1_panel;
                        warningAdditionalContent.Width = this.warningStateAxis1_panel.Width - SystemInformation.VerticalScrollBarWidth;
                        warningAdditionalContent.Height = (int)(this.warningStateAxis1_panel.Height * 1.8);
                        warningStateAxis1_panel.Visible = true;
                        errorAxis1_button.Enabled = true;
                        warningThresholds_button1.Enabled = true;
                        WarningStateAxis1_label.Enabled = true;
                        break;
                    case 1:
                        warningAdditionalContent.Parent = this.warningStateAxis2_panel;
                        warningAdditionalContent.Width = this.warningStateAxis2_panel.Width - SystemInformation.VerticalScrollBarWidth;
                        warningAdditionalContent.Height = (int)(this.warningStateAxis2_panel.Height * 1.8);
                        warningStateAxis2_panel.Visible = true;
                        errorAxis2_button.Enabled = true;
                        warningThresholds_button2.Enabled = true;
                        warningStateAxis2_label.Enabled = true;
                        break;
                    case 2:
                        warningAdditionalContent.Parent = this.warningStateAxis3_panel;
                        warningAdditionalContent.Width = this.warningStateAxis3_panel.Width - SystemInformation.VerticalScrollBarWidth;
                        warningAdditionalContent.Height = (int)(this.warningStateAxis3_panel.Height * 1.8);
                        warningStateAxis3_panel.Visible = true;
                        errorAxis3_button.Enabled = true;
                        warningThresholds_button3.Enabled = true;
                        warningStateAxis3_label.Enabled = true;
                        break;
                }
            }
        }
    }

      /// <summary>
      /// Shows the supply bit panels only when subparameter 0 of SUPPLY_Status equals 1; otherwise
      /// all three are hidden. It reads ParaView.ParaSet, so it must run after init assigns
      /// ParaView.
      /// </summary>
      private void PrepareWarningStateDevicePanel()
      {
          if (ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_Status)[0U].AsInt == 1)
          {
              this.warningStateDevice_panel1.Visible = true;
              this.warningStateDevice_panel2.Visible = true;
              this.warningStateDevice_panel3.Visible = true;

              // The container identifies its source by strings: IdPara is the parameter number and
              // IdSubPara the sub-index, for example "703" and "3" for estatS.
              uint fastParaId = (uint)Vendor.DriveServiceTool.SOC.VisuApplications.x2ErrorHistory.ParameterList.SUPPLY_FastPara;
              var sp = ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[(uint)SUPPLY_FastPara_value.estatS];
              if (sp != null)
              {
                  String[] estatNames = new string[1];
                  // Panel 1 shows a single LED, for bit 5 of the estatS subparameter.
                  estatNames[0] = sp.BitNames[5];
                  String[] estatIntroductions = new string[1];
                  estatIntroductions[0] = sp.BitIntros[5];
                  int[] estatPositions = new int[1];
                  estatPositions[0] = 5;
                  SubParaLedContainer warningAdditionalContent = new SubParaLedContainer() { IdPara = fastParaId.ToString(), IdSubPara = ((int)SUPPLY_FastPara_value.estatS).ToString(), BitIntroductions = estatIntroductions, BitNames = estatNames, BitPositions = estatPositions, ParaView = this.paraView1, AutoScroll = false, Dock = DockStyle.None, Location = new Point(0, 0), AutoSize = false };
                  warningAdditionalContent.Parent = this.warningStateDevice_panel1;
                  warningAdditionalContent.Width = this.warningStateDevice_panel1.Width - SystemInformation.VerticalScrollBarWidth;
                  warningAdditionalContent.Height = (int)(this.warningStateDevice_panel1.Height * 1.8);
                  this.warningStateDevice_panel1.Visible = true;

                  // Panel 2 shows bits 0, 2 and 3 of astatS. The names, intros and positions
                  // arrays must have equal length and the same order, and each position is the bit
                  // number.
                  var sp2 = ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[(uint)SUPPLY_FastPara_value.astatS];
                  String[] names = new String[3];
                  names[0] = sp2.BitNames[0];
                  names[1] = sp2.BitNames[2];
                  names[2] = sp2.BitNames[3];
                  String[] introductions = new String[3];
                  introductions[0] = sp2.BitIntros[0];
                  introductions[1] = sp2.BitIntros[2];
                  introductions[2] = sp2.BitIntros[3];
                  int[] positions = new int[3];
                  positions[0] = 0;
                  positions[1] = 2;
                  positions[2] = 3;
                  SubParaLedContainer spc2 = new SubParaLedContainer() { IdPara = fastParaId.ToString(), IdSubPara = ((int)SUPPLY_FastPara_value.astatS).ToString(), BitIntroductions = introductions, BitNames = names, BitPositions = positions, ParaView = this.paraView1, AutoScroll = false, Dock = DockStyle.None, Location = new Point(0, 0), AutoSize = false };
                  spc2.Parent = this.warningStateDevice_panel2;
                  spc2.Width = this.warningStateDevice_panel2.Width - SystemInformation.VerticalScrollBarWidth;
                  spc2.Height = (int)(this.warningStateDevice_panel2.Height * 1.8);
                  this.warningStateDevice_panel2.Visible = true;

                  // Panel 3 shows bits 4 to 9, 12 and 14 of tstatS, with the three arrays kept
                  // index-aligned as above.
                  var sp3 = ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[(uint)SUPPLY_FastPara_value.tstatS];
                  names = new String[8];
                  names[0] = sp3.BitNames[4];
                  names[1] = sp3.BitNames[5];
                  names[2] = sp3.BitNames[6];
                  names[3] = sp3.BitNames[7];
                  names[4] = sp3.BitNames[8];
                  names[5] = sp3.BitNames[9];
                  names[6] = sp3.BitNames[12];
                  names[7] = sp3.BitNames[14];
                  introductions = new String[8];
                  introductions[0] = sp3.BitIntros[4];
                  introductions[1] = sp3.BitIntros[5];
                  introductions[2] = sp3.BitIntros[6];
                  introductions[3] = sp3.BitIntros[7];
                  introductions[4] = sp3.BitIntros[8];
                  introductions[5] = sp3.BitIntros[9];
                  introductions[6] = sp3.BitIntros[12];
                  introductions[7] = sp3.BitIntros[14];
                  positions = new int[8];
                  positions[0] = 4;
                  positions[1] = 5;
                  positions[2] = 6;
                  positions[3] = 7;
                  positions[4] = 8;
                  positions[5] = 9;
                  positions[6] = 12;
                  positions[7] = 14;
                  SubParaLedContainer spc3 = new SubParaLedContainer() { IdPara = fastParaId.ToString(), IdSubPara = ((int)SUPPLY_FastPara_value.tstatS).ToString(), BitIntroductions = introductions, BitNames = names, BitPositions = positions, ParaView = this.paraView1, AutoScroll = false, Dock = DockStyle.None, Location = new Point(0, 0), AutoSize = false };
                  spc3.Parent = this.warningStateDevice_panel3;
                  spc3.Width = this.warningStateDevice_panel3.Width - SystemInformation.VerticalScrollBarWidth;
                  spc3.Height = (int)(this.warningStateDevice_panel3.Height * 1.8);
                  this.warningStateDevice_panel3.Visible = true;
              }
          }
          else
          {
              this.warningStateDevice_panel1.Visible = false;
              this.warningStateDevice_panel2.Visible = false;
              this.warningStateDevice_panel3.Visible = false;
          }
      }

    /// <summary>
    /// Buttons 1 to 3 map to axis Ids 0 to 2.
    /// </summary>
    private void errorAxis1_button_Click(object sender, EventArgs e)
    {
     ActivateErrorReaction(0);
    }

   private void errorAxis2_button_Click(object sender, EventArgs e)
    {
     ActivateErrorReaction(1);
    }

   private void errorAxis3_button_Click(object sender, EventArgs e)
    {
     ActivateErrorReaction(2);
    }

   /// <summary>
   /// Opens the parameter group with this fixed Guid below the given axis.
   /// </summary>
   private void ActivateErrorReaction(int axisId)
   {
    OpenGroupLocal(axisId, new Guid("48a0d02e-add7-45c8-9a8c-f35fed072707"));
   }

   /// <summary>
   /// Same as ActivateErrorReaction but with a different group Guid.
   /// </summary>
   private void ActivateWarningThresholds(int axisId)
   {
       OpenGroupLocal(axisId, new Guid("83bc8cac-a20b-4875-a212-389c58ad73c3"));
   }

   /// <summary>
   /// Picks the axis whose Id matches from the ParaSet search, and the last match wins. If no axis
   /// matches, tempAaxis stays null before the Search call, so the callers depend on the buttons
   /// being enabled only for axes found in PrepareWarningStatePanels.
   /// </summary>
   void OpenGroupLocal(int axisId, Guid guid)
   {
       IParaAxis tempAaxis = null;
       foreach (IParaAxis Id in this.ParaSet.Search<IParaAxis>(2))
           if (Id.Id == axisId) tempAaxis = Id;
       this.EditObject(tempAaxis.Search(guid) as IParaGroup);
   }

   private void warningThresholds_button1_Click(object sender, EventArgs e)
   {
       ActivateWarningThresholds(0);
   }

   private void warningThresholds_button2_Click(object sender, EventArgs e)
   {
       ActivateWarningThresholds(1);
   }

   private void warningThresholds_button3_Click(object sender, EventArgs e)
   {
       ActivateWarningThresholds(2);
   }

    /// <summary>
    /// Update for the visualisation.
    /// </summary>
    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // The controller is stopped while the update runs and restarted in finally. If it is null
      // after Close, or Stop returns false, the tick does nothing.
      if (this.UpdateTimer == null || !this.UpdateTimer.Stop())
        return;

      try
      {
        SingleUpdate();
      }
      catch(Exception ex)
      {
        // Unlike the first update in init, errors during periodic updates are reported to the
        // user.
        BService.Instance.ShowException(ex, this);
      }
      finally
      {
        // Checked again because UpdateTimer may have been cleared while the update or the error
        // display ran.
        if (this.UpdateTimer != null)
          this.UpdateTimer.Start();
      }
    }

    /// <summary>
    /// Refreshes the history and the three stack parameters before any column is written, so every
    /// column in one pass reads the same state. Entry i goes to column i+1, which relies on the
    /// history not being longer than the column count set up in PrepareErrorHistoryGrid.
    /// </summary>
    private void SingleUpdate()
    {
      device.ErrorHistory_UpdateAnyTime();
      IMultiAxisDeviceError[] errorHistory = device.ErrorHistoryAxis_Cached;
      Err_Stack_SysState.UpdateAnyTime();
      Err_Stack_AxisState.UpdateAnyTime();
      Err_Stack_Ptr.UpdateAnyTime();
      for (int i = 0; i < errorHistory.Length; i++)
      {
        ShowActualError(this.c1FlexGrid1.Cols[i+1], errorHistory[i],i,errorHistory.Length);
      }
    }

    /// <summary>
    /// The Dispose method of the x2ErrorHistory class
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components owns timer_Update, so disposing it also releases the designer timer;
      // base.Dispose runs in every case.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for designer support.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2ErrorHistory));
      this.timer_Update = new System.Windows.Forms.Timer(this.components);
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.WarningStateDevice_label = new System.Windows.Forms.Label();
      this.WarningStateAxis1_label = new System.Windows.Forms.Label();
      this.warningStateAxis3_label = new System.Windows.Forms.Label();
      this.warningStateAxis2_label = new System.Windows.Forms.Label();
      this.warningStateDevice_panel1 = new System.Windows.Forms.Panel();
      this.warningStateAxis3_panel = new System.Windows.Forms.Panel();
      this.warningStateAxis2_panel = new System.Windows.Forms.Panel();
      this.warningStateAxis1_panel = new System.Windows.Forms.Panel();
      this.warningThresholds_button3 = new System.Windows.Forms.Button();
      this.warningThresholds_button2 = new System.Windows.Forms.Button();
      this.warningThresholds_button1 = new System.Windows.Forms.Button();
      this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.errorAxis3_button = new System.Windows.Forms.Button();
      this.errorAxis2_button = new System.Windows.Forms.Button();
      this.errorAxis1_button = new System.Windows.Forms.Button();
      this.errorReactions_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.warningStateDevice_panel2 = new System.Windows.Forms.Panel();
      this.warningStateDevice_panel3 = new System.Windows.Forms.Panel();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
      this.SuspendLayout();
      // 
      // timer_Update
      // 
      this.timer_Update.Interval = 3000;
      this.timer_Update.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // paraView1
      // 
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = null;
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.Name = "paraView1";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.warningStateDevice_panel3);
      this.panel1.Controls.Add(this.warningStateDevice_panel2);
      this.panel1.Controls.Add(this.WarningStateDevice_label);
      this.panel1.Controls.Add(this.WarningStateAxis1_label);
      this.panel1.Controls.Add(this.warningStateAxis3_label);
      this.panel1.Controls.Add(this.warningStateAxis2_label);
      this.panel1.Controls.Add(this.warningStateDevice_panel1);
      this.panel1.Controls.Add(this.warningStateAxis3_panel);
      this.panel1.Controls.Add(this.warningStateAxis2_panel);
      this.panel1.Controls.Add(this.warningStateAxis1_panel);
      this.panel1.Controls.Add(this.warningThresholds_button3);
      this.panel1.Controls.Add(this.warningThresholds_button2);
      this.panel1.Controls.Add(this.warningThresholds_button1);
      this.panel1.Controls.Add(this.callParaAppli_Button1);
      this.panel1.Controls.Add(this.errorAxis3_button);
      this.panel1.Controls.Add(this.errorAxis2_button);
      this.panel1.Controls.Add(this.errorAxis1_button);
      this.panel1.Controls.Add(this.errorReactions_button);
      this.panel1.Controls.Add(this.c1FlexGrid1);
      this.panel1.Name = "panel1";
      // 
      // WarningStateDevice_label
      // 
      resources.ApplyResources(this.WarningStateDevice_label, "WarningStateDevice_label");
      this.WarningStateDevice_label.Name = "WarningStateDevice_label";
      // 
      // WarningStateAxis1_label
      // 
      resources.ApplyResources(this.WarningStateAxis1_label, "WarningStateAxis1_label");
      this.WarningStateAxis1_label.Name = "WarningStateAxis1_label";
      // 
      // warningStateAxis3_label
      // 
      resources.ApplyResources(this.warningStateAxis3_label, "warningStateAxis3_label");
      this.warningStateAxis3_label.Name = "warningStateAxis3_label";
      // 
      // warningStateAxis2_label
      // 
      resources.ApplyResources(this.warningStateAxis2_label, "warningStateAxis2_label");
      this.warningStateAxis2_label.Name = "warningStateAxis2_label";
      // 
      // warningStateDevice_panel1
      // 
      this.warningStateDevice_panel1.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.warningStateDevice_panel1, "warningStateDevice_panel1");
      this.warningStateDevice_panel1.Name = "warningStateDevice_panel1";
      // 
      // warningStateAxis3_panel
      // 
      resources.ApplyResources(this.warningStateAxis3_panel, "warningStateAxis3_panel");
      this.warningStateAxis3_panel.BackColor = System.Drawing.SystemColors.Control;
      this.warningStateAxis3_panel.Name = "warningStateAxis3_panel";
      // 
      // warningStateAxis2_panel
      // 
      resources.ApplyResources(this.warningStateAxis2_panel, "warningStateAxis2_panel");
      this.warningStateAxis2_panel.BackColor = System.Drawing.SystemColors.Control;
      this.warningStateAxis2_panel.Name = "warningStateAxis2_panel";
      // 
      // warningStateAxis1_panel
      // 
      resources.ApplyResources(this.warningStateAxis1_panel, "warningStateAxis1_panel");
      this.warningStateAxis1_panel.BackColor = System.Drawing.SystemColors.Control;
      this.warningStateAxis1_panel.Name = "warningStateAxis1_panel";
      // 
      // warningThresholds_button3
      // 
      this.warningThresholds_button3.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.warningThresholds_button3, "warningThresholds_button3");
      this.warningThresholds_button3.Name = "warningThresholds_button3";
      this.warningThresholds_button3.UseVisualStyleBackColor = false;
      this.warningThresholds_button3.Click += new System.EventHandler(this.warningThresholds_button3_Click);
      // 
      // warningThresholds_button2
      // 
      this.warningThresholds_button2.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.warningThresholds_button2, "warningThresholds_button2");
      this.warningThresholds_button2.Name = "warningThresholds_button2";
      this.warningThresholds_button2.UseVisualStyleBackColor = false;
      this.warningThresholds_button2.Click += new System.EventHandler(this.warningThresholds_button2_Click);
      // 
      // warningThresholds_button1
      // 
      this.warningThresholds_button1.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.warningThresholds_button1, "warningThresholds_button1");
      this.warningThresholds_button1.Name = "warningThresholds_button1";
      this.warningThresholds_button1.UseVisualStyleBackColor = false;
      this.warningThresholds_button1.Click += new System.EventHandler(this.warningThresholds_button1_Click);
      // 
      // callParaAppli_Button1
      // 
      this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
      this.callParaAppli_Button1.Guid = "5a901336-2180-4f0a-bea2-3c05d96af5d0";
      this.callParaAppli_Button1.Name = "callParaAppli_Button1";
      // 
      // errorAxis3_button
      // 
      this.errorAxis3_button.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.errorAxis3_button, "errorAxis3_button");
      this.errorAxis3_button.Name = "errorAxis3_button";
      this.errorAxis3_button.UseVisualStyleBackColor = false;
      this.errorAxis3_button.Click += new System.EventHandler(this.errorAxis3_button_Click);
      // 
      // errorAxis2_button
      // 
      this.errorAxis2_button.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.errorAxis2_button, "errorAxis2_button");
      this.errorAxis2_button.Name = "errorAxis2_button";
      this.errorAxis2_button.UseVisualStyleBackColor = false;
      this.errorAxis2_button.Click += new System.EventHandler(this.errorAxis2_button_Click);
      // 
      // errorAxis1_button
      // 
      this.errorAxis1_button.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.errorAxis1_button, "errorAxis1_button");
      this.errorAxis1_button.Name = "errorAxis1_button";
      this.errorAxis1_button.UseVisualStyleBackColor = false;
      this.errorAxis1_button.Click += new System.EventHandler(this.errorAxis1_button_Click);
      // 
      // errorReactions_button
      // 
      this.errorReactions_button.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.errorReactions_button, "errorReactions_button");
      this.errorReactions_button.Guid = "cd9b5111-05c9-458f-97a2-e7db64695f4c";
      this.errorReactions_button.Name = "errorReactions_button";
      // 
      // c1FlexGrid1
      // 
      this.c1FlexGrid1.AllowEditing = false;
      this.c1FlexGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
      this.c1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
      resources.ApplyResources(this.c1FlexGrid1, "c1FlexGrid1");
      this.c1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.XpThemes;
      this.c1FlexGrid1.ExtendLastCol = true;
      this.c1FlexGrid1.Name = "c1FlexGrid1";
      this.c1FlexGrid1.Rows.Count = 1;
      this.c1FlexGrid1.Rows.DefaultSize = 19;
      this.c1FlexGrid1.ShowSort = false;
      this.c1FlexGrid1.ShowThemedHeaders = (C1.Win.C1FlexGrid.ShowThemedHeadersEnum)4;
      this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
      // 
      // warningStateDevice_panel2
      // 
      this.warningStateDevice_panel2.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.warningStateDevice_panel2, "warningStateDevice_panel2");
      this.warningStateDevice_panel2.Name = "warningStateDevice_panel2";
      // 
      // warningStateDevice_panel3
      // 
      this.warningStateDevice_panel3.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.warningStateDevice_panel3, "warningStateDevice_panel3");
      this.warningStateDevice_panel3.Name = "warningStateDevice_panel3";
      // 
      // x2ErrorHistory
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Mask to show the error history.";
      this.DesignedBy = "Chris Example";
      this.DesignedFor = "ServoOne";
      this.Guid = new Guid("344cdb14-3181-4cd1-8eb7-e9615df24cf6");
      this.Name = "x2ErrorHistory";
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// <para>Required designer variable.</para>
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Fires every 3000 ms into timer_ActivateAllowedChecker_Tick. It is started and stopped only
    /// through UpdateTimer.
    /// </summary>
    private System.Windows.Forms.Timer timer_Update;
    /// <summary>
    /// Assigned to ParaView in init and handed to every LED container as its ParaView.
    /// </summary>
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    /// <summary>
    /// Column 0 holds the row titles and row 0 the entry numbers; columns 1 and up hold one history
    /// entry each.
    /// </summary>
    private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button errorReactions_button;
    private System.Windows.Forms.Button errorAxis3_button;
    private System.Windows.Forms.Button errorAxis2_button;
    private System.Windows.Forms.Button errorAxis1_button;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
    private System.Windows.Forms.Button warningThresholds_button3;
    private System.Windows.Forms.Button warningThresholds_button2;
    private System.Windows.Forms.Button warningThresholds_button1;
    /// <summary>
    /// The three axis panels receive the warning LED containers for axis Ids 0 to 2 in
    /// PrepareWarningStatePanels.
    /// </summary>
    private System.Windows.Forms.Panel warningStateAxis1_panel;
    private System.Windows.Forms.Label WarningStateAxis1_label;
    private System.Windows.Forms.Panel warningStateAxis2_panel;
    private System.Windows.Forms.Label warningStateAxis2_label;
    private System.Windows.Forms.Panel warningStateAxis3_panel;
    private System.Windows.Forms.Label warningStateAxis3_label;
    /// <summary>
    /// The device panels 1 to 3 hold the estatS, astatS and tstatS bit containers respectively.
    /// </summary>
    private System.Windows.Forms.Panel warningStateDevice_panel1;
    private System.Windows.Forms.Label WarningStateDevice_label;
    private System.Windows.Forms.Panel warningStateDevice_panel3;
    private System.Windows.Forms.Panel warningStateDevice_panel2;
  }
}
