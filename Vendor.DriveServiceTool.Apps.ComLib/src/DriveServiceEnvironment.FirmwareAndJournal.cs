/*
 * Gives scripting clients single-call access to firmware loading, setting comparison, project
 * closing and batch com archive loading, plus helpers for scope signals and serial access codes.
 * Nearly every method first switches the ServiceProvider context to InstanceName, so the calls
 * that follow run against this environment's instance. BatchCom_WriteJournalToFile only stores a
 * file name. The two batch load methods then open that journal, write to it through Journal_Add
 * and the loader's protocol event, and close it in a finally block, which also clears the stored
 * name. The comparison methods build two ASSet snapshots and hand them to the private Compare,
 * which returns a plain-text report.
 */
namespace Vendor.DriveServiceTool.Apps.ComLib
{
    using System;
    using System.IO;
    using System.Text;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.cline;
    using Vendor.DriveServiceTool.Items;
    using Vendor.DriveServiceTool.PlugInManager;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.belsabex;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.DataSet;
    using Vendor.DriveServiceTool.ExportFilter;
    using Vendor.DriveServiceTool.ImportFilter;
    using Vendor.DriveServiceTool.PgDevice;

    /// <summary>
    /// This class should provide a simplified access to the scripting interface of the Drive and Service Tool.
    /// </summary>
    public partial class DriveServiceEnvironment : IDisposable
    {
        /// <summary>
        /// Ensures that the Scope and Recorder signals exchanged by methods in the DriveServiceEnvironment class are handled correctly 
        /// </summary>
        /// <param name="Signal">The signal to prepare</param>
        /// <param name="Scope">The digital scope that intends to use the signal</param>
        /// <param name="Channel">The scope channel that intends to use the signal</param>
        /// <returns>Returns the verified scope signal</returns>
        private ISignal ScopeSignal2ISignal(ScopeSignal Signal, IDigitalScope Scope, int Channel)
        {
            // The context is switched before the scope's channel collection is touched.
            ServiceProvider.SwitchContext(InstanceName);
            // The signal is looked up only by Id, SubId and Type, so Name, Path, Unit and
            // Description play no part. The integer Type is turned into a DsSignalTypes value with
            // Enum.ToObject, and Channel is passed straight to the Channels indexer.
            return Scope.Channels[Channel].SignalSelection.IdToSignal(Signal.Id, Signal.SubId, (DsSignalTypes)Enum.ToObject(typeof(DsSignalTypes), Signal.Type));
        }

        /// <summary>
        /// Prepares a disabled scope signal 
        /// </summary>
        public static ScopeSignal NullSignal
        {
            get
            {
                // The local is declared without new, so this compiles only because ScopeSignal is
                // a struct and every field is assigned below before the return. A field added to
                // ScopeSignal must also be set here.
                ScopeSignal nullSignal;
                // Id, SubId and Type set to -1 mark the signal as disabled, and the text fields
                // are left empty. Each get builds and returns a new struct value.
                nullSignal.Id = -1;
                nullSignal.SubId = -1;
                nullSignal.Type = -1;
                nullSignal.Name = "";
                nullSignal.Path = "";
                nullSignal.Unit = "";
                nullSignal.Description = "";
                return nullSignal;
            }
        }

        /// <summary>
        /// Prepares a disabled scope signal 
        /// </summary>
        public ScopeSignal DigitalScope_NullSignal
        {
            get
            {
                // This instance wrapper switches the context and then returns the same value as
                // the static NullSignal, for clients that only reach instance members.
                ServiceProvider.SwitchContext(InstanceName);
                return NullSignal;
            }
        }
       
        //////////////////////////////////////////
        // FirmwareLoader_Offline_USB
        //////////////////////////////////////////
        /// <summary>
        /// Starts a firmware loader sequence via usb interface offline - no PC device needs to be installed
        /// </summary>
        /// <param name="FilePath">firmware image to load</param>
        /// <param name="DeviceTypeId">an existing device type</param>
        /// <param name="hw">Some devices must be addressed with their hardware variant in mind. See e.g. NetTILine Devices.</param>
        public void FirmwareLoader_Offline_USB(string FilePath, uint DeviceTypeId, string hw)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // A new device instance is created from the type id instead of taking a device from
            // the project, and its hex loader is started over USB. The address argument is null
            // because USB needs none here.
            BService.Instance.DeviceManager.CreateDeviceInstance(DeviceTypeId).GetHexLoaderInstance().StartLoaderSequence(FilePath, InterfaceType.InterfaceTypeUSB, null, hw);
        }

        //////////////////////////////////////////
        // FirmwareLoader_Offline_TCP_IP
        //////////////////////////////////////////
        /// <summary>
        /// Starts a firmware loader sequence via tcp in offline mode - no PC device needs to be installed
        /// </summary>
        /// <param name="IPaddress">Tcp/Ip addess or url</param>
        /// <param name="FilePath">firmware image to load</param>
        /// <param name="DeviceTypeId">an existing device type</param>
        /// <param name="hw">Some devices must be addressed with their hardware variant in mind. See e.g. NetTILine Devices.</param>
        public void FirmwareLoader_Offline_TCP_IP(string IPaddress, string FilePath, uint DeviceTypeId, string hw)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The same sequence as the USB variant, except that IPaddress is passed as the address
            // for a TCP connection.
            BService.Instance.DeviceManager.CreateDeviceInstance(DeviceTypeId).GetHexLoaderInstance().StartLoaderSequence(FilePath, InterfaceType.InterfaceTypeTCP, IPaddress, hw);
        }

        //////////////////////////////////////////
        // FirmwareLoader_Offline_UDP
        //////////////////////////////////////////
        /// <summary>
        /// Starts a firmware loader sequence via udp in offline mode - no PC device needs to be installed
        /// </summary>
        /// <param name="IPaddress">Tcp/Ip addess or url</param>
        /// <param name="FilePath">firmware image to load</param>
        /// <param name="DeviceTypeId">an existing device type</param>
        /// <param name="hw">Some devices must be addressed with their hardware variant in mind. See e.g. NetTILine Devices.</param>
        public void FirmwareLoader_Offline_UDP(string IPaddress, string FilePath, uint DeviceTypeId, string hw)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The same sequence again, with IPaddress used as the address for UDP.
            BService.Instance.DeviceManager.CreateDeviceInstance(DeviceTypeId).GetHexLoaderInstance().StartLoaderSequence(FilePath, InterfaceType.InterfaceTypeUDP, IPaddress, hw);
        }

        //////////////////////////////////////////
        // FirmwareLoader_Offline_RS232
        //////////////////////////////////////////
        /// <summary>
        /// Starts a firmware loader sequence via com port in offline mode - no PC device needs to be installed
        /// </summary>
        /// <param name="COM">Serial port number</param>
        /// <param name="FilePath">firmware image to load</param>
        /// <param name="DeviceTypeId">an existing device type</param>
        /// <param name="Variant">Some devices must be addressed with their hardware variant in mind. See e.g. NetTILine Devices.</param>
        public void FirmwareLoader_Offline_RS232(int COM, string FilePath, uint DeviceTypeId, string Variant)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The port number becomes a port name by prefixing "COM". For example, COM = 3 gives
            // "COM3". Variant is passed on in the same position as hw in the other variants.
            BService.Instance.DeviceManager.CreateDeviceInstance(DeviceTypeId).GetHexLoaderInstance().StartLoaderSequence(FilePath, InterfaceType.InterfaceTypeCOM, "COM" + Convert.ToString(COM), Variant);
        }

        //////////////////////////////////////////
        // FirmwareLoader_Online
        //////////////////////////////////////////
        /// <summary>
        /// Starts a firmware loader sequence for an existing and connected device
        /// </summary>
        /// <param name="DeviceID">Identifier of a connected and existing device</param>
        /// <param name="fileName">File to load to device</param>
        public void FirmwareLoader_Online(uint DeviceID, string fileName)
        {
            ServiceProvider.SwitchContext(InstanceName);

            // The device is resolved before any checks run, and the checks below then read its
            // state.
            IParaDevice device = this.GetDevice(DeviceID);

            // Three checks run in order: the file exists, the device is not active, and its
            // parameter set is not locked. Each failure throws a plain Exception whose resource
            // message names the file or the device's RootPath.
            if (((new FileInfo(fileName)).Exists == false))
            {
                ServiceProvider.SwitchContext(InstanceName);
                throw new Exception(String.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_NoneExistingFirmwareFile, fileName));
            }

            if (device.DeviceActive == true)
            {
                ServiceProvider.SwitchContext(InstanceName);
                throw new Exception(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_DeviceStillActiveLoaderDenied, device.RootPath));
            }

            if (device.ParaSetLocked == true)
            {
                ServiceProvider.SwitchContext(InstanceName);
                throw new Exception(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_PendingSetOperationLoaderDenied, device.RootPath));
            }

            // This call passes only the file name, so the loader uses the already connected
            // device's own connection and no interface type or address is given.
            device.GetHexLoaderInstance().StartLoaderSequence(fileName);
        }

        /// <summary>
        /// Builds the ASCII request bytes for reading a single parameter over the serial link.
        /// </summary>
        private byte[] SingleParaAccessCode(uint Pid)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The text is "20" followed by Pid zero-padded to at least three digits. Pid 85 gives
            // "20085", which is five bytes. A Pid of 1000 or more is not cut and adds digits.
            string accessCode = string.Format("20{0:D3}", Pid);
            return new ASCIIEncoding().GetBytes(accessCode);
        }

        /// <summary>
        /// Builds the ASCII request bytes for a field parameter, given the parameter, sub index and
        /// length.
        /// </summary>
        private byte[] FieldParaAccessCode(uint Pid, uint SubId, uint Len)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The fields are "70", then Pid in three digits, SubId in five and Len in two. Pid 12,
            // SubId 3, Len 4 gives "700120000304", which is twelve bytes. Larger values widen
            // their field instead of being truncated.
            string accessCode = string.Format("70{0:D3}{1:D5}{2:D2}", Pid, SubId, Len);
            return new ASCIIEncoding().GetBytes(accessCode);
        }

        private bool CheckSIOF(int COM, out string error)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Parameter 85 is read through RS232_Enquiry, and the ASCII reply is parsed as a hex
            // byte, so a reply of "0A" gives 10. A reply that is not hex, or that is above FF,
            // makes byte.Parse throw.
            byte siof = byte.Parse(Encoding.ASCII.GetString(RS232_Enquiry(COM, SingleParaAccessCode(85))), NumberStyles.HexNumber);
            error = "No error";
            // A zero flag byte means success, and error keeps the text "No error".
            if (siof == 0)
                return true;

            // A non-zero value is rendered through the SIOF_MASK enum's ToString. A value that
            // matches no enum member is shown as its number.
            error = string.Format("SIOF error = {0}", Enum.ToObject(typeof(SIOF_MASK), siof).ToString());
            return false;
        }

        /// <summary>
        /// Closes the currently opened project
        /// </summary>
        public void Project_Close()
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Nothing happens when there is no service or no open project.
            if (service != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (Project != null)
                {
                    // The steps run in this order: take the project offline, detach its events,
                    // let the service run its pre-close handling, remove the project from the
                    // object model and dispose it.
                    ServiceProvider.SwitchContext(InstanceName);
                    ((IDmObject)Project).Online = false;
                    DisconnetProjectEvents();
                    service.DoBeforeProjectClose();
                    (Project as IADmObject).Remove();
                    ((IDisposable)Project).Dispose();
                    // The project reference is cleared so later checks of Project see null, and
                    // LBusList is emptied together with it.
                    service.project = null;
                    LBusList.Clear();
                }
            }
        }

        /// <summary>
        /// Compares the settings of two devices
        /// </summary>
        /// <param name="DeviceId1">Id of the first device</param>
        /// <param name="DeviceId2">Id of the second device</param>
        /// <param name="LogNonExisting">Also lists parameters that exist in only one of the devices</param>
        /// <returns>The list of differences</returns>
        public string CompareSetting_Devices(int DeviceId1, int DeviceId2, bool LogNonExisting)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The wait message is shown before the snapshots are built. It is closed in the
            // finally block, so it disappears even when building or comparing throws.
            IWaitMessage waitMessage = service.WaitMessage;
            waitMessage.ShowMessage(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Msg_ComparingDeviceSettings, GetDevice(DeviceId1).DeviceName, GetDevice(DeviceId2).DeviceName));
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Both snapshots are read live from the devices (second argument false) and keep
                // only writeable parameters. Device 1's values fill the first value column of the
                // report.
                ASSet set1 = new ASSet(GetDevice(DeviceId1), false, ASSet.Filter.OnlyWriteable);
                ASSet set2 = new ASSet(GetDevice(DeviceId2), false, ASSet.Filter.OnlyWriteable);
                return Compare(set1, set2, LogNonExisting);
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                waitMessage.Close();
            }
        }

        /// <summary>
        /// Compares the settings of two devices
        /// </summary>
        /// <param name="DeviceId1">Id of the first device</param>
        /// <param name="DeviceId2">Id of the second device</param>
        /// <param name="LogNonExisting">Also lists parameters that exist in only one of the devices</param>
        /// <returns>The list of differences</returns>
        public string CompareSetting_Devices(uint DeviceId1, uint DeviceId2, bool LogNonExisting)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The uint overload casts both ids to int and delegates, so both overloads share one
            // implementation.
            return CompareSetting_Devices((int)DeviceId1, (int)DeviceId2, LogNonExisting);
        }

        /// <summary>
        /// Compares the settings of a device with its factory default
        /// </summary>
        /// <param name="DeviceId">Id of the device</param>
        /// <param name="LogNonExisting">Also lists parameters that exist in only one of the settings</param>
        /// <returns>The list of differences</returns>
        public string CompareSetting_DeviceWithFactoryDefault(uint DeviceId, bool LogNonExisting)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Casts the id to int and forwards to the int overload.
            return CompareSetting_DeviceWithFactoryDefault((int)DeviceId, LogNonExisting);
        }

        /// <summary>
        /// Compares the settings of a device with its factory default
        /// </summary>
        /// <param name="DeviceId">Id of the device</param>
        /// <param name="LogNonExisting">Also lists parameters that exist in only one of the settings</param>
        /// <returns>The list of differences</returns>
        public string CompareSetting_DeviceWithFactoryDefault(int DeviceId, bool LogNonExisting)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage waitMessage = service.WaitMessage;
            // The wait message names the device and is closed in the finally block below whether
            // or not the comparison throws.
            waitMessage.ShowMessage(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Msg_ComparingDeviceAndFactorySet, GetDevice(DeviceId).DeviceName));
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                ASSet set1 = new ASSet(GetDevice(DeviceId), false, ASSet.Filter.OnlyWriteable);
                // The same device is read twice. The only difference is the second constructor
                // argument, true here and false for set1, and this second set fills the report's
                // second value column.
                ASSet set2 = new ASSet(GetDevice(DeviceId), true, ASSet.Filter.OnlyWriteable);
                return Compare(set1, set2, LogNonExisting);
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                waitMessage.Close();
            }
        }

        /// <summary>
        /// Compares the settings of a device with a setting file
        /// </summary>
        /// <param name="DeviceId">Id of the device</param>
        /// <param name="FilePath">setting file to compare with</param>
        /// <param name="LogNonExisting">Also lists parameters that exist in only one of the settings</param>
        /// <returns>The list of differences</returns>
        public string CompareSetting_DeviceWithFile(uint DeviceId, string FilePath, bool LogNonExisting)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Casts the id to int and forwards to the int overload.
            return CompareSetting_DeviceWithFile((int)DeviceId, FilePath, LogNonExisting);
        }

        /// <summary>
        /// Compares the settings of a device with a setting file
        /// </summary>
        /// <param name="DeviceId">Id of the device</param>
        /// <param name="FilePath">setting file to compare with</param>
        /// <param name="LogNonExisting">Also lists parameters that exist in only one of the settings</param>
        /// <returns>The list of differences</returns>
        public string CompareSetting_DeviceWithFile(int DeviceId, string FilePath, bool LogNonExisting)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage waitMessage = service.WaitMessage;
            // The message shows both the device name and the file path while the sets are built
            // and compared.
            waitMessage.ShowMessage(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Msg_ComparingDeviceAndFileSet, GetDevice(DeviceId).DeviceName, FilePath));
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                ASSet set1 = new ASSet(GetDevice(DeviceId), false, ASSet.Filter.OnlyWriteable);
                // The file-based set is built from the path with the device as context, and no
                // filter argument is passed in this call.
                ASSet set2 = new ASSet(FilePath, GetDevice(DeviceId));
                return Compare(set1, set2, LogNonExisting);
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                waitMessage.Close();
            }
        }

        /// <summary>
        /// Compares two parameter sets and returns one text line per difference. The first pass
        /// walks set1, finds each parameter in set2 by Id and compares the sub values. The second
        /// pass walks set2 only to report parameters missing from set1. Each parameter runs in its
        /// own try block, so a failure adds an "Error:" line and the loop moves on. Lookups are
        /// linear, so the cost grows with the product of the two parameter counts.
        /// </summary>
        private string Compare(ASSet set1, ASSet set2, bool logNoneExisting)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Stays empty when nothing differs and no error occurs, so an empty return means the
            // sets match.
            string result = "";

            foreach (ASPara para1 in set1.Para)
            {
                ServiceProvider.SwitchContext(InstanceName);
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    ASPara para2 = null;
                    // This is a linear search where the first candidate with a matching Id wins,
                    // so any later duplicate Id in set2 is ignored.
                    foreach (ASPara candidate in set2.Para)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        if (candidate.Id == para1.Id)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            para2 = candidate;
                            break;
                        }
                    }

                    // Parameters missing from set2 are reported only when logNoneExisting is set.
                    // Either way, continue skips the sub-value comparison.
                    if (para2 == null)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        if (logNoneExisting)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            string subName;
                            foreach (ASSubPara sub in para1.Sub)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                subName = "";
                                // A sub name is shown only when it differs from the parameter
                                // name, written as a dash and the name right-aligned in 34
                                // characters.
                                if (sub.Name != para1.Name)
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    subName = string.Format("-{0,34}", sub.Name);
                                }
                                // The columns are: Id right-aligned in 6, name in 34, sub Id in 3
                                // inside brackets, then set1's value and the non-existing marker,
                                // each in 16. For example, Id 85 with sub 0 starts "    85-" and
                                // shows "[  0]".
                                result += string.Format("{0,6:D}-{1,34}[{2,3:D}{3}]    {4,16}    {5,16}{6}", para1.Id, para1.Name, sub.Id, subName, sub.Value, Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Text_NonExisting, Environment.NewLine);
                            }
                        }
                        continue;
                    }

                    // Each sub value of a parameter found in both sets is compared individually.
                    foreach (ASSubPara sub1 in para1.Sub)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ASSubPara sub2 = null;
                        try
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            // Tries the fast path first and takes the entry at the position equal
                            // to the sub Id as the match. When the indexer throws, the catch below
                            // searches instead.
                            sub2 = para2.Sub[(int)sub1.Id];
                        }
                        catch
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            // In the fallback, para2's subs are scanned for the first one with the
                            // same Id. If none is found, sub2 stays null.
                            foreach (ASSubPara candidate in para2.Sub)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                if (candidate.Id == sub1.Id)
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    sub2 = candidate;
                                    break;
                                }
                            }
                        }

                        // A line is written when the sub is missing from set2 or its value
                        // differs. Equal values produce no output, and the sub name column is left
                        // empty here.
                        if (sub2 == null || sub1.Value != sub2.Value)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            // The line is started without a newline, because one of the two
                            // branches below adds the second value column and the line end.
                            result += string.Format("{0,6:D}-{1,34}[{2,3:D}{3}]    {4,16}", para1.Id, para1.Name, sub1.Id, "", sub1.Value);
                            if (sub2 == null)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                result += string.Format("{0,16}{1}", Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Text_NonExisting, Environment.NewLine);
                            }
                            else
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                result += string.Format("{0,16}{1}", sub2.Value, Environment.NewLine);
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // The error line carries the exception message and, if there is one, the inner
                    // exception's message. Processing continues with the next parameter of set1.
                    result += string.Format("Error: {0} -> {1} {2}", exc.Message, (exc.InnerException != null ? exc.InnerException.Message : ""), Environment.NewLine);
                }
            }

            // The second pass only looks for parameters present in set2 but absent from set1.
            // Values of parameters found in both sets were already compared in the first pass.
            foreach (ASPara para2 in set2.Para)
            {
                ServiceProvider.SwitchContext(InstanceName);
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    ASPara para1 = null;
                    foreach (ASPara candidate in set1.Para)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        if (candidate.Id == para2.Id)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            para1 = candidate;
                            break;
                        }
                    }

                    // A parameter missing from set1 is reported only when logNoneExisting is set,
                    // and otherwise produces no output.
                    if (para1 == null)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        if (logNoneExisting)
                        {
                            ServiceProvider.SwitchContext(InstanceName);
                            foreach (ASSubPara sub in para2.Sub)
                            {
                                ServiceProvider.SwitchContext(InstanceName);
                                string subName = "";
                                if (sub.Name != para2.Name)
                                {
                                    ServiceProvider.SwitchContext(InstanceName);
                                    subName = string.Format("-{0,34}", sub.Name);
                                }
                                // Here the non-existing marker goes in the first value column and
                                // set2's value in the second. This keeps the column order set1
                                // then set2 on every line.
                                result += string.Format("{0,6:D}-{1,34}[{2,3:D}{3}]    {4,16}    {5,16}{6}", para2.Id, para2.Name, sub.Id, subName, Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Text_NonExisting, sub.Value, Environment.NewLine);
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    result += string.Format("Error: {0} -> {1} {2}", exc.Message, (exc.InnerException != null ? exc.InnerException.Message : ""), Environment.NewLine);
                }
            }

            return result;
        }

        //////////////////////////////////////////
        // System_TriggerGarbageCollection
        //////////////////////////////////////////
        /// <summary>
        /// Does a Com cleanup.
        /// </summary>
        public void System_TriggerGarbageCollection()
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Delegates entirely to the service's garbage-collection routine.
            service.TriggerGarbageCollection();
        }

        //////////////////////////////////////////
        // BatchCom_WriteJournalToFile
        //////////////////////////////////////////
        /// <summary>
        /// Sets the file the journal of the next batch com run is written to.
        /// </summary>
        /// <param name="fileName">journal file</param>
        public void BatchCom_WriteJournalToFile(string fileName)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Only the name is stored here. The file is created by Journal_Open when the next
            // batch load starts, and Journal_Close clears the name afterward, so it must be set
            // again before each run that should be journaled.
            journalfile = fileName;
        }

        /// <summary>
        /// Sets the journalfile to the documents common directory and a generic, combined in date and time.
        /// </summary>
        public void BatchCom_WriteJournalToFile()
        {
            // The name is built from a resource pattern filled with the current short date and
            // time, passed through ConvertToFileName, given a ".txt" extension and placed in the
            // general documents directory. The context switch happens in the forwarded call, after
            // this path has been built.
            BatchCom_WriteJournalToFile(Path.Combine(service.Directories.DirDocuments_General,
                service.Directories.ConvertToFileName(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.FileName_BatchComJournal, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString())) + ".txt"));
        }

        /// <summary>
        /// Creates the journal writer for one batch run, if a journal file has been set.
        /// </summary>
        private void Journal_Open()
        {
            // When no journal file is set, no writer is created, and Journal_Add then only raises
            // the event.
            if (journalfile != null)
            {
                // File.CreateText replaces an existing file of the same name, so a reused name
                // loses its earlier journal.
                writer = File.CreateText(journalfile);
                // The banner resource is filled with the long date, the machine name and the user
                // name, followed by an empty line.
                writer.WriteLine(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Banner_Journal, DateTime.Now.ToLongDateString(), Environment.MachineName, Environment.UserName);
                writer.WriteLine("");
            }
        }

        /// <summary>
        /// Ends the journal for the current run.
        /// </summary>
        private void Journal_Close()
        {
            if (writer != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                writer.Close();
            }

            // Both fields are reset even when no writer was open, so every batch run starts with
            // no journal unless one is set again.
            writer = null;
            journalfile = null;
        }

        /// <summary>
        /// Sends a message to the journal event and, when a writer is open, to the file.
        /// </summary>
        private void Journal_Add(string Message)
        {
            // An empty message is dropped before it reaches either the event or the file.
            if (Message == "")
                return;

            //raise the event method 
            if (BatchComLoader_Journal != null)
            {
                // Subscribers are notified before the message is written to the file.
                ServiceProvider.SwitchContext(InstanceName);
                //notify the test environment      
                BatchComLoader_Journal.Invoke(Message);
            }

            if (writer != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Each file line is prefixed with the current short time.
                writer.WriteLine("{0} {1}", DateTime.Now.ToShortTimeString(), Message);
            }
        }

        /// <summary>
        /// Starts a batch com archive via TFTP.
        /// </summary>
        /// <param name="DeviceId">Id of an existing and connected device of the search tree</param>
        /// <param name="fileName">filename to load</param>
        public void BatchCom_LoadDeviceTFTPArchive(uint DeviceId, string fileName)
        {
            // The context is locked against session switching before the context switch and before
            // any other work in this method.
            ServiceProvider.LockContext(InstanceName, ContextType.CTXT_SessionSwitch); 
            ServiceProvider.SwitchContext(InstanceName);

            // The archive's existence is checked before the journal opens, so a missing file
            // throws without any journal being written.
            if (((new FileInfo(fileName)).Exists == false))
            {
                ServiceProvider.SwitchContext(InstanceName);
                throw new Exception(String.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_NoneExistingArchive, fileName));
            }

            // The journal is opened outside the try block. If creating the file fails, no handlers
            // are attached and nothing is logged.
            Journal_Open();

            IxLoader loader = null;

            // The handler delegates are created once so the same instances can be detached in the
            // finally block.
            IxloaderAskDelegate askHandler = new IxloaderAskDelegate(this.loader_AskForContinueAfterDeviceError);
            IxloaderFileDelegate backupHandler = new IxloaderFileDelegate(this.loader_DoBackupSetting);
            IxloaderActionDelegate downloadHandler = new IxloaderActionDelegate(this.loader_DoSettingDownLoad);
            IxloaderProtocolDelegate protocolHandler = new IxloaderProtocolDelegate(this.loader_ProtocolInformation);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The start banner names the device by its path relative to the project.
                Journal_Add(String.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Banner_StartOfBatchCom, GetDevice(DeviceId).PartialRootPath((IDmObject)Project)));

                // The as-cast gives null for a device without batch com support, and the check
                // below turns that into an exception.
                IxLoaderDevice device = (this.GetDevice(DeviceId) as IxLoaderDevice);

                if (device == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    throw new Exception(String.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_NoBatchComSupport, String.Format("with index {0}", DeviceId)));
                }

                // TFTP capability is checked separately, and the message names the device's
                // TextId.
                if (device.Has_TFTP_Loader == false)
                {
                    throw new Exception(String.Format("Firmware download via TFTP is not supported for device {0}",device.TextId));
                }

                // TFTP loading is switched on before the loader instance is taken and is not
                // switched back in this method.
                device.Enable_TFTP_Loader = true;

                // The loader is assigned before any handler is attached, so the finally block can
                // detach the handlers whenever the loader exists.
                loader = device.GetLoaderInstance();
                loader.AskForContinueAfterDeviceError += askHandler;
                loader.DoBackupSetting += backupHandler;
                loader.DoSettingDownLoad += downloadHandler;
                loader.ProtocolInformation += protocolHandler;
              
                //load
                LoaderReturnCode result = loader.Load(new FileInfo(fileName), device.LoaderPassword, new DummySlider(), service.ProgressView);

                // Only IxLoaderEnd counts as a clean finish. FileIsNotAZip, UserBreak and any
                // unlisted code throw. NothingToDo and ErrorDuringLoad are only written to the
                // journal, and the method then ends normally.
                if (result != LoaderReturnCode.IxLoaderEnd)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    switch (result)
                    {
                        case LoaderReturnCode.FileIsNotAZip:
                            throw new Exception(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_UnmatchingArchive, fileName, GetDevice(DeviceId).TextId));
                        case LoaderReturnCode.UserBreak:
                            throw new Exception(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_BatchComUserBreak);
                        case LoaderReturnCode.NothingToDo:
                            Journal_Add(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_BatchComNothingToDo);
                            break;
                        case LoaderReturnCode.ErrorDuringLoad:
                            Journal_Add(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Text_BatchCommReadyButError));
                            break;
                        default:
                            throw new Exception(String.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_BatchComGeneralError, result));
                    }
                }

                // The final journal line repeats the device path after a run that did not throw.
                Journal_Add(GetDevice(DeviceId).PartialRootPath((IDmObject)Project));
            }
            catch (Exception exc)
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The failure and a termination banner are journaled before throw rethrows the
                // original exception with its stack trace.
                Journal_Add(String.Format("Exception: {0}", exc.Message));
                Journal_Add(String.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Banner_BatchComTerminated, GetDevice(DeviceId).PartialRootPath((IDmObject)Project)));
                throw;
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The journal is closed and the handlers detached on success and failure alike, so
                // the next run starts with no journal and no subscriptions left over.
                Journal_Close();

                if (loader != null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    loader.AskForContinueAfterDeviceError -= askHandler;
                    loader.DoBackupSetting -= backupHandler;
                    loader.DoSettingDownLoad -= downloadHandler;
                    loader.ProtocolInformation -= protocolHandler;
                }
            }
        }


        /// <summary>
        /// Starts a batch com archive
        /// </summary>
        /// <param name="DeviceId">Id of an existing and connected device of the search tree</param>
        /// <param name="fileName">filename to load</param>
        //////////////////////////////////////////
        // BatchCom_LoadDeviceArchive
        //////////////////////////////////////////
        public void BatchCom_LoadDeviceArchive(uint DeviceId, string fileName)
        {
            // Like the TFTP variant, this locks the context against session switching before doing
            // anything else.
            ServiceProvider.LockContext(InstanceName, ContextType.CTXT_SessionSwitch); 
            ServiceProvider.SwitchContext(InstanceName);

            if (((new FileInfo(fileName)).Exists == false))
            {
                ServiceProvider.SwitchContext(InstanceName);
                throw new Exception(String.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_NoneExistingArchive, fileName));
            }

            // As in the TFTP variant, the journal opens after the file check and outside the try
            // block.
            Journal_Open();

            // The loader stays null until the device checks pass, so the finally block detaches
            // handlers only after they were attached.
            IxLoader loader = null;

            IxloaderAskDelegate askHandler = new IxloaderAskDelegate(this.loader_AskForContinueAfterDeviceError);
            IxloaderFileDelegate backupHandler = new IxloaderFileDelegate(this.loader_DoBackupSetting);
            IxloaderActionDelegate downloadHandler = new IxloaderActionDelegate(this.loader_DoSettingDownLoad);
            IxloaderProtocolDelegate protocolHandler = new IxloaderProtocolDelegate(this.loader_ProtocolInformation);

            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                Journal_Add(String.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Banner_StartOfBatchCom, GetDevice(DeviceId).PartialRootPath((IDmObject)Project)));

                //try to assign an ixloader device
                IxLoaderDevice device = (this.GetDevice(DeviceId) as IxLoaderDevice);

                // Instead of a TFTP check, the device must support the loader and report a
                // firmware loader present. Otherwise this throws with the device's
                // project-relative path.
                if ((device == null) || (!device.IsFirmwareLoaderPresent))
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    throw new Exception(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_NoBatchComSupport, GetDevice(DeviceId).PartialRootPath((IDmObject)Project)));
                }

                // The loader must also report itself ready before loading starts.
                if (!device.LoaderPresentAndReady())
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    throw new Exception(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_NoReadyForBatchCom, GetDevice(DeviceId).PartialRootPath((IDmObject)Project)));
                }

                // The loader is taken and the handlers are attached after both device checks pass.
                loader = device.GetLoaderInstance();
                loader.AskForContinueAfterDeviceError += askHandler;
                loader.DoBackupSetting += backupHandler;
                loader.DoSettingDownLoad += downloadHandler;
                loader.ProtocolInformation += protocolHandler;

                //load
                LoaderReturnCode result = loader.Load(new FileInfo(fileName), device.LoaderPassword, new DummySlider(), service.ProgressView);

                // The return codes map exactly as in the TFTP variant: IxLoaderEnd is success,
                // NothingToDo and ErrorDuringLoad are only journaled, and every other code throws.
                if (result != LoaderReturnCode.IxLoaderEnd)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    switch (result)
                    {
                        case LoaderReturnCode.FileIsNotAZip:
                            throw new Exception(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_UnmatchingArchive, fileName, GetDevice(DeviceId).TextId));
                        case LoaderReturnCode.UserBreak:
                            throw new Exception(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_BatchComUserBreak);
                        case LoaderReturnCode.NothingToDo:
                            Journal_Add(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_BatchComNothingToDo);
                            break;
                        case LoaderReturnCode.ErrorDuringLoad:
                            Journal_Add(string.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Text_BatchCommReadyButError));
                            break;
                        default:
                            throw new Exception(String.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Exc_BatchComGeneralError, result));
                    }
                }

                Journal_Add(GetDevice(DeviceId).PartialRootPath((IDmObject)Project));
            }
            catch (Exception exc)
            {
                ServiceProvider.SwitchContext(InstanceName);
                Journal_Add(String.Format("Exception: {0}", exc.Message));
                Journal_Add(String.Format(Vendor.DriveServiceTool.Apps.ComLib.Properties.Resources.Banner_BatchComTerminated, GetDevice(DeviceId).PartialRootPath((IDmObject)Project)));
                // Rethrows after journaling the message and the termination banner.
                throw;
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The journal is closed and the handlers detached in every case, as in the TFTP
                // variant.
                Journal_Close();

                if (loader != null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    loader.AskForContinueAfterDeviceError -= askHandler;
                    loader.DoBackupSetting -= backupHandler;
                    loader.DoSettingDownLoad -= downloadHandler;
                    loader.ProtocolInformation -= protocolHandler;
                }
            }
        }

        /// <summary>
        /// Forwards the loader's protocol text to the journal during a batch load, and ignores the
        /// loader and device arguments.
        /// </summary>
        private void loader_ProtocolInformation(IxLoader loader, IParaDevice device, string protocolInfo)
        {
            ServiceProvider.SwitchContext(InstanceName);
            Journal_Add(protocolInfo);
        }
    }
}
