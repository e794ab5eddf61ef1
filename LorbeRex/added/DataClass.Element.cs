using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace LorbeRex
{
    public partial class DataClass
    {
        /// <summary>
        /// The other half of Element (written from its users): its place in the parameter tree and
        /// in the PMT description. A field node of the description names the function (SLS, Axis,
        /// ...), carries an ID attribute when the function exists more than once, and holds one
        /// child per parameter with its ByteOffs/BitOffs/BitLength in the configuration image.
        /// </summary>
        public partial class Element
        {
            public DataClass ParentClass = null;
            public Element Parent = null;
            public string MasterCategory = "";
            public XmlNode XML_Category = null;
            public XmlNode XML_FieldsWithID = null;
            public TreeNode Tree_Node = null;

            public string Name
            {
                get { return XML_FieldsWithID == null ? "" : XML_FieldsWithID.Name; }
            }

            /// <summary>The number of this function in the image (ID/Id attribute, else 0).</summary>
            public int ID
            {
                get
                {
                    int id;
                    XmlAttribute a = XML_FieldsWithID == null || XML_FieldsWithID.Attributes == null ? null
                        : (XML_FieldsWithID.Attributes["ID"] ?? XML_FieldsWithID.Attributes["Id"]);
                    return a != null && int.TryParse(a.Value, out id) ? id : 0;
                }
            }

            /// <summary>The title shown above the parameter grid: the tree text.</summary>
            public string Title
            {
                get { return Tree_Node != null ? Tree_Node.Text : Name; }
            }

            /// <summary>The controller's cycle time in seconds.</summary>
            public double Cycletime
            {
                get { return smx_cfg.SMX_ZYKLUSZEIT_SEK; }
            }

            /// <summary>The mode of the element (its "modus" parameter) as text.</summary>
            public string Value
            {
                get
                {
                    double d;
                    return GetParameterValue("modus", out d) ? d.ToString() : "";
                }
            }

            public List<Parameter> ActiveParameters
            {
                get
                {
                    List<Parameter> l = new List<Parameter>();
                    foreach (Parameter p in Parameters) if (p.IsUsed && p.Visible) l.Add(p);
                    return l;
                }
            }

            public bool ParameterExists(string name)
            {
                return FindParameter(name) != null;
            }

            /// <summary>The shown (decoded) value of the parameter name of this element.</summary>
            public bool GetParameterValue(string name, out double value)
            {
                Parameter p = FindParameter(name);
                value = p == null ? 0 : p.Val;
                return p != null;
            }

            /// <summary>The raw value of the parameter name as it stands in the configuration image.</summary>
            public bool GetParameterConfigurationValue(string name, out double value)
            {
                Parameter p = FindParameter(name);
                value = p == null ? 0 : p.NormParamValue(Device.Cfg);
                return p != null;
            }

            private Parameter FindParameter(string name)
            {
                foreach (Parameter p in Parameters)
                    if (string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)) return p;
                return null;
            }

            /// <summary>This element or the one below it that owns node.</summary>
            public Element Find(TreeNode node)
            {
                if (node == null) return null;
                if (Tree_Node == node) return this;
                foreach (Element e in Childs)
                {
                    Element f = e.Find(node);
                    if (f != null) return f;
                }
                return null;
            }

            private Element Root
            {
                get { Element e = this; while (e.Parent != null) e = e.Parent; return e; }
            }

            /// <summary>The axis module (top AchsBG element) this element belongs to, else null.</summary>
            public Element MyAchsBG
            {
                get
                {
                    Element r = Root;
                    return string.Equals(r.MasterCategory, "ACHSBG", StringComparison.OrdinalIgnoreCase) ? r : null;
                }
            }

            /// <summary>The axis element of this element: itself, an ancestor, or the axis with GetAxisID.</summary>
            public Element MyAxis
            {
                get
                {
                    for (Element e = this; e != null; e = e.Parent)
                        if (string.Equals(e.Name, "Axis", StringComparison.OrdinalIgnoreCase)) return e;
                    int axis = GetAxisID;
                    if (axis < 0 || ParentClass == null || ParentClass.AchsBG == null) return null;
                    List<Element> all = ParentClass.AchsBG.TotalAxis;
                    return axis < all.Count ? all[axis] : null;
                }
            }

            /// <summary>Axis number over all modules (0-based), -1 for an element tied to no axis.</summary>
            public int GetAxisID
            {
                get
                {
                    int axis;
                    XmlAttribute a = XML_FieldsWithID == null || XML_FieldsWithID.Attributes == null ? null : XML_FieldsWithID.Attributes["Axis"];
                    if (a != null && int.TryParse(a.Value, out axis)) return axis;
                    if (string.Equals(Name, "Axis", StringComparison.OrdinalIgnoreCase) && ParentClass != null && ParentClass.AchsBG != null)
                    {
                        int i = ParentClass.AchsBG.TotalAxis.IndexOf(this);
                        if (i >= 0) return i;
                    }
                    return Parent != null ? Parent.GetAxisID : -1;
                }
            }

            /// <summary>Axis number inside its module (0 or 1), -1 for none.</summary>
            public int GetInternalAxisID
            {
                get
                {
                    Element axis = null;
                    for (Element e = this; e != null; e = e.Parent)
                        if (string.Equals(e.Name, "Axis", StringComparison.OrdinalIgnoreCase)) { axis = e; break; }
                    return axis != null ? axis.ID : (GetAxisID < 0 ? -1 : GetAxisID % smx_cfg.ANZAHL_AXIS);
                }
            }

            public int GetAchsBGID
            {
                get { Element m = MyAchsBG; return m != null ? m.ID : 0; }
            }

            /// <summary>Module number of the axis as the scope counts devices.</summary>
            public byte DeviceNo
            {
                get { return (byte)GetAchsBGID; }
            }

            public byte AxisNo
            {
                get { return (byte)Math.Max(0, GetInternalAxisID); }
            }

            /// <summary>Unit of the axis (1-based index into smx_cfg.Einheit_*), 0 when unknown.</summary>
            public short Einheit
            {
                get
                {
                    double d = 0;
                    Element axis = MyAxis;
                    if (axis != null) axis.GetParameterValue("Einheit", out d);
                    return (short)d;
                }
            }

            /// <summary>Byte offset of the module's record (General_flags sits 2 bytes into it), -1 if unknown.</summary>
            private int RecordOffset
            {
                get
                {
                    int offset;
                    if (XML_FieldsWithID != null && XML_FieldsWithID["General_flags"] != null && XML_FieldsWithID["General_flags"]["ByteOffs"] != null
                        && int.TryParse(XML_FieldsWithID["General_flags"]["ByteOffs"].InnerText, out offset))
                        return offset - 2;
                    return -1;
                }
            }

            /// <summary>Where this element's module (a supervision function: its axis's module) keeps its periphery (axes, analog, adder) in the image.</summary>
            public int PeripherieByteOffset
            {
                get
                {
                    Element m = MyAchsBG ?? (MyAxis != null ? MyAxis.MyAchsBG : null);
                    if (m == null || m.RecordOffset < 0) return 0;
                    if (ParentClass != null && ParentClass.CompactCase)
                        return m.RecordOffset + (int)Marshal.OffsetOf(typeof(smx_cfg.SMXAchsbaugruppe_TYP), "Peripherie");
                    return m.RecordOffset;
                }
            }

            public int PeripherieByteLength
            {
                get
                {
                    if (ParentClass != null && ParentClass.CompactCase) return Marshal.SizeOf(typeof(smx_cfg.SMXConfigPeripherie_TYP));
                    return Marshal.SizeOf(typeof(smx100_cfg.SMXAchsbaugruppe_TYP));
                }
            }

            /// <summary>The periphery bytes of this module in Configuration; null when it has none.</summary>
            public byte[] Achs_PeripherieStruct(byte[] Configuration)
            {
                if (Configuration == null || RecordOffset < 0) return null;
                return new BinFileHandler(Configuration).Getbytes(PeripherieByteOffset, PeripherieByteLength);
            }

            public void Dispose()
            {
                GC.SuppressFinalize(this);
            }
        }
    }
}
