using System;
using System.Threading;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.SE.ZalleZa;
namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
   public class pLineParaSet : belsaBexParaSet  
   {


      private Thread _dataSetOperationRunning;
      private volatile bool _operationIsRunning = false;      

      /// <summary>
      /// After the base copy starts, a background thread keeps rewriting one parameter every second
      /// until FinalizeSetCopy stops it.
      /// </summary>
      public override void EntrySetCopy()
      {
         base.EntrySetCopy();

         _operationIsRunning = true;
         _dataSetOperationRunning = new Thread(new ThreadStart(DataSetOperationRunning));

         _dataSetOperationRunning.Start();
      }




      public pLineParaSet()
      {
         
      }

      /// <summary>
      /// Change detection is switched off around the write so the periodic write is not reported as
      /// a user change; the finally block restores it even if the write throws.
      /// </summary>
      public void DataSetOperationRunning()
      {
          while (_operationIsRunning)
          {
             Thread.Sleep(1000);

             // The communication object is looked up on every pass and used without a null check.
             ICom _com = ADmObject.SearchBackward(typeof(ICom), this) as ICom;
             _com.ParameterChangesDetectionEnabled = false;
             try
             {
                 Parameter(11u)[4u].DirectAsDouble = 1.0d;
             }
             finally
             {
                 _com.ParameterChangesDetectionEnabled = true;
             }         
          }
      }

      public override void FinalizeSetCopy()
      {
          // The flag is volatile so the worker sees the stop request; Join waits up to one sleep
          // interval before the base finalization runs. This assumes EntrySetCopy ran first, since
          // the thread field is otherwise null.
          _operationIsRunning = false;
          _dataSetOperationRunning.Join();

          base.FinalizeSetCopy();
      }

      #region Constructors

      public pLineParaSet(uint level, string textId)
         : base(level, textId)
      {
      }


      public pLineParaSet(string textId, uint level)
         : base(textId, level)
      {
      }
      #endregion

      #region Properties
      /// <summary>
      /// Our dictionary for translation
      /// </summary>
      public static ICultureDictionary Dic
      {
         get
         {
            return SmartEnergyHelper.GetCultureDictionary();
         }
      }
      #endregion

      #region Methods
      public override void Reset()
      {
         SetCmd(PARA_SetCmd_SubIds.DefaultSet, "Set default settings failed!");
      }


      public override void Save()
      {
         SetCmd(PARA_SetCmd_SubIds.NonVolatileImageWrite, "Save non volatile failed!");
      }
      #endregion

      /// <summary>
      /// Triggers a set command and then checks in two phases within a shared budget of about seven
      /// seconds: first that the command sub-parameter is back to 0, then that the
      /// operating-time counter has moved more than 3 past its value before the command, which is
      /// read as a device restart. Each failure adds an error message instead of throwing.
      /// </summary>
      private void SetCmd(PARA_SetCmd_SubIds subId, string text)
      {
         // show message box "please wait..."
         try
         {
            // The wait message is only cosmetic, so any failure to show it is ignored.
            BService.Instance.WaitMessage.ShowMessage(subId.ToString());
         }
         catch
         {
         }

         // backup restart counter value
         ulong restartCounter = this.Parameter(ParaID.MON_OPTIME_RAW)[0u].DirectAsUnsigned;

         // SetCmd parameter to execute
         ISubPara pSetCmd = this.Parameter(ParaID.PARA_SETCMD)[(uint)subId];

         // booleans to hands back status of execution
         bool cmdIsRunning = false;
         // A value of 0 read back from the command sub-parameter counts as the command being taken
         // by the device.
         bool deviceIsRestarted = false;

         // begin of execution
         DateTime tsBegin = DateTime.Now;

         // execute SetCmd
         pSetCmd.DirectAsInt = 1;

         //wait for device to reset MON_OPTIME_RAW
         Thread.Sleep(3000);

         // check if SetCmd succeeded within this time
         int GuardTime = 7;

         // Mon_Optime_Req = Nextfree Watchdog-Error (3000ms) + FlashTime (maybe > 2000 ms) 
         // + Mon_Optime_Req_Send = 5000 ms

         int runtime = 0; // counter to reduce maximum time

         //if watchdog reseting runs wrong it ends in time shift

         while (DateTime.Now.Subtract(tsBegin).TotalSeconds < GuardTime
         && cmdIsRunning == false)
         {
            // Both loops compare against the elapsed time since tsBegin, which already includes
            // the fixed three-second wait.
            cmdIsRunning = (pSetCmd.DirectAsInt == 0);

            if (cmdIsRunning)
            {
               break;
            }

            // wait while SetCmd is still running
            Thread.Sleep(1000);

            //correct maximum waiting time
            runtime = runtime +1;
         }

         // was command execution successful?
         if (!cmdIsRunning)
         {
            // report failure
            BService.Instance.MessageCollection.AddError
            (new Exception(
               String.Format("{0} - Cmd failed", text)));
            return;
         }
             

         // SetCmd is running; check now device restart
         // based on wiper subtask execute every 20ms
         // wiper needs 2000ms
         // summing up 2000ms

         GuardTime = GuardTime - runtime;  //maximum reduced waiting time

         // GuardTime is cut by the seconds used in the first loop, and the second phase measures
         // from its own start.
         runtime = 0;
         tsBegin = DateTime.Now;

         while (DateTime.Now.Subtract(tsBegin).TotalSeconds < GuardTime
            && deviceIsRestarted == false)
         {
            // A margin of 3 is needed because the counter can advance twice in boot mode while
            // flashing.
            if ((this.Parameter(ParaID.MON_OPTIME_RAW)[0u].DirectAsUnsigned
                   >
                   (restartCounter + 3))) //flash may have 2 MON_OPTIME_RAW in boot mode and need SW-Reset
            {
               deviceIsRestarted = true;
               // device has been restarted
            }

            if (deviceIsRestarted) break;

            // wait while device is not restarted
            Thread.Sleep(1000);

            //correct maximum waiting time
            runtime = runtime + 1;
         }

         // was device restart successful ?
         if (!deviceIsRestarted)
         {
            // report failure
            BService.Instance.MessageCollection.AddError
            (new Exception(
               String.Format("{0} - MonOpTime not running!", text)));
            return;
         }      
      }
   }
}
