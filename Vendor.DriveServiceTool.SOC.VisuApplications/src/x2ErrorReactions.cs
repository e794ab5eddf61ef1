/*
 * Error-reaction settings page: the parameterless constructor only sets identity metadata and
 * builds the layout, while the group and argument constructors pass through the base group
 * constructor and init.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2ErrorReactions : SignedAppli
    {
		public x2ErrorReactions()
		{
			Guid = new Guid("4cc387eb-0c08-461c-8860-43a50534d871");
			Description = "Error reactions settings.";
			DesignedBy = "Jonas Weber";
			DesignedFor = "ServoOne CM";
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}
		public x2ErrorReactions(IDmObject group)
			: base(group)
		{
			init();
		}
		/// <summary>
		/// Resolves args[0] as a child of the current project; an empty array throws before the
		/// base constructor runs.
		/// </summary>
		public x2ErrorReactions(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}
		
		private void init()
		{
			// set the Context on the first main control
			InitializeComponent();

			// Must follow InitializeComponent, which creates paraView1.
			paraView1.ParentControl = this;
			ParaView = paraView1;
		}
    }
}
