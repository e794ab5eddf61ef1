using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Starts motor identification on a worker thread. The caller polls OperationFinished and
    /// OperationSuccessful to get the result.
    /// </summary>
    public class ServoA_Motor_Identification
    {
        /****************************public data members **************************/
        /// <summary>
        /// define delegate: Motor Electrical Parameter Identification
        /// </summary>
        /// <param name="device"></param>
        /// <param name="paraSet"></param>
        /// <param name="bRatedTorque"></param>
        /// <returns></returns>
        public delegate bool MyDelegate(IParaDevice device, IParaSet paraSet, bool bRatedTorque);
        /// <summary>
        /// The delegate is static; each start also passes its own delegate as async state, and
        /// the callback calls EndInvoke on that one.
        /// </summary>
        private static ServoA_Motor_Identification.MyDelegate del;
        bool operationSuccessful = false;       // true: successful
        bool operationFinished = false;

        /*****************constructor, destructor, access function********************/
        public bool OperationSuccessful
        {
            get { return operationSuccessful; }
            set { operationSuccessful = value; }
        }

        public bool OperationFinished
        {
            get { return operationFinished; }
            set { operationFinished = value; }
        }

        /// <summary>
        /// - start identification
        /// - create a thread for identification
        /// - after identification has finished, set OperationFinished to true and OperationSuccessful according to result
        /// </summary>
        /// <param name="device">device</param>
        /// <param name="paraSet">parameter set</param>
        /// <param name="bRatedTorque">calculation w.r.t. current</param>
        /// <returns>operation successful</returns>
        public bool MotorIdentification_Start(IParaDevice device, IParaSet paraSet, bool bRatedTorque)
        {
            bool bResult = false;
            // Identification starts only if the user level is at least 1 and the security note is
            // confirmed with OK.
            bResult = CheckUserLevel();
            if (bResult == true)
                bResult = ShowSecurityDialog();
            if (bResult == true)
            {
                del = new ServoA_Motor_Identification.MyDelegate(new IdentificationMachine().HandleMotorCalculation);
                AsyncCallback callBack = new AsyncCallback(MotorIdentification_CallbackProc);
                // BeginInvoke runs the identification on a thread-pool thread. This method returns
                // before the identification has finished.
                del.BeginInvoke(device, paraSet, bRatedTorque, callBack, del);
            }
            return bResult;
        }

        /// <summary>
        /// check user level
        /// </summary>
        /// <returns></returns>
        private bool CheckUserLevel()
        {
            bool bResult = false;
            if (BService.Instance.GlobalUserLevel < (uint)1)
            {
                System.Windows.Forms.MessageBox.Show((BService.Instance as IRegisterService).MainForm,
                    Resource1.ManualMode_LevelToLow,
                    GeneralRessources.Text.Caption_Note,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
                return bResult;
            }

            bResult = true;
            return bResult;
        }

        /// <summary>
        /// pop up security note dialog
        /// </summary>
        /// <returns></returns>
        private bool ShowSecurityDialog()
        {
            bool bResult = false;

            using (SecurityNote snote = new SecurityNote((BService.Instance as IRegisterService).MainForm))
            {
                if (snote.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    bResult = false;
                }
                else
                    bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// call back function
        /// </summary>
        public void MotorIdentification_CallbackProc(IAsyncResult ar)
        {
            // EndInvoke rethrows any exception from the identification, and it does so on the
            // worker thread. In that case the identification is reported as unsuccessful.
            ServoA_Motor_Identification.MyDelegate startedDel = (ServoA_Motor_Identification.MyDelegate)ar.AsyncState;
            bool bsuccessful;
            try
            {
                bsuccessful = startedDel.EndInvoke(ar);
            }
            catch (Exception)
            {
                bsuccessful = false;
            }
            OperationSuccessful = bsuccessful;
            // The success flag is set before the finished flag, so a poller that sees Finished
            // also sees the result.
            OperationFinished = true;
        }
    }
}
