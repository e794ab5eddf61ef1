/*
 * A background refresh loop repeatedly reads diagnosis data over ConnectClass and stores it in
 * fields of DiagnosisControl. Each pass reads only the data that the current DisplayMode needs,
 * for the connected device type. Hold, ExtendedPI, CurrentAxisIDValue and DisplayMode steer the
 * loop, and it writes its pass time to Chronometer. The loop runs until its DiagRefresh thread has
 * an abort requested or the control is disposed. The public Activate methods add or remove tab
 * pages on DiagtabControl, and calling them more than once with the same flag has no further
 * effect.
 */
using System;
using System.Windows.Forms;
using Diagnosis;
using ConnectionClassLibrary;
using System.Threading;
using static ConnectionClassLibrary.ConnectionConfig;
using AlneZo;

namespace Diagnosis
{
  /// <summary>
  /// Diagnose-Usercontrol
  /// </summary>
  public partial class DiagnosisControl : UserControl
  {

    #region Refresh

    /// <summary>
    /// Background loop that reads the diagnosis data of the current display mode
    /// </summary>
    private void RefreshHandle()
    {
      // A do-while runs the body at least once. Its exit test is the only way out, so every
      // continue also goes through the DiagRefresh abort and IsDisposed check.
      do
      {
        // Records the pass start so that Chronometer covers only the read work, not the idle waits
        // taken before it.
        DateTime start = DateTime.Now;

        // With no connection, or while Hold is set, nothing is read and the loop waits 40 ms so it
        // does not spin. ConnectClass.Wait is used when a connection exists; otherwise the thread
        // sleeps. These skipped passes leave Chronometer unchanged.
        if (ConnectClass == null || Hold)
        {
          if (ConnectClass != null) ConnectClass.Wait(40); else Thread.Sleep(40);
          continue;
        }

        // Any exception from a read is swallowed, so one failing call cannot end the thread.
        // Fields already assigned earlier in that pass keep their new values, and the failing
        // field keeps its old one.
        try
        {
          // Each case compares the device type with DynEnums.ValueOf for DeviceId on every pass.
          // ProcessImage, FunctionBlock, SystemInfo, LogBook and FBus test SupposedDeviceType; the
          // other modes test ConnectedDeviceType. A type matched by no branch leaves every field
          // unchanged.
          switch (DisplayMode)
          {
            // ProcessImage and FunctionBlock share the same process-image read.
            case DisplayModes.ProcessImage:
            case DisplayModes.FunctionBlock:
              if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
              {
                // ExtendedPI chooses which Compact image is refreshed, so only one of
                // PI_Compact_EX and PI_Compact changes per pass. The other keeps its last value.
                if (ExtendedPI)
                {
                  // The ref call fills the existing object. When the call returns false, the field
                  // is set to null, so a reader sees no data rather than the previous values.
                  if (!ConnectClass.Diag_ProcessData_Compact_EX(ref PI_Compact_EX))
                    PI_Compact_EX = null;
                }
                else if (!ConnectClass.Diag_ProcessData_Compact(ref PI_Compact))
                  PI_Compact = null;
              }
              else if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
              {
                if (!ConnectClass.Diag_ProcessData_Modular(ref PI_Modular))
                  PI_Modular = null;
              }
              else if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
              {
                // SCP and Modular200 take the same path: Get_AWL_Data for the current mode, then
                // the SCP process image read into PI_SCP.
                Get_AWL_Data(DisplayMode);
                if (!ConnectClass.Diag_ProcessData_SCP(ref PI_SCP))
                  PI_SCP = null;
              }
              else if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
              {
                Get_AWL_Data(DisplayMode);
                if (!ConnectClass.Diag_ProcessData_SCP(ref PI_SCP))
                  PI_SCP = null;
              }
              else if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
              {
                if (!ConnectClass.Diag_ProcessData_EncoderBox(ref PI_EncoderBox))
                  PI_EncoderBox = null;
              }
              break;

            // These reads assign the property value directly, with no false-to-null step.
            // Modular200 shares SI_Modular with Modular.
            case DisplayModes.SystemInfo:
              if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                SI_Compact = ConnectClass.Diag_SystemInfo_Compact;
              else if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                SI_Modular = ConnectClass.Diag_SystemInfo_Modular;
              else if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                SI_Modular = ConnectClass.Diag_SystemInfo_Modular;
              else if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                SI_SCP = ConnectClass.Diag_SystemInfo_SCP;
              else if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                SI_EncoderBox = ConnectClass.Diag_SystemInfo_EncoderBox;
              break;

            // Only Compact and Modular have a CRC table download here. Any other connected type
            // leaves PMT_CRC_Compact and PMT_CRC_Modular as they were.
            case DisplayModes.PMTInfo:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                PMT_CRC_Compact = ConnectClass.Download_CRC_TABLE_Compact();
              else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                PMT_CRC_Modular = ConnectClass.Download_CRC_TABLE_Modular();
              break;

            // The speed-encoder read takes the axis in CurrentAxisIDValue. An EncoderBox
            // connection matches none of these types and leaves SpeedEncoder untouched.
            case DisplayModes.EncoderPosition:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)
                || ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)
                || ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)
                || ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
              {
                if (!ConnectClass.Scope_SpeedEncoder(ref SpeedEncoder, CurrentAxisIDValue))
                  SpeedEncoder = null;
              }
              break;

            // Only Compact reads PicEncoder. A Modular connection clears it to null, and other
            // types leave it unchanged.
            case DisplayModes.EncoderInterface:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
              {
                if (!ConnectClass.Diag_PicEncoderPass1(ref PicEncoder))
                  PicEncoder = null;
              }
              else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                PicEncoder = null;
              break;

            // This follows the same pattern as the encoder interface: Compact reads GAMData and
            // Modular clears it.
            case DisplayModes.AlarmMuting:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
              {
                if (!ConnectClass.Diag_AlarmMuting(ref GAMData))
                  GAMData = null;
              }
              else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                GAMData = null;
              break;

            // Compact receives both CRCs through out parameters. Modular resets both to 0 instead
            // of reading them.
            case DisplayModes.PrfSmfCRC:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                ConnectClass.Download_PRFSMF_CRC(out SmfCrc, out PrfCrc);
              else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
              {
                SmfCrc = 0;
                PrfCrc = 0;
              }
              break;

            // LogBook and FBus are read only when the supposed type is SCP; otherwise the fields
            // keep their values.
            case DisplayModes.LogBook:
              if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
              {
                if (!ConnectClass.Diag_LogBookData_SCP(ref LogBook))
                  LogBook = null;
              }
              break;

            case DisplayModes.FBus:
              if (ConnectClass.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
              {
                if (!ConnectClass.Diag_FBusData_SCP(ref FBus))
                  FBus = null;
              }
              break;

            // SCP and Modular200 write FirmwareInfo_SCP, a separate field, and leave FirmwareInfo
            // as it was. Compact clears FirmwareInfo, while Modular and EncoderBox share the
            // Modular read.
            case DisplayModes.FirmwareInfo:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                FirmwareInfo = null;
              else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)
                || ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                FirmwareInfo = ConnectClass.Diag_HiddenFirmwareParam_Modular;
              else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)
                || ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                FirmwareInfo_SCP = ConnectClass.Diag_HiddenFirmwareParam_SCP;
              break;

            // SDDC data is read only for a Modular connection.
            case DisplayModes.SDDC:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
              {
                if (!ConnectClass.Diag_SDDCData_Modular(ref SDDC_Modular))
                  SDDC_Modular = null;
              }
              break;

            // One SMMC read serves both Modular and Compact connections.
            case DisplayModes.SMMC:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)
                || ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
              {
                if (!ConnectClass.Diag_SMMCData(ref SMMC_DIAG))
                  SMMC_DIAG = null;
              }
              break;

            // The EncoderBox-only modes, here and in the next three cases, clear their field for
            // any other connected type. A stale value therefore cannot remain after the device
            // changes.
            case DisplayModes.FSoE_EncoderBox:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                FSoE_EncoderBox = ConnectClass.Diag_FSoE_EncoderBox;
              else
                FSoE_EncoderBox = null;
              break;

            case DisplayModes.Diag_EncoderBox:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                Diag_EncoderBox = ConnectClass.Diag_Diag_EncoderBox;
              else
                Diag_EncoderBox = null;
              break;

            case DisplayModes.Analog_EncoderBox:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                Analog_EncoderBox = ConnectClass.Diag_Analog_EncoderBox;
              else
                Analog_EncoderBox = null;
              break;

            case DisplayModes.PerformanceTrace:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                PerformanceTrace_EncoderBox = ConnectClass.Diag_PerformanceTrace;
              else
                PerformanceTrace_EncoderBox = null;
              break;

            // The FC_SCU mode uses the same clear-otherwise rule, but only for an SCP connection.
            case DisplayModes.FC_SCU:
              if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                FC_SCU = ConnectClass.Diag_FC_SCU;
              else
                FC_SCU = null;
              break;
          }
        }
        catch
        {
        }

        // Chronometer holds the pass length in whole milliseconds, truncated by the int cast. For
        // example, a start at 0 ms and an end at 35.7 ms gives 35.
        Chronometer = (int)DateTime.Now.Subtract(start).TotalMilliseconds;

        // slow down while no device is connected
        if (ConnectClass != null
          && (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId)
            || ConnectClass.Connection_State == DynEnums.ValueOf("Connect_State.Disconnected", DeviceId)))
        {
          // While the device type is Unknown or the state is Disconnected, each pass waits an
          // extra 40 ms. A connected device gets no delay, so its passes run back to back.
          ConnectClass.Wait(40);
        }
      }
      while (DiagRefresh.ThreadState != ThreadState.AbortRequested && !this.IsDisposed);
    }

    #endregion

    #region public Methods
    /// <summary>
    /// Activates the Function block diagnosis Mode
    /// </summary>
    public void ActivateFunctionBlock()
    {
      // The page is added through Controls without a presence check, unlike the Activate methods
      // that take a flag.
      DiagtabControl.Controls.Add(FunctionBlocktabPage);
    }

    /// <summary>
    /// Activates the Serial number display
    /// </summary>
    public void ShowSerialNumber(bool flag)
    {
      // Only the flag is stored here; this method does not change any tab.
      SerialNumberVisible = flag;
    }

    /// <summary>
    /// Activates the safe operation mode diagnosis
    /// </summary>
	  public void ActivatePMTInfo(bool flag)
    {
        // The Contains checks keep the page from being added twice and skip removing a page that
        // is absent. Add appends the page at the end, so tab order follows the order of the calls.
        if (flag)
        {
            if(!this.DiagtabControl.TabPages.Contains(PMTInfotabPage))
                this.DiagtabControl.TabPages.Add(PMTInfotabPage);
        }
        else if (this.DiagtabControl.TabPages.Contains(PMTInfotabPage))
            this.DiagtabControl.TabPages.Remove(PMTInfotabPage);
    }

    /// <summary>
    /// Removes the prf und smf CRC diagnosis
    /// </summary>
	  public void ActivatePrfSmfInfo(bool flag)
    {
      // Whatever flag is passed, the PRF/SMF page is removed when present. This method never adds
      // it.
      if (DiagtabControl.TabPages.Contains(PRFSMFtabPage))
        this.DiagtabControl.TabPages.Remove(PRFSMFtabPage);
    }

    /// <summary>
    /// Activates the firmware info diagnosis
    /// </summary>
	  public void ActivateFirmwareInfo(bool flag)
    {
        // Shows or hides the firmware info page, using the same guarded add and remove.
        if (flag)
        {
            if (!this.DiagtabControl.TabPages.Contains(FirmwareInfotabPage))
                this.DiagtabControl.TabPages.Add(FirmwareInfotabPage);
        }
        else if (this.DiagtabControl.TabPages.Contains(FirmwareInfotabPage))
            this.DiagtabControl.TabPages.Remove(FirmwareInfotabPage);
    }

    /// <summary>
    /// Shows the FSoE EncoderBox page when flag is true and removes it when false; repeated calls
    /// have no further effect.
    /// </summary>
    public void ActivateFSoE_EncoderBox(bool flag)
    {
        if (flag)
        {
            if (!this.DiagtabControl.TabPages.Contains(FSoEEncoderBoxtabPage))
                this.DiagtabControl.TabPages.Add(FSoEEncoderBoxtabPage);
        }
        else if (this.DiagtabControl.TabPages.Contains(FSoEEncoderBoxtabPage))
            this.DiagtabControl.TabPages.Remove(FSoEEncoderBoxtabPage);
    }

    /// <summary>
    /// Shows or hides the EncoderBox diagnosis page, with the same guarded add and remove.
    /// </summary>
    public void ActivateDiag_EncoderBox(bool flag)
    {
        if (flag)
        {
            if (!this.DiagtabControl.TabPages.Contains(DiagEncoderBoxtabPage))
                this.DiagtabControl.TabPages.Add(DiagEncoderBoxtabPage);
        }
        else if (this.DiagtabControl.TabPages.Contains(DiagEncoderBoxtabPage))
            this.DiagtabControl.TabPages.Remove(DiagEncoderBoxtabPage);
    }

    /// <summary>
    /// Shows or hides the EncoderBox analog page, with the same guarded add and remove.
    /// </summary>
    public void ActivateAnalog_EncoderBox(bool flag)
    {
        if (flag)
        {
            if (!this.DiagtabControl.TabPages.Contains(AnalogEncoderBoxtabPage))
                this.DiagtabControl.TabPages.Add(AnalogEncoderBoxtabPage);
        }
        else if (this.DiagtabControl.TabPages.Contains(AnalogEncoderBoxtabPage))
            this.DiagtabControl.TabPages.Remove(AnalogEncoderBoxtabPage);
    }

    /// <summary>
    /// Shows or hides the EncoderBox performance trace page, with the same guarded add and remove.
    /// </summary>
    public void ActivatePerformanceTrace_EncoderBox(bool flag)
    {
        if (flag)
        {
            if (!this.DiagtabControl.TabPages.Contains(PerformanceTraceEncoderBoxtabPage))
                this.DiagtabControl.TabPages.Add(PerformanceTraceEncoderBoxtabPage);
        }
        else if (this.DiagtabControl.TabPages.Contains(PerformanceTraceEncoderBoxtabPage))
            this.DiagtabControl.TabPages.Remove(PerformanceTraceEncoderBoxtabPage);
    }

    /// <summary>
    /// Shows or hides the FC_SCU page, with the same guarded add and remove.
    /// </summary>
    public void ActivateFC_SCU(bool flag)
    {
        if (flag)
        {
            if (!this.DiagtabControl.TabPages.Contains(FC_SCUtabPage))
                this.DiagtabControl.TabPages.Add(FC_SCUtabPage);
        }
        else if (this.DiagtabControl.TabPages.Contains(FC_SCUtabPage))
            this.DiagtabControl.TabPages.Remove(FC_SCUtabPage);
    }

    /// <summary>
    /// Activates the encoder Interface diagnosis
    /// </summary>
    public void ActivateEncoderInterfaceInfo(bool flag)
    {
        // Shows or hides the encoder interface page; a page already in the wanted state is left as
        // it is.
        if (flag)
        {
            if (!this.DiagtabControl.TabPages.Contains(EncoderInterfacetabPage))
                this.DiagtabControl.TabPages.Add(EncoderInterfacetabPage);
        }
        else if (this.DiagtabControl.TabPages.Contains(EncoderInterfacetabPage))
            this.DiagtabControl.TabPages.Remove(EncoderInterfacetabPage);
    }
    

    #endregion
  }
}
