/*
 * A minimal tree node with a Nodes array, a Parent link, settable Text and Tag, and conversion to
 * a WinForms TreeNode.
 */
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IObjectTreeNode
	{
		Vendor.DriveServiceTool.Interfaces.IObjectTreeNode[] Nodes
		{
			get;
		}

		Vendor.DriveServiceTool.Interfaces.IObjectTreeNode Parent
		{
			get;
		}

		string Text
		{
			get; 
			set;
		}

		object Tag
		{
			get; 
			set;
		}
		
		TreeNode ConvertToTreeNode();
	}
}
