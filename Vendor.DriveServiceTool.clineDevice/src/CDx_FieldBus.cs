using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Tools;				// XmlManager Klasse, CYLong, CCommonFunction
using Vendor.DriveServiceTool.GeneralRessources;	// Farben, IconAdmin und Sonstiges
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.DigitalScope;	// Archiv_Dialog

using Vendor.DriveServiceTool.Interfaces; // Einheitliche ParameterBescheribung
using Vendor.DriveServiceTool.Abstracts; // Einheitliche ParameterBescheribung

using Vendor.DriveServiceTool.OEM_Ressources; 	//OEM Settings

using Vendor.DriveServiceTool.Controls;  	// ParaTextBox, ParaComboBox, ParaNumBox, ParaUpDown Und...
using Vendor.DriveServiceTool.KernelTools;// Tools für Kernel
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using C1.Win.C1FlexGrid;					//FlexGrid von Componentone


namespace Vendor.DriveServiceTool.clineDevice
{
	public partial class CDx_FieldBus : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
		public enum ParameterList
		{
			HWID	= 17,
			RS485	= 76,
			TXEV1	= 148,
			TXEV2	= 149,
			DSTAT	= 412,
			TXEV3	= 675,
			TXEV4	= 676
		}
			
		/// <summary>
		/// Default-Konstruktor für Designer.
		/// </summary>
		public CDx_FieldBus()
			: base()
		{
			// These values repeat the ones InitializeComponent assigns, so both places must be
			// changed together.
			Guid = new Guid("f445e555-e471-46d9-b4ca-07b03ee17458");
            Description = "Field bus entry mask for cline.";
			DesignedBy = "Alex Example";
			DesignedFor = "CDx";
			
			//Der Designer erkennt nur den Standard-Konstruktor.
			InitializeComponent();
		}
		
		/// <summary>
		/// Der notwendige Konstruktor für den Aufruf aus dem DriveServiceTool
		/// </summary>
		/// <param name="group"></param>
		public CDx_FieldBus(IDmObject group) : base(group)
		{
			init();
		}

		/// <summary>
		/// args[0] is the project child path, so an empty array throws before init runs.
		/// </summary>
		public CDx_FieldBus (string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}
		
		/// <summary>
		/// Hier wird die Applikation entwickelt im darunterliegenden Code.
		/// </summary>
		void init()
		{
			InitializeComponent();
			ParaView = (IFrame.IParaView) paraView1;
			paraView1.ParentControl = this;
			
			// This needs an IParaSet above LinkObject. If none is found, pSet is null and the next
			// line throws.
			IParaSet pSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
			// The first element of HWID is converted to int with rounding, so 4.6 becomes 5 and
			// selects the DSTAT branch.
			int HW_ID = System.Convert.ToInt32(pSet.Parameter((uint)CDx_FieldBus.ParameterList.HWID)[0].DirectAsDouble);
			bool en_c_DS = false;
			
			if(HW_ID == 5 || HW_ID == 4) 
			{
				//cline PD /PN			
				int tmp_Ds = System.Convert.ToInt32(pSet.Parameter((uint)CDx_FieldBus.ParameterList.DSTAT)[0].DirectAsDouble);
				// Only bit value 8 of DSTAT is tested, so other status bits do not affect the
				// button. For example, 12 shows it and 4 does not.
				if((tmp_Ds & 8) == 8) 
				{
					en_c_DS = true;
				}
				
			} 
			else if (HW_ID == 3) 
			{
				// The result is discarded, so only the lookup and conversion are performed here.
				System.Convert.ToInt32(pSet.Parameter((uint)CDx_FieldBus.ParameterList.RS485)[0].DirectAsDouble);
			}
			// Button3 stays hidden unless the HWID branch for 4 or 5 found bit 8 set in DSTAT;
			// every other hardware ID leaves it hidden.
			callParaAppli_Button3.Visible = en_c_DS;
		}
	}
}
