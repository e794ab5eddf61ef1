/*
 * Keeps one process-wide list of ClineDataContainer objects, one per device Guid, and provides
 * lookups for unit strings and exponent prefixes. GetClineData or SetClineData builds the list on
 * first use from BService.Instance.Project.Devices, giving each device a stiffness of 100.
 * GetClineData rebuilds the list whenever a requested Guid is missing. GetSpeedAccelerationUnit
 * reads device parameter 935 and caches the last value in a static field that InitiateUnits
 * resets, so its return code shows whether the unit strings were refreshed.
 * GetExponentAbbreviation and GetExponentValue index two 37-entry prefix tables, German or English
 * by UI culture, at position exponent + 18.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using C1.Win.C1FlexGrid;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Library;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaElektronik;
using Vendor.DriveServiceTool.GeneralResources;

namespace Vendor.DriveServiceTool.clineDevice
{
    #region CDx_clineObject
    public static class CDx_clineObject
    {
        /// <summary>
        /// Shared by every caller and holding only ClineDataContainer items; it stays null until
        /// the first GetClineData or SetClineData call fills it through CreateDeviceList.
        /// </summary>
        private static ArrayList allDataContainer;

        public static ArrayList AllDataContainer
        {
            get { return allDataContainer; }
            set { allDataContainer = value; }
        }

        /// <summary>
        /// Returns the static array itself rather than a copy, so writes to its elements change the
        /// table for all later callers.
        /// </summary>
        public static UnitEntry[] GetCopenUnitTab()
        {
            return CopenUnitTab;
        }

        /// <summary>
        /// Returns null if the Guid is still not found after the rebuild, for example when the
        /// device is no longer in the project.
        /// </summary>
        public static ClineDataContainer GetClineData(Guid guid)
        {
            if (AllDataContainer == null)
            {
                AllDataContainer = new ArrayList();
                CreateDeviceList();
            }

            // A linear scan that returns the first container whose DeviceGuid matches.
            bool find = false;
            ClineDataContainer retValue = null;
            foreach (ClineDataContainer container in AllDataContainer)
            {
                if (container.DeviceGuid == guid)
                {
                    retValue = container;
                    find = true;
                    break;
                }
            }

            if (!find)
            {
                // The rebuild discards every existing container, so any values stored earlier
                // through SetClineData or the container properties go back to their defaults
                // (stiffness 100) for all devices, not only the missing one.
                AllDataContainer = new ArrayList();
                CreateDeviceList();

                foreach (ClineDataContainer container in AllDataContainer)
                {
                    if (container.DeviceGuid == guid)
                    {
                        retValue = container;
                        find = true;
                        break;
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Copies only Stiffness from the given container into the stored one with the same Guid;
        /// the other properties are not transferred. If no stored container matches, nothing
        /// happens and, unlike GetClineData, the list is not rebuilt.
        /// </summary>
        public static void SetClineData(Guid guid, ClineDataContainer container)
        {
            if (AllDataContainer == null)
            {
                AllDataContainer = new ArrayList();
                CreateDeviceList();
            }

            // Does not stop at the first match, so every stored container with this Guid gets the
            // new stiffness.
            for (int bCount = 0; bCount < AllDataContainer.Count; bCount++)
            {
                ClineDataContainer clineDataContainer = AllDataContainer[bCount] as ClineDataContainer;
                if (clineDataContainer.DeviceGuid == guid)
                {
                    clineDataContainer.Stiffness = container.Stiffness;
                    AllDataContainer[bCount] = clineDataContainer;
                }
            }
        }

        /// <summary>
        /// Appends to AllDataContainer and does not clear it, so callers must first assign a new
        /// empty list, as both call sites do, or each device would appear twice.
        /// </summary>
        private static void CreateDeviceList()
        {
            foreach (IParaDevice device in BService.Instance.Project.Devices)
            {
                ClineDataContainer container = new ClineDataContainer();
                container.DeviceGuid = device.Guid;
                container.Stiffness = 100;
                AllDataContainer.Add(container);
            }
        }

        /// <summary>
        /// Sets the cached parameter value to -1, which differs from both UNTAC options, so the
        /// next GetSpeedAccelerationUnit call refills the strings and returns 1.
        /// </summary>
        public static void InitiateUnits()
        {
            oldUntac = -1;
        }

        /// <summary>
        /// One row of the prefix tables: the power-of-ten exponent, the prefix name, its symbol and
        /// a spoken description.
        /// </summary>
        public struct ExponentElement
        {
            public int value;
            public string name;
            public string abbreviation;
            public string description;
        }

        #region enum ParameterList

        /// <summary>
        /// definition eines enums für die parameterliste
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// UNTAC
            /// </summary>
            UNTAC = 935
        }

        #endregion

        #region enum UNTAC_option

        public enum UNTAC_option
        {
            Hz = 0,
            U_min = 1,
        }

        #endregion

        #region enum UNTAC_response

        public enum UNTAC_response
        {
            not_available = 0,
            new_value = 1,
            not_new_value = 2,
        }

        #endregion

        /// <summary>
        /// The last parameter 935 value that GetSpeedAccelerationUnit handled, or -1 when nothing
        /// has been read since InitiateUnits. It is static, so every device shares it.
        /// </summary>
        private static int oldUntac = -1;


        /// <summary>
        /// German prefix table with 37 entries ordered by exponent from -18 to 18, so the entry for
        /// exponent e sits at index e + 18. Exponents without a named prefix have empty strings.
        /// </summary>
        private static ExponentElement[] ExponentTable_de ={
		  new ExponentElement() {value=-18,  name="Atto",     abbreviation="a",  description="Trillionstel"},
		  new ExponentElement() {value=-17,  name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=-16,  name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=-15,  name="Femto",    abbreviation="f",  description="Billiardstel"},
		  new ExponentElement() {value=-14,  name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=-13,  name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=-12,  name="Piko",     abbreviation="p",  description="Billionstel"},
		  new ExponentElement() {value=-11,  name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=-10,  name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=-9,   name="Nano",     abbreviation="n",  description="Milliardstel"},
		  new ExponentElement() {value=-8,   name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=-7,   name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=-6,   name="Mikro",    abbreviation="u",  description="Millionstel"},
		  new ExponentElement() {value=-5,   name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=-4,   name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=-3,   name="Milli",    abbreviation="m",  description="Tausendstel"},
		  new ExponentElement() {value=-2,   name="Zenti",    abbreviation="c",  description="Hunderstel"},
		  new ExponentElement() {value=-1,   name="Dezi",     abbreviation="d",  description="Zehntel"},
		  new ExponentElement() {value=0,    name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=1,    name="Deka",     abbreviation="da", description="Zehn"},
		  new ExponentElement() {value=2,    name="Hekto",    abbreviation="h",  description="Hundert"},
		  new ExponentElement() {value=3,    name="Kilo",     abbreviation="k",  description="Tausend"},
		  new ExponentElement() {value=4,    name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=5,    name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=6,    name="Mega",     abbreviation="M",  description="Million"},
		  new ExponentElement() {value=7,    name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=8,    name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=9,    name="Giga",     abbreviation="G",  description="Milliarde"},
		  new ExponentElement() {value=10,   name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=11,   name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=12,   name="Tera",     abbreviation="T",  description="Billion"},
		  new ExponentElement() {value=13,   name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=14,   name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=15,   name="Peta",     abbreviation="P",  description="Billiarde"},
		  new ExponentElement() {value=16,   name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=17,   name="",         abbreviation="",   description=""},
		  new ExponentElement() {value=18,   name="Exa",      abbreviation="E",  description="Trillion"}};

        /// <summary>
        /// English counterpart of the German table, with the same order and the same index rule, so
        /// both lookups use one index for either language.
        /// </summary>
        private static ExponentElement[] ExponentTable_en ={
		  new ExponentElement() {value=-18,  name="atto",      abbreviation="a",  description="quintillionth"},
		  new ExponentElement() {value=-17,  name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=-16,  name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=-15,  name="femto",     abbreviation="f",  description="quadrillionth"},
		  new ExponentElement() {value=-14,  name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=-13,  name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=-12,  name="pico",      abbreviation="p",  description="trillionth"},
		  new ExponentElement() {value=-11,  name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=-10,  name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=-9,   name="nano",      abbreviation="n",  description="billionth"},
		  new ExponentElement() {value=-8,   name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=-7,   name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=-6,   name="micro",     abbreviation="u",  description="millionth"},
		  new ExponentElement() {value=-5,   name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=-4,   name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=-3,   name="milli",     abbreviation="m",  description="thousandth"},
		  new ExponentElement() {value=-2,   name="centi",     abbreviation="c",  description="hundredth"},
		  new ExponentElement() {value=-1,   name="deci",      abbreviation="d",  description="tenth"},
		  new ExponentElement() {value=0,    name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=1,    name="deca",      abbreviation="da", description="ten"},
		  new ExponentElement() {value=2,    name="hecto",     abbreviation="h",  description="hundred"},
		  new ExponentElement() {value=3,    name="kilo",      abbreviation="k",  description="thousend"},
		  new ExponentElement() {value=4,    name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=5,    name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=6,    name="mega",      abbreviation="M",  description="million"},
		  new ExponentElement() {value=7,    name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=8,    name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=9,    name="giga",      abbreviation="G",  description="billion"},
		  new ExponentElement() {value=10,   name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=11,   name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=12,   name="tera",      abbreviation="T",  description="trillion"},
		  new ExponentElement() {value=13,   name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=14,   name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=15,   name="peta",      abbreviation="P",  description="quadrillion"},
		  new ExponentElement() {value=16,   name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=17,   name="",          abbreviation="",   description=""},
		  new ExponentElement() {value=18,   name="exa",       abbreviation="E",  description="quintillion"}};

        #region enum UnitDimEnum
        /// <summary>
        /// One row of CopenUnitTab: a dimension name, a unit label and the numeric code stored for
        /// that unit.
        /// </summary>
        public struct UnitEntry
        {
            public string Dimension;
            public string Unit;
            public UInt32 Value;
        }


        /// <summary>
        /// Several rows share a dimension, such as the three angle units and the two way units, so
        /// Value rather than Dimension tells the rows apart.
        /// </summary>
        static UnitEntry[] CopenUnitTab = { new UnitEntry() { Dimension = "None", Unit = "-", Value = 0 },
          new UnitEntry() { Dimension = "Way", Unit = "m", Value = 1 },
          new UnitEntry() { Dimension = "Revolution", Unit = "rev", Value = 3 * 60 },
          new UnitEntry() { Dimension = "Angle", Unit = "rad", Value = 1 * 16 },
          new UnitEntry() { Dimension = "Angle", Unit = "sec", Value = 1 * 64 + 3 },
          new UnitEntry() { Dimension = "Angle", Unit = "min", Value = 1 * 64 + 2 },
          new UnitEntry() { Dimension = "Angle", Unit = "degree", Value = 1 * 64 + 1 },
          new UnitEntry() { Dimension = "Steps", Unit = "steps", Value = 43 * 4 },
          new UnitEntry() { Dimension = "Way", Unit = "incr", Value = 63 * 4 + 2 },
          new UnitEntry() { Dimension = "User_defined", Unit = "user", Value = 255 } };

        #endregion

        /// <summary>
        /// Returns 1 when the speed and accel strings were set from a new parameter value, 2 when
        /// the value matches the cached one and the strings are left untouched, and 0 when reading
        /// the parameter throws. Example: after InitiateUnits, a value of 1 gives "1/min" and
        /// "1/min/s" and returns 1. A second call with 1 returns 2.
        /// </summary>
        public static int GetSpeedAccelerationUnit(IParaDevice device, ref string speed, ref string accel)
        {

            int ret = 0;
            try
            {
                // Reads the first element of parameter 935 (ParameterList.UNTAC) from the device's
                // first IParaSet. Convert.ToInt32 rounds the double to the nearest integer, so 0.6
                // becomes 1. A missing parameter set throws and is caught below.
                int param = Convert.ToInt32(((device.SearchFirst(typeof(IParaSet)) as IParaSet).Parameter(935))[0].DirectAsDouble);

                // The cache is shared across devices, so querying a second device with the same
                // value returns 2 even though that device's strings were never set.
                if (oldUntac != param)
                {
                    switch (param)
                    {
                        case (int)UNTAC_option.Hz:
                            speed = "Hz";
                            accel = "Hz/s";
                            break;
                        case (int)UNTAC_option.U_min:
                            speed = "1/min";
                            accel = "1/min/s";
                            break;
                        // Any value other than 0 or 1 falls back to the Hz units, yet it is still
                        // cached and the method returns 1.
                        default:
                            speed = "Hz";
                            accel = "Hz/s";
                            break;
                    }
                    oldUntac = param;
                    ret = 1;
                }
                else
                    ret = 2;
            }
            catch (Exception error)
            {
                // The exception is swallowed, so ret stays 0 and the ref strings keep whatever
                // they held before the call.
                error.Message.ToString();
            }
            return (ret);
        }


        /// <summary>
        /// Returns false and leaves all three ref strings unchanged when the exponent is outside
        /// -18..18. Example: exponent -3 maps to index 15, giving "milli", "m" and "thousandth" in
        /// English.
        /// </summary>
        public static bool GetExponentAbbreviation(int exponent, ref string name, ref string symbol, ref string value)
        {
            bool ret = false;

            if (exponent < -18 || exponent > 18)
                return ret;
            // Any UI culture whose IETF tag contains "de", such as "de-DE", selects the German
            // table; every other culture gets English.
            if (BService.Instance.UiCulture.IetfLanguageTag.Contains("de"))
            {
                name = ExponentTable_de[exponent + 18].name;
                symbol = ExponentTable_de[exponent + 18].abbreviation;
                value = ExponentTable_de[exponent + 18].description;
            }
            else
            {
                name = ExponentTable_en[exponent + 18].name;
                symbol = ExponentTable_en[exponent + 18].abbreviation;
                value = ExponentTable_en[exponent + 18].description;
            }
            ret = true;
            return ret;
        }

        /// <summary>
        /// Parses a string whose first space-separated token has the form E followed by a signed
        /// integer, such as "E-3 m", then fills all four ref values from the table row for that
        /// exponent. Returns false for exponents outside -18..18.
        /// </summary>
        public static bool GetExponentValue(string exponentString, ref int value, ref string name, ref string abbreviation, ref string description)
        {
            bool ret = false;
            // Example: "E+0" splits to "E+0", trimming the E leaves "+0", and that parses to 0,
            // which selects index 18 with empty strings. A token that is not an integer makes
            // Convert.ToInt32 throw, and this method does not catch that.
            int search = Convert.ToInt32(exponentString.Split(' ')[0].TrimStart('E'));

            // The range check comes after parsing, so an out-of-range value such as "E+21" returns
            // false instead of indexing past the tables.
            if (search < -18 || search > 18)
                return ret;
            if (BService.Instance.UiCulture.IetfLanguageTag.Contains("de"))
            {
                value = ExponentTable_de[search + 18].value;
                name = ExponentTable_de[search + 18].name;
                abbreviation = ExponentTable_de[search + 18].abbreviation;
                description = ExponentTable_de[search + 18].description;
            }
            else
            {
                value = ExponentTable_en[search + 18].value;
                name = ExponentTable_en[search + 18].name;
                abbreviation = ExponentTable_en[search + 18].abbreviation;
                description = ExponentTable_en[search + 18].description;
            }
            ret = true;
            return ret;
        }

    }
    #endregion
}
