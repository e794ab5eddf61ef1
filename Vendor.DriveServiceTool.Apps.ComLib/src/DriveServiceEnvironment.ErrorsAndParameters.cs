using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Apps.ComLib.Control;
using Vendor.DriveServiceTool.Apps.ComLib.Properties;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Apps.ComLib.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    /// <summary>
    /// Main class that creates a pseudo environment for connecting with 
    /// drives and doing several things using a high abstract level of
    /// interaction.
    /// </summary>
    public partial class DriveServiceEnvironment : System.IDisposable
    {
        /// <summary>
        /// Get the actual selected device from the connected device.
        /// </summary>
        private IParaDevice ActualDevice
        {
            get 
            {
                // The active service context is switched to this instance before Project or the
                // cached device is read, so the lookup runs against this instance's project. Every
                // public member here switches first for the same reason.
                ServiceProvider.SwitchContext(InstanceName);
                if (Project == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    return null;
                }
                if (actdev == null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // This assigns through the property rather than the field, so the setter also
                    // refreshes actualCom from the device it finds. The search runs only while
                    // actdev is null.
                    IParaDevice found = Project.SearchFirst(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
                    if (found != null)
                    {
                        ActualDevice = found;
                    }
                }
                // Once a device has been found it stays cached, and later reads return it without
                // searching the project again. A null Project short-circuits before the cache is
                // checked.
                return actdev;
            }
            set
            {
                ServiceProvider.SwitchContext(InstanceName);
                actdev = value;
                // actualCom is always taken from the device being assigned, so the cached device
                // and its communication object stay paired. The cast throws InvalidCastException
                // for a device that does not implement IDmComObject.
                actualCom = ((IDmComObject)actdev).com;
            }
        }

        /// <summary>
        /// The actual used communication object
        /// </summary>
        public Vendor.DriveServiceTool.Interfaces.ICom ActualCom
        {
            get { return actualCom; }
            // Setting ActualCom directly does not change the cached device. The next assignment to
            // ActualDevice overwrites this value with that device's own com object.
            set { actualCom = value; }
        }

        /// <summary>
        /// General procedure for reading actual error from axis or device.
        /// </summary>
        /// <returns>The actual error.</returns>
        private IDeviceError actualError(uint DeviceId, uint AxisId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // A null axis is not an error here. The error is then read from the device itself, so
            // single-axis drivers answer axis queries with device data.
            Vendor.DriveServiceTool.Interfaces.IParaAxis pa = GetAxis(DeviceId, AxisId);
            IDeviceError ie;
            if (pa != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                ie = pa.ActualError;
            }
            else
            {
                ServiceProvider.SwitchContext(InstanceName);
                ie = GetDevice(DeviceId).ActualError;
            }
            return ie;
        }

        /// <summary>
        /// Get the actual error code of the device.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <returns>The actual device error text. The text is composed like following: 
        /// "Code:{ErrorID},{ErrorSubID}{NewLine}
        /// Description: "{Error Description}"{NewLine}
        /// Remedy: {Remedy Text}{NewLine}
        /// Info: {Info}"</returns>
        public string Device_ActualError(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IDeviceError ie = GetDevice(DeviceId).ActualError;
            // The arguments fill placeholders 0 to 4 of the resource format string in the order
            // Id, SubId, Description, Remedy, Info. Reordering them requires the same change in
            // the resource text.
            return string.Format(Resources.Text_FullDeviceErrorString, ie.Id, ie.SubId, ie.Description, ie.Remedy, ie.Info);
        }

        /// <summary>
        /// Get the actual error code of the device.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <returns>The actual device error text. The text is composed like following: 
        /// "Code:{ErrorID},{ErrorSubID}{NewLine}
        /// Description: "{Error Description}"{NewLine}
        /// Remedy: {Remedy Text}{NewLine}
        /// Info: {Info}"</returns>
        public string Axis_ActualError(uint DeviceId, uint AxisId)
        {
            ServiceProvider.SwitchContext(InstanceName);            
            // The helper falls back to the device error when no axis with this id exists, so the
            // result has the same shape either way.
            IDeviceError ie = actualError(DeviceId, AxisId);
            return string.Format(Resources.Text_FullDeviceErrorString, ie.Id, ie.SubId, ie.Description, ie.Remedy, ie.Info);
        }

        /// <summary>
        /// Get the actual error code of the device.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="SubID">Gets the sub id of the device error</param>
        /// <param name="description">Gets the description of the device error</param>
        /// <param name="remedy">Gets the remedy of the device error</param>
        /// <param name="info">Gets the info of the device error</param>
        /// <param name="timeStamp">Gets a timestamp when the device error has occured.</param>
        /// <returns>The device error number.</returns>
        public uint Device_ActualErrorData(uint DeviceId, out uint SubID, out string description, out string remedy, out string info, out string timeStamp)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Each field is copied from the same IDeviceError instance, so the out values and the
            // returned id all describe one error reading.
            IDeviceError ie = GetDevice(DeviceId).ActualError;
            SubID = ie.SubId;
            description = ie.Description;
            remedy = ie.Remedy;
            info = ie.Info;
            timeStamp = ie.Time;
            return ie.Id;
        }

        /// <summary>
        /// Get the actual error code of the axis.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="SubID">Gets the sub id of the device error</param>
        /// <param name="description">Gets the description of the device error</param>
        /// <param name="remedy">Gets the remedy of the device error</param>
        /// <param name="info">Gets the info of the device error</param>
        /// <param name="timeStamp">Gets a timestamp when the device error has occured.</param>
        /// <returns>The device error number.</returns>
        public uint Axis_ActualErrorData(uint DeviceId, uint AxisId, out uint SubID, out string description, out string remedy, out string info, out string timeStamp)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The lookup falls back to the device error when the axis is missing, as in
            // actualError.
            IDeviceError ie = actualError(DeviceId, AxisId);
            SubID = ie.SubId;
            description = ie.Description;
            remedy = ie.Remedy;
            info = ie.Info;
            timeStamp = ie.Time;
            return ie.Id;
        }

        /// <summary>
        /// Get the actual error code of the device.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="SubID">Get the subid or 0</param>
        /// <returns>The device error id, or 0 if no device error has occured.</returns>
        public uint Device_ActualError(uint DeviceId, out uint SubID)
        {
            ServiceProvider.SwitchContext(InstanceName);            
            // The id and the sub id come from one error object. An id of 0 with its sub id means
            // no error is pending.
            IDeviceError ie = GetDevice(DeviceId).ActualError;
            SubID = ie.SubId;
            return ie.Id;
        }

        /// <summary>
        /// Get the actual error code of the axis.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="SubID">Get the subid or 0</param>
        /// <returns>The device error id, or 0 if no device error has occured.</returns>
        public uint Axis_ActualError(uint DeviceId, uint AxisId, out uint SubID)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IDeviceError ie = actualError(DeviceId, AxisId);
            SubID = ie.SubId;
            return ie.Id;
        }

        /// <summary>
        /// Return the actual drive status
        /// </summary>
        /// <param name="DeviceId">The id of the actual device</param>
        /// <returns>The actual status of the device.</returns>
        public string Device_GetState(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return GetDevice(DeviceId).DeviceState;
        }

        /// <summary>
        /// Return the actual drive axes status
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <returns>The actual status of the requested axis. If the device driver does not provider
        /// an axes, the status of the device is used.</returns>
        public string Axis_GetState(uint DeviceId, uint AxisId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // A missing axis falls back to the device state, so this never reports a separate
            // missing-axis state.
            Vendor.DriveServiceTool.Interfaces.IParaAxis pa = GetAxis(DeviceId, AxisId);
            if (pa != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                return pa.AxisState;
            }
            else
            {
                ServiceProvider.SwitchContext(InstanceName);
                return GetDevice(DeviceId).DeviceState;
            }
        }

        /// <summary>
        /// Check if the device is in error mode
        /// </summary>
        /// <param name="DeviceId">The Id of the device</param>
        /// <returns>true if the device is in error mode.</returns>
        public bool Device_IsError(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return GetDevice(DeviceId).ErrorState;
        }

        /// <summary>
        /// Check if the device or axis is in error mode
        /// </summary>
        /// <param name="DeviceId">The Id of the device</param>
        /// <param name="AxisId">The Id of the axis</param>
        /// <returns>true if the device or axis is in error mode.</returns>
        public bool Axis_IsError(uint DeviceId, uint AxisId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            Vendor.DriveServiceTool.Interfaces.IParaAxis pa = GetAxis(DeviceId, AxisId);
            // A missing axis falls back to the device error flag.
            if (pa != null)
            {
                ServiceProvider.SwitchContext(InstanceName);
                return pa.ErrorState;
            }
            else
            {
                ServiceProvider.SwitchContext(InstanceName);
                return GetDevice(DeviceId).ErrorState;
            }
        }

        /// <summary>
        /// Check if a device is still valid or reconnect it with its given parameter.
        /// </summary>
        /// <param name="DeviceId">The Id of the actual selected device using 0 e.g. 
        /// to have the same API like for a basic axis.</param>
        /// <returns>true if the device is valid.</returns>
        public bool Device_IsValid(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Device id 0 means the currently selected device, resolved and cached through
                // ActualDevice. Any other id goes through GetDevice.
                if (DeviceId == 0)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    return ActualDevice != null;
                }
                else
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    return GetDevice(DeviceId) != null;
                }
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);
            }
            return false;
        }

        /// <summary>
        /// Check if a device is still valid or reconnect it with its given parameter.
        /// </summary>
        /// <param name="DeviceId">The Id of the actual selected device</param>
        /// <param name="AxisId">The axis id</param>
        /// <returns>true if the device is valid.</returns>
        public bool Axis_IsValid(uint DeviceId, uint AxisId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Both a null axis and an exception during lookup give false.
                return GetAxis(DeviceId, AxisId) != null;
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);
            }
            return false;
        }

        /// <summary>
        /// Restart the device internally and wait until the device is available again.
        /// Note that a DSP is not able to control the restart process and therefore only 
        /// with a SEW drive this function is supported.
        /// </summary>
        /// <param name="DeviceId">The Id of the actual selected device</param>
        public void Device_Restart(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage wm = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The device is looked up before the wait message is created. If the lookup
                // throws, no message is shown and wm stays null for the finally block.
                IParaDevice dev = GetDevice(DeviceId);
                wm = service.WaitMessage;
                wm.ShowMessage(string.Format(Resources.Msg_RestartingDevice, dev));               
                // This blocks until the device reports itself available again, and the wait
                // message stays visible for the whole time.
                dev.RestartDeviceAndWait();
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The message is closed only if it was actually obtained. This covers failures
                // both before and after ShowMessage.
                if (wm != null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    wm.Close();
                }
            }
        }



        /// <summary>
        /// Returns the device as an untyped object for script callers. wm is never assigned here,
        /// so the finally block closes nothing.
        /// </summary>
        public object Device_GetObject(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage wm = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                return GetDevice(DeviceId);
              }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (wm != null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    wm.Close();
                }
            }
        }

        /// <summary>
        /// Reset the error state of the device.
        /// </summary>
        /// <param name="DeviceId">The Id of the actual selected device</param>
        public void Device_ResetError(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage wm = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The device is resolved first so its text can go into the wait message.
                IParaDevice dev = GetDevice(DeviceId);
                wm = service.WaitMessage;
                wm.ShowMessage(string.Format(Resources.Msg_QuitDeviceErrorState, dev));            
                // Writing false to ErrorState is the request to acknowledge the device error. This
                // uses the same property that the IsError queries read.
                dev.ErrorState = false;
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (wm != null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    wm.Close();
                }
            }
        }

        /// <summary>
        /// Reset the error state of the axis, or of the device if no such axis exists.
        /// </summary>
        /// <param name="DeviceId">The Id of the actual selected device</param>
        public void Axis_ResetError(uint DeviceId, uint AxisId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IWaitMessage wm = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The device is resolved before the axis so the message can name it, even when the
                // reset goes to an axis.
                IParaDevice dev = GetDevice(DeviceId);
                wm = service.WaitMessage;
                wm.ShowMessage(string.Format(Resources.Msg_QuitDeviceErrorState, dev));
                // A missing axis sends the reset to the device instead, in line with how the axis
                // getters fall back.
                Vendor.DriveServiceTool.Interfaces.IParaAxis pa = GetAxis(DeviceId, AxisId);
                if (pa != null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    pa.ErrorState = false;
                }
                else
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    GetDevice(DeviceId).ErrorState = false;
                }
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (wm != null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    wm.Close();
                }
            }
        }

        /// <summary>
        /// Save the data of a device.
        /// </summary>
        /// <param name="DeviceId">The device id.</param>
        public void DataSet_Save(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Only data set index 0 is saved. The id-based parameter accessors in this class also
            // address index 0.
            GetDevice(DeviceId)[0].Save();
        }

        /// <summary>
        /// Reset a dataset to display values and store it.
        /// </summary>
        /// <param name="DeviceId">The device id.</param>
        public void DataSet_Reset(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The reset comes before the save, so the reset values are persisted rather than the
            // values that were set before.
            GetDevice(DeviceId)[0].Reset();
            DataSet_Save(DeviceId);
        }

        /// <summary>
        /// Check if a given Parameter is valid.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <returns>true on success.</returns>
        public bool Para_IsValid(uint DeviceId, uint ParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // A null parameter and an exception from an unknown id both give false.
                return GetDevice(DeviceId)[0].Parameter(ParaId) != null;
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);
            }
            return false;
        }

        /// <summary>
        /// Check if a given Parameter is valid.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <returns>true on success.</returns>
        public bool Para_IsValid(uint DeviceId, uint AxisId, uint ParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // An unknown axis or parameter, whether it returns null or throws, gives false.
                return GetAxisParameter(DeviceId, AxisId, ParaId) != null;
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);
            }
            return false;
        }

        /// <summary>
        /// Check if a given SubParameter is valid.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <returns>true on success.</returns>
        public bool SubPara_IsValid(uint DeviceId, uint ParaId, uint SubParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Failure at any level of the chain (device, parameter or sub parameter) gives
                // false.
                return GetDevice(DeviceId)[0].Parameter(ParaId)[SubParaId] != null;
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);
            }
            return false;
        }

        /// <summary>
        /// Check if a given SubParameter is valid.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <returns>true on success.</returns>
        public bool SubPara_IsValid(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Failure while resolving the axis parameter or the sub parameter gives false.
                return GetAxisParameter(DeviceId, AxisId, ParaId)[SubParaId] != null;
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);
            }
            return false;
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public void SubPara_SetValueAsString(uint DeviceId, uint ParaId, uint SubParaId, string NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // This throws if the device, parameter or sub parameter cannot be resolved or if the
            // value is rejected. The Try variant turns any of these into false.
            GetDevice(DeviceId)[0].Parameter(ParaId)[SubParaId].DirectAsString = NewValue;
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public bool TrySubPara_SetValueAsString(uint DeviceId, uint ParaId, uint SubParaId, string NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // This delegates to the throwing overload so the write path stays the same. Only
                // the error handling differs.
                SubPara_SetValueAsString(DeviceId, ParaId, SubParaId, NewValue);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Failures are shown to the user through showException and never rethrown. Callers
                // see only the false result.
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public void SubPara_SetValueAsString(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, string NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The axis overload resolves the parameter through GetAxisParameter instead of data
            // set 0 of the device.
            GetAxisParameter(DeviceId, AxisId, ParaId)[SubParaId].DirectAsString = NewValue;
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public bool TrySubPara_SetValueAsString(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, string NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                SubPara_SetValueAsString(DeviceId, AxisId, ParaId, SubParaId, NewValue);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public void SubPara_SetValueAsDouble(uint DeviceId, uint ParaId, uint SubParaId, double NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Double write. The conversion to the parameter's native type happens behind
            // DirectAsDouble.
            GetDevice(DeviceId)[0].Parameter(ParaId)[SubParaId].DirectAsDouble = NewValue;
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public bool TrySubPara_SetValueAsDouble(uint DeviceId, uint ParaId, uint SubParaId, double NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                SubPara_SetValueAsDouble(DeviceId, ParaId, SubParaId, NewValue);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public void SubPara_SetValueAsDouble(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, double NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            GetAxisParameter(DeviceId, AxisId, ParaId)[SubParaId].DirectAsDouble = NewValue;
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public bool TrySubPara_SetValueAsDouble(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, double NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                SubPara_SetValueAsDouble(DeviceId, AxisId, ParaId, SubParaId, NewValue);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public void SubPara_SetValueAsUInt64(uint DeviceId, uint ParaId, uint SubParaId, ulong NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Unsigned 64-bit write through DirectAsUnsigned. The Int64 overloads use DirectAsInt
            // instead.
            GetDevice(DeviceId)[0].Parameter(ParaId)[SubParaId].DirectAsUnsigned = NewValue;
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public bool TrySubPara_SetValueAsUInt64(uint DeviceId, uint ParaId, uint SubParaId, ulong NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                SubPara_SetValueAsUInt64(DeviceId, ParaId, SubParaId, NewValue);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public void SubPara_SetValueAsUInt64(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, ulong NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            GetAxisParameter(DeviceId, AxisId, ParaId)[SubParaId].DirectAsUnsigned = NewValue;
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public bool TrySubPara_SetValueAsUInt64(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, ulong NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                SubPara_SetValueAsUInt64(DeviceId, AxisId, ParaId, SubParaId, NewValue);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public void SubPara_SetValueAsInt64(uint DeviceId, uint ParaId, uint SubParaId, long NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Signed write through DirectAsInt.
            GetDevice(DeviceId)[0].Parameter(ParaId)[SubParaId].DirectAsInt = NewValue;
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public bool TrySubPara_SetValueAsInt64(uint DeviceId, uint ParaId, uint SubParaId, long NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                SubPara_SetValueAsInt64(DeviceId, ParaId, SubParaId, NewValue);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public void SubPara_SetValueAsInt64(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, long NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            GetAxisParameter(DeviceId, AxisId, ParaId)[SubParaId].DirectAsInt = NewValue;
        }

        /// <summary>
        /// Set value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="NewValue">The new value to be set.</param>
        public bool TrySubPara_SetValueAsInt64(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, long NewValue)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                SubPara_SetValueAsInt64(DeviceId, AxisId, ParaId, SubParaId, NewValue);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        #region Get value from parameter
        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <returns>The value as double.</returns>
        public double SubPara_GetValueAsDouble(uint DeviceId, uint ParaId, uint SubParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The double read goes through data set 0 of the device.
            return GetDevice(DeviceId)[0].Parameter(ParaId)[SubParaId].DirectAsDouble;
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="value">Returns the actual double of the parameter.</param>
        public bool TrySubPara_GetValueAsDouble(uint DeviceId, uint ParaId, uint SubParaId, out double value)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The out value is set before the attempt, so on failure the caller gets 0 rather than
            // an unassigned value.
            value = 0;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // On success the value read replaces the preset 0.
                value = SubPara_GetValueAsDouble(DeviceId, ParaId, SubParaId);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <returns>The value as double.</returns>
        public double SubPara_GetValueAsDouble(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return GetAxisParameter(DeviceId, AxisId, ParaId)[SubParaId].DirectAsDouble;
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="value">Returns the actual double of the parameter.</param>
        public bool TrySubPara_GetValueAsDouble(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, out double value)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The preset 0 is what callers see whenever false is returned.
            value = 0;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                value = SubPara_GetValueAsDouble(DeviceId, AxisId, ParaId, SubParaId);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <returns>The value as unsigned.</returns>
        public ulong SubPara_GetValueAsUInt64(uint DeviceId, uint ParaId, uint SubParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return GetDevice(DeviceId)[0].Parameter(ParaId)[SubParaId].DirectAsUnsigned;
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="value">Returns the actual value of the parameter.</param>
        public bool TrySubPara_GetValueAsUInt64(uint DeviceId, uint ParaId, uint SubParaId, out ulong value)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The default 0 is returned with false, so a result of 0 alone cannot tell failure
            // from a real zero.
            value = 0;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                value = SubPara_GetValueAsUInt64(DeviceId, ParaId, SubParaId);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <returns>The value as unsigned.</returns>
        public ulong SubPara_GetValueAsUInt64(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return GetAxisParameter(DeviceId, AxisId, ParaId)[SubParaId].DirectAsUnsigned;
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="value">Returns the actual value of the parameter.</param>
        public bool TrySubPara_GetValueAsUInt64(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, out ulong value)
        {
            ServiceProvider.SwitchContext(InstanceName);
            value = 0;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                value = SubPara_GetValueAsUInt64(DeviceId, AxisId, ParaId, SubParaId);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <returns>The value as signed 64.</returns>
        public long SubPara_GetValueAsInt64(uint DeviceId, uint ParaId, uint SubParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return GetDevice(DeviceId)[0].Parameter(ParaId)[SubParaId].DirectAsInt;
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="value">Returns the actual value of the parameter.</param>
        public bool TrySubPara_GetValueAsInt64(uint DeviceId, uint ParaId, uint SubParaId, out long value)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // As in the other Try getters, 0 is preset and the bool result is the only failure
            // indicator.
            value = 0;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                value = SubPara_GetValueAsInt64(DeviceId, ParaId, SubParaId);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <returns>The value as signed 64.</returns>
        public long SubPara_GetValueAsInt64(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return GetAxisParameter(DeviceId, AxisId, ParaId)[SubParaId].DirectAsInt;
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="value">Returns the actual value of the parameter.</param>
        public bool TrySubPara_GetValueAsInt64(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, out long value)
        {
            ServiceProvider.SwitchContext(InstanceName);
            value = 0;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                value = SubPara_GetValueAsInt64(DeviceId, AxisId, ParaId, SubParaId);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <returns>The value as text.</returns>
        public string SubPara_GetValueAsString(uint DeviceId, uint ParaId, uint SubParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return GetDevice(DeviceId)[0].Parameter(ParaId)[SubParaId].DirectAsString;
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="value">Returns the actual value of the parameter.</param>
        public bool TrySubPara_GetValueAsString(uint DeviceId, uint ParaId, uint SubParaId, out string value)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The string variant presets null, so a null value means the read failed when the
            // method returns false.
            value = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                value = SubPara_GetValueAsString(DeviceId, ParaId, SubParaId);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <returns>The value as text.</returns>
        public string SubPara_GetValueAsString(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return GetAxisParameter(DeviceId, AxisId, ParaId)[SubParaId].DirectAsString;
        }

        /// <summary>
        /// Get the value of a given Parameter.
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <param name="AxisId">The id of the axis</param>
        /// <param name="ParaId">The parameter id</param>
        /// <param name="SubParaId">The sub parameter id</param>
        /// <param name="value">Returns the actual value of the parameter.</param>
        public bool TrySubPara_GetValueAsString(uint DeviceId, uint AxisId, uint ParaId, uint SubParaId, out string value)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Null on failure, matching the device-level string overload.
            value = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                value = SubPara_GetValueAsString(DeviceId, AxisId, ParaId, SubParaId);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Get the Description of a device and its axis
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <returns>The description info..</returns>
        public Descriptor_Device Device_GetDescription(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice dev = GetDevice(DeviceId);
            // A null device is turned into an exception with the index in the message, and the Try
            // variant shows it.
            if (dev == null)
            {
                throw new System.Exception(string.Format("No device with Index {0} available", DeviceId));
            }
            (dev as AParaDevice).UpdateDeviceIdentification();
            return new Descriptor_Device(dev.DeviceIdentification);
        }

        /// <summary>
        /// Get the Description of a device and its axis
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <returns>The description info..</returns>
        public bool TryDevice_GetDescription(uint DeviceId, out Descriptor_Device info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // On failure the caller receives a default descriptor rather than null.
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                info =Device_GetDescription(DeviceId);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Get the Description of a device driver and its axis
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <returns>The description info..</returns>
        public Descriptor_Axis Device_GetAxisDescription(uint DeviceId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            IParaDevice dev = GetDevice(DeviceId);
            // Only multi-axis devices list their axes. Any other device is reported as having
            // none.
            if (dev is IParaMultiAxisDevice)
            {
                ServiceProvider.SwitchContext(InstanceName);
                IParaMultiAxisDevice idev = dev as IParaMultiAxisDevice;
                List<string> l = new List<string>();
                // Axis names are collected in the order of the Axis array, so index i of the names
                // matches axis i.
                foreach (IParaAxis a in idev.Axis)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    l.Add(a.TextId);
                }
                // The count passed is Axis.Length, which equals the number of names collected
                // above.
                return new Descriptor_Axis(true, idev.Axis.Length, l.ToArray());
            }
            else
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Devices without axes give false, a count of 0 and an empty, non-null name array.
                return new Descriptor_Axis(false, 0, new string[] { });
            }
        }

        /// <summary>
        /// Get the Description of a device driver and its axis
        /// </summary>
        /// <param name="DeviceId">The id of the device</param>
        /// <returns>true on success otherwise false.</returns>
        public bool TryDevice_GetAxisDescription(uint DeviceId, out Descriptor_Axis info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // A default axis descriptor is returned alongside false.
            info = new Descriptor_Axis();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                info = Device_GetAxisDescription(DeviceId);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }


        /// <summary>
        /// Get the description of the device driver connected with
        /// a Servo:one using TCP/IP.
        /// </summary>
        /// <param name="IP">The IP address of the Servo:one</param>
        /// <returns>The identification info.</returns>
        public Descriptor_Device Device_GetDescription_ServoOne_TCP_IP(string IP)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The inner call runs first to determine the device id. The description is then
            // fetched with that id over the same interface and address.
            return Device_GetDescription(InterfaceType.TCP,
                IP, Device_GetExactCurrentDeviceID(InterfaceType.TCP,
                IP, 20001u));
        }

        /// <summary>
        /// Get the description of the device driver connected with
        /// a Servo:one using TCP/IP.
        /// </summary>
        /// <param name="IP">The IP address of the Servo:one</param>
        /// <returns>true on success otherwise false.</returns>
        public bool TryDevice_GetDescription_ServoOne_TCP_IP(string IP, out Descriptor_Device info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // A default descriptor is handed back with false when the connection or lookup fails.
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                info = Device_GetDescription_ServoOne_TCP_IP(IP);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        #region Device Description
        /// <summary>
        /// Get the description of the device driver connected with
        /// a Servo:one using UDP (PC-WORX).
        /// </summary>
        /// <param name="IP">The IP address of the Servo:one</param>
        /// <returns>The identification info.</returns>
        public Descriptor_Device Device_GetDescription_ServoOne_UDP(string IP)
        {
            ServiceProvider.SwitchContext(InstanceName);
            return Device_GetDescription(InterfaceType.UDP,
                IP, Device_GetExactCurrentDeviceID(InterfaceType.TCP,
                IP, 20001u));
        }

        /// <summary>
        /// Get the description of the device driver connected with
        /// a Servo:one using UDP (PC-WORX).
        /// </summary>
        /// <param name="IP">The IP address of the Servo:one</param>
        /// <returns>true on success otherwise false.</returns>
        public bool TryDevice_GetDescription_ServoOne_UDP(string IP, out Descriptor_Device info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // On failure a default descriptor is returned together with false.
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                info = Device_GetDescription_ServoOne_UDP(IP);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Get the description of the device driver connected with
        /// a Servo:one using USB.
        /// </summary>
        /// <returns>The identification info.</returns>
        public Descriptor_Device Device_GetDescription_ServoOne_USB()
        {
            ServiceProvider.SwitchContext(InstanceName);
            // The same device id value, 20001u, is passed here as in the network variants.
            return Device_GetDescription_USB(20001u);
        }

        /// <summary>
        /// Get the description of the device driver connected with
        /// a Servo:one using USB.
        /// </summary>
        /// <returns>true on success otherwise false.</returns>
        public bool TryDevice_GetDescription_ServoOne_USB(out Descriptor_Device info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // A default descriptor is returned with false if no USB device answers.
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                info = Device_GetDescription_ServoOne_USB();
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }
	    
        /// <summary>
        /// Get the description of the device driver connected with
        /// a Servo:one using RS485.
        /// </summary>
        /// <returns>The identification info.</returns>
        public Descriptor_Device Device_GetDescription_ServoOne_RS485(int port, int baudrate, uint address)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // Only the port and the fixed id reach the serial lookup.
            return Device_GetDescription_Serial(port, 20001u);
        }

        /// <summary>
        /// Get the description of the device driver connected with
        /// a Servo:one using RS485.
        /// </summary>
        /// <returns>true on success otherwise false.</returns>
        public bool TryDevice_GetDescription_ServoOne_RS485(int port, int baudrate, uint address, out Descriptor_Device info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // A default descriptor is returned with false on any failure.
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                info = Device_GetDescription_ServoOne_RS485(port, baudrate, address);
                return true;
            }
            catch (System.Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>
        /// Get the description of the device driver connected with
        /// a Servo:one using RS485.
        /// </summary>
        /// <returns>The identification info.</returns>
        public Descriptor_Device Device_GetDescription_ServoOne_RS485(int port, int baudrate)
        {
            ServiceProvider.SwitchContext(InstanceName);
            // This overload forwards the same arguments as the one that also takes an address, so
            // both produce the same lookup.
            return Device_GetDescription_Serial(port, 20001u);           
        }
        #endregion

    }
}
