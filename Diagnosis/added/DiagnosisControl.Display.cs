// Written for a gap of this part: the refresh thread (RefreshHandle) reads the data of the page in
// view into the control's fields, and the Show methods fill the pages from them, but nothing that
// hands the one to the other came with the code. On each tick of the status timer the page in view
// is filled from what was read last (blanked with its Hide method while nothing was read), for the
// device type the refresh thread reads it for.
using System;
using AlneZo;

namespace Diagnosis
{
    public partial class DiagnosisControl
    {
        /// <summary>
        /// Compares the connection's device type with the value DynEnums.ValueOf gives for
        /// "Connected_Device_Type." plus the name, looked up with DeviceId. With supposed set it
        /// tests SupposedDeviceType, otherwise ConnectedDeviceType, so Is("SCP", true) compares
        /// SupposedDeviceType with the value for "Connected_Device_Type.SCP".
        /// </summary>
        private bool Is(string deviceType, bool supposed = false)
        {
            return (supposed ? ConnectClass.SupposedDeviceType : ConnectClass.ConnectedDeviceType) == DynEnums.ValueOf("Connected_Device_Type." + deviceType, DeviceId);
        }

        private void ShowRefreshed(object sender, EventArgs e)
        {
            // Is reads ConnectClass, so this test has to come before any branch; while Hold is set
            // the pages keep what they last showed.
            if (ConnectClass == null || Hold)
                return;
            switch (DisplayMode)
            {
                case DisplayModes.ProcessImage:
                    // The Compact test runs first and picks PI_Compact_EX or PI_Compact by
                    // ExtendedPI, hiding the page when the picked one is null; SCP and Modular200
                    // share PI_SCP, and a type matching no branch leaves the page as it was.
                    if (Is("Compact", true) && (ExtendedPI ? PI_Compact_EX == null : PI_Compact == null)) HideProcessImage();
                    else if (Is("Compact", true) && ExtendedPI) ShowProcessImage_Compact(PI_Compact_EX);
                    else if (Is("Compact", true)) ShowProcessImage_Compact(PI_Compact);
                    else if (Is("Modular", true)) ShowProcessImage_Modular(PI_Modular);
                    else if (Is("SCP", true) || Is("Modular200", true)) ShowProcessImage_SCP(PI_SCP);
                    else if (Is("EncoderBox", true)) ShowProcessImage_EncoderBox(PI_EncoderBox);
                    break;
                case DisplayModes.FunctionBlock:
                    // Uses the same choice of data as the process image but has no Hide branch, so
                    // a type matching none of these leaves the page unchanged; SCP and Modular200
                    // both go to the Modular200 view.
                    if (Is("Compact", true) && ExtendedPI) ShowFunctionBlock_Compact(PI_Compact_EX);
                    else if (Is("Compact", true)) ShowFunctionBlock_Compact(PI_Compact);
                    else if (Is("Modular", true)) ShowFunctionBlock_Modular(PI_Modular);
                    else if (Is("Modular200", true) || Is("SCP", true)) ShowFunctionBlock_Modular200(PI_SCP);
                    break;
                case DisplayModes.SystemInfo:
                    // Each branch needs both the type and its data; Modular and Modular200 share
                    // SI_Modular, and anything else, including a matching type whose data is still
                    // null, blanks the page.
                    if (Is("Compact", true) && SI_Compact != null) ShowSystemInfo_Compact(SI_Compact);
                    else if ((Is("Modular", true) || Is("Modular200", true)) && SI_Modular != null) ShowSystemInfo_Modular(SI_Modular);
                    else if (Is("SCP", true) && SI_SCP != null) ShowSystemInfo_SCP(SI_SCP);
                    else if (Is("EncoderBox", true) && SI_EncoderBox != null) ShowSystemInfo_EncoderBox(SI_EncoderBox);
                    else HideSystemInfo();
                    break;
                case DisplayModes.PMTInfo:
                    // Unlike the pages above, this tests the connected device type rather than the
                    // supposed one, and only Compact and Modular have data here.
                    if (Is("Compact") && PMT_CRC_Compact != null) ShowPMTInfo(PMT_CRC_Compact);
                    else if (Is("Modular") && PMT_CRC_Modular != null) ShowPMTInfo(PMT_CRC_Modular);
                    else HidePMTInfo();
                    break;
                case DisplayModes.EncoderPosition:
                    // These pages depend on one field each, not on the device type: shown once it
                    // was read, blanked otherwise.
                    if (SpeedEncoder != null) ShowEncoderSpeed(SpeedEncoder); else HideEncoderSpeed();
                    break;
                case DisplayModes.EncoderInterface:
                    if (PicEncoder != null) ShowEncoderInterface(PicEncoder); else HideEncoderInterface();
                    break;
                case DisplayModes.AlarmMuting:
                    if (GAMData != null) ShowAlarmMuting(GAMData); else HideAlarmMuting();
                    break;
                case DisplayModes.PrfSmfCRC:
                    // Called on every tick with no null test, since no data is handed to it.
                    ShowPrfSmfCRCInfo();
                    break;
                case DisplayModes.FirmwareInfo:
                    // Also goes by the connected type: Modular and EncoderBox share FirmwareInfo,
                    // SCP and Modular200 share FirmwareInfo_SCP.
                    if ((Is("Modular") || Is("EncoderBox")) && FirmwareInfo != null) ShowFirmwareInfo_Modular(FirmwareInfo);
                    else if ((Is("SCP") || Is("Modular200")) && FirmwareInfo_SCP != null) ShowFirmwareInfo_SCP(FirmwareInfo_SCP);
                    else HideFirmwareInfo();
                    break;
                case DisplayModes.LogBook:
                    // ShowLogBookInfo takes no argument and reads the field itself, so the null
                    // test here keeps it from running before anything was read; FBus, SDDC and
                    // SMMC below work the same way.
                    if (LogBook != null) ShowLogBookInfo(); else HideLogBook();
                    break;
                case DisplayModes.FBus:
                    if (FBus != null) ShowFBusInfo(); else HideFBus();
                    break;
                case DisplayModes.SDDC:
                    if (SDDC_Modular != null) ShowSDDCInfo(); else HideSDDCInfo();
                    break;
                case DisplayModes.SMMC:
                    if (SMMC_DIAG != null) ShowSMMCInfo(); else HideSMMCInfo();
                    break;
                case DisplayModes.FSoE_EncoderBox:
                    if (FSoE_EncoderBox != null) ShowFSoE_EncoderBoxInfo(FSoE_EncoderBox); else HideFSoE_EncoderBox();
                    break;
                case DisplayModes.Diag_EncoderBox:
                    if (Diag_EncoderBox != null) ShowDiag_EncoderBoxInfo(Diag_EncoderBox); else HideDiag_EncoderBox();
                    break;
                case DisplayModes.Analog_EncoderBox:
                    if (Analog_EncoderBox != null) ShowAnalog_EncoderBoxInfo(Analog_EncoderBox); else HideAnalog_EncoderBox();
                    break;
                case DisplayModes.PerformanceTrace:
                    if (PerformanceTrace_EncoderBox != null) ShowPerformanceTrace(PerformanceTrace_EncoderBox); else HidePerformanceTrace();
                    break;
                // A DisplayMode not listed in this switch leaves every page as it was.
                case DisplayModes.FC_SCU:
                    if (FC_SCU != null) ShowFC_SCU(FC_SCU); else HideFC_SCU();
                    break;
            }
        }
    }
}
