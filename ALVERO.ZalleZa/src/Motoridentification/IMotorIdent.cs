using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification
{
    /// <summary>
    /// Motor type for wizard dialog.
    /// </summary>
    public enum SupportedMotorTypes
    {
        /// <summary>
        /// Selects both the motor kind and the procedure. The same value goes to IsEnable and
        /// DoCalculation, so a member added here needs handling in both.
        /// </summary>
        ASMCalculation,
        ASMIdentification,
        PSMCalculation,
        PSMIdentification
    }

    /// <summary>
    /// Interface for motor identification.
    /// </summary>
    public interface IMotorIdent
    {
        #region Methods

        /// <summary>
        /// Check if supported.
        /// </summary>
        /// <param name="device">Actual device.</param>
        void CheckSupport(SmartEnergy device);

        /// <summary>
        /// Restore dataset.
        /// </summary>
        void Restore();

        /// <summary>
        /// Get value.
        /// </summary>
        string GetValue(uint id, uint subid);

        /// <summary>
        /// Set value.
        /// </summary>
        void SetValue(uint id, uint subid, string Value);

        /// <summary>
        /// Out of range value.
        /// </summary>
        bool IsOutOfRange(uint id, uint subid);

        #endregion

        #region Properties

        /// <summary>
        /// For output.
        /// </summary>
        bool IsConst_KtChecked { get; set; }

        /// <summary>
        /// For output.
        /// </summary>
        double Const_Kt { get; set; }

        /// <summary>
        /// For output.
        /// </summary>
        bool IsConst_KvChecked { get; set; }

        /// <summary>
        /// For output.
        /// </summary>
        double Const_Kv { get; set; }

        /// <summary>
        /// fo output.
        /// </summary>
        bool Lh_Curve { get; set; }

        /// <summary>
        /// Collection of changed values.
        /// </summary>
        List<ChangedOutputValues> GetChangedValues();

        /// <summary>
        /// Actual device.
        /// </summary>
        SmartEnergy Device { get; set; }

        /// <summary>
        /// Enabled for output...
        /// </summary>
        bool IsEnable(SupportedMotorTypes motorType);

        /// <summary>
        /// The work is driven by two callbacks: cancel returns a bool the implementation can query
        /// during the run, and progress reports an int together with a ProcessState. Which thread
        /// calls them is left to the implementation, so UI code receiving them may need to marshal.
        /// </summary>
        void DoCalculation(SupportedMotorTypes motorType, System.Func<bool> cancel, System.Action<int, ProcessState> progress);

        /// <summary>
        /// Reset to default values.
        /// </summary>
        void ResetToDefaultValues();

        #endregion
    }
}
