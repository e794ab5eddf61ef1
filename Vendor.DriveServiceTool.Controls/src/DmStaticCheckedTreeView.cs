using System;
using System.Collections;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
	public class DmStaticCheckedTreeView : DmStaticTreeView
	{
		private ArrayList checkedResult;

		public DmStaticCheckedTreeView()
			: base()
		{
			this.treeView1.CheckBoxes = true;
			this.treeView1.AfterCheck +=new TreeViewEventHandler(treeView1_AfterCheck);
		}

		/// <summary>
		/// Setting a child's Checked raises AfterCheck again, so a check cascades down through
		/// every level of the branch.
		/// </summary>
		void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
		{
			foreach( TreeNode node in e.Node.Nodes)
			{
				node.Checked = e.Node.Checked;
			}
		}

		public DmStaticCheckedTreeView(IDmObject root)
			: base(root)
		{
			this.treeView1.CheckBoxes = true;
			this.treeView1.AfterCheck += new TreeViewEventHandler(treeView1_AfterCheck);
		}
		public DmStaticCheckedTreeView(IDmObject root, uint level)
			: base(root, level)
		{
			this.treeView1.CheckBoxes = true;
			this.treeView1.AfterCheck += new TreeViewEventHandler(treeView1_AfterCheck);
		}

		/// <summary>
		/// Add an IDmObject to root node
		/// </summary>
		/// <param name="obj"></param>
		///  <returns>Handle of the new node</returns>
		public new TreeNode Add(IDmObject obj)
		{
			// A newly added node and all of its children start out checked.
			TreeNode result = base.Add(obj);
			SetAllCheckedStatus(result, true);
			
			return result;
		}

		/// <summary>
		/// Add an IDmObject to root node without adding any elements
		/// </summary>
		/// <param name="obj"></param>
		///  <returns>Handle of the new node</returns>
		public new TreeNode AddBranch(IDmObject obj)
		{
			TreeNode result = base.AddBranch(obj);
			SetAllCheckedStatus(result, true);
			
			return result;
		}


		/// <summary>
		/// Add an IDmObject to a node
		/// </summary>
		/// <param name="obj"></param>
		public new TreeNode Add(IDmObject obj, ObjectNode nodeParent)
		{
			TreeNode result = base.Add(obj, nodeParent);
			SetAllCheckedStatus(result, true);
			
			return result;
		}

		/// <summary>
		/// Each assignment also raises AfterCheck, which sets the children once more to the same
		/// status.
		/// </summary>
		private void SetAllCheckedStatus(TreeNode node, bool status)
		{
			node.Checked = status;
			foreach (TreeNode child in node.Nodes)
			{
				SetAllCheckedStatus(child, status);
			}
		}


		/// <summary>
		/// Returns IDMObjects by CheckedStatus
		/// </summary>
		/// <param name="obj">parent</param>
		/// <param name="status"></param>
		/// <returns></returns>
		public IDmObject[] GetAllByCheckedStatus(IDmObject obj, bool status)
		{
			TreeNode node = this.SearchNodeOf(obj);

			if (node != null)
			{
				return GetAllByCheckedStatus(node, status);
			}

			return new IDmObject[0];
		}

		/// <summary>
		/// Returns IDMObjects by CheckedStatus
		/// </summary>
		/// <param name="obj">parent</param>
		/// <param name="status"></param>
		/// <returns></returns>
		public IDmObject[] GetAllByCheckedStatus(IDmObject obj, bool status, Type type)
		{
			TreeNode node = this.SearchNodeOf(obj);

			if (node != null)
			{
				return GetAllByCheckedStatus(node, status, type);
			}

			return new IDmObject[0];
		}


		/// <summary>
		/// Returns IDMObjects by CheckedStatus
		/// </summary>
		/// <param name="node">node that is parent</param>
		/// <param name="status"></param>
		/// <param name="type">type to return</param>
		/// <returns></returns>
		public IDmObject[] GetAllByCheckedStatus(TreeNode node, bool status, Type type)
		{
			IDmObject[] nodes = GetAllByCheckedStatus(node, status);

			ArrayList ret = new ArrayList(nodes.Length);

			foreach (IDmObject obj in nodes)
			{
				try
				{
					// A type matches only when the object implements an interface of that full
					// name; GetInterface throws for names found more than once, and the catch
					// drops such objects.
					if (obj.GetType().GetInterface(type.ToString()) == type)
					{
						ret.Add(obj);
					}
				}
				catch (Exception) { }
			}

			return (IDmObject[])ret.ToArray(typeof(IDmObject));

		}


		/// <summary>
		/// Returns IDMObjects by CheckedStatus
		/// </summary>
		/// <param name="node">node that is parent</param>
		/// <param name="status"></param>
		/// <returns></returns>
		public IDmObject[] GetAllByCheckedStatus(TreeNode node, bool status)
		{
			// The result list is a shared field, so concurrent or nested calls on one instance
			// would mix their results.
			checkedResult = new ArrayList();

			getAllByCheckedStatus(node, status);

			return (IDmObject[])checkedResult.ToArray(typeof(IDmObject));
		}

		/// <summary>
		/// The walk is depth-first, parent before children, and it includes the starting node
		/// itself when its status matches.
		/// </summary>
		private void getAllByCheckedStatus(TreeNode node, bool status)
		{			
			if (node.Checked == status)
			{
				// Every node in the tree is assumed to be an ObjectNode; any other node type
				// yields a null reference exception here.
				checkedResult.Add((node as ObjectNode).DmObject);
			}

			foreach (TreeNode child in node.Nodes)
			{
				this.getAllByCheckedStatus(child, status);
			}
		}
	}
}
