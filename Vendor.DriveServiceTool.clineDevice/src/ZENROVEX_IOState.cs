/*
 * Builds an application view whose designer layout shows IO bit indicators in two parameter
 * panels; the object and argument constructors also bind the designer's ParaView after layout.
 */
#region usings
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Visualisierung ZENROVEX-IO- Status
	/// </summary>
	public partial class ZENROVEX_IOState : Vendor.DriveServiceTool.ParaApplications.SingedSimpleAppli 
	{
		/// <summary>
		/// This constructor skips init, so ParaView is not bound to paraView1 here.
		/// </summary>
		public ZENROVEX_IOState()
		{
            // The Guid should not be changed during development
            Guid = new Guid("481d7f0b-b730-4dcb-8ecf-364dc42a89c1");
            Description = "Input- Ouptut state dialog for ZENROVEX.";
            this.DesignedBy = "Hans Beispiel";
            this.DesignedFor = "ZENROVEX";
			InitializeComponent();
		}

        public ZENROVEX_IOState(IDmObject obj)
            : base(obj)
        {
            InitializeComponent();
            // init must follow InitializeComponent, because paraView1 is created there.
            init();
        }
        /// <summary>
        /// Looks up args[0] through the project's ChildAt and chains to the object constructor; an
        /// empty array throws before any setup.
        /// </summary>
        public ZENROVEX_IOState(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

		
        private void init()
		{
			// Alle Serialisierungen beziehen sich auf diese ParaView.
			ParaView = paraView1;
			paraView1.ParentControl = this;
		}
    }
}
