// Settings: the user settings of the actual-values views (CDx_ActualValuesDisplay2, CDB2000_ActualValuesDisplay2),
// which keep the order, visibility and look of the panel's 14 instruments between sessions. No settings file came
// with the code; these are the entries the views read, with one array slot per instrument of the panel.
namespace Vendor.DriveServiceTool.clineDevice.Properties {

    /// <summary>
    /// One synchronized instance, reached through Default, holds six user-scoped entries. The five
    /// array entries default to 14 slots each, so code that indexes them must stay below 14 unless
    /// the stored arrays are longer.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Fourteen XML int elements, each 0. Placed between the ArrayOfInt tags below, they give
        /// the default for both id arrays, so every slot starts at 0.
        /// </summary>
        private const string Int14 = "  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n  <int>0</int>\r\n";
        /// <summary>
        /// The same for booleans: fourteen false elements, so every visibility and drawing flag
        /// starts cleared.
        /// </summary>
        private const string False14 = "  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n  <boolean>false</boolean>\r\n";

        /// <summary>
        /// Synchronized wraps the instance so that reads and writes of its values from several
        /// threads are serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// A user with no stored settings reads the default False. The indexer returns an object,
        /// hence the cast in the getter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CDx_InstrumentDataTableValid {
            get { return ((bool)(this["CDx_InstrumentDataTableValid"])); }
            set { this["CDx_InstrumentDataTableValid"] = value; }
        }

        /// <summary>
        /// The default is the XML form of an int array, which the settings base reads back through
        /// XML serialization when no user value is stored. A stored value replaces it whole,
        /// whatever its length.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfInt xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" + Int14 + "</ArrayOfInt>")]
        public int[] CDx_InstrumentIdPara {
            // Setting a new array changes only the in-memory value. It reaches the user's
            // configuration file only when Save is called on the settings.
            get { return ((int[])(this["CDx_InstrumentIdPara"])); }
            set { this["CDx_InstrumentIdPara"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfInt xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" + Int14 + "</ArrayOfInt>")]
        public int[] CDx_InstrumentIdSubPara {
            get { return ((int[])(this["CDx_InstrumentIdSubPara"])); }
            set { this["CDx_InstrumentIdSubPara"] = value; }
        }

        /// <summary>
        /// Every visibility slot reads false until a value is stored for it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfBoolean xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" + False14 + "</ArrayOfBoolean>")]
        public bool[] CDx_InstrumentsVisibility {
            get { return ((bool[])(this["CDx_InstrumentsVisibility"])); }
            set { this["CDx_InstrumentsVisibility"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfBoolean xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" + False14 + "</ArrayOfBoolean>")]
        public bool[] CDx_InstrumentDrawInstrument {
            get { return ((bool[])(this["CDx_InstrumentDrawInstrument"])); }
            set { this["CDx_InstrumentDrawInstrument"] = value; }
        }

        /// <summary>
        /// Like the two flag arrays above, this one takes its default from False14. The three flag
        /// arrays and two id arrays are independent entries, so this class does not keep their
        /// lengths equal.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfBoolean xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" + False14 + "</ArrayOfBoolean>")]
        public bool[] CDx_InstrumentDraw3D {
            get { return ((bool[])(this["CDx_InstrumentDraw3D"])); }
            set { this["CDx_InstrumentDraw3D"] = value; }
        }
    }
}
