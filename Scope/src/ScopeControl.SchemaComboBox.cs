using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using ConnectionClassLibrary;
using AlneZo;

namespace Scope
{
	public partial class ScopeControl : UserControl
	{

#if SCOPECONTROL_SECOND_DECLARATIONS // left out: the fuller declarations are in ScopeControl.cs, .Schema.cs, .Constructor.cs and .Types.cs
		public ConnectClass ConnectClass;
		private int CLanguageID;

		public IDCase CurrentIDCase;

		private long TimePoint;

		public ComboBox IDcomboBox;
		public ComboBox SchemacomboBox;
		protected DataGridView CursordataGridView;


		public byte CurrentDevice { get; set; }
		public int Device_Type;
		public ScopeType CurrentSchema { get; set; }
		public byte CurrentAxis { get; set; }		
		public byte CurrentRelativeAxisSCP { get; set; }
		private string DeviceId { get; }
		
		/// <summary>
		/// Per-axis scaling tables, indexed by relative axis minus one; FillSCPFaktor copies one
		/// entry into PFactor, VFactor and Einheit.
		/// </summary>
		public long[] SCP_PosFactor = new long[12];
		
		public long[] SCP_SpeedFactor = new long[12];
		public short[] SCP_Einheit = new short[12];
		
		public long VFactor = 1;
		public long PFactor = 1;
		public short Einheit = 5;

		public double[] LiveValues = new double[17];
		public double[] MaxValues = new double[17];
		public double[] MinValues = new double[17];

		public byte CurrentAccessID { get; set; }

		public bool AnalogFunctions;
		
		/// <summary>
		/// Static, so the sub-ID is shared by every instance of this control.
		/// </summary>
		private static string Devicesubid = string.Empty;
#endif

		/// <summary>
		/// Fills the schema list for the connected device type. The list is cleared first so
		/// repeated calls do not duplicate entries; an unmatched device type leaves it empty.
		/// </summary>
		public void InitSchemaComboBox(bool bAnalogFunctions)
		{
			// init Datasource
			SchemacomboBox.Items.Clear();
			AnalogFunctions = bAnalogFunctions;
			
			if (Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) {
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eEncoder, FastTranslate.Translate("Encoder Data", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSpeedEncoder, FastTranslate.Translate("Speed Encoder", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eESS1, FastTranslate.Translate("Data SSX1 Block", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eESS2, FastTranslate.Translate("Data SSX2 Block", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eESS3, FastTranslate.Translate("Data SSX3 Block", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eESS4, FastTranslate.Translate("Data SSX4 Block", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eELC2, FastTranslate.Translate("SEL (Time Based)", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eMsc1Filter, FastTranslate.Translate("SLS Filter", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.ePsc1Filter, FastTranslate.Translate("SCA Filter", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSensorPass, FastTranslate.Translate("Sensor Pass", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eEncoderPosition, FastTranslate.Translate("Encoder Position", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSLA, FastTranslate.Translate("SLA", CLanguageID)));
				
				// The AnalogFunctions field, set from bAnalogFunctions above, is what the
				// LanguageID setter reads too.
				if (AnalogFunctions) {
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eAnalogFilter, FastTranslate.Translate("Analog Filter", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eAnalogAdder, FastTranslate.Translate("Analog Adder", CLanguageID)));
				}
					
			}
			
			else if (Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) {
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eEncoder, FastTranslate.Translate("Encoder Data", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSpeedEncoder, FastTranslate.Translate("Speed Encoder", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eESS1, FastTranslate.Translate("Data SSX1 Block", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eELC2, FastTranslate.Translate("SEL (Time Based)", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eMsc1Filter, FastTranslate.Translate("SLS Filter", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.ePsc1Filter, FastTranslate.Translate("SCA Filter", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eEncoderPosition, FastTranslate.Translate("Encoder Position", CLanguageID)));
				
				
				if (AnalogFunctions) {
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eAnalog, FastTranslate.Translate("Analog", CLanguageID)));
				}
			}
			
			else if (Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || Device_Type == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)) {

				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eEncoderSCP, FastTranslate.Translate("Encoder Data", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSpeedEncoderSCP, FastTranslate.Translate("Speed Encoder", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eEncoderPositionPass1SCP, FastTranslate.Translate("Position Pass1", CLanguageID)));
				SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eEncoderSpeedPass1SCP, FastTranslate.Translate("Speed Pass1", CLanguageID)));

				// The sub-ID picks the list: this sub-ID gets split SDI and SOS position/speed
				// views plus EVC, the others get single SDI and SOS entries.
				if (Devicesubid == "ID_Dev_DSMD") {

					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSDI_Pos, FastTranslate.Translate("SDI Position", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSDI_Speed, FastTranslate.Translate("SDI Speed", CLanguageID)));

					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSLI_SCP, FastTranslate.Translate("SLI", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSEL_SCP, FastTranslate.Translate("SEL", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSSX_SCP, FastTranslate.Translate("SSX", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSLP_SCP, FastTranslate.Translate("SLP", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSLS_SCP, FastTranslate.Translate("SLS", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSCA_SCP, FastTranslate.Translate("SCA", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSCA_Position, FastTranslate.Translate("SCA Position", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSOS_Pos, FastTranslate.Translate("SOS Position", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSOS_Speed, FastTranslate.Translate("SOS Speed", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSLA_EncoderBox, FastTranslate.Translate("SLA", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eEVCPosition, FastTranslate.Translate("EVC Position", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eEVCSpeed, FastTranslate.Translate("EVC Speed", CLanguageID)));

				}
				else {
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSDI_SCP, FastTranslate.Translate("SDI", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSLI_SCP, FastTranslate.Translate("SLI", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSEL_SCP, FastTranslate.Translate("SEL", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSSX_SCP, FastTranslate.Translate("SSX", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSLP_SCP, FastTranslate.Translate("SLP", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSLS_SCP, FastTranslate.Translate("SLS", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSCA_SCP, FastTranslate.Translate("SCA", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSCA_Position, FastTranslate.Translate("SCA Position", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSOS_SCP, FastTranslate.Translate("SOS", CLanguageID)));
					SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSLA_EncoderBox, FastTranslate.Translate("SLA", CLanguageID)));
					// MPM entries appear only for these two sub-IDs.
					if (Devicesubid == "ID_Dev_SMX200" || Devicesubid == "ID_Dev_SCU_2") {
						SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSCU_MPM1, FastTranslate.Translate("MPM1", CLanguageID)));
						SchemacomboBox.Items.Add(new SchemaComboboxItem(ScopeType.eSCU_MPM2, FastTranslate.Translate("MPM2", CLanguageID)));
					}
				}
			}
		}






		private void IDcomboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (CurrentIDCase)
			{
				case IDCase.Axis:
					// SelectedIndex is 0-based while axis and access IDs are 1-based; an
					// unselected box (-1) gives 0.
					CurrentAxis = (byte)(IDcomboBox.SelectedIndex + 1);
					break;
				case IDCase.AccessID:
					CurrentAccessID = (byte)(IDcomboBox.SelectedIndex + 1);
					// Guard schema sends the access ID together with the device; every other
					// schema uses the device-independent call.
					if (CurrentSchema == ScopeType.eGuard)
						ConnectClass.SetAccessIDGuard(CurrentAccessID, CurrentDevice);
					else
						ConnectClass.SetAccessID(CurrentAccessID);
					break;
				case IDCase.Robot:
					CurrentAxis = (byte)(IDcomboBox.SelectedIndex + 1);
					break;
			}
		}

		//Schema wird gewechselt
		private void SchemacomboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Assumes every item in the schema box is a SchemaComboboxItem and one is selected; a
			// null selection would throw here.
			CurrentSchema = ((SchemaComboboxItem)SchemacomboBox.SelectedItem).Schema;
		}



		/// <summary>
		/// Finds a row by first-cell text, case-insensitively. If not found and Add is not -1,
		/// inserts a named row at index Add and returns it; otherwise returns -1. Rows whose first
		/// cell is null would throw on ToString.
		/// </summary>
		private int CursordataGridViewRowIndex(string Name, int Add = -1)
		{
			foreach (DataGridViewRow row in CursordataGridView.Rows) {
				if (row.Cells[0].Value.ToString().ToUpper().Equals(Name.ToUpper())) {
					return row.Index;
					
				}
			}
			
			// Inserting rows needs at least one column, so with no columns nothing is added and -1
			// is returned.
			if ((Add != -1) && (CursordataGridView.Columns.Count > 0)) {
				CursordataGridView.Rows.Insert(Add, 1);
					CursordataGridView.Rows[Add].Cells[0].Value = Name;
				return Add;
			}
			return -1;
		}

		private void GetMinMax(long timepoint)
		{
			// Walks LiveValues' length; MinValues and MaxValues must have at least as many entries
			// (all three are 17 here) or indexing throws.
			for (int i = 0; i < LiveValues.Length; i++)
			{
				// TimePoint (the field, not the timepoint parameter) equal to 0 forces a reset, so
				// the first sample seeds both Min and Max instead of being compared with stale or
				// zero values.
				if ((MinValues[i] > LiveValues[i]) || (TimePoint == 0))
				{
					MinValues[i] = LiveValues[i];
				}
				if ((MaxValues[i] < LiveValues[i]) || (TimePoint == 0))
				{
					MaxValues[i] = LiveValues[i];
				}
			}

		}

		private void FillSCPFaktor(int CurrentRelativeAxisSCP)
		{
			// Defaults are set before the range check so an out-of-range axis leaves factors 1/1
			// and unit 5 rather than the previous axis's values.
			PFactor = VFactor = 1;
			Einheit = 5;


			// Axis numbers are 1-based, 1..12, matching the 12-entry SCP arrays; index 0 is axis
			// 1.
			if ((CurrentRelativeAxisSCP < 1) || (CurrentRelativeAxisSCP > 12)) { return; }

			PFactor = SCP_PosFactor[CurrentRelativeAxisSCP - 1];
			VFactor = SCP_SpeedFactor[CurrentRelativeAxisSCP - 1];
			Einheit = SCP_Einheit[CurrentRelativeAxisSCP - 1];

		}

		/// <summary>
		/// Rebuilds a float from 4 bytes whose two 16-bit words arrive swapped: input words (b0
		/// b1)(b2 b3) become (b2 b3)(b0 b1) before conversion. Shorter input yields 0 rather than
		/// throwing; bytes past index 3 are ignored.
		/// </summary>
		private float Reversefloat(byte[] b)
		{
			if (b.Length < 4) { return 0; }
			byte[] x = new byte[4];
			x[0] = b[2];
			x[1] = b[3];
			x[2] = b[0];
			x[3] = b[1];
			// BitConverter uses the machine's byte order, so the swap assumes each word's byte
			// order already matches the host and only the word order differs.
			return BitConverter.ToSingle(x, 0);
		}
	}
}
