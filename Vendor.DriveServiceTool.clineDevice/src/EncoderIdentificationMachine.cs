/*
 * Runs an encoder offset identification on a drive through its parameter set, blocking the calling
 * thread while it polls. HandleEncoderOffsetIdentification wraps IdentifyEncoderOffset in a wait
 * message. IdentifyEncoderOffset first calls WaitForDriveReady, which polls parameters 403 and 410
 * every 200 ms until the drive is in a state where identification may start. It then writes ECOFF
 * into parameter 120 and polls parameter 832 once a second for a result. Both loops give up after
 * 60 passes, so one run can block for about 12 s plus 60 s.
 */
using System;
using System.Text;
using Vendor.DriveServiceTool.Abstracts;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool;



namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Created 2014-10-20. Handling Encoder Offset Identification Machine
    /// </summary>
    public class EncoderIdentificationMachine
    {
        /// <summary>
        /// Values 0 to 8 are compared against parameter 403 in WaitForDriveReady; DCS_NumOfStates
        /// is 9, the count of the states before it, and matches no case there.
        /// </summary>
        public enum ZaltaRenState_options : int
        {
            DCS_Start,
            DCS_NotReadyToSwitchOn,
            DCS_SwitchOnDisabled,
            DCS_ReadyToSwitchOn,
            DCS_SwitchedOn,
            DCS_OperationEnabled,
            DCS_QuickStop,
            DCS_FaultReactionActive,
            DCS_Fault,
            DCS_NumOfStates
        }

        /// <summary>
        /// Result codes read from parameter 832: READY 0, ACTIVE 1, DONE 2, FAIL 3.
        /// </summary>
        public enum MSMST_option
        {
            MSMST_READY,
            MSMST_ACTIVE,
            MSMST_DONE,
            MSMST_FAIL
        }

        public enum MSM_option
        {
            OFF,
            TEST,
            ICTRL,
            ITUNE,
            ECOFF,
            VCTRL,
            VB
        }

        public enum ParameterList : int
        {
            MSM = 120,
            STAT = 403,
            LIMIT = 409,
            BSTAT = 410,
            MSMST = 832
        }

        /// <summary>
        /// Bit positions within parameter 410; Sta_MotorActiv is bit 14 (mask 0x4000) and
        /// Sta_BrakeActiv bit 15 (mask 0x8000), the two checked in WaitForDriveReady.
        /// </summary>
        public enum Statusbits
        {
            Sta_ReadyToSwitchOn,
            Sta_SwitchedOn,
            Sta_OperationEnabled,
            Sta_Fault,
            Sta_VoltageEnabled,
            Sta_QuickStop,
            Sta_SwitchOnDisabled,
            Sta_Warning,
            Sta_Off,
            Sta_Remote,
            Sta_TargetReached,
            Sta_InternalLimitActiv,
            Sta_OperationModeSpecific12,
            Sta_OperationModeSpecific13,
            Sta_MotorActiv,
            Sta_BrakeActiv
        }


        /// <summary>
        /// Set from the arguments of IdentifyEncoderOffset; the methods shown work on their
        /// arguments instead.
        /// </summary>
        IParaDevice ParaDevice;
        IParaSet ParaSet;


        public bool HandleEncoderOffsetIdentification(IParaDevice device, IParaSet paraSet)
        {
            bool retValue = false;

            // The culture is set before the wait text is read so the resource string comes out in
            // the UI language. IdentifyEncoderOffset catches its own exceptions, so Close is still
            // reached after a failed run.
            Resource1.Culture = BService.Instance.UiCulture;
            IWaitMessage waitMessage = null;
            waitMessage = BService.Instance.WaitMessage;
            waitMessage.ShowMessage(Resource1.EncoderOffsetDetection_PleaseWait);
            retValue = IdentifyEncoderOffset(device, paraSet);
            if (waitMessage != null)
            {
                waitMessage.Close();
            }

            return retValue;
        }


        public bool IdentifyEncoderOffset(IParaDevice device, IParaSet paraSet)

        {
            bool retValue = false;
            int maximalWaitingTime = 60;

            try
            {
                ParaDevice = device;
                ParaSet = paraSet;

                retValue = WaitForDriveReady(device, paraSet);

                if (retValue)
                {
                    //msm set state to ecoff
                    paraSet.Parameter(120)[0].DirectAsInt = (long)MSM_option.ECOFF;
                    // Reset so that running out of polls without a READY or DONE code returns
                    // false.
                    retValue = false;
                    // Each pass sleeps one second before reading, giving the drive time to react
                    // to the ECOFF write; a case that sets maximalWaitingTime to 0 ends the loop
                    // after the current pass.
                    for (; maximalWaitingTime > 0; maximalWaitingTime--)
                    {
                        //Wait for new status. Each second.
                        System.Threading.Thread.Sleep(1000);
                        //actual msm state
                        long actualMSMState = (long)paraSet.Parameter(120)[0].DirectAsDouble;
                        long msmst = (long)paraSet.Parameter(832)[0].DirectAsDouble;
                        bool idenFail = false;

                        // Example: 832 reads 1 (ACTIVE) for 20 passes, then 2 (DONE): retValue
                        // becomes true on pass 21 and the loop ends. Reading 3 (FAIL) ends it with
                        // false; any other value keeps polling.
                        switch (msmst)
                        {
                            case (int)MSMST_option.MSMST_READY:
                            case  (int)MSMST_option.MSMST_DONE:       
                                retValue = true;
                                //Leave for loop       
                                maximalWaitingTime = 0;
                                break;
                            case (int)MSMST_option.MSMST_FAIL:
                                retValue = false;
                                //Failure detection detected!!
                                idenFail = true;
                                maximalWaitingTime = 0;
                                break;
                            default:
                                break;
                        }

                        if (idenFail)
                        {
                            retValue = false;
                        }
                    }
                }

            }
            catch (Exception e)
            {

                // An exception from parameter access is recorded in the message collection instead
                // of thrown, and the run counts as failed.
                BService.Instance.MessageCollection.AddError(e);
                retValue = false;
            }

            return retValue;
        }


        /// <summary>
        /// Returns true only when the drive is found in SwitchOnDisabled or ReadyToSwitchOn, or in
        /// SwitchedOn, OperationEnabled or QuickStop with neither motor nor brake bit set. retValue
        /// is the loop's keep-going flag, not the result: cases that decide clear it, the others
        /// leave it true so polling continues.
        /// </summary>
        bool WaitForDriveReady(IParaDevice device, IParaSet paraSet)
        {
            bool retValue;
            bool driveIsReady = false;
            int maximalWaitingTime = 60;

            do
            {

                retValue = true;
                //status state
                long status = (long)paraSet.Parameter(403)[0].DirectAsInt;

                //bottom state
                long bstate = (long)paraSet.Parameter(410)[0].DirectAsInt;

                switch (status)
                {
                    case (int)ZaltaRenState_options.DCS_SwitchOnDisabled:
                    case (int)ZaltaRenState_options.DCS_ReadyToSwitchOn:
                        retValue = false;
                        driveIsReady = true;
                        break;

                    // In these states the user gets a message and the wait ends at once with
                    // false.
                    case (int)ZaltaRenState_options.DCS_Start:
                    case (int)ZaltaRenState_options.DCS_NotReadyToSwitchOn:
                        MessageBox.Show(Resource1.StepControl_SetEnpo);
                        driveIsReady = false;
                        retValue = false;
                        break;
                    case (int)ZaltaRenState_options.DCS_SwitchedOn:
                    case (int)ZaltaRenState_options.DCS_OperationEnabled:
                    case (int)ZaltaRenState_options.DCS_QuickStop:
                        // Example: bstate 0x4000 has bit 14 set, so the message is shown and
                        // retValue stays true; the drive is polled again and the message can
                        // appear on each pass until the bits clear or the passes run out.
                        if (((bstate & (1L << (int)Statusbits.Sta_MotorActiv)) != 0x00) |
                            ((bstate & (1L << (int)Statusbits.Sta_BrakeActiv)) != 0x00))
                        {
                            MessageBox.Show(Resource1.StepControl_DriveAlreadyActive);
                            driveIsReady = false;
                        }
                        else
                        {
                            retValue = false;
                            driveIsReady = true;
                        }
                        break;
                    // Fault states leave retValue true, so polling goes on until the fault clears
                    // or the 60 passes are used up.
                    case (int)ZaltaRenState_options.DCS_FaultReactionActive:
                    case (int)ZaltaRenState_options.DCS_Fault:
                        driveIsReady = false;
                        break;

                    default:
                        break;
                }

                //Wait for new status. Each 200ms
                System.Threading.Thread.Sleep(200);
                maximalWaitingTime--;
                //Make no endless loop...
                if (maximalWaitingTime <= 0)
                {
                    retValue = false;
                }
            } while (retValue);

            return driveIsReady;
        }
    }
}
