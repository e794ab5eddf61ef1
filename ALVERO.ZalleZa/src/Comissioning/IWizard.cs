using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Comissioning
{
    /// <summary>
    /// Enum for choke dialog etc...
    /// </summary>
    public enum WizardDialogs
    {
        /// <summary>
        /// Members take the implicit values 0 to 3 in declaration order. Inserting a member shifts
        /// every later value, so append new dialogs at the end if values are stored or compared as
        /// numbers.
        /// </summary>
        Choke,
        GridConfiguration,
        InitialCommissioning,
        WiringVariant
    }

    /// <summary>
    /// Interface for wizard dialog.
    /// </summary>
    public interface IWizard
    {
        /// <summary>
        /// Next dialog.
        /// </summary>
        void Next();

        /// <summary>
        /// Previous dialog.
        /// </summary>
        void Previous();

        /// <summary>
        /// Close dialog.
        /// </summary>
        void Close();

        /// <summary>
        /// Move to dialog.
        /// </summary>
        void MoveTo(WizardDialogs dialog);

        /// <summary>
        /// Parameter set.
        /// </summary>
        IParaSet ParaSet { get; set; }

        /// <summary>
        /// Device.
        /// </summary>
        AParaDevice Device { get; set; }

        /// <summary>
        /// This value is not null, when the comissioning was executed
        /// </summary>
        Nullable<bool> CommissioningOk { get; set; }

        /// <summary>
        /// Set title of dialog.
        /// </summary>
        /// <param name="t">Type T of user control.</param>
        void SetTitle(Type t);  
    }
}
