/*
 * Runs device commands for a parameter set and stamps who changed it and when. Reset and Save both
 * go through SetCmd. SetCmd writes a trigger value into one PARA_SETCMD sub-parameter. It then
 * waits, stage by stage, for the device to acknowledge it, for the raw operating-time value to
 * advance and, on some devices, for PSC access to settle. All stages share one shrinking time
 * budget. FinalizeSetCopy writes the download stamp fields and then hands over to the base class.
 */
using System;
using Vendor.DriveServiceTool.WindEnergyKernel;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;

namespace WindEnergyKernel
{
    public class mLineParaSet : belsaBexParaSet
    {
        public mLineParaSet()
        {
        }

        public mLineParaSet(uint level, string textId)
            : base(level, textId)
        {
        }

        public mLineParaSet(string textId, uint level)
            : base(textId, level)
        {
        }

        /// <summary>
        /// A failure is not thrown. SetCmd records it in the service message collection and
        /// returns, so callers get no signal.
        /// </summary>
        public override void Reset()
        {
            SetCmd(PARA_SetCmd_SubIds.DEFAULT_SETTINGS, "Set default settings failed!");
        }

        public override void Save()
        {
            SetCmd(PARA_SetCmd_SubIds.SAVE_NONVOLATILE, "Save non volatile failed!");
        }

        /// <summary>
        /// Blocks the calling thread for at least 3 s. Each failing stage adds an error prefixed
        /// with text and returns early. So the backup timestamp and user name are written only when
        /// every stage succeeds.
        /// </summary>
        private void SetCmd(PARA_SetCmd_SubIds subId, String text)
        {
            const int MAXTIMEOUTSEC = 7;            // max time to check ack

            ulong MonOpTimeAct;

            // Baseline taken before the trigger, so the second stage can tell whether the
            // operating-time value has moved since the command was sent.
            MonOpTimeAct = Parameter(ParaID.MON_OPTIME_RAW)[0].DirectAsUnsigned;


            ISubPara subParaSetCmd = Parameter(ParaID.PARA_SETCMD)[(uint)subId];
            Boolean ackReceived = false;
            Boolean timerRunning = false;
            DateTime timeout = DateTime.Now;

            // Writing 1 to the sub-parameter chosen by subId starts the command. The first loop
            // treats a read-back of 0 as the device's acknowledgement.
            subParaSetCmd.DirectAsInt = 1;
            System.Threading.Thread.Sleep(3000);
            int leftTimeoutSec = MAXTIMEOUTSEC;
            int idleCounter = 0;
            // The first 7 s budget is measured from line 51, so it includes the 3 s sleep. Each later
            // loop restarts the clock and cuts the limit by the previous loop's idle seconds. For example,
            // an ack after two idle polls leaves a 5 s limit, counted from the start of the next loop.
            while (DateTime.Now.Subtract(timeout).TotalSeconds < leftTimeoutSec && !ackReceived)
            {
                ackReceived = subParaSetCmd.DirectAsInt == 0;
                if (ackReceived)
                {
                    break;
                }
                System.Threading.Thread.Sleep(1000);
                idleCounter++;
            }

            if (!ackReceived)
            {
                BService.Instance.MessageCollection.AddError(new Exception(String.Format("{0} - Cmd failed", text)));

                return;
            }

            leftTimeoutSec -= idleCounter;
            idleCounter = 0;
            timeout = DateTime.Now;
            // Succeeds only once the raw value rises by more than 3 over the baseline. A baseline
            // of 100 needs a reading of 104 or more. The limit here is 7 minus the first loop's
            // idle polls.
            while (DateTime.Now.Subtract(timeout).TotalSeconds < leftTimeoutSec && !timerRunning)
            {
                if (Parameter(ParaID.MON_OPTIME_RAW)[0].DirectAsUnsigned > MonOpTimeAct + 3)
                {
                    timerRunning = true;
                }

                if (timerRunning)
                {
                    break;
                }
                System.Threading.Thread.Sleep(1000);
                idleCounter++;
            }

            if (!timerRunning)
            {
                BService.Instance.MessageCollection.AddError(new Exception(String.Format("{0} - MonOpTime not running!", text)));

                return;
            }

            // The PSC stage runs only for device ids of 10002 and above. Its limit drops again by
            // this second loop's idle polls: 2 idle polls before, then 3 here, leaves 7 − 2 − 3 =
            // 2 s.
            if (Parameter(ParaID.DV_DEVICEID)[0].DirectAsUnsigned >= 10002)
            {
                UInt64 pscStatus = Parameter(ParaID.PSC_ACCESS)[0].DirectAsUnsigned;

                leftTimeoutSec -= idleCounter;
                timeout = DateTime.Now;

                Boolean pscStatusDone = false;

                while (DateTime.Now.Subtract(timeout).TotalSeconds < leftTimeoutSec && !pscStatusDone)
                {
                    pscStatus = Parameter(ParaID.PSC_ACCESS)[0].DirectAsUnsigned;
                    // Only 0 or 1 counts as done. Any other value keeps polling until the limit
                    // runs out.
                    pscStatusDone = (pscStatus == 0 || pscStatus == 1);
                    if (pscStatusDone)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(1000);
                }

                if (!pscStatusDone)
                {
                    BService.Instance.MessageCollection.AddError(new Exception(String.Format("{0} - PSC save failed!", text)));

                    return;
                }
            }

            #region  UPDATE DATE AND TIME

            string dateString, timeString;

            // Zero-padded day.month.year_hour:minute. Day 5, month 3, 9:07 gives "05.03.", the
            // four-digit year, then "_09:07".
            dateString = DateTime.Now.Day.ToString("00") + "." +
                                DateTime.Now.Month.ToString("00") + "." +
                                DateTime.Now.Year.ToString("0000") + "_" +
                                DateTime.Now.Hour.ToString("00") + ":" +
                                DateTime.Now.Minute.ToString("00");

            Parameter(ParaID.PN_DV_PARA_BACKUPTIMESTAMP)[0].DirectAsString = dateString;

            timeString = Environment.UserName;

            // Only the first 8 characters of the user name are kept. Shorter names are stored as
            // they are.
            if (timeString.Length > 8) timeString = timeString.Substring(0, 8);

            Parameter(ParaID.PN_DV_PARA_BACKUPUSERNAME)[0].DirectAsString = timeString;

            #endregion
        }


        /// <summary>
        /// Stamps the download time, user name and a fixed file label into the set. This runs
        /// before the base class's own finalisation.
        /// </summary>
        public override void FinalizeSetCopy()
        {
            #region  UPDATE DATE AND TIME

            string dateString, timeString;

            dateString = DateTime.Now.Day.ToString("00") + "." +
                                DateTime.Now.Month.ToString("00") + "." +
                                DateTime.Now.Year.ToString("0000") + "_" +
                                DateTime.Now.Hour.ToString("00") + ":" +
                                DateTime.Now.Minute.ToString("00");

            Parameter(ParaID.PN_DV_PARA_DOWNLOADTIMESTAMP)[0].DirectAsString = dateString;

            timeString = Environment.UserName;

            if (timeString.Length > 8) timeString = timeString.Substring(0, 8);

            Parameter(ParaID.PN_DV_PARA_DOWNLOADUSERNAME)[0].DirectAsString = timeString;

            timeString = "DM5File";

            if (timeString.Length > 64) timeString = timeString.Substring(0, 64);

            Parameter(ParaID.PN_DV_PARA_DOWNLOADFILE)[0].DirectAsString = timeString;

            #endregion

            // Called last, so the base logic sees the download fields already written.
            base.FinalizeSetCopy();

        }
    }
}
