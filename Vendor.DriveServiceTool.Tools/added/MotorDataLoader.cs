// Written for a gap of the device views (021 motor selection, 058 motor settings, 063 motor
// configuration, 086 motor identification): the component that copies a motor data file chosen in
// the data-set selector into the drive, in the way of EncoderDataLoader (a CSV file is converted, any
// other file is read as the native adjustment format), restricted to the drive's motor parameters.
namespace Vendor.DriveServiceTool.Tools
{
   using System;
   using System.ComponentModel;
   using System.Globalization;
   using System.IO;
   using System.Windows.Forms;

   using Abstracts;
   using DataSet;
   using IFrame;
   using ImportFilter;
   using Interfaces;

   /// <summary>
   /// Loads a motor data file and copies it to a device
   /// </summary>
   public class MotorDataLoader : Component
   {
      private IParaDevice device;
      private IDmObject anyDriveObject;
      private string[] directory = new string[0];
      private IProgressView progress;
      private string copyMessages = "";

      public MotorDataLoader(IContainer container)
      {
         container.Add(this);
      }

      public MotorDataLoader()
      {
      }

      /// <summary>
      /// Some drive object of the drive; the device is the one above it
      /// </summary>
      [Browsable(false)]
      public IDmObject AnyDriveObject
      {
         get { return anyDriveObject; }
         set
         {
            if (value != null)
               device = (IParaDevice)value.SearchBackward(typeof(IParaDevice));
            anyDriveObject = value;
         }
      }

      /// <summary>
      /// Directories of the motor data files (else the device's motor data directories)
      /// </summary>
      [Localizable(false)]
      public string[] Directory
      {
         get
         {
            if (directory.Length != 0 || DesignMode || device == null) return directory;
            return BService.Instance.Directories.DirMotorData(device.Id);
         }
         set { directory = value ?? new string[0]; }
      }

      /// <summary>
      /// Copies the motor parameters of the motor data file into the device
      /// </summary>
      /// <returns>the number of values copied (0 also when the copy failed; the error is shown)</returns>
      public int LoadMotorData(FileInfo motorData)
      {
         copyMessages = "";
         progress = null;
         try
         {
            DeviceAdjustment adjustment;
            if (motorData.Extension.ToLower(CultureInfo.InvariantCulture) == ".csv")
            {
               StringWriter msgWr = new StringWriter();
               adjustment = new DeviceAdjustment(CsvToDeviceSetting.ConvertCsv(motorData.FullName, device, msgWr));
               string conversionMsg = msgWr.ToString();
               if (conversionMsg.Length != 0)
                  copyMessages += string.Format(Resource1.Msg_CsvConverterErrorsOccured, motorData.FullName, msgWr.NewLine) + conversionMsg;
            }
            else
            {
               adjustment = new DeviceAdjustment(motorData.FullName);
            }

            adjustment.MessageHandler += delegate(string msg) { copyMessages += string.Format("{0}\n", msg); };
            adjustment.ParaCopyProgress += delegate(int percent) { if (progress != null) progress.ValueInPercent = percent; };

            progress = BService.Instance.ProgressView;
            if (progress != null)
               progress.Show(string.Format("Copying the motor data {0} to {1}", motorData.FullName, device));

            int countCopied = 0;
            adjustment.LoadAdjustmentTo(device, device.MotorParameter, ref countCopied);

            if (progress != null) progress.Close();

            if (countCopied == 0)
            {
               MessageBox.Show((BService.Instance as IRegisterService)?.MainForm as IWin32Window,
                  "No motor data were copied into the device.", GeneralRessources.Text.Caption_Warning,
                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (adjustment.ResultErrorCount != 0)
            {
               if (MessageBox.Show((BService.Instance as IRegisterService)?.MainForm as IWin32Window,
                  string.Format(Resource1.Ask_WantToSeeCopyResult, adjustment.ResultErrorCount, adjustment.ResultWarningCount),
                  GeneralRessources.Text.Caption_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
               {
                  ModalTextViewer viewer = new ModalTextViewer();
                  viewer.Title = "Motor data copy protocol";
                  viewer.Text = copyMessages;
                  viewer.ShowDialog((BService.Instance as IRegisterService)?.MainForm);
               }
            }
            return countCopied;
         }
         catch (Exception ex)
         {
            if (progress != null) progress.Close();
            BService.Instance.ShowException(ex, this);
            return 0;
         }
      }
   }
}
