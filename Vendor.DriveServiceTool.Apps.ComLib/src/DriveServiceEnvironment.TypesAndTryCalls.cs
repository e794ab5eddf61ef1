/*
 * Declares the public enums and file extensions for the environment and wraps each AddToProject
 * and BuildProject overload in a Try method that returns false instead of throwing. Every Try
 * method switches ServiceProvider to this instance's context by InstanceName before the call and
 * again in the catch. It hands any caught exception to showException and returns true only when
 * the inner call completes. The digital scope export overloads chain from fewer to more arguments,
 * filling in a generated file name and the scope documents directory. They then fetch the device's
 * last scope record, complete it and write it as an Excel or CSV file. These export methods throw
 * on failure rather than returning false.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

using Vendor.Library.Env;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.IO;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.DigitalScope;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    public partial class DriveServiceEnvironment : IDisposable
    {
        /// <summary>
        /// Backed by uint, so a member converts directly to the uint deviceTypeId parameters below.
        /// For example, (uint)DeviceTypeID.CDA3000 passes 3000.
        /// </summary>
        public enum DeviceTypeID : uint
        {
            ZENROVEX3000 = 1000,
            MELVAVIO2000 = 2000,
            CDA3000 = 3000,
            CDD3000 = 4000,
            CDB3000 = 5000,
            ServoCPlus = 11000,
            ServoA = 12000,
            CDB2000 = 13000,
            ServoOne_AC = 20001,
            ServoOne_DC = 20002,
            PSU = 20003,
            ServoOne_Junior = 20004,
            ServoOne_Safety_AC = 20005,
            PV_Master = 20006,
            CaldeVel_Junior = 20007,
            ServoOne_TLI = 20008,
            ServoOne_Safety_DC = 20009,
            ServoOneCM = 20100,
            SE_PVmasterII = 30001,
            SE_DWR_PVmasterII = 30002,
            SE_PVone = 30003,
            SE_DWR_PVone = 30004,
            SE_Stack = 30005,
            SE_JuniorBase = 35000,
            SE_Junior = 35001,
            WE_Device2 = 10001,
            WE_Device2plus = 10002,
        }
        /// <summary>
        /// Each extension includes its leading dot, because the export methods append it directly
        /// to the combined path.
        /// </summary>
        public static readonly string RecordFileExtension = ".dmdsr";
        public static readonly string ExcelFileExtension = ".xls";
        public static readonly string CsvFileExtension = ".csv";
        /// <summary>
        /// Codes run from 0 to 11 in declaration order, and NONE is 0, so a zero-initialized value
        /// reads as NONE.
        /// </summary>
        public enum ClineDataType : uint
        {
            NONE = 0, USIGN8 = 1, USIGN16 = 2,
            FIXPOINT16 = 3, USIGN32 = 4,INT8 = 5,
            INT16 = 6,INT32 = 7, INT32Q16 = 8,
            FLOAT32 = 9,ERR_STRUC = 10, STRING = 11
        };
        /// <summary>
        /// Each member occupies a single bit of a byte, so several conditions combine in one value.
        /// For example, POWER_ON | INVALID_VALUE is 0x81. Test a bit with &amp; or HasFlag rather
        /// than ==.
        /// </summary>
        [Flags]
        private enum SIOF_MASK : byte
        {
            POWER_ON = 0x01,
            WATCHDOG = 0x02,
            EEPROM_BUSY = 0x04,
            CHECKSUM = 0x08,
            INDEX_ERROR = 0x10,
            UNKNOWN_PARAMETER = 0x20,
            CHANGE_NOT_ALLOWED = 0x40,
            INVALID_VALUE = 0x80
        }
        /// <summary>
        /// Ok is 0, so default(AddOffline_ReturnValue) is Ok rather than an error value.
        /// </summary>
        public enum AddOffline_ReturnValue
        {
            Ok = 0,
            AlreadyExisting = 1,
            NoRepositoryAvailable = 2,
            GeneralError = 3
        }

        /// <summary>
        /// Numbered 0 to 7 in declaration order, so a zero-initialized status reads as Off.
        /// </summary>
        public enum DigitalScope_Status
        {
            Off=0,
            Initialising=1,
            FillingPreTrigger=2,
            WaitingForTrigger=3,
            FillingPostTrigger=4,
            Recording=5,
            Converting=6,
            Ready=7
        }
        /// <summary>
        /// None is 0, so a zero-initialized signal type reads as None.
        /// </summary>
        public enum DigitalScope_SignalTypes
        {
            None=0,
            ScopeSignal=1,
            Parameter=2,
            IEC61131Variable=3
        }
        /// <summary>
        /// Starts at 0 with bool8 and has no none member, so a zero-initialized value reads as
        /// bool8.
        /// </summary>
        public enum SubPara_ValueTypes
        {
            bool8 = 0,
            bool16 = 1,
            bool32 = 2,
            uint8 = 3,
            int8 = 4,
            uint16 = 5,
            int16 = 6,
            uint32 = 7,
            int32 = 8,
            uint64 = 9,
            int64 = 10,
            float32 = 11,
            float64 = 12,
            String = 13
        }


        /// <summary>
        /// Static, so one list is shared by every DriveServiceEnvironment in the process rather
        /// than held per instance.
        /// </summary>
        private static List<DriveServiceEnvironment> instances = new List<DriveServiceEnvironment>();
        /// <summary>
        /// Static lock object, shared process-wide like the instance list above.
        /// </summary>
        private static object sema = new Object();

        /// <summary>
        /// The first SwitchContext sits outside the try, so an exception there propagates instead
        /// of returning false. Inside the try, any exception from the call is caught. The context
        /// is switched again in the catch so that showException runs with this instance's context
        /// active, whatever context is current when the exception arrives.
        /// </summary>
        public bool TryAddToProject_clineDevice_RS232(int port, int baudrate, uint address)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject_clineDevice_RS232(port, baudrate, address);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same wrapper around the port-only overload. Baud rate and address are left to that
        /// overload.
        /// </summary>
        public bool TryAddToProject_clineDevice_RS232(int port)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject_clineDevice_RS232(port);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same wrapper, forwarding port and baud rate but no address.
        /// </summary>
        public bool TryAddToProject_clineDevice_RS232(int port, int baudrate)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject_clineDevice_RS232(port, baudrate);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same wrapper, forwarding port and bus address but no baud rate.
        /// </summary>
        public bool TryAddToProject_clineDevice_RS232(int port, uint address)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject_clineDevice_RS232(port, address);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// device is set to null before the try, so any exception leaves the out value null and the
        /// result false. On success, device holds what AddToProject returned for this.Project.
        /// </summary>
        public bool TryAddToProject(InterfaceType itf, uint deviceTypeId, out IParaDevice device)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            device = null;
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                
                device = this.AddToProject(this.Project, itf, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Unlike the out overload, any device returned by AddToProject is not handed back, and
        /// only success or failure is reported.
        /// </summary>
        public bool TryAddToProject(uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject(deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same wrapper, forwarding interface type, port and device type unchanged.
        /// </summary>
        public bool TryAddToProject(InterfaceType itf, int port, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject(itf, port, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same wrapper, without an interface type; the port and device type are forwarded as
        /// given.
        /// </summary>
        public bool TryAddToProject(int port, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject(port, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same wrapper, taking the network adapter to use instead of an address.
        /// </summary>
        public bool TryAddToProject(NetworkInterface net, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject(net, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same wrapper, forwarding both interface type and network adapter.
        /// </summary>
        public bool TryAddToProject(InterfaceType itf, NetworkInterface net, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject(itf, net, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// The IP string is passed through unvalidated. A malformed address fails only if
        /// AddToProject throws, and then yields false.
        /// </summary>
        public bool TryAddToProject(string IP, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject(IP, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same wrapper as the string-IP overload, with an explicit interface type.
        /// </summary>
        public bool TryAddToProject(InterfaceType itf, string IP, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject(itf, IP, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Forwards the lowest and highest address strings as given. Their order and format are not
        /// checked here.
        /// </summary>
        public bool TryAddToProject(string LowestIp, string HighestIp, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject(LowestIp, HighestIp, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same range wrapper with an explicit interface type.
        /// </summary>
        public bool TryAddToProject(InterfaceType itf, string LowestIp, string HighestIp, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.AddToProject(itf, LowestIp, HighestIp, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wraps the address-range variant of the TCP/IP project build, passing both bounds
        /// unchanged.
        /// </summary>
        public bool TryBuildProject_ServoOne_TCP_IP(string LowestIp, string HighestIp)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_ServoOne_TCP_IP(LowestIp, HighestIp);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, building from a network adapter instead of addresses.
        /// </summary>
        public bool TryBuildProject_ServoOne_TCP_IP(System.Net.NetworkInformation.NetworkInterface net)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_ServoOne_TCP_IP(net);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same wrapper for a single IP address string.
        /// </summary>
        public bool TryBuildProject_ServoOne_TCP_IP(string IP)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_ServoOne_TCP_IP(IP);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper for the UDP build, taking one IP string.
        /// </summary>
        public bool TryBuildProject_ServoOne_UDP(string IP)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_ServoOne_UDP(IP);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper for the USB build, which takes no arguments here.
        /// </summary>
        public bool TryBuildProject_ServoOne_USB()
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_ServoOne_USB();
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same wrapper for the RS485 build, forwarding port, baud rate and address.
        /// </summary>
        public bool TryBuildProject_ServoOne_RS485(int port, int baudrate, uint address)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_ServoOne_RS485(port, baudrate, address);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, forwarding only the port to the RS485 build.
        /// </summary>
        public bool TryBuildProject_ServoOne_RS485(int port)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_ServoOne_RS485(port);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, forwarding port and baud rate to the RS485 build.
        /// </summary>
        public bool TryBuildProject_ServoOne_RS485(int port,int baudRate)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_ServoOne_RS485(port, baudRate);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, forwarding port and address to the RS485 build.
        /// </summary>
        public bool TryBuildProject_ServoOne_RS485(int port, uint address)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_ServoOne_RS485(port,address);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Same wrapper for the RS232 project build, forwarding port, baud rate and address.
        /// </summary>
        public bool TryBuildProject_cline_RS232(int port, int baudrate, uint address)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_cline_RS232(port, baudrate, address);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, forwarding only the port to the RS232 build.
        /// </summary>
        public bool TryBuildProject_cline_RS232(int port)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_cline_RS232(port);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, forwarding port and baud rate to the RS232 build.
        /// </summary>
        public bool TryBuildProject_cline_RS232(int port, int baudrate)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_cline_RS232(port, baudrate);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, forwarding port and address to the RS232 build.
        /// </summary>
        public bool TryBuildProject_cline_RS232(int port, uint address)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject_cline_RS232(port, address);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Same wrapper around BuildProject with only a device type, as in
        /// TryBuildProject((uint)DeviceTypeID.CDB2000).
        /// </summary>
        public bool TryBuildProject(uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject(deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, adding an interface type to the device type.
        /// </summary>
        public bool TryBuildProject(InterfaceType itf, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject(itf, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, forwarding interface type, port and device type.
        /// </summary>
        public bool TryBuildProject(InterfaceType itf, int port, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject(itf, port, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, building over the given network adapter.
        /// </summary>
        public bool TryBuildProject(System.Net.NetworkInformation.NetworkInterface net, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject(net, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, forwarding interface type and network adapter.
        /// </summary>
        public bool TryBuildProject(InterfaceType itf, System.Net.NetworkInformation.NetworkInterface net, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject(itf, net, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper, forwarding the address range bounds as given.
        /// </summary>
        public bool TryBuildProject(string LowestIp, string HighestIp, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject(LowestIp, HighestIp, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same range wrapper with an explicit interface type.
        /// </summary>
        public bool TryBuildProject(InterfaceType itf, string LowestIp, string HighestIp, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject(itf, LowestIp, HighestIp, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same wrapper for a single IP string.
        /// </summary>
        public bool TryBuildProject(string IP, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject(IP, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }
        /// <summary>
        /// The address string goes to BuildProject in the same position as the IP string in the
        /// overload above.
        /// </summary>
        public bool TryBuildProject(InterfaceType itf, string address, uint deviceTypeId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            try
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                this.BuildProject(itf, address, deviceTypeId);
            }
            catch (Exception ex)
            {
                ServiceProvider.SwitchContext(this.InstanceName);
                showException(ex);
                return false;
            }
            return true;

        }


        /// <summary>
        /// Entry point with the fewest arguments: it names the file with
        /// CreateScopeRecordFileName(DeviceId) and then defers to the next overload.
        /// </summary>
        public void DigitalScope_Control_GetLastRecordFromDevice_AsExcelFile(uint DeviceId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            this.DigitalScope_Control_GetLastRecordFromDevice_AsExcelFile(DeviceId, this.CreateScopeRecordFileName(DeviceId));
        }
        /// <summary>
        /// Supplies the scope documents directory, so the file lands there.
        /// </summary>
        public void DigitalScope_Control_GetLastRecordFromDevice_AsExcelFile(uint DeviceId, string FileNameOnlyWithoutExtension)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            this.DigitalScope_Control_GetLastRecordFromDevice_AsExcelFile(DeviceId, BService.Instance.Directories.DirDocuments_Scope, FileNameOnlyWithoutExtension);
        }
        /// <summary>
        /// Performs the export. It checks the directory, builds the path, finds the scope,
        /// refreshes it and converts its last record. An exception here reaches the caller
        /// directly, because no Try wrapper exists for this method.
        /// </summary>
        public void DigitalScope_Control_GetLastRecordFromDevice_AsExcelFile(uint DeviceId, string Directory, string FileNameOnlyWithoutExtension)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            // The directory must already exist, because it is not created here. A missing one
            // throws before any device access.
            if (
                !new DirectoryInfo(Directory).Exists
                )
            { throw new Exception(String.Format("Directory \"{0}\" for scope recored storage doesn´t exist", Directory));}
            // ConvertToFileName is applied before the extension is added. For example, Directory
            // C:\rec and a name converted to run1 give C:\rec\run1.xls.
            string file = Path.Combine(Directory, BService.Instance.Directories.ConvertToFileName(FileNameOnlyWithoutExtension)) + ExcelFileExtension;
            IDigitalScope Scope = null;
            // SearchFirst finds the device's first IDigitalScope, and the as cast gives null when
            // none is found.
            Scope = this.GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            if (Scope == null)
            { throw new Exception(String.Format("Device {0} has no digital scope", DeviceId)); }
            // Update runs before GetLastRecord, so the record is read after the scope object
            // refreshes.
            Scope.Update();
            // The last record is completed with a header and axis label before conversion, so the
            // Excel file gets both even if the device record lacked them.
            DigitalScopeRecordConverter.ToExcelFile(this.DigitalScope_WorkAround_CompleteScopeRecord(Scope.GetLastRecord()), file);
        }
        /// <summary>
        /// CSV counterpart of the Excel chain, which generates the file name the same way.
        /// </summary>
        public void DigitalScope_Control_GetLastRecordFromDevice_AsCsvFile(uint DeviceId)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            this.DigitalScope_Control_GetLastRecordFromDevice_AsCsvFile(DeviceId, this.CreateScopeRecordFileName(DeviceId));
        }
        /// <summary>
        /// Supplies the scope documents directory, as the Excel chain does.
        /// </summary>
        public void DigitalScope_Control_GetLastRecordFromDevice_AsCsvFile(uint DeviceId, string FileNameOnlyWithoutExtension)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            this.DigitalScope_Control_GetLastRecordFromDevice_AsCsvFile(DeviceId, BService.Instance.Directories.DirDocuments_Scope, FileNameOnlyWithoutExtension);
        }
        /// <summary>
        /// Same steps as the Excel export except for the extension and the ToCSVFile converter.
        /// </summary>
        public void DigitalScope_Control_GetLastRecordFromDevice_AsCsvFile(uint DeviceId, string Directory, string FileNameOnlyWithoutExtension)
        {
            ServiceProvider.SwitchContext(this.InstanceName);
            // Throws before touching the device when the target directory is absent.
            if (
                !new DirectoryInfo(Directory).Exists
                )
            { throw new Exception(String.Format("Directory \"{0}\" for scope recored storage doesn´t exist", Directory)); }
            // Same path rule as the Excel export, ending in .csv instead of .xls.
            string file = Path.Combine(Directory, BService.Instance.Directories.ConvertToFileName(FileNameOnlyWithoutExtension)) + CsvFileExtension;
            IDigitalScope Scope = null;
            // A device without a digital scope gives null here, which leads to the exception
            // below.
            Scope = this.GetDevice(DeviceId).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            if (Scope == null)
            { throw new Exception(String.Format("Device {0} has no digital scope", DeviceId)); }
            Scope.Update();
            // The record is completed before conversion, as in the Excel export.
            DigitalScopeRecordConverter.ToCSVFile(this.DigitalScope_WorkAround_CompleteScopeRecord(Scope.GetLastRecord()), file);
        }
        /// <summary>
        /// Loads a stored record, completes it and saves it back to the same path, so the file on
        /// disk is overwritten in place.
        /// </summary>
        private void DigitalScope_WorkAround_CompleteScopeRecord(string filePath)
        {
            DigitalScopeRecord Record=DigitalScopeRecordConverter.Load(filePath);
            DigitalScopeRecordConverter.Save(this.DigitalScope_WorkAround_CompleteScopeRecord(Record), filePath);
        }
        /// <summary>
        /// Mutates and returns the same record instance, so callers holding it see the changes.
        /// </summary>
        private DigitalScopeRecord DigitalScope_WorkAround_CompleteScopeRecord(DigitalScopeRecord record)
        {
            // The current record format has no version rows: a missing header gets one, and the
            // additional info names the time axis.
            if (record.Header == null) { record.Header = new Header_type { Time = DateTime.Now }; }
            // Only a missing AdditonalInfo is replaced, so its other existing settings are kept.
            if (record.AdditonalInfo == null) { record.AdditonalInfo = new AddInfo_type(); }
            // Assigned unconditionally, so any axis label already in the record is replaced.
            record.AdditonalInfo.XAxisLabel = "Time [s]";

            return record;
        }
    }

}
