/*
 * Declares parameterless read operations that return collections: typed record lists, plain string
 * lists and string arrays. Callers depend only on this contract, so an implementing class decides
 * where each collection comes from.
 */
namespace Vendor.DriveServiceTool.belsabex
{
    using System.Collections.Generic;



	using C1.C1Zip;
    using System.Windows.Forms;
    using DriveServiceTool.SmartEnergyKernel;

    #region Interfaces

    public interface ISmartEnergyDicDataInfo
    {
        /// <summary>
        /// No member takes arguments, so any choice of source must come from the implementing
        /// object's own state.
        /// </summary>
        List<SmartEnergyGridStabInitData> ReadGridStabInit();
        List<SmartEnergySCBCommStatesData> ReadSCBCommStates();
        List<SmartEnergyStatesClass> ReadStates();
        List<SmartEnergyCountryClass> ReadCountries();
        List<SmartEnergyDigInFunc> ReadDigInFuncList();
        List<SmartEnergyGMT> ReadGMTList();
        List<SmartEnergyDeviceTypeClass> ReadDeviceTypes();
        List<SmartEnergyCalibrationDataClass> ReadCalibrationData();

        /// <summary>
        /// This returns the same element type as ReadDigInFuncList, so callers can handle both
        /// results alike.
        /// </summary>
        List<SmartEnergyDigInFunc> ReadDigInFuncListEnpo();

        List<SmartEnergyDigOutFunc> ReadDigOutFuncList();
        List<SmartEnergyDigOutFanPumpFunc> ReadDigOut_Fan_FuncList();
        List<SmartEnergyDigOutFanPumpFunc> ReadDigOut_Pump_FuncList();
        List<SmartEnergyDigOutThreshFunc> ReadDigOut_Thresh_FuncList();
        List<SmartEnergyAnaInFunc> ReadAnaIn_FuncList();
        List<SmartEnergyAnaInFuncTemp> ReadTempInFunctionText();

        List<SmartEnergyErrorText> ReadErrorText();
        /// <summary>
        /// These return plain strings, unlike ReadErrorText, which uses a typed element.
        /// </summary>
        List<string> ReadEventText();
        List<string> ReadStatusword_1();
        List<string> ReadStatusword_2();
        List<string> ReadInsulationStatusword_1();

        List<SmartEnergyUserDefinedDayLog> ReadUserDefinedDayLog_FuncList();

        /// <summary>
        /// Arrays have a fixed length, so callers cannot add or remove entries.
        /// </summary>
        string[] Get_Baudrate_1();

        string[] Get_Baudrate_2();

        string[] Get_COM_InterCOM_SyncActivate();

        string[] Get_LabelsStatusView_1();
        string[] Get_LabelsStatusView_2();
    }

    #endregion
}
