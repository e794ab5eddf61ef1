namespace Vendor.DriveServiceTool.cline
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource1
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource1()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.cline.Resource1", typeof(Resource1).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Ask_CancelFirmwareLoader
        {
            get
            {
                return ResourceManager.GetString("Ask_CancelFirmwareLoader", resourceCulture);
            }
        }

        internal static string Banner_DeviceInfo
        {
            get
            {
                return ResourceManager.GetString("Banner_DeviceInfo", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap BlueDawn21
        {
            get
            {
                object obj = ResourceManager.GetObject("BlueDawn21", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string CDD_State_ControllerInitialization
        {
            get
            {
                return ResourceManager.GetString("CDD_State_ControllerInitialization", resourceCulture);
            }
        }

        internal static string CDD_State_Fault
        {
            get
            {
                return ResourceManager.GetString("CDD_State_Fault", resourceCulture);
            }
        }

        internal static string CDD_State_FaultReactionActive
        {
            get
            {
                return ResourceManager.GetString("CDD_State_FaultReactionActive", resourceCulture);
            }
        }

        internal static string CDD_State_FluxConstruction
        {
            get
            {
                return ResourceManager.GetString("CDD_State_FluxConstruction", resourceCulture);
            }
        }

        internal static string CDD_State_HomingMode
        {
            get
            {
                return ResourceManager.GetString("CDD_State_HomingMode", resourceCulture);
            }
        }

        internal static string CDD_State_Parameterization
        {
            get
            {
                return ResourceManager.GetString("CDD_State_Parameterization", resourceCulture);
            }
        }

        internal static string CDD_State_PowerOff
        {
            get
            {
                return ResourceManager.GetString("CDD_State_PowerOff", resourceCulture);
            }
        }

        internal static string CDD_State_QuickStop
        {
            get
            {
                return ResourceManager.GetString("CDD_State_QuickStop", resourceCulture);
            }
        }

        internal static string CDD_State_ReadyToSwitchOn
        {
            get
            {
                return ResourceManager.GetString("CDD_State_ReadyToSwitchOn", resourceCulture);
            }
        }

        internal static string CDD_State_SwitchedOn
        {
            get
            {
                return ResourceManager.GetString("CDD_State_SwitchedOn", resourceCulture);
            }
        }

        internal static string CDD_State_SwitchOnDisabled
        {
            get
            {
                return ResourceManager.GetString("CDD_State_SwitchOnDisabled", resourceCulture);
            }
        }

        internal static string CDD_State_Test
        {
            get
            {
                return ResourceManager.GetString("CDD_State_Test", resourceCulture);
            }
        }

        internal static string CheckingList
        {
            get
            {
                return ResourceManager.GetString("CheckingList", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Device16
        {
            get
            {
                object obj = ResourceManager.GetObject("Device16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Device30x60
        {
            get
            {
                object obj = ResourceManager.GetObject("Device30x60", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Device50x60
        {
            get
            {
                object obj = ResourceManager.GetObject("Device50x60", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ErrFileTitle_Cause
        {
            get
            {
                return ResourceManager.GetString("ErrFileTitle_Cause", resourceCulture);
            }
        }

        internal static string ErrFileTitle_Remedy
        {
            get
            {
                return ResourceManager.GetString("ErrFileTitle_Remedy", resourceCulture);
            }
        }

        internal static string Error_NoBootstrapAck
        {
            get
            {
                return ResourceManager.GetString("Error_NoBootstrapAck", resourceCulture);
            }
        }

        internal static string Error_UnmatchingLoaderDevice
        {
            get
            {
                return ResourceManager.GetString("Error_UnmatchingLoaderDevice", resourceCulture);
            }
        }

        internal static string FirmwareLoadingFailed
        {
            get
            {
                return ResourceManager.GetString("FirmwareLoadingFailed", resourceCulture);
            }
        }

        internal static string FirmwareLoadingProgress
        {
            get
            {
                return ResourceManager.GetString("FirmwareLoadingProgress", resourceCulture);
            }
        }

        internal static string FirmwareLoadingSuccess
        {
            get
            {
                return ResourceManager.GetString("FirmwareLoadingSuccess", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap FlashDevice
        {
            get
            {
                object obj = ResourceManager.GetObject("FlashDevice", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap FlashDevice200
        {
            get
            {
                object obj = ResourceManager.GetObject("FlashDevice200", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string HexFileDialog_Filter
        {
            get
            {
                return ResourceManager.GetString("HexFileDialog_Filter", resourceCulture);
            }
        }

        internal static string HexFileDialog_Title
        {
            get
            {
                return ResourceManager.GetString("HexFileDialog_Title", resourceCulture);
            }
        }

        internal static string InstantiateGlobalView
        {
            get
            {
                return ResourceManager.GetString("InstantiateGlobalView", resourceCulture);
            }
        }

        internal static string InstantiateLocalView
        {
            get
            {
                return ResourceManager.GetString("InstantiateLocalView", resourceCulture);
            }
        }

        internal static string IntroNativeParaList
        {
            get
            {
                return ResourceManager.GetString("IntroNativeParaList", resourceCulture);
            }
        }

        internal static string NameNativeParaList
        {
            get
            {
                return ResourceManager.GetString("NameNativeParaList", resourceCulture);
            }
        }

        internal static string OthersGroupName
        {
            get
            {
                return ResourceManager.GetString("OthersGroupName", resourceCulture);
            }
        }

        internal static string ParaLBus_ChecksumError
        {
            get
            {
                return ResourceManager.GetString("ParaLBus_ChecksumError", resourceCulture);
            }
        }

        internal static string ParaLBus_IndexError
        {
            get
            {
                return ResourceManager.GetString("ParaLBus_IndexError", resourceCulture);
            }
        }

        internal static string ParaLBus_InvalidValue
        {
            get
            {
                return ResourceManager.GetString("ParaLBus_InvalidValue", resourceCulture);
            }
        }

        internal static string ParaLBus_NoSuchParameterExisting
        {
            get
            {
                return ResourceManager.GetString("ParaLBus_NoSuchParameterExisting", resourceCulture);
            }
        }

        internal static string ParaLBus_WatchDog
        {
            get
            {
                return ResourceManager.GetString("ParaLBus_WatchDog", resourceCulture);
            }
        }

        internal static string ParaLBus_WriteProtected
        {
            get
            {
                return ResourceManager.GetString("ParaLBus_WriteProtected", resourceCulture);
            }
        }

        internal static string Progress_FirmwareDownload
        {
            get
            {
                return ResourceManager.GetString("Progress_FirmwareDownload", resourceCulture);
            }
        }

        internal static string Progress_PlcDownload
        {
            get
            {
                return ResourceManager.GetString("Progress_PlcDownload", resourceCulture);
            }
        }

        internal static string Progress_PlcUpload
        {
            get
            {
                return ResourceManager.GetString("Progress_PlcUpload", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap RS232
        {
            get
            {
                object obj = ResourceManager.GetObject("RS232", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string RS232_CloseFailed
        {
            get
            {
                return ResourceManager.GetString("RS232_CloseFailed", resourceCulture);
            }
        }

        internal static string RS232_ComInitFailed
        {
            get
            {
                return ResourceManager.GetString("RS232_ComInitFailed", resourceCulture);
            }
        }

        internal static string RS232_NoDeviceFound
        {
            get
            {
                return ResourceManager.GetString("RS232_NoDeviceFound", resourceCulture);
            }
        }

        internal static string RS232_NoDeviceFoundById
        {
            get
            {
                return ResourceManager.GetString("RS232_NoDeviceFoundById", resourceCulture);
            }
        }

        internal static string RS232_NoSingleAndNetworkMix
        {
            get
            {
                return ResourceManager.GetString("RS232_NoSingleAndNetworkMix", resourceCulture);
            }
        }

        internal static string ScanningList
        {
            get
            {
                return ResourceManager.GetString("ScanningList", resourceCulture);
            }
        }

        internal static string SelectDeviceClass
        {
            get
            {
                return ResourceManager.GetString("SelectDeviceClass", resourceCulture);
            }
        }

        internal static string SerachingViews
        {
            get
            {
                return ResourceManager.GetString("SerachingViews", resourceCulture);
            }
        }

        internal static string Text_16BitScopeSignals
        {
            get
            {
                return ResourceManager.GetString("Text_16BitScopeSignals", resourceCulture);
            }
        }

        internal static string Text_32BitScopeSignals
        {
            get
            {
                return ResourceManager.GetString("Text_32BitScopeSignals", resourceCulture);
            }
        }

        internal static string Text_ActivateBootstrap
        {
            get
            {
                return ResourceManager.GetString("Text_ActivateBootstrap", resourceCulture);
            }
        }

        internal static string Text_DeviceIdentData
        {
            get
            {
                return ResourceManager.GetString("Text_DeviceIdentData", resourceCulture);
            }
        }

        internal static string Text_FirmwareDownloadFailed
        {
            get
            {
                return ResourceManager.GetString("Text_FirmwareDownloadFailed", resourceCulture);
            }
        }

        internal static string Text_MainBoard
        {
            get
            {
                return ResourceManager.GetString("Text_MainBoard", resourceCulture);
            }
        }

        internal static string Text_MainBoardAndVariant
        {
            get
            {
                return ResourceManager.GetString("Text_MainBoardAndVariant", resourceCulture);
            }
        }

        internal static string Text_NativeDigitalScopeSignals
        {
            get
            {
                return ResourceManager.GetString("Text_NativeDigitalScopeSignals", resourceCulture);
            }
        }

        internal static string Text_NativeSignals
        {
            get
            {
                return ResourceManager.GetString("Text_NativeSignals", resourceCulture);
            }
        }

        internal static string Text_ReadingTransientData
        {
            get
            {
                return ResourceManager.GetString("Text_ReadingTransientData", resourceCulture);
            }
        }

        internal static string Text_Signals
        {
            get
            {
                return ResourceManager.GetString("Text_Signals", resourceCulture);
            }
        }

        internal static string Text_SuccessFirmwareDownload
        {
            get
            {
                return ResourceManager.GetString("Text_SuccessFirmwareDownload", resourceCulture);
            }
        }

        internal static string Text_UserBreak
        {
            get
            {
                return ResourceManager.GetString("Text_UserBreak", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Usb_Port
        {
            get
            {
                object obj = ResourceManager.GetObject("Usb_Port", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Wait_AckForBaudrateSwitch
        {
            get
            {
                return ResourceManager.GetString("Wait_AckForBaudrateSwitch", resourceCulture);
            }
        }

        internal static string Wait_ActivatingOnlineLoader
        {
            get
            {
                return ResourceManager.GetString("Wait_ActivatingOnlineLoader", resourceCulture);
            }
        }

        internal static string Wait_CheckForMatchingHardware
        {
            get
            {
                return ResourceManager.GetString("Wait_CheckForMatchingHardware", resourceCulture);
            }
        }

        internal static string Wait_FlashErased
        {
            get
            {
                return ResourceManager.GetString("Wait_FlashErased", resourceCulture);
            }
        }

        internal static string Wait_PrepareFirmware
        {
            get
            {
                return ResourceManager.GetString("Wait_PrepareFirmware", resourceCulture);
            }
        }

        internal static string Wait_ProgressFirmwareDownload
        {
            get
            {
                return ResourceManager.GetString("Wait_ProgressFirmwareDownload", resourceCulture);
            }
        }

        internal static string Wait_ProgressLoaderDownload
        {
            get
            {
                return ResourceManager.GetString("Wait_ProgressLoaderDownload", resourceCulture);
            }
        }

        internal static string Wait_SwitchToFinalBaudrate
        {
            get
            {
                return ResourceManager.GetString("Wait_SwitchToFinalBaudrate", resourceCulture);
            }
        }

        internal static string Wait_SwitchToPostLoaderBaudrate
        {
            get
            {
                return ResourceManager.GetString("Wait_SwitchToPostLoaderBaudrate", resourceCulture);
            }
        }

        internal static string Wait_TransferOfBootloader
        {
            get
            {
                return ResourceManager.GetString("Wait_TransferOfBootloader", resourceCulture);
            }
        }

        internal static string Wait_TransferOfPostLoader
        {
            get
            {
                return ResourceManager.GetString("Wait_TransferOfPostLoader", resourceCulture);
            }
        }

        internal static string Wait_TransferOfPreLoader
        {
            get
            {
                return ResourceManager.GetString("Wait_TransferOfPreLoader", resourceCulture);
            }
        }

        internal static string WaitingForDeviceReset
        {
            get
            {
                return ResourceManager.GetString("WaitingForDeviceReset", resourceCulture);
            }
        }

        internal static string WaitSearchingSingleDevice
        {
            get
            {
                return ResourceManager.GetString("WaitSearchingSingleDevice", resourceCulture);
            }
        }

        internal static string WaitTranslatingDeviceText
        {
            get
            {
                return ResourceManager.GetString("WaitTranslatingDeviceText", resourceCulture);
            }
        }

        internal static string WaitTryingConnect
        {
            get
            {
                return ResourceManager.GetString("WaitTryingConnect", resourceCulture);
            }
        }

        internal static string Warning_UnmatchingDeviceForFirmwareVariant
        {
            get
            {
                return ResourceManager.GetString("Warning_UnmatchingDeviceForFirmwareVariant", resourceCulture);
            }
        }

        internal static string Warning_UnmatchingHardwareForFirmwareVariant
        {
            get
            {
                return ResourceManager.GetString("Warning_UnmatchingHardwareForFirmwareVariant", resourceCulture);
            }
        }
    }
}
