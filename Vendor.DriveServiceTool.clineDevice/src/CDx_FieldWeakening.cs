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
	public partial class CDx_FieldWeakening : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
		/// <summary>
		/// Default-Konstruktor für Designer.
		/// </summary>
		public CDx_FieldWeakening()
			: base()
		{
			// This Guid identifies the mask, so changing it makes it a different application.
			Guid = new Guid("8191a0f7-05d2-4d0d-b38b-805b25314b6f");
			Description = "Entry mask for field weakening";
			DesignedBy = "Alex Example";
			DesignedFor = "CDx";
			
			//Der Designer erkennt nur den Standard-Konstruktor.
			InitializeComponent();
		}
		
		/// <summary>
		/// Der notwendige Konstruktor für den Aufruf aus dem DriveServiceTool
		/// </summary>
		/// <param name="group"></param>
		public CDx_FieldWeakening(IDmObject group) : base(group)
		{
			// Only this path, and the args constructor that chains to it, binds ParaView. The
			// designer constructor never does.
			init();
		}

		/// <summary>
		/// args[0] must name a project child. An empty array throws before the base constructor
		/// runs.
		/// </summary>
		public CDx_FieldWeakening (string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}
		
		/// <summary>
		/// Hier wird die Applikation entwickelt im darunterliegenden Code.
		/// </summary>
		void init()
		{
			// InitializeComponent must run before paraView1 is used, because it creates paraView1.
			InitializeComponent();
			ParaView = (IFrame.IParaView) paraView1;
			paraView1.ParentControl = this;
		}
	}
}
