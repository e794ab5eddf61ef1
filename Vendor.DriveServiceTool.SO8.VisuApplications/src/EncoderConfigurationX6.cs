/*
 * Shows a parameter page bound to a project object: the args constructor looks up args[0] in the
 * project and chains to the group constructor, which builds the designer controls and then gives
 * paraView1 to the base class.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using C1.Win.C1Chart;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	public partial class EncoderConfigurationX6 : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{

		#region initialization
 		/// <summary>
 		/// Builds the controls only; ParaView is not assigned, so this instance is not linked to a
 		/// group.
 		/// </summary>
 		public EncoderConfigurationX6()
		{
			InitializeComponent();
		}
		public EncoderConfigurationX6(IDmObject group) : base(group)
		{
			InitializeComponent();
			// This must come after InitializeComponent, because paraView1 is null until then.
			ParaView = paraView1;
			paraView1.ParentControl = this;
		}

		/// <summary>
		/// args needs at least one element; with an empty array, indexing throws before any control
		/// is built.
		/// </summary>
		public EncoderConfigurationX6(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) 
		{}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}
}
