/*
 * Holds a tree of named nodes that keeps each child's parent link in step with its parent's child
 * list, so that Path can walk upward. Add, Remove, RemoveAt, Clear and the AoNodes setter all set
 * or reset that link. XML serialization goes through AoNodes, and the parent links are restored
 * when the array is read back. ConvertToTreeNode copies the tree once into Windows Forms TreeNode
 * objects whose Tag points back to the source node.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class AObjectTreeNode : IObjectTreeNode
    {
        /// <summary>
        /// Created empty in the constructor and replaced only by the AoNodes setter, so it is never
        /// null after construction.
        /// </summary>
        private List<AObjectTreeNode> nodes;
        private AObjectTreeNode parent = null;
        private string text;
        private object tag;

        /// <summary>
        /// XmlSerializer writes and reads the children through this array property because Nodes is
        /// ignored. The getter returns a copy, so changing the array leaves the tree as it is. The
        /// setter takes the given items and sets their parent to this node.
        /// </summary>
        public AObjectTreeNode[] AoNodes
        {
            get
            {
                return nodes.ToArray();
            }
            set
            {
                nodes = new List<AObjectTreeNode>(value);
                foreach (AObjectTreeNode node in nodes)
                    node.parent = this;
            }
        }

        /// <summary>
        /// Like AoNodes, this returns a new array on each call, so callers cannot change the child
        /// list through it.
        /// </summary>
        [XmlIgnore()]
        public IObjectTreeNode[] Nodes
        {
            get
            {
                return nodes.ToArray();
            }
        }

        [XmlIgnore()]
        public IObjectTreeNode Parent
        {
            get
            {
                return parent;
            }
        }

        public string Path
        {
            get
            {
                // The texts are joined with dots from the root down; for root "A", child "B" and
                // grandchild "C", the grandchild's Path is "A.B.C". A root with empty text still
                // adds a leading dot, giving ".B".
                string result = Text;
                IObjectTreeNode parent = this.parent;
                while (parent != null)
                {
                    result = parent.Text + "." + result;
                    parent = parent.Parent;
                }
                return result;
            }
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public AObjectTreeNode()
        {
            nodes = new List<AObjectTreeNode>();
            parent = null;
            text = "";
            tag = null;
        }

        public AObjectTreeNode(string Text)
            : this()
        {
            text = Text;
        }

        public void Add(AObjectTreeNode node)
        {
            node.parent = this;
            nodes.Add(node);
        }

        public void Remove(AObjectTreeNode node)
        {
            // The removed node's parent is cleared only when it was actually in this list.
            if (nodes.Remove(node))
                node.parent = null;
        }

        public void RemoveAt(int index)
        {
            // An index out of range throws here, before the list or any parent link changes.
            nodes[index].parent = null;
            nodes.RemoveAt(index);
        }

        public void Clear()
        {
            foreach (AObjectTreeNode node in nodes)
                node.parent = null;
            nodes.Clear();
        }

        public object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        public TreeNode ConvertToTreeNode()
        {
            TreeNode treeNode = new TreeNode(this.Text);
            // Each TreeNode's Tag refers back to its source node, but later changes to this tree
            // are not copied into the TreeNodes.
            treeNode.Tag = this;
            this.MakeTree(treeNode, this);
            return treeNode;
        }

        private void MakeTree(TreeNode node, IObjectTreeNode objectNode)
        {
            // Children are visited depth-first in list order, so the TreeNode order matches the
            // child order.
            foreach (IObjectTreeNode item in objectNode.Nodes)
            {
                TreeNode treeNode = new TreeNode(item.Text);
                treeNode.Tag = item;
                node.Nodes.Add(treeNode);
                this.MakeTree(treeNode, item);
            }
        }
    }
}
