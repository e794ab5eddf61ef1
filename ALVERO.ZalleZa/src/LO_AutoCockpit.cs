/*
 * Fills a scrolling, top-down panel with one SubParaFullLabel per sub-parameter of the parameters
 * under the linked object. OnlineInit rebuilds the panel from scratch when the control is built
 * with a group and on each user level change. RecursivParaSearch chooses between direct child
 * parameters only and a search of the whole subtree.
 */
namespace Vendor.DriveServiceTool.SE.ZalleZa
{
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.Interfaces;
	using Vendor.DriveServiceTool.IFrame;
    using ParaApplications;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using System.Collections;

	public partial class LO_AutoCockpit : SingedSimpleAppli
	{
		#region variables
        public bool recursivParaSearch;
		#endregion

		#region base methods
		public override void OnUserlevelChanged(uint level)
		{
            OnlineInit();
		}
		#endregion

		#region init
		public LO_AutoCockpit()
		{
			InitializeComponent();
            PostInitComponents();
		}

		// constructor using a given dm_object
		public LO_AutoCockpit(IDmObject group) : base(group)
		{
			InitializeComponent();
            PostInitComponents();
            OnlineInit();
		}

		private void PostInitComponents()
		{
			ParaView pv = new ParaView();
			Controls.Add(pv);
			pv.ParentControl = this;
			ParaView = pv;
		}

		private void OnlineInit()
		{
            if (LinkObject != null)
            {
                // Disposing a control removes it from the panel, so index 0 moves on to the next
                // control until the panel is empty.
                while (flowLayoutPanel1.Controls.Count > 0)
                    flowLayoutPanel1.Controls[0].Dispose();
                // The scope banner shows only when SearchFirst finds an ISignal under the linked
                // object.
                ScopeBannerVisible = LinkObject.SearchFirst(typeof(ISignal)) != null;
                // Takes only direct children that are IPara. Each of their children is cast to
                // ISubPara, so a child of any other type throws.
                if (!RecursivParaSearch)
                {
                    foreach (IDmObject o in LinkObject.Childs)
                    {

                        if (o is IPara)
                        {
                            foreach (IDmObject o2 in o.Childs)
                            {
                                SubParaFullLabel label = new SubParaFullLabel((ISubPara)o2);
                                flowLayoutPanel1.Controls.Add(label);
                                label.Size = new System.Drawing.Size(233, 63);
                            }
                        }
                    }
                }
                else
                {
                    ArrayList arraylist = new ArrayList();
                    LinkObject.Search(typeof(IPara), arraylist);
                    foreach (object o in arraylist)
                    {
                        foreach (IDmObject o2 in ((IPara)o).Childs)
                        {
                            SubParaFullLabel label = new SubParaFullLabel((ISubPara)o2);
                            flowLayoutPanel1.Controls.Add(label);
                            label.Size = new System.Drawing.Size(233, 63);
                        }

                    }
                }
            }
            // The panel takes the first label's back color; with no labels it keeps its own.
            if (flowLayoutPanel1.Controls.Count > 0)
                flowLayoutPanel1.BackColor = flowLayoutPanel1.Controls[0].BackColor;

		}

		public LO_AutoCockpit(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}


		#endregion

		#region Properties

        /// <summary>
        /// Read only by OnlineInit, so a value set after construction takes effect at the next user
        /// level change.
        /// </summary>
        [Description("If true, parameters of subgroups are involved")]
        [DefaultValue(false)]
        [Browsable(true)]
        [Localizable(true)]
        public bool RecursivParaSearch
        {
            get { return recursivParaSearch; }
            set
            {
                recursivParaSearch = value;
            }
        }
		#endregion
	}
}
