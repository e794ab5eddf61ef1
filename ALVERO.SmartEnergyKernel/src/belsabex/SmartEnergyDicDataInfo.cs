/*
 * Loads lookup tables for the smart-energy kernel from semicolon-separated text resources and
 * serves them, along with fixed label arrays, through ISmartEnergyDicDataInfo. The single object
 * comes from Instance, which creates it on first access. Its private constructor then calls
 * GetData once per table, so every resource is parsed up front and the Read methods only return
 * cached lists. GetData takes the resource from a row type's ResourceName attribute or from an
 * explicit name and splits it into rows and columns. FillFields then uses reflection to copy the
 * columns onto the properties marked with FieldIndex. Status-word, event and insulation labels are
 * hard-coded string arrays read by position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.belsabex
{
    public class SmartEnergyDicDataInfo : ISmartEnergyDicDataInfo
    {
       
        #region interface members
        /// <summary>
        /// Each table Read method returns the cached list itself, not a copy. A caller that adds or
        /// removes entries changes what every later caller sees.
        /// </summary>
        public List<SmartEnergyGridStabInitData> ReadGridStabInit() { return gridStabInitList; }
        public List<SmartEnergySCBCommStatesData> ReadSCBCommStates() { return SCBCommStatesList; }
        public List<SmartEnergyStatesClass> ReadStates() { return statesList; }

        public List<SmartEnergyCountryClass> ReadCountries() { return countryList; }
        public List<SmartEnergyDigInFunc> ReadDigInFuncList() { return DigInFuncList; }
        public List<SmartEnergyGMT> ReadGMTList() { return GMTList; }
        public List<SmartEnergyDeviceTypeClass> ReadDeviceTypes() { return deviceTypes; }
        public List<SmartEnergyCalibrationDataClass> ReadCalibrationData() { return calibrationDataList; }
        public List<SmartEnergyDigInFunc> ReadDigInFuncListEnpo() { return DigInFuncListEnpo; }
        public List<SmartEnergyDigOutFunc> ReadDigOutFuncList() { return DigOutFuncList; }
        public List<SmartEnergyDigOutFanPumpFunc> ReadDigOut_Fan_FuncList() { return DigOut_Fan_FuncList; }
        public List<SmartEnergyDigOutFanPumpFunc> ReadDigOut_Pump_FuncList() { return DigOut_Pump_FuncList; }
        public List<SmartEnergyDigOutThreshFunc> ReadDigOut_Thresh_FuncList() { return DigOut_Thresh_FuncList; }
        public List<SmartEnergyAnaInFunc> ReadAnaIn_FuncList() { return AnaIn_FuncList; }
        public List<SmartEnergyAnaInFuncTemp> ReadTempInFunctionText() { return _TempInFunctionText; }
        public List<SmartEnergyErrorText> ReadErrorText() { return _ErrorText; }
        /// <summary>
        /// The four string Read methods share myList: each call clears it and refills it from an
        /// array. A list returned earlier is therefore overwritten by the next call to any of the
        /// four, so copy it if it must be kept. ReadEventText fills it from statusWort_3.
        /// </summary>
        public List<string> ReadEventText() { myList.Clear(); myList.AddRange(statusWort_3); return myList; }
        public List<string> ReadStatusword_1() { myList.Clear(); myList.AddRange(statusWort_1); return myList; }
        public List<string> ReadStatusword_2() { myList.Clear(); myList.AddRange(statusWort_2); return myList; }
        public List<string> ReadInsulationStatusword_1() { myList.Clear(); myList.AddRange(Insulation_Statusword_1); return myList; }
        public List<SmartEnergyUserDefinedDayLog> ReadUserDefinedDayLog_FuncList() { return UserDefinedDayLog_FuncList; }

        /// <summary>
        /// Each Get_ method builds a new array on every call, so callers may change the result.
        /// Each baud-rate text states the value its position stands for; for example, index 2 reads
        /// "250k (Value 2)".
        /// </summary>
        public string[] Get_Baudrate_1() { return new string[] { "1000k (Value 0)", "500k (Value 1)", "250k (Value 2)", "125k (Value 3)" }; }
        public string[] Get_Baudrate_2() { return new string[] { "1000k (Value 0)", "500k (Value 1)" }; }
        public string[] Get_COM_InterCOM_SyncActivate() { return new string[] { "Slave", "Master (static)", "Master (dynamic)" }; }

        /// <summary>
        /// Holds the same 22 labels as the first 22 entries of statusWort_1. statusWort_1 adds a
        /// trailing "-", so it is 23 long.
        /// </summary>
        public string[] Get_LabelsStatusView_1() { return new string[] {
                                                    "MVS: switch state",
                                                    "LVS: switch state",
                                                    "External release",
                                                    "AC main switch",
                                                    "DC main switch",
                                                    "Release switch",
                                                    "Release (HW) complete",
                                                    "Release (SW)",
                                                    "Release grid monitoring (1)",
                                                    "Release grid monitoring (2)",
                                                    "Release insulation mon.",
                                                    "Release complete",
                                                    "InterCOM: release",
                                                    "Main contactor (AC)",
                                                    "Main contactor 2",
                                                    "MPP tracking active",
                                                    "Fan 1",
                                                    "Fan 2",
                                                    "Fan 3",
                                                    "Fan 4",
                                                    "Cooler 1",
                                                    "Cooler 2"}; }
        /// <summary>
        /// Ten labels in the same order as statusWort_2, with some worded differently, for example
        /// "Switch-on procedure active" here against "Switch-on proc.: active" there.
        /// </summary>
        public string[] Get_LabelsStatusView_2() { return new string[] {   
                                                    "DC voltage critical low",
                                                    "DC voltage sufficient",
                                                    "Switch-on procedure active",
                                                    "Switch-on proc.: measurement",
                                                    "Switch-on proc.: start",
                                                    "MPP tracking active",
                                                    "MPP tracking: power low",
                                                    "Switch-off procedure active",
                                                    "Switch-off proc.: measurement",
                                                    "Switch-off proc.: disconnect..."}; }


        #endregion

        private List<Vendor.DriveServiceTool.SmartEnergyKernel.SmartEnergySCBCommStatesData> SCBCommStatesList;

        /// <summary>
        /// The constructor replaces these initial lists with GetData's results. GetData returns
        /// null for a row type that has no ResourceName attribute when no name is passed, and the
        /// matching Read method would then return null.
        /// </summary>
        List<SmartEnergyDigInFunc> DigInFuncList = new List<SmartEnergyDigInFunc>();

        List<SmartEnergyStatesClass> statesList;
        List<SmartEnergyGMT> GMTList = new List<SmartEnergyGMT>();

        List<SmartEnergyCountryClass> countryList;

        List<SmartEnergyDeviceTypeClass> deviceTypes = new List<SmartEnergyDeviceTypeClass>();

        List<SmartEnergyCalibrationDataClass> calibrationDataList;
        List<SmartEnergyErrorText> _ErrorText = new List<SmartEnergyErrorText>();
        List<SmartEnergyAnaInFuncTemp> _TempInFunctionText = new List<SmartEnergyAnaInFuncTemp>();
        List<SmartEnergyDigInFunc> DigInFuncListEnpo = new List<SmartEnergyDigInFunc>();
        List<SmartEnergyDigOutFunc> DigOutFuncList = new List<SmartEnergyDigOutFunc>();
        List<SmartEnergyDigOutFanPumpFunc> DigOut_Fan_FuncList = new List<SmartEnergyDigOutFanPumpFunc>();
        List<SmartEnergyDigOutFanPumpFunc> DigOut_Pump_FuncList = new List<SmartEnergyDigOutFanPumpFunc>();
        List<SmartEnergyDigOutThreshFunc> DigOut_Thresh_FuncList = new List<SmartEnergyDigOutThreshFunc>();
        List<SmartEnergyAnaInFunc> AnaIn_FuncList = new List<SmartEnergyAnaInFunc>();
        List<SmartEnergyGridStabInitData> gridStabInitList = new List<SmartEnergyGridStabInitData>();
        List<string> _EventText = new List<string>();

        #region constructor
        /// <summary>
        /// Declared without an access modifier, so it is private and Instance is the only way to
        /// get an object. Every table is parsed here. A resource that cannot be found as a string
        /// makes GetData throw, and that happens on the first access to Instance.
        /// </summary>
        SmartEnergyDicDataInfo()
           
        {
            // load here all data resource information
            SCBCommStatesList = GetData<SmartEnergySCBCommStatesData>();
            statesList = GetData<SmartEnergyStatesClass>();
            countryList = GetData<SmartEnergyCountryClass>();
            DigInFuncList = GetData<SmartEnergyDigInFunc>();
            GMTList = GetData<SmartEnergyGMT>();
            calibrationDataList = GetData<SmartEnergyCalibrationDataClass>();
            deviceTypes = GetData<SmartEnergyDeviceTypeClass>();
            _ErrorText = GetData<SmartEnergyErrorText>();
            _TempInFunctionText = GetData<SmartEnergyAnaInFuncTemp>();
            // DigIn functions are loaded twice with the same row type. DigInFuncList above uses
            // the resource named by the type's attribute, while this list passes
            // "DigIn_FunctionsEnpo", which takes precedence.
            DigInFuncListEnpo = GetData<SmartEnergyDigInFunc>("DigIn_FunctionsEnpo");
            DigOutFuncList = GetData<SmartEnergyDigOutFunc>();
            // The fan and pump lists share one row type. The fan list names its resource
            // explicitly, while the pump list on the next line uses the resource from the type's
            // attribute.
            DigOut_Fan_FuncList = GetData<SmartEnergyDigOutFanPumpFunc>("DigOut_Fan_Functions");
            DigOut_Pump_FuncList = GetData<SmartEnergyDigOutFanPumpFunc>();
            DigOut_Thresh_FuncList = GetData<SmartEnergyDigOutThreshFunc>();
            AnaIn_FuncList = GetData<SmartEnergyAnaInFunc>();
            gridStabInitList = GetData<SmartEnergyGridStabInitData>();



        }
        #endregion

        #region instance

        /// <summary>
        /// Backing field for Instance. It is null until the first get or set.
        /// </summary>
        private static ISmartEnergyDicDataInfo xxxinstance;

        /// <summary>
        /// The getter creates the object on first use and caches it. The setter replaces the cached
        /// object with the given value, even null, and after null the next get builds a fresh
        /// object.
        /// </summary>
        public static ISmartEnergyDicDataInfo Instance
        {
            get
            {
                if (xxxinstance == null)
                {
                    xxxinstance = new SmartEnergyDicDataInfo();
                }
                return xxxinstance;
            }
            set
            {
                if (xxxinstance == null)
                {
                    xxxinstance = new SmartEnergyDicDataInfo();
                }
                xxxinstance = value;
            }
        }
        #endregion

        #region private implementations

        /// <summary>
        /// Builds one T from a row's columns. Each public property that carries FieldIndex receives
        /// either the row counter (IsIndex) or the column at its Index converted to the property's
        /// type. Properties without the attribute keep their defaults. Example: a double property
        /// marked FieldIndex(2) with strs[2] = "1.5" is set to 1.5.
        /// </summary>
        public T FillFields<T>(string[] strs, int index) where T : new()
        {
            T res = new T();
            var members = typeof(T).GetProperties();

            var pinfos = members.Where(x => x.GetCustomAttributes(typeof(FieldIndexAttribute), true).Length != 0);

            foreach (var pinfo in pinfos)
            {
                var field = pinfo.GetCustomAttributes(typeof(FieldIndexAttribute), true)[0] as FieldIndexAttribute;
                try
                {
                    if (field.IsIndex)
                    {
                        // The row counter is passed as a boxed int, so an IsIndex property must
                        // accept an int. Otherwise SetValue fails and the catch below handles it.
                        pinfo.SetValue(res, index, null);
                    }
                    else if (strs[field.Index].ToString() != "-")
                    {
                        // A column holding exactly "-" leaves the property at its default value.
                        // Convert.ChangeType uses the invariant culture, so decimal separators in
                        // the table do not depend on the machine's locale.
                        pinfo.SetValue(res, Convert.ChangeType(strs[field.Index], pinfo.PropertyType, CultureInfo.InvariantCulture), null);
                    }
                }
                catch (Exception ex)
                {
                    // A conversion or assignment failure is caught here. The property keeps its
                    // default value, its name and raw column text are written to the console, and
                    // filling continues with the next property.
                    Console.WriteLine(pinfo.Name + " " + strs[field.Index]);
                }
            }
            return res;

        }


        /// <summary>
        /// Takes the resource name from T's ResourceName attribute. Returns null if T has none.
        /// </summary>
        public List<T> GetData<T>() where T : new()
        {
            return GetData<T>(null);
        }

        /// <summary>
        /// Returns one T per data row of a text resource. Rows are split on '\n' with '\r' removed,
        /// and columns on ';'. The first row is skipped as a header. Any row whose column count
        /// differs from the number of FieldIndex properties that are not IsIndex is skipped too.
        /// </summary>
        public List<T> GetData<T>(string resource) where T : new()
        {
            var attrib = typeof(T).GetCustomAttributes(typeof(ResourceNameAttribute), true);
            if (attrib.Length != 0 || resource != null)
            {
                // When an explicit name is given it wins over the attribute, but the attribute
                // lookup still runs first if the attribute exists. GetObject with "as string"
                // gives null for a missing or non-string resource, and the Split call below then
                // throws.
                var resName = attrib.Length != 0 ? Vendor.DriveServiceTool.SmartEnergyKernel.Properties.Resources.ResourceManager.GetObject((attrib[0] as ResourceNameAttribute).ResourceData) as string : null;
                // if resource not null override
                if (resource != null)
                {
                    resName = Vendor.DriveServiceTool.SmartEnergyKernel.Properties.Resources.ResourceManager.GetObject(resource) as string;
                }
                var members = typeof(T).GetProperties();

                // Only FieldIndex properties that are not IsIndex count toward the expected column
                // count in the filter below. The IsIndex property takes no column.
                var pinfos = members.Where(x => x.GetCustomAttributes(typeof(FieldIndexAttribute), true).Length != 0 && !(x.GetCustomAttributes(typeof(FieldIndexAttribute), true)[0] as FieldIndexAttribute).IsIndex);

                // Counter for the IsIndex property. It starts at -1 and is incremented for every
                // row before filtering. So the header takes -1 and each later row gets its line
                // number minus one, even when earlier rows were dropped.
                int index = -1;
                return resName.Split(new char[] { '\n' })
                            .Select((x, i) => new { value = x.Replace("\n", "").Replace("\r", "").Split(new char[] { ';' }), index = i })
                            .Select(x => new { x, b = index++ })
                            .Where(b => b.x.index > 0 && b.x.value.Length == pinfos.Count())
                            .Select(b => FillFields<T>(b.x.value, b.b)).ToList();


            }
            return null;
        }
        #endregion




      
        /// <summary>
        /// Public and mutable. ReadStatusword_1 copies from this array on every call, so changes
        /// made through the field show up in later results.
        /// </summary>
        public string[] statusWort_1 = new string[] {   "MVS: switch state",
                                                        "LVS: switch state",
                                                        "External release",
                                                        "AC main switch",
                                                        "DC main switch",
                                                        "Release switch",
                                                        "Release (HW) complete",
                                                        "Release (SW)",
                                                        "Release grid monitoring (1)",
                                                        "Release grid monitoring (2)",
                                                        "Release insulation mon.",
                                                        "Release complete",
                                                        "InterCOM: release",
                                                        "Main contactor (AC)",
                                                        "Main contactor 2",
                                                        "MPP tracking active",
                                                        "Fan 1",
                                                        "Fan 2",
                                                        "Fan 3",
                                                        "Fan 4",
                                                        "Cooler 1",
                                                        "Cooler 2",
                                                        "-"};

        /// <summary>
        /// Copied into myList by ReadStatusword_2 on every call.
        /// </summary>
        public string[] statusWort_2 = new string[] {   "DC voltage critical low",
                                                        "DC voltage sufficient",
                                                        "Switch-on proc.: active",
                                                        "Switch-on proc.: measurement",
                                                        "Switch-on proc.: start",
                                                        "MPP tracking active",
                                                        "MPP tracking: power low",
                                                        "Switch-off proc.: active",
                                                        "Switch-off proc.: measurement",
                                                        "Switch-off proc.: disconnect..."};

        /// <summary>
        /// Source for ReadEventText, with 24 entries. Positions 20 and 21 hold "-" instead of a
        /// text.
        /// </summary>
        public string[] statusWort_3 = new string[] {   "Current limit active",
                                                        "Current derating (temperature too high)",
                                                        "SacMax reached (unit)",
                                                        "SacMax reached (total plant)",
                                                        "Pac limit active",
                                                        "Pac limit (power ramp)",
                                                        "PacMax reached (unit)",
                                                        "PacMax reached (total plant)",
                                                        "Pac reduction: active (by grid operator)",
                                                        "Pac reduction: Signal 1",
                                                        "Pac reduction: Signal 2",
                                                        "Pac reduction: Signal 3",
                                                        "Pac reduction: Signal 4",
                                                        "Ext. Derating: Signal 1",
                                                        "Ext. Derating: Signal 2",
                                                        "Ext. Derating: Signal 3",
                                                        "Frequency stabilization",
                                                        "Voltage stabilization",
                                                        "LVRT active",
                                                        "LVRT: Q-Limit active",
                                                        "-",
                                                        "-",
                                                        "Coolant pressure low",
                                                        "Error tracking system"};
        /// <summary>
        /// Each entry's position equals the number in its text: 0 to 6, then "-" at 7 to 10, then
        /// 11 to 17. A state value can therefore index the array directly, and 18 or more is out of
        /// range.
        /// </summary>
        public string[] Insulation_Statusword_1 = new string[]{ "0...Monitoring not used",
                                                                "1...Monitoring in standby",
                                                                "2...Wait for valid measurement",
                                                                "3...Resistance value at limit",
                                                                "4...Resistance value at minimum limit",
                                                                "5...Resistance value at maximum limit",
                                                                "6...Resistance value OK",
                                                                "-",
                                                                "-",
                                                                "-",
                                                                "-",
                                                                "11...Timeout while switch-on condition",
                                                                "12...Resistance value out of limit",
                                                                "13...Insulation resistance too low",
                                                                "14...Insulation resistance too high",
                                                                "15...Error device",
                                                                "16...Error interface",
                                                                "17...Error configuration"};

        /// <summary>
        /// Reused by every string Read method and never replaced.
        /// </summary>
        List<string> myList = new List<string>();

        List<SmartEnergyUserDefinedDayLog> UserDefinedDayLog_FuncList = new List<SmartEnergyUserDefinedDayLog>();

        /// <summary>
        /// Each day-signal table pairs a display text, with its unit in brackets, with a short
        /// name. Each has 28 entries, and the last four are User1 to User4 at positions 24 to 27.
        /// </summary>
        private ISmartEnergyDataDicEntry[] daySignals4PV = 
            new ISmartEnergyDataDicEntry[] { 	new SmartEnergyDataDicEntry("DC voltage [V]", "Vdc"), 
                                                new SmartEnergyDataDicEntry("DC current [A]", "Idc"), 
                                                new SmartEnergyDataDicEntry("DC power [kW]", "Pdc"),
                                                new SmartEnergyDataDicEntry("AC voltage [V]", "Uac"),
                                                new SmartEnergyDataDicEntry("AC current [A]", "Iac"),
                                                new SmartEnergyDataDicEntry("AC power [kW]", "Pac"),
                                                new SmartEnergyDataDicEntry("Power factor", "cosPhi"),
                                                new SmartEnergyDataDicEntry("Reactive power [kVAr]", "Q"),
                                                new SmartEnergyDataDicEntry("Grid frequency [Hz]", "Freq"),
                                                new SmartEnergyDataDicEntry("Temperature transformer [°C]", "T_Transf"),
                                                new SmartEnergyDataDicEntry("Temperature filter choke [°C]", "T_Choke"),
                                                new SmartEnergyDataDicEntry("Temperature heatsink [°C]", "T_Heats"),
                                                new SmartEnergyDataDicEntry("Temperature cabinet [°C]", "T_Cabinet"),
                                                new SmartEnergyDataDicEntry("Temperature external [°C]", "T_Ext"),
                                                new SmartEnergyDataDicEntry("Irradiation 1 [W/m²]", "Irrad_1"),
                                                new SmartEnergyDataDicEntry("Irradiation 2 [W/m²]", "Irrad_2"),
                                                new SmartEnergyDataDicEntry("Module temperature 1 [°C]", "T_M1"),
                                                new SmartEnergyDataDicEntry("Module temperature 2 [°C]", "T_M2"),
                                                new SmartEnergyDataDicEntry("External temperature 1 [°C]", "T_Ext1"),
                                                new SmartEnergyDataDicEntry("External temperature 2 [°C]", "T_Ext2"),
                                                new SmartEnergyDataDicEntry("Wind speed 1 [m/s]", "Wind_Speed1"),
                                                new SmartEnergyDataDicEntry("Wind speed 2 [m/s]", "Wind_Speed2"),
                                                new SmartEnergyDataDicEntry("Wind direction 1 [°]", "Wind_Dir1"),
                                                new SmartEnergyDataDicEntry("Wind direction 2 [°]", "Wind_Dir2"),
                                                new SmartEnergyDataDicEntry("User defined signal 1", "User1"),
                                                new SmartEnergyDataDicEntry("User defined signal 2", "User2"),
                                                new SmartEnergyDataDicEntry("User defined signal 3", "User3"),
                                                new SmartEnergyDataDicEntry("User defined signal 4", "User4"),

			                                  };


        /// <summary>
        /// Same length as the PV table, with the same short names at positions 0 and 3 to 8 and at
        /// the end. The other positions hold motor, speed, torque and temperature-sensor signals
        /// instead of PV and weather signals.
        /// </summary>
        private ISmartEnergyDataDicEntry[] daySignals4DWR =
            new ISmartEnergyDataDicEntry[] { 	new SmartEnergyDataDicEntry("DC voltage [V]", "Vdc"), 
												new SmartEnergyDataDicEntry("AC voltage motor [V]", "Uac"), 
                                                new SmartEnergyDataDicEntry("AC current motor [A]", "Iac"), 
                                                new SmartEnergyDataDicEntry("AC voltage [V]", "Uac"),
                                                new SmartEnergyDataDicEntry("AC current [A]", "Iac"),
                                                new SmartEnergyDataDicEntry("AC power [kW]", "Pac"),
                                                new SmartEnergyDataDicEntry("Power factor", "cosPhi"),
                                                new SmartEnergyDataDicEntry("Reactive power [kVAr]", "Q"),
                                                new SmartEnergyDataDicEntry("Grid frequency [Hz]", "Freq"),
                                                new SmartEnergyDataDicEntry("Temperature heatsink PSU [°C]", "T_Heats PSU"),
                                                new SmartEnergyDataDicEntry("Temperature heatsink motor [°C]", "T_Heats motor"),
                                                new SmartEnergyDataDicEntry("Temperature cabinet [°C]", "T_Cabinet"),
                                                new SmartEnergyDataDicEntry("Temperature Pt100_0 [°C]", "T_Pt100_0"),
                                                new SmartEnergyDataDicEntry("Temperature Pt100_1 [°C]", "T_Pt100_1"),
                                                new SmartEnergyDataDicEntry("Temperature Pt100_2 [°C]", "T_Pt100_2"),
                                                new SmartEnergyDataDicEntry("Temperature AnaIn_0 [°C]", "T_AnaIn_0"),
                                                new SmartEnergyDataDicEntry("Temperature AnaIn_1 [°C]", "T_AnaIn_1"),
                                                new SmartEnergyDataDicEntry("Temperature AnaIn_1 [°C]", "T_AnaIn_2"),
                                                new SmartEnergyDataDicEntry("Actual speed [rpm]", "ActSpeed"),
                                                new SmartEnergyDataDicEntry("Reference speed [rpm]", "RefSpeed"),
                                                new SmartEnergyDataDicEntry("Actual torque [Nm]", "ActTorq"),
                                                new SmartEnergyDataDicEntry("Reference torque [Nm]", "RefTorq"),
                                                new SmartEnergyDataDicEntry("Motor active power [W]", "ActPower"),
                                                new SmartEnergyDataDicEntry("Motor apparent power [VAr]", "AppPower"),
                                                new SmartEnergyDataDicEntry("User defined signal 1", "User1"),
                                                new SmartEnergyDataDicEntry("User defined signal 2", "User2"),
                                                new SmartEnergyDataDicEntry("User defined signal 3", "User3"),
                                                new SmartEnergyDataDicEntry("User defined signal 4", "User4"),
			                                  };

        /// <summary>
        /// The texts unused1 to unused24 fill positions 0 to 23, keeping the 28-entry layout with
        /// User1 to User4 at the end.
        /// </summary>
        private ISmartEnergyDataDicEntry[] daySignals4Unknown =
           new ISmartEnergyDataDicEntry[] { new SmartEnergyDataDicEntry("unused1 [-]", "unused1"), 
											new SmartEnergyDataDicEntry("unused2 [-]", "unused2"), 
											new SmartEnergyDataDicEntry("unused3 [-]", "unused3"),
											new SmartEnergyDataDicEntry("unused4 [-]", "unused4"), 
											new SmartEnergyDataDicEntry("unused5 [-]", "unused5"), 
											new SmartEnergyDataDicEntry("unused6 [-]", "unused6"),
											new SmartEnergyDataDicEntry("unused7 [-]", "unused7"),
											new SmartEnergyDataDicEntry("unused8 [-]", "unused8"),
											new SmartEnergyDataDicEntry("unused9 [-]", "unused9"),
											new SmartEnergyDataDicEntry("unused10 [-]", "unused10"),
											new SmartEnergyDataDicEntry("unused11 [-]", "unused11"),
											new SmartEnergyDataDicEntry("unused12 [-]", "unused12"),
											new SmartEnergyDataDicEntry("unused13 [-]", "unused13"),
											new SmartEnergyDataDicEntry("unused14 [-]", "unused14"),
											new SmartEnergyDataDicEntry("unused15 [-]", "unused15"),
											new SmartEnergyDataDicEntry("unused16 [-]", "unused16"),
											new SmartEnergyDataDicEntry("unused17 [-]", "unused17"),
											new SmartEnergyDataDicEntry("unused18 [-]", "unused18"),
											new SmartEnergyDataDicEntry("unused19 [-]", "unused19"),
											new SmartEnergyDataDicEntry("unused20 [-]", "unused20"),
											new SmartEnergyDataDicEntry("unused21 [-]", "unused21"),
											new SmartEnergyDataDicEntry("unused22 [-]", "unused22"),
											new SmartEnergyDataDicEntry("unused23 [-]", "unused23"),
											new SmartEnergyDataDicEntry("unused24 [-]", "unused24"),
											new SmartEnergyDataDicEntry("User defined signal 1", "User1"),
											new SmartEnergyDataDicEntry("User defined signal 2", "User2"),
											new SmartEnergyDataDicEntry("User defined signal 3", "User3"),
											new SmartEnergyDataDicEntry("User defined signal 4", "User4"),
			                                  };

    }

    #region ResourceName attribute

    /// <summary>
    /// Put on a row type to name the key in the kernel's Resources that GetData reads when no
    /// explicit name is passed.
    /// </summary>
    public class ResourceNameAttribute : Attribute
    {
        private string _resourceData;
        public string ResourceData { get { return _resourceData; } set { _resourceData = value; } }
        public ResourceNameAttribute(string resourceData)
        {
            _resourceData = resourceData;
        }
    }
    #endregion

    #region FieldIndex attribute

    /// <summary>
    /// Marks a property to be filled from a row. The int constructor sets Index and leaves IsIndex
    /// false. The bool constructor sets IsIndex and leaves Index at 0, and such a property receives
    /// the row counter instead of a column.
    /// </summary>
    public class FieldIndexAttribute : Attribute
    {
        private int _index;
        private bool _isIndex;
        public int Index { get { return _index; } set { _index = value; } }

        public bool IsIndex { get { return _isIndex; } set { _isIndex = value; } }

        public FieldIndexAttribute(int index)
        {
            _index = index;
        }

        public FieldIndexAttribute(bool isindex)
        {
            _isIndex = isindex;
        }
    }




    #endregion

}
