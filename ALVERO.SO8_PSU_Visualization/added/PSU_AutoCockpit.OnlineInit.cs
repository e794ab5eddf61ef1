// Written for the gap of 055: PSU_AutoCockpit calls OnlineInit, which its file does not hold; it
// lists the parameters of the linked group as 039's LO_AutoCockpit (the same cockpit for the LO) does.
using System.Collections;
using System.Drawing;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.PSU.Visualization
{
	public partial class PSU_AutoCockpit
	{
		/// <summary>Rebuilds the field list (one SubParaFullLabel a sub-parameter) from the linked group.</summary>
		private void OnlineInit()
		{
			if (LinkObject == null) return;
			while (flowLayoutPanel1.Controls.Count > 0) flowLayoutPanel1.Controls[0].Dispose();
			ScopeBannerVisible = LinkObject.SearchFirst(typeof(ISignal)) != null;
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
