using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IKernelTools;
using Vendor.DriveServiceTool.G_Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;




namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// This class runs the encoder offset identification on a delegate thread-pool thread and
    /// exposes the result through two flags that the screen polls.
    /// </summary>
    class ServoA_EncoderOffset
    {
       
        #region Members


        public delegate bool MyDelegate(
            IParaDevice device,
            IParaSet paraSet);
        /// <summary>
        /// The field is static and holds the delegate created most recently; the callback takes
        /// its own delegate from the async state.
        /// </summary>
        static MyDelegate del;

        private bool operationSuccessful;
        private bool operationFinished;

        #endregion //member

        #region Properties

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
        #endregion Properites 

        #region methods
        /// <summary>
        /// This returns false without starting anything when the user level check fails or the
        /// safety note is not confirmed with OK. In that case OperationFinished is never set.
        /// </summary>
        public bool EncoderOffset_Start(IParaDevice device, IParaSet paraSet)
        {
            bool start = false;

            // check for userlevel
            start =  this.CheckUserLevel() ;
            if (start == true)
                start = this.ShowSecurityDialog();
            if (start == true)
            {
                EncoderIdentificationMachine encoderIdentification = new EncoderIdentificationMachine();
                del = new MyDelegate(encoderIdentification.HandleEncoderOffsetIdentification);

                // Create the callback to execute when the Calc Method has complete
                AsyncCallback cb = new AsyncCallback(this.EncoderOffset_CallbackProc);

                // Start the Calc Method asynchronously
                del.BeginInvoke(device, paraSet, cb, del);
            }
            return start;
        }

        /// <summary>
        /// check if user-visu is higher or greater than 1, else stop the process
        /// </summary>
        /// <returns></returns>
        private bool CheckUserLevel()
        {
            bool stop = false;

            // Levels below 1 are rejected with a message. Any level of 1 or higher lets the start
            // continue.
            if (BService.Instance.GlobalUserLevel < 1)
            {
                MessageBox.Show((BService.Instance as IRegisterService).MainForm, 
                                    Vendor.DriveServiceTool.clineDevice.Resource1.ManualMode_LevelToLow, 
                                        Text.Caption_Note, 
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The variable name is inverted: false here means the start is not allowed.
                return stop;
            }
            stop = true;
            return stop;
        }


        /// <summary>
        /// check if a SecuritrtNote(dialog box) was completed by the user,
        /// if cancel or anything else than okw was pressed the the method will return false
        /// 
        /// </summary>
        /// <returns></returns>
        private bool ShowSecurityDialog()
        {
            bool start = false;
            // Twice-Safe If dialog result is not ok - just return
            SecurityNote note = new SecurityNote((BService.Instance as IRegisterService).MainForm);
            DialogResult dialogResult = note.ShowDialog();
            note.Dispose();
            if (dialogResult != DialogResult.OK)
            {
                start = false;
            }
            else
            {
                start = true;
            }
            return start;
        }


        #endregion //methods


        #region Call Back Method & Events
        //********* Call Back Method & Events *****

        /// <summary>
        /// call back method finishes the background thread and writes the result flag into the 
        /// private member variables
        /// </summary>
        /// <param name="ar">result of the asynchronous call</param>
        public void EncoderOffset_CallbackProc(IAsyncResult ar)
        {
            // This runs on the worker thread when the identification ends. EndInvoke rethrows any
            // exception from the identification, and in that case neither flag is set.
            bool result = ((MyDelegate)ar.AsyncState).EndInvoke(ar);
            // The success flag is written before the finished flag, so a poll that sees finished
            // also sees the matching result.
            this.OperationSuccessful = result;
            this.OperationFinished = true;
        }

        #endregion
    }
}
