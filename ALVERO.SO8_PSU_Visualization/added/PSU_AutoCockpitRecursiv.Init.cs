// Written for the gap of 055: PSU_AutoCockpitRecursiv(group) calls init, which its file does not hold;
// it builds the view as 039's LO_AutoCockpitRecursiv (the same cockpit for the LO) does.
using System.Collections;
using System.Drawing;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.PSU.Visualization
{
	public partial class PSU_AutoCockpitRecursiv
	{
		/// <summary>Lays the view out and lists the parameters of the linked group (and its subgroups if asked).</summary>
		private void init()
		{
			InitializeComponent();
			flowLayoutPanel1.Controls.Clear();
			ScopeBannerVisible = LinkObject.SearchFirst(typeof(ISignal)) != null;
			ParaView = paraView1;
			paraView1.ParentControl = this;
			BuildTiles();
		}

		/// <summary>Adds the tiles for the current RecursivParaSearch setting; its setter calls this again when it changes.</summary>
		private void BuildTiles()
		{
			ArrayList paras = new ArrayList();
			if (RecursivParaSearch) LinkObject.Search(typeof(IPara), paras);
			else foreach (IDmObject p in LinkObject.Childs) if (p is IPara) paras.Add(p);
			foreach (IPara p in paras)
				foreach (IDmObject subp in p.Childs)
				{
					SubParaFullLabel ele = new SubParaFullLabel((ISubPara)subp);
					flowLayoutPanel1.Controls.Add(ele);
					ele.Size = new Size(233, 63);
				}
			if (flowLayoutPanel1.Controls.Count > 0) flowLayoutPanel1.BackColor = flowLayoutPanel1.Controls[0].BackColor;
		}
	}
}
