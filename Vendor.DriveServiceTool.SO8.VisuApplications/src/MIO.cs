using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;

using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	/// <summary>
	/// MIO I/O mask
	/// </summary>
	public partial class MIO : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
		/// <summary>
		/// Ctor for IDE use - entrance 1
		/// </summary>
		public MIO()
		{
			init();
		}

		/// <summary>
		/// Ctor for Appli entrance 2
		/// </summary>
		/// <param name="group"></param>
		public MIO(IDmObject group) : base(group)
		{
			init();

			// banner words replacing
			simpleAppliBanner1.RootObject = group;
			// Seeds the banner with the current global user level, because it is otherwise only
			// updated through OnUserlevelChanged and would keep the designer default of 0 until
			// the level next changes.
			simpleAppliBanner1.Level = BService.Instance.GlobalUserLevel;
		}

		private void init()
		{
			InitializeComponent();
			// InitializeComponent must run first; before it, paraView1 is null and the base
			// ParaView would be left unset.
			ParaView = paraView1;
			paraView1.ParentControl = this;
		}

		/// <summary>
		/// Ctor for Appli entrance 3
		/// </summary>
		/// <param name="args"></param>
		public MIO(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }


		/// <summary>
		/// Overriden baseclass method
		/// </summary>
		/// <param name="level"></param>
		public override void OnUserlevelChanged(uint level)
		{
			// Base handling runs before the banner is updated, so the banner reflects the level
			// only after the base class has processed it.
			base.OnUserlevelChanged(level);

			// banner words replacing
			simpleAppliBanner1.Level = level;
		}
  
    }
}
