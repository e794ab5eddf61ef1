namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource1 {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource1() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SOC.VisuApplications.Resource1", typeof(Resource1).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap _5_motorschutzKennl {
            get {
                object obj = ResourceManager.GetObject("_5_motorschutzKennl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ActualWarning {
            get {
                return ResourceManager.GetString("ActualWarning", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap actuator_P {
            get {
                object obj = ResourceManager.GetObject("actuator_P", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap actuator_PI {
            get {
                object obj = ResourceManager.GetObject("actuator_PI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap actuator_PT1 {
            get {
                object obj = ResourceManager.GetObject("actuator_PT1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap actuator_PT2 {
            get {
                object obj = ResourceManager.GetObject("actuator_PT2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap actuator_t {
            get {
                object obj = ResourceManager.GetObject("actuator_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AddressNotValid_Text {
            get {
                return ResourceManager.GetString("AddressNotValid_Text", resourceCulture);
            }
        }
        
        internal static string AlarmCode {
            get {
                return ResourceManager.GetString("AlarmCode", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap AnalogOutputs {
            get {
                object obj = ResourceManager.GetObject("AnalogOutputs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AnalysisSpeedControl_Mechanic {
            get {
                return ResourceManager.GetString("AnalysisSpeedControl_Mechanic", resourceCulture);
            }
        }
        
        internal static string AnalysisSpeedControl_MechanicHeader {
            get {
                return ResourceManager.GetString("AnalysisSpeedControl_MechanicHeader", resourceCulture);
            }
        }
        
        internal static string AnalysisSpeedControl_NotAvailable {
            get {
                return ResourceManager.GetString("AnalysisSpeedControl_NotAvailable", resourceCulture);
            }
        }
        
        internal static string AnalysisSpeedControl_SpeedDisturbance {
            get {
                return ResourceManager.GetString("AnalysisSpeedControl_SpeedDisturbance", resourceCulture);
            }
        }
        
        internal static string AnalysisSpeedControl_SpeedDisturbanceHeader {
            get {
                return ResourceManager.GetString("AnalysisSpeedControl_SpeedDisturbanceHeader", resourceCulture);
            }
        }
        
        internal static string AnalysisSpeedControl_SpeedReference {
            get {
                return ResourceManager.GetString("AnalysisSpeedControl_SpeedReference", resourceCulture);
            }
        }
        
        internal static string AnalysisSpeedControl_SpeedReferenceHeader {
            get {
                return ResourceManager.GetString("AnalysisSpeedControl_SpeedReferenceHeader", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap arrow_left_64 {
            get {
                object obj = ResourceManager.GetObject("arrow_left_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_left_grey_64 {
            get {
                object obj = ResourceManager.GetObject("arrow_left_grey_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_right_64 {
            get {
                object obj = ResourceManager.GetObject("arrow_right_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_right_grey_64 {
            get {
                object obj = ResourceManager.GetObject("arrow_right_grey_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ASMotorParameterElectricalCaption {
            get {
                return ResourceManager.GetString("ASMotorParameterElectricalCaption", resourceCulture);
            }
        }
        
        internal static string ASMotorParameterElectricalInfoText {
            get {
                return ResourceManager.GetString("ASMotorParameterElectricalInfoText", resourceCulture);
            }
        }
        
        internal static string ASMotorParameterElectricalInfoTextCM {
            get {
                return ResourceManager.GetString("ASMotorParameterElectricalInfoTextCM", resourceCulture);
            }
        }
        
        internal static string AverageLoadText {
            get {
                return ResourceManager.GetString("AverageLoadText", resourceCulture);
            }
        }
        
        internal static string ButtonText_Force {
            get {
                return ResourceManager.GetString("ButtonText_Force", resourceCulture);
            }
        }
        
        internal static string ButtonText_Torque {
            get {
                return ResourceManager.GetString("ButtonText_Torque", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap commutation_LHMEAS_picture {
            get {
                object obj = ResourceManager.GetObject("commutation_LHMEAS_picture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap commutation_picture {
            get {
                object obj = ResourceManager.GetObject("commutation_picture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Compensation_ActivateDeactivate_TEXT {
            get {
                return ResourceManager.GetString("Compensation_ActivateDeactivate_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_ActivateToolStripMenuItem_TEXT {
            get {
                return ResourceManager.GetString("Compensation_ActivateToolStripMenuItem_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_Active_TEXT {
            get {
                return ResourceManager.GetString("Compensation_Active_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_ClearTextEditor_TEXT {
            get {
                return ResourceManager.GetString("Compensation_ClearTextEditor_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_CompensationInAxis_TEXT {
            get {
                return ResourceManager.GetString("Compensation_CompensationInAxis_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_DeactivateToolStripmenuItem_TEXT {
            get {
                return ResourceManager.GetString("Compensation_DeactivateToolStripmenuItem_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_Delete_TEXT {
            get {
                return ResourceManager.GetString("Compensation_Delete_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_FileFromComputer_TEXT {
            get {
                return ResourceManager.GetString("Compensation_FileFromComputer_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_FileFromDevice_TEXT {
            get {
                return ResourceManager.GetString("Compensation_FileFromDevice_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_FilesInFileSystem_TEXT {
            get {
                return ResourceManager.GetString("Compensation_FilesInFileSystem_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_LoadCSVFromDevice_TEXT {
            get {
                return ResourceManager.GetString("Compensation_LoadCSVFromDevice_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_LoadCSVFromDiskToEditor_TEXT {
            get {
                return ResourceManager.GetString("Compensation_LoadCSVFromDiskToEditor_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_NotActive_TEXT {
            get {
                return ResourceManager.GetString("Compensation_NotActive_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_NotMorethanXFiles {
            get {
                return ResourceManager.GetString("Compensation_NotMorethanXFiles", resourceCulture);
            }
        }
        
        internal static string Compensation_SaveCSVOnComputer_TEXT {
            get {
                return ResourceManager.GetString("Compensation_SaveCSVOnComputer_TEXT", resourceCulture);
            }
        }
        
        internal static string Compensation_SaveCSVToDevice_TEXT {
            get {
                return ResourceManager.GetString("Compensation_SaveCSVToDevice_TEXT", resourceCulture);
            }
        }
        
        internal static string CompensationTableMeanValue {
            get {
                return ResourceManager.GetString("CompensationTableMeanValue", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap connected_data_big {
            get {
                object obj = ResourceManager.GetObject("connected_data_big", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DigitalInput2Text {
            get {
                return ResourceManager.GetString("DigitalInput2Text", resourceCulture);
            }
        }
        
        internal static string DigitalInput3Text {
            get {
                return ResourceManager.GetString("DigitalInput3Text", resourceCulture);
            }
        }
        
        internal static string EDS_Error_General {
            get {
                return ResourceManager.GetString("EDS_Error_General", resourceCulture);
            }
        }
        
        internal static string EDS_Info_TryAgainLater {
            get {
                return ResourceManager.GetString("EDS_Info_TryAgainLater", resourceCulture);
            }
        }
        
        internal static string EDS_Info_UploadReady {
            get {
                return ResourceManager.GetString("EDS_Info_UploadReady", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Encoder_E1 {
            get {
                object obj = ResourceManager.GetObject("Encoder_E1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Encoder_E1_E2 {
            get {
                object obj = ResourceManager.GetObject("Encoder_E1_E2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Encoder_E1_E2_grey {
            get {
                object obj = ResourceManager.GetObject("Encoder_E1_E2_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Encoder_MoreThanOne {
            get {
                return ResourceManager.GetString("Encoder_MoreThanOne", resourceCulture);
            }
        }
        
        internal static string Encoder_Offset_Detection {
            get {
                return ResourceManager.GetString("Encoder_Offset_Detection", resourceCulture);
            }
        }

        internal static string Encoder_OnlyOne {
            get {
                return ResourceManager.GetString("Encoder_OnlyOne", resourceCulture);
            }
        }
        
        internal static string EncoderchannelItemText {
            get {
                return ResourceManager.GetString("EncoderchannelItemText", resourceCulture);
            }
        }
        
        internal static string EncoderControlAssociationText {
            get {
                return ResourceManager.GetString("EncoderControlAssociationText", resourceCulture);
            }
        }
        
        internal static string EncoderOffset_Fail {
            get {
                return ResourceManager.GetString("EncoderOffset_Fail", resourceCulture);
            }
        }

        internal static string EncoderOffset_Success {
            get {
                return ResourceManager.GetString("EncoderOffset_Success", resourceCulture);
            }
        }

        internal static string EncoderValidConstellationCheckText {
            get {
                return ResourceManager.GetString("EncoderValidConstellationCheckText", resourceCulture);
            }
        }
        
        internal static string Enhanced {
            get {
                return ResourceManager.GetString("Enhanced", resourceCulture);
            }
        }
        
        internal static string ErrorCode {
            get {
                return ResourceManager.GetString("ErrorCode", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_ActualCurrent {
            get {
                return ResourceManager.GetString("ErrorHistory_ActualCurrent", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_ActualError {
            get {
                return ResourceManager.GetString("ErrorHistory_ActualError", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_ActualSpeed {
            get {
                return ResourceManager.GetString("ErrorHistory_ActualSpeed", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_ActualVoltage {
            get {
                return ResourceManager.GetString("ErrorHistory_ActualVoltage", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Cause {
            get {
                return ResourceManager.GetString("ErrorHistory_Cause", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Counter {
            get {
                return ResourceManager.GetString("ErrorHistory_Counter", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_ZaltaRenState {
            get {
                return ResourceManager.GetString("ErrorHistory_ZaltaRenState", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_ErrorStack {
            get {
                return ResourceManager.GetString("ErrorHistory_ErrorStack", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Info {
            get {
                return ResourceManager.GetString("ErrorHistory_Info", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Label {
            get {
                return ResourceManager.GetString("ErrorHistory_Label", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Remedy {
            get {
                return ResourceManager.GetString("ErrorHistory_Remedy", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Source {
            get {
                return ResourceManager.GetString("ErrorHistory_Source", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Temp_Int {
            get {
                return ResourceManager.GetString("ErrorHistory_Temp_Int", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_Temp_KK {
            get {
                return ResourceManager.GetString("ErrorHistory_Temp_KK", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_TimeStamp {
            get {
                return ResourceManager.GetString("ErrorHistory_TimeStamp", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_TimeStampEtherCat {
            get {
                return ResourceManager.GetString("ErrorHistory_TimeStampEtherCat", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_TimeStampPowerStage {
            get {
                return ResourceManager.GetString("ErrorHistory_TimeStampPowerStage", resourceCulture);
            }
        }
        
        internal static string ErrorHistory_TimeStampX2 {
            get {
                return ResourceManager.GetString("ErrorHistory_TimeStampX2", resourceCulture);
            }
        }
        
        internal static string FrequencyCheck_TEXT {
            get {
                return ResourceManager.GetString("FrequencyCheck_TEXT", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap friction {
            get {
                object obj = ResourceManager.GetObject("friction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string FS_Creator {
            get {
                return ResourceManager.GetString("FS_Creator", resourceCulture);
            }
        }
        
        internal static string FS_LastChange {
            get {
                return ResourceManager.GetString("FS_LastChange", resourceCulture);
            }
        }
        
        internal static string FS_LoadFileSystem {
            get {
                return ResourceManager.GetString("FS_LoadFileSystem", resourceCulture);
            }
        }
        
        internal static string FS_LoggedTryLater {
            get {
                return ResourceManager.GetString("FS_LoggedTryLater", resourceCulture);
            }
        }
        
        internal static string FS_Name {
            get {
                return ResourceManager.GetString("FS_Name", resourceCulture);
            }
        }
        
        internal static string FS_Size {
            get {
                return ResourceManager.GetString("FS_Size", resourceCulture);
            }
        }

        internal static string Header_Anti_cogging {
            get {
                return ResourceManager.GetString("Header_Anti_cogging", resourceCulture);
            }
        }
        
        internal static string Header_Axis_correction {
            get {
                return ResourceManager.GetString("Header_Axis_correction", resourceCulture);
            }
        }

        internal static string Header_Tracking_function {
            get {
                return ResourceManager.GetString("Header_Tracking_function", resourceCulture);
            }
        }

        internal static string InertiaDetectionInProgress {
            get {
                return ResourceManager.GetString("InertiaDetectionInProgress", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap info {
            get {
                object obj = ResourceManager.GetObject("info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string IPAddress_AskForActivate {
            get {
                return ResourceManager.GetString("IPAddress_AskForActivate", resourceCulture);
            }
        }
        
        internal static string IPAddress_RestartDevice {
            get {
                return ResourceManager.GetString("IPAddress_RestartDevice", resourceCulture);
            }
        }
        
        internal static string IPAddress_SaveSetting {
            get {
                return ResourceManager.GetString("IPAddress_SaveSetting", resourceCulture);
            }
        }
        
        internal static string IPAddress_WaitingForDeviceReady {
            get {
                return ResourceManager.GetString("IPAddress_WaitingForDeviceReady", resourceCulture);
            }
        }
        
        internal static string iPLC_SelectProgramTargetDirectory {
            get {
                return ResourceManager.GetString("iPLC_SelectProgramTargetDirectory", resourceCulture);
            }
        }
        
        internal static string ISA_Acceleration {
            get {
                return ResourceManager.GetString("ISA_Acceleration", resourceCulture);
            }
        }
        
        internal static string ISA_AccelerationRamp {
            get {
                return ResourceManager.GetString("ISA_AccelerationRamp", resourceCulture);
            }
        }
        
        internal static string ISA_DecelerationRamp {
            get {
                return ResourceManager.GetString("ISA_DecelerationRamp", resourceCulture);
            }
        }
        
        internal static string ISA_Speed {
            get {
                return ResourceManager.GetString("ISA_Speed", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ISA00 {
            get {
                object obj = ResourceManager.GetObject("ISA00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap LabelGrey38x35 {
            get {
                object obj = ResourceManager.GetObject("LabelGrey38x35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Led_green_16x16 {
            get {
                object obj = ResourceManager.GetObject("Led_green_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Led_green_32x32 {
            get {
                object obj = ResourceManager.GetObject("Led_green_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Led_green_64x64 {
            get {
                object obj = ResourceManager.GetObject("Led_green_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Led_grey_16x16 {
            get {
                object obj = ResourceManager.GetObject("Led_grey_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Led_grey_32x32 {
            get {
                object obj = ResourceManager.GetObject("Led_grey_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Led_grey_64x64 {
            get {
                object obj = ResourceManager.GetObject("Led_grey_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Led_red_16x16 {
            get {
                object obj = ResourceManager.GetObject("Led_red_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Led_red_32x32 {
            get {
                object obj = ResourceManager.GetObject("Led_red_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Led_red_64x64 {
            get {
                object obj = ResourceManager.GetObject("Led_red_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Led_yellow_16x16 {
            get {
                object obj = ResourceManager.GetObject("Led_yellow_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Led_yellow_32x32 {
            get {
                object obj = ResourceManager.GetObject("Led_yellow_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LicenceWarningInvalidKey {
            get {
                return ResourceManager.GetString("LicenceWarningInvalidKey", resourceCulture);
            }
        }
        
        internal static string LicenceWarningReset {
            get {
                return ResourceManager.GetString("LicenceWarningReset", resourceCulture);
            }
        }
        
        internal static string LoadNameplateFailed {
            get {
                return ResourceManager.GetString("LoadNameplateFailed", resourceCulture);
            }
        }
        
        internal static string LoadNameplateSuccess {
            get {
                return ResourceManager.GetString("LoadNameplateSuccess", resourceCulture);
            }
        }
        
        internal static string ManualMode_ControlLocked {
            get {
                return ResourceManager.GetString("ManualMode_ControlLocked", resourceCulture);
            }
        }
        
        internal static string ManualMode_LevelToLow {
            get {
                return ResourceManager.GetString("ManualMode_LevelToLow", resourceCulture);
            }
        }
        
        internal static string ManualMode_NoFactorPara {
            get {
                return ResourceManager.GetString("ManualMode_NoFactorPara", resourceCulture);
            }
        }
        
        internal static string MaxForce_Text {
            get {
                return ResourceManager.GetString("MaxForce_Text", resourceCulture);
            }
        }
        
        internal static string MaxLoadText {
            get {
                return ResourceManager.GetString("MaxLoadText", resourceCulture);
            }
        }
        
        internal static string MaxTorque_Text {
            get {
                return ResourceManager.GetString("MaxTorque_Text", resourceCulture);
            }
        }
        
        internal static string Monitoring_MaxMotorTorque {
            get {
                return ResourceManager.GetString("Monitoring_MaxMotorTorque", resourceCulture);
            }
        }
        
        internal static string MonitoringSpeed {
            get {
                return ResourceManager.GetString("MonitoringSpeed", resourceCulture);
            }
        }
        
        internal static string MonitoringSpeed_at_Torque {
            get {
                return ResourceManager.GetString("MonitoringSpeed_at_Torque", resourceCulture);
            }
        }
        
        internal static string MonitoringTorque {
            get {
                return ResourceManager.GetString("MonitoringTorque", resourceCulture);
            }
        }
        
        internal static string MonitoringTorque_at_Speed {
            get {
                return ResourceManager.GetString("MonitoringTorque_at_Speed", resourceCulture);
            }
        }
        
        internal static string MotionProfileBasicSettingsInterpolationType {
            get {
                return ResourceManager.GetString("MotionProfileBasicSettingsInterpolationType", resourceCulture);
            }
        }
        
        internal static string MotionProfileBasicSettingsJerkTime {
            get {
                return ResourceManager.GetString("MotionProfileBasicSettingsJerkTime", resourceCulture);
            }
        }
        
        internal static string MotionProfileBasicSettingsProfileType {
            get {
                return ResourceManager.GetString("MotionProfileBasicSettingsProfileType", resourceCulture);
            }
        }
        
        internal static string MotionProfileBasicSettingsSamplingTime {
            get {
                return ResourceManager.GetString("MotionProfileBasicSettingsSamplingTime", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap motor_asynchron {
            get {
                object obj = ResourceManager.GetObject("motor_asynchron", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap motor_brake {
            get {
                object obj = ResourceManager.GetObject("motor_brake", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap motor_linear {
            get {
                object obj = ResourceManager.GetObject("motor_linear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap motor_none {
            get {
                object obj = ResourceManager.GetObject("motor_none", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap motor_none_16x16 {
            get {
                object obj = ResourceManager.GetObject("motor_none_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap motor_none_32x32 {
            get {
                object obj = ResourceManager.GetObject("motor_none_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap motor_none_64x64 {
            get {
                object obj = ResourceManager.GetObject("motor_none_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap motor_synchron {
            get {
                object obj = ResourceManager.GetObject("motor_synchron", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorAsynchron_98_42x42 {
            get {
                object obj = ResourceManager.GetObject("MotorAsynchron_98_42x42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorAsynchron_98_64x64 {
            get {
                object obj = ResourceManager.GetObject("MotorAsynchron_98_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorAsynchron_black_16x16 {
            get {
                object obj = ResourceManager.GetObject("MotorAsynchron_black_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorAsynchron_black_32x32 {
            get {
                object obj = ResourceManager.GetObject("MotorAsynchron_black_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorAsynchron_black_48x48 {
            get {
                object obj = ResourceManager.GetObject("MotorAsynchron_black_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorAsynchron_black_64x64 {
            get {
                object obj = ResourceManager.GetObject("MotorAsynchron_black_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string MotorBrakeTest_LeftRightNotPossible {
            get {
                return ResourceManager.GetString("MotorBrakeTest_LeftRightNotPossible", resourceCulture);
            }
        }
        
        internal static string MotorBrakeWarning_AgreeText {
            get {
                return ResourceManager.GetString("MotorBrakeWarning_AgreeText", resourceCulture);
            }
        }
        
        internal static string MotorBrakeWarning_Caption {
            get {
                return ResourceManager.GetString("MotorBrakeWarning_Caption", resourceCulture);
            }
        }
        
        internal static string MotorBrakeWarning_MainText {
            get {
                return ResourceManager.GetString("MotorBrakeWarning_MainText", resourceCulture);
            }
        }
        
        internal static string MotorBrakeWarning_Title {
            get {
                return ResourceManager.GetString("MotorBrakeWarning_Title", resourceCulture);
            }
        }
        
        internal static string MotorIdentification_Fail {
            get {
                return ResourceManager.GetString("MotorIdentification_Fail", resourceCulture);
            }
        }
        
        internal static string MotorIdentification_InProgress {
            get {
                return ResourceManager.GetString("MotorIdentification_InProgress", resourceCulture);
            }
        }
        
        internal static string MotorIdentification_Success {
            get {
                return ResourceManager.GetString("MotorIdentification_Success", resourceCulture);
            }
        }
        
        internal static string MotorIdentificationTotalInertiaText {
            get {
                return ResourceManager.GetString("MotorIdentificationTotalInertiaText", resourceCulture);
            }
        }
        
        internal static string MotorInductanceCaption {
            get {
                return ResourceManager.GetString("MotorInductanceCaption", resourceCulture);
            }
        }
        
        internal static string MotorInductanceText {
            get {
                return ResourceManager.GetString("MotorInductanceText", resourceCulture);
            }
        }

        internal static string MotorInertiaCheck {
            get {
                return ResourceManager.GetString("MotorInertiaCheck", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap MotorLinear_99_42x42 {
            get {
                object obj = ResourceManager.GetObject("MotorLinear_99_42x42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorLinear_99_64x64 {
            get {
                object obj = ResourceManager.GetObject("MotorLinear_99_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorLinear_black_16x16 {
            get {
                object obj = ResourceManager.GetObject("MotorLinear_black_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorLinear_black_32x32 {
            get {
                object obj = ResourceManager.GetObject("MotorLinear_black_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorLinear_black_48x48 {
            get {
                object obj = ResourceManager.GetObject("MotorLinear_black_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorLinear_black_64x64 {
            get {
                object obj = ResourceManager.GetObject("MotorLinear_black_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string MotorPhaseTest_InProgress {
            get {
                return ResourceManager.GetString("MotorPhaseTest_InProgress", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap motorschutzKennl_synchron {
            get {
                object obj = ResourceManager.GetObject("motorschutzKennl_synchron", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorSynchron_97_42x42 {
            get {
                object obj = ResourceManager.GetObject("MotorSynchron_97_42x42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorSynchron_97_64x64 {
            get {
                object obj = ResourceManager.GetObject("MotorSynchron_97_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorSynchron_black_16x16 {
            get {
                object obj = ResourceManager.GetObject("MotorSynchron_black_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorSynchron_black_32x32 {
            get {
                object obj = ResourceManager.GetObject("MotorSynchron_black_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorSynchron_black_48x48 {
            get {
                object obj = ResourceManager.GetObject("MotorSynchron_black_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MotorSynchron_black_64x64 {
            get {
                object obj = ResourceManager.GetObject("MotorSynchron_black_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string MotorTotalInertiaCaption {
            get {
                return ResourceManager.GetString("MotorTotalInertiaCaption", resourceCulture);
            }
        }
        
        internal static string MotorTotalInertiaText {
            get {
                return ResourceManager.GetString("MotorTotalInertiaText", resourceCulture);
            }
        }
        
        internal static string MotorTotalWeightCaption {
            get {
                return ResourceManager.GetString("MotorTotalWeightCaption", resourceCulture);
            }
        }
        
        internal static string MotorTotalWeightText {
            get {
                return ResourceManager.GetString("MotorTotalWeightText", resourceCulture);
            }
        }
        
        internal static string MotorWeightCheck {
            get {
                return ResourceManager.GetString("MotorWeightCheck", resourceCulture);
            }
        }
        
        internal static string NormalizationGreaterThanEncoder {
            get {
                return ResourceManager.GetString("NormalizationGreaterThanEncoder", resourceCulture);
            }
        }
        
        internal static string NormalizationGreaterThanEncoderOverflow {
            get {
                return ResourceManager.GetString("NormalizationGreaterThanEncoderOverflow", resourceCulture);
            }
        }
        
        internal static string NormalizationUserRangeExceed {
            get {
                return ResourceManager.GetString("NormalizationUserRangeExceed", resourceCulture);
            }
        }
        
        internal static string NoValidAxis {
            get {
                return ResourceManager.GetString("NoValidAxis", resourceCulture);
            }
        }
        
        internal static string OperationEnabledError {
            get {
                return ResourceManager.GetString("OperationEnabledError", resourceCulture);
            }
        }
        
        internal static string OperationEnabledWaitMessage {
            get {
                return ResourceManager.GetString("OperationEnabledWaitMessage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap PowerStage64x64 {
            get {
                object obj = ResourceManager.GetObject("PowerStage64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ProfileDefinition_Lifting {
            get {
                return ResourceManager.GetString("ProfileDefinition_Lifting", resourceCulture);
            }
        }
        
        internal static string ProfileDefinition_Prestart {
            get {
                return ResourceManager.GetString("ProfileDefinition_Prestart", resourceCulture);
            }
        }
        
        internal static string ProfileDefinition_SoftwareLimitSwitch {
            get {
                return ResourceManager.GetString("ProfileDefinition_SoftwareLimitSwitch", resourceCulture);
            }
        }
        
        internal static string ProfileDefinition_Time {
            get {
                return ResourceManager.GetString("ProfileDefinition_Time", resourceCulture);
            }
        }
        
        internal static string ProfileDefinition_Toolchange {
            get {
                return ResourceManager.GetString("ProfileDefinition_Toolchange", resourceCulture);
            }
        }
        
        internal static string ProfileDefinition_UDP {
            get {
                return ResourceManager.GetString("ProfileDefinition_UDP", resourceCulture);
            }
        }
        
        internal static string RatedForce_Text {
            get {
                return ResourceManager.GetString("RatedForce_Text", resourceCulture);
            }
        }
        
        internal static string RatedFrequencyPolePairsCaption {
            get {
                return ResourceManager.GetString("RatedFrequencyPolePairsCaption", resourceCulture);
            }
        }
        
        internal static string RatedFrequencyPolePairsText {
            get {
                return ResourceManager.GetString("RatedFrequencyPolePairsText", resourceCulture);
            }
        }
        
        internal static string RatedTorque_Text {
            get {
                return ResourceManager.GetString("RatedTorque_Text", resourceCulture);
            }
        }
        
        internal static string RatedTorquePowerCaption {
            get {
                return ResourceManager.GetString("RatedTorquePowerCaption", resourceCulture);
            }
        }
        
        internal static string RatedTorquePowerText {
            get {
                return ResourceManager.GetString("RatedTorquePowerText", resourceCulture);
            }
        }
        
        internal static string ReadyToSwitchOnError {
            get {
                return ResourceManager.GetString("ReadyToSwitchOnError", resourceCulture);
            }
        }
        
        internal static string ReadyToSwitchOnWaitMessage {
            get {
                return ResourceManager.GetString("ReadyToSwitchOnWaitMessage", resourceCulture);
            }
        }
        
        internal static string Reduced {
            get {
                return ResourceManager.GetString("Reduced", resourceCulture);
            }
        }
        
        internal static string ScopeRecordInterrupted {
            get {
                return ResourceManager.GetString("ScopeRecordInterrupted", resourceCulture);
            }
        }
        
        internal static string ScopeRecordProgress {
            get {
                return ResourceManager.GetString("ScopeRecordProgress", resourceCulture);
            }
        }
        
        internal static string SoftwareLoadingCrossCommunication_Warning {
            get {
                return ResourceManager.GetString("SoftwareLoadingCrossCommunication_Warning", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap SpeedControl_ServoOne {
            get {
                object obj = ResourceManager.GetObject("SpeedControl_ServoOne", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StepResponse {
            get {
                object obj = ResourceManager.GetObject("StepResponse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StopWatch_save_50x50grey1 {
            get {
                object obj = ResourceManager.GetObject("StopWatch_save_50x50grey1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SubsystemA_Text {
            get {
                return ResourceManager.GetString("SubsystemA_Text", resourceCulture);
            }
        }
        
        internal static string SubsystemB_Text {
            get {
                return ResourceManager.GetString("SubsystemB_Text", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap switch_bottom {
            get {
                object obj = ResourceManager.GetObject("switch_bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap switch_top {
            get {
                object obj = ResourceManager.GetObject("switch_top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TamagawaEncoderInitialization_Failed {
            get {
                return ResourceManager.GetString("TamagawaEncoderInitialization_Failed", resourceCulture);
            }
        }
        
        internal static string TamagawaEncoderInitialization_Success {
            get {
                return ResourceManager.GetString("TamagawaEncoderInitialization_Success", resourceCulture);
            }
        }
        
        internal static string TamagawaResetWarning_AgreeText {
            get {
                return ResourceManager.GetString("TamagawaResetWarning_AgreeText", resourceCulture);
            }
        }
        
        internal static string TamagawaResetWarning_MainText {
            get {
                return ResourceManager.GetString("TamagawaResetWarning_MainText", resourceCulture);
            }
        }
        
        internal static string TamagawaResetWarning_Title {
            get {
                return ResourceManager.GetString("TamagawaResetWarning_Title", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Temperature64x64 {
            get {
                object obj = ResourceManager.GetObject("Temperature64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap test_signal_random {
            get {
                object obj = ResourceManager.GetObject("test_signal_random", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap test_signal_sine {
            get {
                object obj = ResourceManager.GetObject("test_signal_sine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap test_signal_square {
            get {
                object obj = ResourceManager.GetObject("test_signal_square", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Text_AllParametersCopyResult {
            get {
                return ResourceManager.GetString("Text_AllParametersCopyResult", resourceCulture);
            }
        }
        
        internal static string Text_Axis {
            get {
                return ResourceManager.GetString("Text_Axis", resourceCulture);
            }
        }

        internal static string Text_CopyResult {
            get {
                return ResourceManager.GetString("Text_CopyResult", resourceCulture);
            }
        }
        
        internal static string Text_CsvFileParserError {
            get {
                return ResourceManager.GetString("Text_CsvFileParserError", resourceCulture);
            }
        }

        internal static string Text_Errors {
            get {
                return ResourceManager.GetString("Text_Errors", resourceCulture);
            }
        }
        
        internal static string Text_ErrorsOccuredPreparingCSV {
            get {
                return ResourceManager.GetString("Text_ErrorsOccuredPreparingCSV", resourceCulture);
            }
        }
        
        internal static string Text_ErrorSource {
            get {
                return ResourceManager.GetString("Text_ErrorSource", resourceCulture);
            }
        }
        
        internal static string Text_MasterDevice {
            get {
                return ResourceManager.GetString("Text_MasterDevice", resourceCulture);
            }
        }
        
        internal static string Text_ParserResult {
            get {
                return ResourceManager.GetString("Text_ParserResult", resourceCulture);
            }
        }
        
        internal static string Text_SlaveDevice {
            get {
                return ResourceManager.GetString("Text_SlaveDevice", resourceCulture);
            }
        }
        
        internal static string Text_Start {
            get {
                return ResourceManager.GetString("Text_Start", resourceCulture);
            }
        }
        
        internal static string Text_Stop {
            get {
                return ResourceManager.GetString("Text_Stop", resourceCulture);
            }
        }
        
        internal static string Text_System {
            get {
                return ResourceManager.GetString("Text_System", resourceCulture);
            }
        }
        
        internal static string Text_Warnings {
            get {
                return ResourceManager.GetString("Text_Warnings", resourceCulture);
            }
        }
        
        internal static string TWINsync_CommStatus_CommError {
            get {
                return ResourceManager.GetString("TWINsync_CommStatus_CommError", resourceCulture);
            }
        }
        
        internal static string TWINsync_CommStatus_ModeConflict {
            get {
                return ResourceManager.GetString("TWINsync_CommStatus_ModeConflict", resourceCulture);
            }
        }
        
        internal static string TWINsync_CommStatus_RemoteError {
            get {
                return ResourceManager.GetString("TWINsync_CommStatus_RemoteError", resourceCulture);
            }
        }
        
        internal static string TWINsync_CommStatus_SwitchingFrequency {
            get {
                return ResourceManager.GetString("TWINsync_CommStatus_SwitchingFrequency", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_CyclicMode {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_CyclicMode", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_Frequency_12 {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_Frequency_12", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_Frequency_16 {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_Frequency_16", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_Frequency_2 {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_Frequency_2", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_Frequency_4 {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_Frequency_4", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_Frequency_6 {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_Frequency_6", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_Frequency_8 {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_Frequency_8", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_InitializeMode {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_InitializeMode", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_SlaveInSync_notsync {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_SlaveInSync_notsync", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_SlaveInSync_sync {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_SlaveInSync_sync", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_SystemError_Error {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_SystemError_Error", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_TechOptError_Error {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_TechOptError_Error", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_TWINMode_master {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_TWINMode_master", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_TWINMode_off {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_TWINMode_off", resourceCulture);
            }
        }
        
        internal static string TWINsync_ReceivedStatus_TWINMode_slave {
            get {
                return ResourceManager.GetString("TWINsync_ReceivedStatus_TWINMode_slave", resourceCulture);
            }
        }

        internal static string TWINsync_SlaveControl_DriveZeroTorque {
            get {
                return ResourceManager.GetString("TWINsync_SlaveControl_DriveZeroTorque", resourceCulture);
            }
        }

        internal static string TWINsync_SlaveControl_Enablevoltage {
            get {
                return ResourceManager.GetString("TWINsync_SlaveControl_Enablevoltage", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveControl_FaultReset {
            get {
                return ResourceManager.GetString("TWINsync_SlaveControl_FaultReset", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveControl_QuickStop {
            get {
                return ResourceManager.GetString("TWINsync_SlaveControl_QuickStop", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveControl_StartControl {
            get {
                return ResourceManager.GetString("TWINsync_SlaveControl_StartControl", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveControl_StartHoming {
            get {
                return ResourceManager.GetString("TWINsync_SlaveControl_StartHoming", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveControl_SwitchOnPowerStage {
            get {
                return ResourceManager.GetString("TWINsync_SlaveControl_SwitchOnPowerStage", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveStatus_ActZaltaren_0 {
            get {
                return ResourceManager.GetString("TWINsync_SlaveStatus_ActZaltaren_0", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveStatus_ActZaltaren_1 {
            get {
                return ResourceManager.GetString("TWINsync_SlaveStatus_ActZaltaren_1", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveStatus_ActZaltaren_2 {
            get {
                return ResourceManager.GetString("TWINsync_SlaveStatus_ActZaltaren_2", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveStatus_CoastStop {
            get {
                return ResourceManager.GetString("TWINsync_SlaveStatus_CoastStop", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveStatus_Fault {
            get {
                return ResourceManager.GetString("TWINsync_SlaveStatus_Fault", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveStatus_HomingAttained {
            get {
                return ResourceManager.GetString("TWINsync_SlaveStatus_HomingAttained", resourceCulture);
            }
        }
        
        internal static string TWINsync_SlaveStatus_OperationEnabled {
            get {
                return ResourceManager.GetString("TWINsync_SlaveStatus_OperationEnabled", resourceCulture);
            }
        }

        internal static string TWINsync_SlaveStatus_QuickStop {
            get {
                return ResourceManager.GetString("TWINsync_SlaveStatus_QuickStop", resourceCulture);
            }
        }
        
        internal static string VelocityExpertWarning_AgreeText {
            get {
                return ResourceManager.GetString("VelocityExpertWarning_AgreeText", resourceCulture);
            }
        }
        
        internal static string VelocityExpertWarning_Caption {
            get {
                return ResourceManager.GetString("VelocityExpertWarning_Caption", resourceCulture);
            }
        }
        
        internal static string VelocityExpertWarning_MainText {
            get {
                return ResourceManager.GetString("VelocityExpertWarning_MainText", resourceCulture);
            }
        }
        
        internal static string VelocityExpertWarning_Title {
            get {
                return ResourceManager.GetString("VelocityExpertWarning_Title", resourceCulture);
            }
        }
        
        internal static string x2_ErrorHistory_Temp_Int {
            get {
                return ResourceManager.GetString("x2_ErrorHistory_Temp_Int", resourceCulture);
            }
        }
        
        internal static string x2_ErrorHistory_Temp_KK {
            get {
                return ResourceManager.GetString("x2_ErrorHistory_Temp_KK", resourceCulture);
            }
        }
        
        internal static string X5SocketLabel {
            get {
                return ResourceManager.GetString("X5SocketLabel", resourceCulture);
            }
        }
        
        internal static string X6SocketLabel {
            get {
                return ResourceManager.GetString("X6SocketLabel", resourceCulture);
            }
        }
    }
}
