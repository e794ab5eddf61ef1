/*
 * Lets the user pick an encoder adjustment file and copies its values into the encoder parameters
 * of the device reached from AnyDriveObject, which must be set first because it resolves the
 * device. The parameterless LoadEncoderData offers a directory choice and a file dialog, then
 * hands the file to LoadEncoderData(FileInfo). That overload converts CSV files, reads other files
 * directly, runs the copy behind a progress view and reports the result. The copy's message and
 * progress events are routed through the handlers into the shared copyMessages and progress
 * fields. OldLoadEncoderData does the dialogs and the copy inline, without the CSV path.
 */
namespace Vendor.DriveServiceTool.Tools
{
   using System;
   using System.ComponentModel;
   using System.Windows.Forms;
   using System.Globalization;
   using System.IO;

   using DataSet;
   using Controls;
   using GeneralRessources;
   using ImportFilter;
   using Interfaces;
   using IFrame;
   using Abstracts;


   /// <summary>
   /// Loads an encoder data file and copy them to a device
   /// </summary>
   public class EncoderDataLoader : Component
   {
      #region fields
      /// <summary>
      /// Target of the copy and source of the device type for the default directories; it stays
      /// null until AnyDriveObject is given a non-null value.
      /// </summary>
      private IParaDevice device;
      private IDmObject anyDriveObject;
      private OpenFileDialog openFileDialog1;

      /// <summary>
      /// While this stays empty, the Directory getter falls back to the service's directories for
      /// the device type.
      /// </summary>
      private string[] directory = new string[0];

      /// <summary>
      /// Taken from the service before each copy and written by the progress handler; the catch
      /// blocks close it if it was ever set.
      /// </summary>
      IProgressView progress;
      /// <summary>
      /// Copy protocol text, built one line per message by adjustment_MessageHandler and shown on
      /// request after a copy.
      /// </summary>
      string copyMessages;
      #endregion

      /// <summary>
      /// Creates the component and adds it to the container
      /// </summary>
      /// <param name="container">The owner</param>
      public EncoderDataLoader(System.ComponentModel.IContainer container)
      {
         // Registering with the container lets the container dispose this component along with its
         // other components.
         container.Add(this);
         InitializeComponent();
      }
      /// <summary>
      /// Use this to initialize in code.  
      /// </summary>
      public EncoderDataLoader()
      {
         InitializeComponent();
      }
      #region properties
      /// <summary>
      /// Some drive object of the drive
      /// </summary>
      [Browsable(false)]
      public IDmObject AnyDriveObject
      {
         get
         {
            return anyDriveObject;
         }
         set
         {
            // A null value clears the drive object but keeps the device found earlier.
            if (value != null)
            {
               // The device is whatever SearchBackward returns for IParaDevice, starting from the
               // given object.
               device = (IParaDevice) value.SearchBackward(typeof(IParaDevice));
            }
            anyDriveObject = value;
         }
      }

      /// <summary>
      /// Directories for the dialog to search encoder data files
      /// </summary>
      [DefaultValue("")]
      [Localizable(false)]
      public string[] Directory
      {
         get
         {
            // An explicit non-empty list wins; in design mode the empty array is returned so the
            // designer never touches the device, which may still be null there.
            if (directory.Length != 0 || DesignMode) return directory;
            // Needs device to be set, since its DeviceType selects the directories.
            return BService.Instance.Directories.DirEncoderData(device.DeviceType);
         }
         set { directory = value; }
      }
      #endregion

      #region methods

      /// <summary>
      /// Loads the encoder data from the encData file and copies them to the device
      /// </summary>
      /// <param name="encData">
      /// File that contains adjustment data of encoder 
      /// parameters ( MDE file or CSV file converted from Excel)
      /// </param>
      public void LoadEncoderData(FileInfo encData)
      {
         try
         {
            copyMessages = "";
            DeviceAdjustment adjustment = null;

            // The extension is compared case-insensitively, so "DATA.CSV" takes the CSV path as
            // well.
            if(encData.Extension.ToLower ( CultureInfo.InvariantCulture ) == 
               ".csv")
            {
               // Converter messages go to this writer; the conversion result is used even when
               // messages were written.
               StringWriter msgWr = new StringWriter();
               adjustment = new DeviceAdjustment(CsvToDeviceSetting.ConvertCsv(
                  encData.FullName, device, msgWr));
               string conversionMsg = msgWr.ToString();
               if(conversionMsg.Length != 0)
               {
                  ModalTextViewer viewer = new ModalTextViewer();
                  viewer.Title = Resource1.Title_CsvConvertWarning;
                  string msg = string.Format(
                     Resource1.Msg_CsvConverterErrorsOccured,
                     encData.FullName, msgWr.NewLine);
                  viewer.Text = msg + conversionMsg;
                  // Show is modeless, so the warning stays open while the copy below continues.
                  viewer.Show(
                     (BService.Instance as IRegisterService).MainForm as IWin32Window);
               }
            }
            else
            {
               // Any extension other than .csv is read directly as an adjustment file.
               adjustment = new DeviceAdjustment(encData.FullName);
            }

            // Both handlers are attached before LoadAdjustmentTo so every message and progress
            // step of the copy is captured.
            adjustment.MessageHandler += 
               new ParaAccessMessage(adjustment_MessageHandler);
            adjustment.ParaCopyProgress += 
               new Progress(adjustment_ParaCopyProgress);

            // Assigned before the copy because adjustment_ParaCopyProgress writes into this view.
            this.progress = BService.Instance.ProgressView;
            progress.Show(string.Format(
               Resource1.Wait_CopyingEncoderDataToDevice, 
               encData.FullName, device.ToString()));

            int countCopied = 0;
            // countCopied starts at 0 and receives the number of copied values through the ref
            // parameter; 0 afterwards selects the "nothing copied" warning.
            adjustment.LoadAdjustmentTo(device, device.EncoderParameter, 
               ref countCopied);

            // The progress view is closed before any message box so it does not stay open behind
            // them.
            progress.Close();

            if (countCopied == 0)
            {
               MessageBox.Show(
                  (BService.Instance as IRegisterService).MainForm as IWin32Window,
                  Resource1.Warning_NoEncoderDataCopied,
                  GeneralRessources.Text.Caption_Warning,
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Warning);
            }
            else
            {
               // Only errors lead to the offer to view the protocol here; for example 0 errors and
               // 3 warnings show nothing.
               if(adjustment.ResultErrorCount != 0)
               {
                  if(MessageBox.Show(
                     (BService.Instance as IRegisterService).MainForm as IWin32Window,
                     string.Format(Resource1.Ask_WantToSeeCopyResult,
                     adjustment.ResultErrorCount,
                     adjustment.ResultWarningCount),
                     GeneralRessources.Text.Caption_Warning,
                     MessageBoxButtons.YesNo,
                     MessageBoxIcon.Warning) == DialogResult.Yes)
                  {
                     ModalTextViewer viewer = new ModalTextViewer();
                     viewer.Title = Resource1.Title_EncoderDataCopyProtocol;
                     // copyMessages is reset at the start of this overload, so it holds only the
                     // messages of the current load.
                     viewer.Text = copyMessages;
                     // The main form becomes the owner only if the service implements
                     // IRegisterService; otherwise null is passed.
                     viewer.ShowDialog(BService.Instance is IRegisterService ?
                        (BService.Instance as IRegisterService).MainForm : null);
                  }
               }
            }

         }
         catch (Exception ex)
         {
            // The copy may have thrown while the progress view was still open.
            if (progress != null) progress.Close();
            BService.Instance.ShowException(ex, this);
         }
      }

      /// <summary>
      /// Opens dialogs to select the file to be uploaded
      /// </summary>
      /// <returns>True, if the file has selected and successfully send</returns>
      public bool LoadEncoderData()
      {
         try
         {
            // The called overload clears the protocol again before its copy.
            copyMessages = "";

            // If there are more directories with encoder data files
            // then offer them
            string selectedDir = Directory[0];
            // With exactly one directory it is used directly and no chooser is shown.
            if (Directory.Length > 1)
            {
               Form_SelectString selDirDlg = new Form_SelectString();
               selDirDlg.AddItem(Directory);
               if (selDirDlg.ShowDialog(
                  (BService.Instance as IRegisterService).MainForm)
                  != DialogResult.OK)
               {
                  // Cancelling the directory chooser ends the call before the file dialog opens.
                  return false;
               }
               selectedDir = selDirDlg.SelectedString;
            }

            openFileDialog1.InitialDirectory = selectedDir;

            // Only Cancel aborts; any other result proceeds with the chosen file name.
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
               return false;
            }

            // Failures during the copy are caught and shown inside that overload, so this call
            // still returns true.
            LoadEncoderData(new FileInfo(openFileDialog1.FileName));

            return true;
         }
         catch (Exception ex)
         {
            if (progress != null) progress.Close();
            BService.Instance.ShowException(ex, this);
            return false;
         }
      }

      /// <summary>
      /// Loads the encoder data, the old manner compared with 
      /// <see cref="EncoderDataLoader.LoadEncoderData()"/>
      /// </summary>
      /// <returns></returns>
      public bool OldLoadEncoderData()
      {
         try
         {
            copyMessages = "";

            // If there are more directories with encoder data files
            // then offer them
            string selectedDir = Directory[0];
            if (Directory.Length > 1)
            {
               Form_SelectString selDirDlg = new Form_SelectString();
               selDirDlg.AddItem(Directory);
               if (selDirDlg.ShowDialog(
                  (BService.Instance as IRegisterService).MainForm)
                  != DialogResult.OK)
               {
                  return false;
               }
               selectedDir = selDirDlg.SelectedString;
            }

            openFileDialog1.InitialDirectory = selectedDir;

            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
               return false;
            }

            // No CSV conversion here: the selected file is read as an adjustment file whatever its
            // extension.
            DeviceAdjustment adjustment = new DeviceAdjustment(
               openFileDialog1.FileName);
            adjustment.MessageHandler += 
               new ParaAccessMessage(adjustment_MessageHandler);
            adjustment.ParaCopyProgress += 
               new Progress(adjustment_ParaCopyProgress);

            this.progress = BService.Instance.ProgressView;
            progress.Show(string.Format(
               Resource1.Wait_CopyingEncoderDataToDevice, 
               openFileDialog1.FileName, device.ToString()));

            int countCopied = 0;
            adjustment.LoadAdjustmentTo(device, device.EncoderParameter, 
               ref countCopied);

            progress.Close();

            if (countCopied == 0)
            {
               MessageBox.Show(
                  (BService.Instance as IRegisterService).MainForm as IWin32Window,
                  Resource1.Warning_NoEncoderDataCopied,
                  GeneralRessources.Text.Caption_Warning,
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Warning);
            }
            else
            {
               // Unlike the FileInfo overload, warnings alone also lead to the offer; for example
               // 0 errors and 2 warnings prompt the user.
               if(adjustment.ResultErrorCount != 0 || 
                  adjustment.ResultWarningCount != 0)
               {
                  if(MessageBox.Show(
                     (BService.Instance as IRegisterService).MainForm as IWin32Window,
                     string.Format(Resource1.Ask_WantToSeeCopyResult,
                     adjustment.ResultErrorCount,
                     adjustment.ResultWarningCount),
                     GeneralRessources.Text.Caption_Warning,
                     MessageBoxButtons.YesNo,
                     MessageBoxIcon.Warning) == DialogResult.Yes)
                  {
                     ModalTextViewer viewer = new ModalTextViewer();
                     viewer.Title = Resource1.Title_EncoderDataCopyProtocol;
                     viewer.Text = copyMessages;
                     viewer.ShowDialog(BService.Instance is IRegisterService ?
                        (BService.Instance as IRegisterService).MainForm : null);
                  }
               }
            }
            // Returned whenever the copy ran, including when no value was copied.
            return true;
         }
         catch (Exception ex)
         {
            if (progress != null) progress.Close();
            BService.Instance.ShowException(ex, this);
            return false;
         }
      }
      #endregion

      #region event handling
      /// <summary>
      /// Passes the copy's percentage straight to the progress view that was assigned before
      /// LoadAdjustmentTo.
      /// </summary>
      void adjustment_ParaCopyProgress(int Percent)
      {
         progress.ValueInPercent = Percent;
      }

      void adjustment_MessageHandler(string Msg)
      {
         // Each message is ended with "\n", so the protocol viewer shows one message per line.
         copyMessages += string.Format("{0}\n", Msg);
      }
      #endregion

      #region module components
      /// <summary>
      /// The dialog opens on *.dmdvadj files; the second filter entry still allows any file,
      /// including CSV files for the FileInfo overload.
      /// </summary>
      private void InitializeComponent()
      {
         this.openFileDialog1 = new OpenFileDialog();
         
         this.openFileDialog1.DefaultExt = "dmdvadj";
         this.openFileDialog1.Filter = "Encoder data files|*.dmdvadj|All files|*.*";
         this.openFileDialog1.SupportMultiDottedExtensions = true;
         this.openFileDialog1.Title = "Select encoder data file";
      }
      #endregion
   }
}
