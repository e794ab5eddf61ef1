/*
 * Base for motor calculation classes: the constructor stores only the SmartEnergy device and the
 * IMotorIdent instance, and the cancel query, cancel action, progress callback and Completed
 * action stay null until a subclass or caller sets them. DoCalculation does nothing here, so a
 * subclass must override it to compute anything.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SE.ZalleZa.Properties;

using System;

using C1.C1Excel;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification
{
    public abstract class AMotor
    {
        #region enum

        protected enum ResultState
        {
			Off,
            InWork,
            Error,
            Done
        }

        public enum MotorType
        {
            Off,
            Psm,
            Asm,
            Undefined1,
            Undefined2
        }

        #endregion

        #region private

        private Action _completed = null;

        #endregion

        #region protected

        protected Func<bool> _cancel;
        protected Action<bool> _cancelAction;
        protected Action<int, ProcessState> _progress;
        
        protected SmartEnergy Device;
        protected IMotorIdent OMotorIdent;

        #endregion

        #region constructor

        public AMotor(SmartEnergy device, IMotorIdent oMotorIdent)
        {
            Device = device;
            OMotorIdent = oMotorIdent;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Empty by default, so calling it on a class that does not override it returns at once
        /// with no effect.
        /// </summary>
        public virtual void DoCalculation()
        {
            
        }

        #endregion

        #region properties

        public Action Completed
        {
            get { return _completed; }
            set { _completed = value; }
        }

        #endregion
    }
}
