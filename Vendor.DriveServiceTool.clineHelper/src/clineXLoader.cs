/*
 * Updates a device's firmware from an Intel-hex style file and then waits for the restarted device
 * to come back. Both public Load overrides resolve a single .hex path and hand off to the string
 * overload. That overload logs the device identity, runs an optional pre-loader action, and starts
 * the boot loader sequence. It then polls the project tree for the device node at its saved root
 * path and finally runs an optional post-loader action on that node. The device field is shared
 * state: after a successful restart it points at the newly found node, not the one passed to the
 * constructor.
 */
using System;
using System.Threading;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;



namespace Vendor.DriveServiceTool.clineHelper
{
  public class clineXLoader : AxLoader
  {
    /// <summary>
    /// Replaced inside the hex Load once the restarted device is found, so later members see the
    /// new node.
    /// </summary>
    IParaDevice device = null;


    public clineXLoader(IParaDevice device)
      : base(device)
    {
      this.device = device;
    }

    public override bool IsFirmwareLoaderPresent
    {
      get
      {
        return device.HasOnlineLoader;
      }
    }

    public override LoaderReturnCode Load(System.IO.FileInfo zipFile, string password, IProgressView progressDevice, IProgressView progressDetails)
    {
      // The extension check is case-insensitive, so ".HEX" also loads directly with the device
      // progress running to 100; any other file goes to the base loader.
      if (zipFile.Extension.ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(".hex"))
        return Load(zipFile.FullName, progressDevice, progressDetails, 100);
      return base.Load(zipFile, password, progressDevice, progressDetails);
    }

    public override LoaderReturnCode Load(System.IO.DirectoryInfo dir_SoftwareUpdate, string password, IProgressView progressDevice, IProgressView progressDetails, int DeviceProgressEndValue)
    {
      // Only the top directory is searched, and only the first entry GetFiles returns is loaded;
      // an empty result is reported as ERROR_DIR_NOT_FOUND.
      System.IO.FileInfo[] files = dir_SoftwareUpdate.GetFiles("*.hex", System.IO.SearchOption.TopDirectoryOnly);
      if (files.Length == 0)
        return LoaderReturnCode.ERROR_DIR_NOT_FOUND;
      return Load(files[0].FullName, progressDevice, progressDetails, DeviceProgressEndValue);
    }

    public LoaderReturnCode Load(string hexfile, IProgressView progressDevice, IProgressView progressDetails, int DeviceProgressEndValue)
    {
      string info = string.Format(Properties.Resources.Text_DeviceIdentData, string.Format("{0}, {1}", device.ID_ProductName, device.SwVersionString), device.ID_VendorName, device.ID_OEM_SerialNumber, device.ID_SerialNumber, device.ID_ArticleNumber);
      AddProtocolInformation(Properties.Resources.Banner_DeviceInfo + info);

      clineBootLoader BootLoader = new clineBootLoader(device);
      // An unusable boot loader is reported with the same ERROR_DIR_NOT_FOUND code as a missing
      // file.
      if (!BootLoader.IsValid)
        return LoaderReturnCode.ERROR_DIR_NOT_FOUND;

      bool DevPostLoaderActionSetting;
      string SaveRootPath;
      int actCount, MaxCount, waitTimeMax;

      // A failing pre-loader action aborts before any flashing starts.
      if (device is IxLoaderDevice && ((device as IxLoaderDevice).PreLoaderAction_Enabled == true))
      {
        try
        {
          AddProtocolInformation(string.Format(Properties.Resources.Text_PreLoaderAction_Start, (device as IxLoaderDevice).PreLoaderAction_Text));
          (device as IxLoaderDevice).PreLoaderAction(this);
          AddProtocolInformation(string.Format(Properties.Resources.Text_PreLoaderAction_Done, (device as IxLoaderDevice).PreLoaderAction_Text));
        }
        catch (Exception ex)
        {
          AddProtocolInformation(string.Format(Properties.Resources.Error_PreLoaderAction, (device as IxLoaderDevice).PreLoaderAction_Text) + ":\n" + AException.GetUnderlineExceptionMessages(ex, " ---> "));
          BService.Instance.MessageCollection.AddError(ex);
          return LoaderReturnCode.ERROR_PreLoaderAction;
        }
      }

      // Captured before flashing because the device object is swapped after the restart; the value
      // is written back onto the new node below.
      DevPostLoaderActionSetting = (device is IxLoaderDevice && (device as IxLoaderDevice).PostLoaderAction_IsDefined && (device as IxLoaderDevice).PostLoaderAction_Enabled);

      // The root path is the key for finding the device node again after it restarts with new
      // firmware.
      SaveRootPath = device.RootPath;
      BootLoader.StartLoaderSequence(hexfile, new GeneralLoaderProgressVisu(progressDevice, progressDetails, DeviceProgressEndValue));

      if (progressDevice != null)
        progressDevice.Text = Properties.Resources.WaitForDeviceRestartReady;

      actCount = 0;
      MaxCount = 30;
      waitTimeMax = 2000;
      // Each pass sleeps 2 s, re-resolves the node and marks it online, and leaves once
      // identification is ready. The count check runs after the attempt, so 31 failed attempts
      // (about 62 s, the figure in the message) lead to ERROR_AfterUpgrade_DevError.
      while (true)
      {
        actCount += 1;
        try
        {
          System.Threading.Thread.Sleep(waitTimeMax);

          device = BService.Instance.Project.ChildAtNamePath(SaveRootPath) as IParaDevice;
          if (device != null)
          {
            device.Online = true;
            if (device.DeviceIdentificationReady)
              break;
          }
        }
        catch (Exception ex)
        {
          // Errors while polling only log a warning so the wait continues.
          BService.Instance.MessageCollection.AddInternalWarning(ex);
        }

        if (actCount > MaxCount)
        {
          BService.Instance.MessageCollection.AddError(new Exception(string.Format("After wait time > {0}s device node with new firmware not found!", actCount * waitTimeMax / 1000)));
          return LoaderReturnCode.ERROR_AfterUpgrade_DevError;
        }
      }

      if (device is IxLoaderDevice && (device as IxLoaderDevice).PostLoaderAction_IsDefined)
        (device as IxLoaderDevice).PostLoaderAction_Enabled = DevPostLoaderActionSetting;

      // At this point the firmware is already loaded, so a post-action failure returns
      // ERROR_PostLoaderAction even though flashing itself succeeded.
      if (device is IxLoaderDevice && (device as IxLoaderDevice).PostLoaderAction_IsDefined && (device as IxLoaderDevice).PostLoaderAction_Enabled)
      {
        try
        {
          AddProtocolInformation(string.Format(Properties.Resources.Text_PostLoaderAction_Start, (device as IxLoaderDevice).PostLoaderAction_Text));
          (device as IxLoaderDevice).PostLoaderAction(this);
          AddProtocolInformation(string.Format(Properties.Resources.Text_PostLoaderAction_Done, (device as IxLoaderDevice).PostLoaderAction_Text));
        }
        catch (Exception ex)
        {
          AddProtocolInformation(string.Format(Properties.Resources.Error_PostLoaderAction, (device as IxLoaderDevice).PostLoaderAction_Text) + ":\n" + AException.GetUnderlineExceptionMessages(ex, " ---> "));
          BService.Instance.MessageCollection.AddError(ex);
          return LoaderReturnCode.ERROR_PostLoaderAction;
        }
      }
      return LoaderReturnCode.LOADER_SUCCESS;
    }
  }
}
