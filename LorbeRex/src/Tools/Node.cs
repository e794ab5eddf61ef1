// Written for a gap of this part: the nodes of the dispatch script (Config.DispachXml) that the
// main form runs at start. Each XML element becomes a node named after it (NodeHub picks the
// node class); its text is the node's original value, its "condition" attribute decides whether
// it runs. Proceed runs the children, takes the value and hands it to the parent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LorbeRex.Condition;

namespace LorbeRex.Tools
{
    public class Node
    {
        public string ClassName { get; private set; }
        public Node Parent { get; private set; }
        public List<Node> Nodes = new List<Node>();
        /// <summary>Result of the last Proceed; null before.</summary>
        public Variant Value;
        /// <summary>Values handed up by the children (DoAccumulate).</summary>
        public List<Variant> Accumulated = new List<Variant>();

        private Variant originalValue = new Variant((object)null);
        private string condition;

        public Node(Node parent) : this(null, parent) { }

        public Node(string name, Node parent)
        {
            ClassName = name;
            Parent = parent;
        }

        /// <summary>
        /// Reads the next element of reader with everything below it into this node (a root node
        /// without a name takes the document element). Returns the number of nodes read.
        /// </summary>
        public int Parse(XmlReader reader)
        {
            while (reader.NodeType != XmlNodeType.Element && reader.Read()) { }
            if (reader.NodeType != XmlNodeType.Element)
                return 0;
            if (ClassName == null)
                ClassName = reader.Name;
            condition = reader.GetAttribute(Config.Condition);
            int count = 1;
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return count;
            }
            reader.Read();
            string text = null;
            while (reader.NodeType != XmlNodeType.EndElement && !reader.EOF)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    Node child = new NodeHub().GetNode(reader.Name, this);
                    Nodes.Add(child);
                    count += child.Parse(reader);
                }
                else
                {
                    if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
                        text = (text ?? "") + reader.Value;
                    reader.Read();
                }
            }
            reader.Read();
            if (text != null)
                originalValue = new Variant(text.Trim());
            return count;
        }

        /// <summary>Number of nodes in this subtree, this node included.</summary>
        public int GetSteps()
        {
            return 1 + Nodes.Sum(n => n.GetSteps());
        }

        public virtual void Proceed()
        {
            if (!GetCondition())
                return;
            foreach (Node child in Nodes)
                child.Proceed();
            Value = GetOriginalValue();
            DoAccumulate();
        }

        public Variant GetOriginalValue()
        {
            return originalValue;
        }

        /// <summary>A node without condition runs; "false", "0" or "no" (any case) stop it.</summary>
        public bool GetCondition()
        {
            if (condition == null)
                return true;
            string c = condition.Trim().ToLowerInvariant();
            return !(c == "false" || c == "0" || c == "no");
        }

        /// <summary>Hands this node's value to its parent.</summary>
        public void DoAccumulate()
        {
            if (Parent != null)
                Parent.Accumulated.Add(Value);
        }
    }
}
