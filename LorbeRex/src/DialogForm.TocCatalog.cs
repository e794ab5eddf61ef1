/*
 * Sets up the diagnosis and scope controls inside their tab pages and turns a device's TOC
 * structure tree into parameter catalog XML inside MyParentClass.LorbeRex_pmt_xml_org. For the
 * catalog, BuildTocoffsets walks TocHead entries recursively and hands each structure to
 * BuildXMLCat. BuildXMLCat finds the ClassID_Def for that structure and AssembleXMLCat finds or
 * creates a category node and an optional item node under the document element. SubNodeTraverse
 * and SubNodeParameter then expand the matching StructureDefinitions entry into parameter elements
 * with absolute byte offsets. Every catalog method reads and writes that one shared document,
 * whose root must hold a StructureDefinitions element.
 */
using System;
using System.Windows.Forms;
using AlneZo;
using ConnectionClassLibrary;
using System.Drawing;
using System.Xml;
using Diagnosis;
using Scope;
using TocExtractor;
using ConnectionClassLibrary.SSL_Comms;
using System.Timers;

namespace LorbeRex
{
    /// <summary>
    /// Instance of dialog form for device interface
    /// </summary>
    public partial class DialogForm : Form
    {
        /// <summary>
        /// Get name of serial number of devices
        /// </summary>
        private string DeviceId
        {
            get
            {
                // Yields null while there is no connection object; this value is what both init
                // methods pass to DynEnums.ValueOf when resolving device type names.
                return ConnectClass == null ? null : ConnectClass.DeviceId;
            }
        }

        /// <summary>
        /// Each event stores its subscribers directly on a backing delegate field (here
        /// MediaStatus_event), so invoking that field reaches everyone added through this event.
        /// </summary>
        public event EventHandler MediaStatusChanged
        {
            add { MediaStatus_event += value; }
            remove { MediaStatus_event -= value; }
        }
        public event EventHandler Device_LockChanged
        {
            add { DeviceLock_event += value; }
            remove { DeviceLock_event -= value; }
        }
        public event EventHandler Device_DU_LockChanged
        {
            add { Device_DU_Lock_event += value; }
            remove { Device_DU_Lock_event -= value; }
        }
        public event EventHandler LockStatusChanged
        {
            add { LockStatus_event += value; }
            remove { LockStatus_event -= value; }
        }

        /// <summary>
        /// Initialize system diagnosis control
        /// </summary>
        /// <returns>true if successful, else false</returns>
        public bool InitDiagnosisControl()
        {
            // A disabled diagnosis reports success without creating a control, so callers cannot
            // tell "disabled" apart from "initialized".
            if (MyParentClass.StartupParameter.DisableDiagnosis)
                return true;

            // Any exception returns false; steps already done before the throw, such as adding the
            // control to the tab page, stay in place.
            try
            {
                DiagnosisControl = new DiagnosisControl(MyParentClass.StartupParameter.DisableDiagnosisEncoders);
                this.DiagtabPage.Controls.Add(this.DiagnosisControl);
                this.DiagnosisControl.CurrentAxis = 1;
                this.DiagnosisControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.DiagnosisControl.LanguageID = 0;
                this.DiagnosisControl.Location = new System.Drawing.Point(3, 3);
                this.DiagnosisControl.Name = "DiagnosisControl";
                this.DiagnosisControl.Size = new System.Drawing.Size(1022, 517);
                // The device and axis handlers are attached on every call, together with a new
                // control instance.
                this.DiagnosisControl.OnDeviceChange += new DiagnosisControl.DeviceEventHandler(DiagnosisControl_OnDeviceChange);
                this.DiagnosisControl.OnAxisChange += new DiagnosisControl.AxisEventHandler(DiagnosisControl_OnAxisChange);
                this.DiagnosisControl.TabIndex = 0;
                DiagnosisControl.SetConnection = ConnectClass;
                // Only in the Device showing case is the control registered in the parent's
                // DiagControls list and given the function block and block listener.
                if (Config.FormCase == Config.ShowingCase.Device)
                {
                    if (MyParentClass.ActiveFunctionBlock)
                        DiagnosisControl.ActivateFunctionBlock();
                    if (MyParentClass.BlockEventHandler != null)
                        DiagnosisControl.BlockValueAddListener(MyParentClass.BlockEventHandler);
                    MyParentClass.DiagControls.Add(DiagnosisControl);
                }
                // Device type is matched against the value DynEnums gives for the name under this
                // connection's DeviceId. SCP devices get logbook and FBus, and Modular devices get
                // the SDDC info and blink features, each gated by its own config flag.
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.SCP", this.DeviceId))
                {
                    DiagnosisControl.ActivateLogBook();
                    DiagnosisControl.ActivateFBus();
                }
 
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
                {
                    if (Config.SDDCInfoActivate)
                        DiagnosisControl.ActivateSDDCInfo();
                    if (Config.BlinkDeviceActivate)
                        DiagnosisControl.ActivateBlinkDevice();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Initialize scope control
        /// </summary>
        /// <returns>true if successful, else false</returns>
        public bool initScopeControl(bool InAnalogFunctions = true)
        {
            // As with diagnosis, a disabled scope returns true and creates nothing.
            if (MyParentClass.StartupParameter.DisableScope)
                return true;
            try
            {
                // The analog-functions flag goes both to the constructor and to the schema combo
                // box setup. Device type and sub id are assigned before that setup runs.
                ScopeControl = new ScopeControl(InAnalogFunctions);
                ScopeControl.Device_Type = MyParentClass.Device_Type;
                ScopeControl.DeviceSubId = MyParentClass.DeviceId;
                ScopeControl.InitSchemaComboBox(InAnalogFunctions);
                this.ScopetabPage.Controls.Add(this.ScopeControl);
                this.ScopeControl.CurrentAccessID = 1;
                this.ScopeControl.CurrentAxis = 1;
                // The default schema is the SCP encoder schema for SCP devices and the speed
                // encoder schema for every other type.
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.SCP", this.DeviceId))
                    this.ScopeControl.CurrentSchema = ScopeControl.ScopeType.eEncoderSCP;
                else this.ScopeControl.CurrentSchema = ScopeControl.ScopeType.eSpeedEncoder;
                this.ScopeControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ScopeControl.LanguageID = 0;
                this.ScopeControl.Location = new System.Drawing.Point(0, 0);
                this.ScopeControl.Name = "ScopeControl";
                this.ScopeControl.Size = new System.Drawing.Size(1028, 523);
                this.ScopeControl.SplitterDistance = 291;
                this.ScopeControl.TabIndex = 0;
                this.ScopeControl.OnDeviceChange += new ScopeControl.DeviceEventHandler(ScopeControl_OnDeviceChange);
                this.ScopeControl.OnAxisChange += new ScopeControl.AxisEventHandler(ScopeControl_OnAxisChange);
                this.ScopeControl.OnAccessIDChange += new ScopeControl.AccessIDEventHandler(ScopeControl_OnAccessIDChange);
                ScopeControl.SetConnection = ConnectClass;

                // ExtendedPI is copied only when extended startup parameters exist; otherwise the
                // control keeps whatever value it already has.
                if (MyParentClass.StartupParameter_Ex != null)
                    ScopeControl.ExtendedPI = MyParentClass.StartupParameter_Ex.ExtendedPI;

                // For these four device ids the control is limited to one device, 64 access IDs
                // and 3 axes. Other devices keep the control's own limits. The id here comes from
                // the parent, not from the connection.
                if (MyParentClass.DeviceId == "ID_Dev_CYVONEX" || MyParentClass.DeviceId == "ID_Dev_SDC_1A" || MyParentClass.DeviceId == "ID_Dev_SDC_2A" || MyParentClass.DeviceId == "ID_Dev_SDC_3A")
                {
                    ScopeControl.MaxDevice = 1;
                    ScopeControl.MaxAccessID = 64;
                    ScopeControl.MaxAxis = 3;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Expands the definition named by SubNode's Struct attribute into item, creating item when
        /// none is given. Offsets accumulate down the nesting. For example, with ShiftOffset 4 and
        /// Offset="8", the children are built with shift 12, and SubNodeParameter later adds
        /// tocs.Offset. The same tocs is passed all the way down, so every byte offset is relative
        /// to that one structure.
        /// </summary>
        private XmlNode SubNodeTraverse(CStruct tocs, XmlNode SubNode, int ShiftOffset = 0, XmlNode item = null)
        {
            if (item == null)
                item = MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, SubNode.Name, "");
            XmlNode rootNode = MyParentClass.LorbeRex_pmt_xml_org.DocumentElement;
            XmlNode StructNodes = rootNode["StructureDefinitions"];
            // SubNode must carry a Struct attribute; without it this line throws a
            // NullReferenceException.
            string struct_name = SubNode.Attributes["Struct"].Value;
            int offset = 0;

            // An unknown structure name returns item unchanged instead of failing.
            if (StructNodes[struct_name] == null)
                return item;
            // An Offset that does not parse leaves offset at 0, because TryParse writes 0 on
            // failure.
            if (SubNode.Attributes["Offset"] != null)
                int.TryParse(SubNode.Attributes["Offset"].Value, out offset);

            // ArrayIndex becomes an Id attribute on the output node; an unparseable value gives Id
            // "0".
            if (SubNode.Attributes["ArrayIndex"] != null)
            {
                int aidx = 0;
                int.TryParse(SubNode.Attributes["ArrayIndex"].Value, out aidx);
                XmlAttribute attribute = MyParentClass.LorbeRex_pmt_xml_org.CreateAttribute("Id");
                attribute.InnerText = aidx.ToString();
                item.Attributes.Append(attribute);
            }

            // Definition children that have a Struct attribute are nested structures and recurse,
            // while all other children become leaf parameter elements.
            foreach (XmlNode subsub in StructNodes[struct_name])
            {
                if ((subsub.Attributes["Struct"] != null) && (subsub.Attributes["Struct"].Value != null))
                    item.AppendChild(SubNodeTraverse(tocs, subsub, ShiftOffset + offset));
                else
                    item.AppendChild(SubNodeParameter(tocs, subsub, ShiftOffset + offset));
            }
            return item;
        }

        /// <summary>
        /// Depth-first search for the offset of the first STRUCT whose TypeName matches, ignoring
        /// case. It descends only through ARRAY nodes and casts every array element to CStruct. A
        /// result of 0 means "not found", so a match located at offset 0 is treated as a miss and
        /// the search goes on.
        /// </summary>
        private int GetStructureOffset(CStruct tocs, string StructureName)
        {
            int offset = 0;
            if ((tocs.CDataType == CDataType.STRUCT) && (tocs.TypeName.ToUpper() == StructureName.ToUpper()))
                return tocs.Offset;
            else
                if (tocs.CDataType == CDataType.ARRAY)
                {
                    foreach (CStruct child in tocs.DataList)
                    {
                        offset = GetStructureOffset(child, StructureName);
                        if (offset != 0)
                            return offset;
                    }
                }
            return offset;
        }

        /// <summary>
        /// Builds one leaf parameter element named like SubNode. ByteOffs is tocs.Offset + Offset
        /// attribute + ShiftOffset; for example, 100 + 2 + 12 gives "114". Each child of the
        /// definition is copied as an element with the same name and only its InnerText, so
        /// attributes and nested markup are flattened to text.
        /// </summary>
        private XmlNode SubNodeParameter(CStruct tocs, XmlNode SubNode, int ShiftOffset = 0)
        {
            XmlNode rootNode;
            XmlNode byteOffs;
            XmlNode bitOffs;
            XmlNode bitLen;
            XmlNode depNode;
            int offset = 0, bitlength = 0, condionOffset = 0;
            rootNode = MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, SubNode.Name, "");
            byteOffs = MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, "ByteOffs", "");
            bitOffs = MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, "BitOffs", "");
            if (SubNode.Attributes["Offset"] != null)
                int.TryParse(SubNode.Attributes["Offset"].InnerText, out offset);
            byteOffs.InnerText = (tocs.Offset + offset + ShiftOffset).ToString();
            // BitOffs defaults to 0, and BitLength defaults to 0 when the attribute is missing or
            // unparseable.
            bitOffs.InnerText = "0";
            if (SubNode.Attributes["BitLength"] != null)
                int.TryParse(SubNode.Attributes["BitLength"].InnerText, out bitlength);
            bitLen = MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, "BitLength", "");
            bitLen.InnerText = bitlength.ToString();

            // ByteOffs is appended first, so it always comes before the copied children.
            rootNode.AppendChild(byteOffs);

            XmlNode localNode;
            foreach (XmlNode subsub in SubNode.ChildNodes)
            {
                localNode = MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, subsub.Name, "");
                localNode.InnerText = subsub.InnerText;
                rootNode.AppendChild(localNode);
            }

            // The defaults are added only when the definition did not supply its own child of that
            // name, so a definition value wins. Added defaults come after the copied children.
            if (rootNode["BitOffs"] == null)
                rootNode.AppendChild(bitOffs);

            if(rootNode["BitLength"] == null)
                rootNode.AppendChild(bitLen);

            
            // Both attributes are required. The result is the absolute offset followed directly by
            // the condition text; for example, tocs.Offset 100, shift 12, conditionoffset 3 and
            // condition "X" give "115X".
            if ((SubNode.Attributes["condition"] != null) && (SubNode.Attributes["conditionoffset"] != null))
            {
                condionOffset = 0;
                int.TryParse(SubNode.Attributes["conditionoffset"].Value, out condionOffset);
                XmlAttribute condition = MyParentClass.LorbeRex_pmt_xml_org.CreateAttribute("condition");
                condition.Value = (tocs.Offset + ShiftOffset + condionOffset).ToString() + SubNode.Attributes["condition"].Value;
                rootNode.Attributes.Append(condition);
            }

            // conditionParam is passed through verbatim, with no offset adjustment.
            if (SubNode.Attributes["conditionParam"] != null)
            {
                XmlAttribute conditionParam = MyParentClass.LorbeRex_pmt_xml_org.CreateAttribute("conditionParam");
                conditionParam.Value = SubNode.Attributes["conditionParam"].Value;
                rootNode.Attributes.Append(conditionParam);
            }

            // Each comma-separated dependency number is shifted by the offset of the named
            // structure found under tocs, or by 0 when it is not found. For example, "4,10" with
            // offset 200 gives "204,210". Entries that do not parse are skipped, and
            // dependencyStruct without dependency adds nothing.
            if (SubNode.Attributes["dependencyStruct"] != null)
            {
                int offs = GetStructureOffset(tocs, SubNode.Attributes["dependencyStruct"].Value);
                if (SubNode.Attributes["dependency"] != null)
                {
                    string[] deps = SubNode.Attributes["dependency"].Value.Split(',');
                    depNode = MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, "dependency", "");
                    for (int i = 0; i < deps.Length; i++)
                    {
                        int dep = 0;
                        if (int.TryParse(deps[i], out dep))
                        {
                            dep += offs;
                            depNode.InnerText += dep.ToString();
                            if (i != deps.Length - 1)
                                depNode.InnerText += ",";
                        }
                    }
                    rootNode.AppendChild(depNode);
                }
            }
            return rootNode;
        }

        /// <summary>
        /// Nothing happens unless StructureDefinitions holds an element named after tocs.TypeName;
        /// in that case sub-structures are not rendered either. Sub-structures are rendered first
        /// through Render_Subdata, which can recurse back into this method. If PMT_Cat is empty,
        /// only that sub-structure output is produced.
        /// </summary>
        private void AssembleXMLCat(CStruct tocs, ClassID_Def CID, int Index = 0)
        {
            XmlNode rootNode;
            XmlNode item;
            XmlNode StructNodes;
            rootNode = MyParentClass.LorbeRex_pmt_xml_org.DocumentElement;
            StructNodes = rootNode["StructureDefinitions"];

            if (StructNodes[tocs.TypeName] == null)
                return;

            foreach (ClassID_Def subtype in CID.Sub_Struct)
                foreach (CData data in tocs.DataList)
                    if (data.Name == subtype.CStruct)
                        Render_Subdata(data, subtype);

            if (CID.PMT_Cat == "")
                return;
            int idx = Index;

            // For a DEVICE category (case-insensitive), the Id is the count of existing top-level
            // nodes with exactly this name and an Axis attribute; two such nodes give idx 2. Other
            // categories use the caller's Index.
            if (CID.PMT_Cat.ToUpper() == "DEVICE")
            {
                idx = 0;
                foreach (XmlNode parnode in rootNode)
                    if ((parnode.Name == CID.PMT_Cat) && (parnode.Attributes["Axis"] != null))
                        idx++;
            }

            // rootNode is reused as a cursor. It moves to the first top-level category node that
            // has Axis and no Id, which is the node new items are appended to.
            foreach (XmlNode parnode in rootNode)
            {
                if ((parnode.Name == CID.PMT_Cat) && (parnode.Attributes["Axis"] != null) && (parnode.Attributes["Id"] == null))
                {
                    rootNode = parnode;
                    break;
                }
            }
            // If the cursor never moved, no suitable category exists, so one is created with
            // Axis="0".
            if (rootNode == MyParentClass.LorbeRex_pmt_xml_org.DocumentElement)
            {
                XmlNode node = MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, CID.PMT_Cat, "");
                node.Attributes.Append(MyParentClass.LorbeRex_pmt_xml_org.CreateAttribute("Axis"));
                node.Attributes["Axis"].InnerText = "0";
                if (rootNode[CID.PMT_Cat] == null)
                    rootNode.AppendChild(node);
                // When a node of this name already exists, the new node is appended anyway so
                // there is one with Axis and no Id. If the first append already ran, this check
                // sees the new node attached and does not append again.
                if (node.ParentNode == null)
                    rootNode.AppendChild(node);
                rootNode = node;
            }
            // A non-empty PMT_name adds an item element under the category, and that element
            // receives the attributes and parameters. Otherwise they go on the category node
            // itself.
            if (CID.PMT_name != "")
            {
                item = MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, CID.PMT_name, "");
                rootNode.AppendChild(item);
                rootNode = item;
            }

            if (StructNodes == null)
                return;
            if (StructNodes[tocs.TypeName] == null)
                return;
            // Only the attribute names on the definition matter. Their values come from the TOC:
            // PeripherieByteOffset from tocs.Offset, PeripherieByteLength from tocs.Size, and Id
            // from idx.
            foreach (XmlAttribute attribute in StructNodes[tocs.TypeName].Attributes)
            {
                if (attribute.Name == "PeripherieByteOffset")
                {
                    XmlAttribute att1 = MyParentClass.LorbeRex_pmt_xml_org.CreateAttribute("PeripherieByteOffset");
                    att1.InnerText = tocs.Offset.ToString();
                    rootNode.Attributes.Append(att1);
                }
                if (attribute.Name == "PeripherieByteLength")
                {
                    XmlAttribute att2 = MyParentClass.LorbeRex_pmt_xml_org.CreateAttribute("PeripherieByteLength");
                    att2.InnerText = tocs.Size.ToString();
                    rootNode.Attributes.Append(att2);
                }
                if (attribute.Name == "Id")
                {
                    XmlAttribute att3 = MyParentClass.LorbeRex_pmt_xml_org.CreateAttribute("Id");
                    att3.InnerText = idx.ToString();
                    rootNode.Attributes.Append(att3);
                }
            }

            // Fills rootNode in place, starting at shift 0. The definition element itself must
            // carry a Struct attribute naming the definition whose children are expanded.
            SubNodeTraverse(tocs, StructNodes[tocs.TypeName], 0, rootNode);
        }

        /// <summary>
        /// Arrays are flattened recursively. Only STRUCT members whose Name equals the type's
        /// PMT_Cat are assembled, and each is assembled with Index 0.
        /// </summary>
        private void Render_Subdata(CData data, ClassID_Def type)
        {
            if (data.CDataType == CDataType.ARRAY)
                foreach (CData subdata in (data as CArray).DataList)
                    Render_Subdata(subdata, type);
            if ((data.CDataType == CDataType.STRUCT) && (data.Name == type.PMT_Cat))
                AssembleXMLCat(data as CStruct, type);
        }

        /// <summary>
        /// The ClassId lookup uses the structure's instance Name, while AssembleXMLCat looks up the
        /// definition by TypeName. A structure with no ClassId entry is skipped silently.
        /// </summary>
        private void BuildXMLCat(CStruct tocs, int Index = 0)
        {
            if (!MyParentClass.ClassId_Definitions.ContainsKey(tocs.Name))
                return;

            ClassID_Def CID = MyParentClass.ClassId_Definitions[tocs.Name];
            AssembleXMLCat(tocs, CID, Index);
        }

        private void BuildTocHeaderoffsets(TocHead toc)
        {
            // The "HEAD" key must exist; the dictionary indexer throws KeyNotFoundException
            // otherwise.
            ClassID_Def CID = MyParentClass.ClassId_Definitions["HEAD"];
            XmlNode rootNode = MyParentClass.LorbeRex_pmt_xml_org.DocumentElement;
            XmlNode StructNodes = rootNode["StructureDefinitions"];
            if (CID.PMT_Cat == "")
                return;
            // The category node is found or created as in AssembleXMLCat: the first top-level node
            // with Axis and no Id, otherwise a new one with Axis="0".
            foreach (XmlNode parnode in rootNode)
            {
                if ((parnode.Name == CID.PMT_Cat) && (parnode.Attributes["Axis"] != null) && (parnode.Attributes["Id"] == null))
                {
                    rootNode = parnode;
                    break;
                }
            }
            if (rootNode == MyParentClass.LorbeRex_pmt_xml_org.DocumentElement)
            {

                XmlNode node = MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, CID.PMT_Cat, "");
                node.Attributes.Append(MyParentClass.LorbeRex_pmt_xml_org.CreateAttribute("Axis"));
                node.Attributes["Axis"].InnerText = "0";
                if (rootNode[CID.PMT_Cat] == null)
                    rootNode.AppendChild(node);
                if (rootNode[CID.PMT_Cat].Attributes["Axis"] == null)
                    rootNode.AppendChild(node);
                rootNode = node;
            }

            // item is either a new element named PMT_name or, when that name is empty, the
            // category node itself.
            XmlNode item = CID.PMT_name != "" ? MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, CID.PMT_name, "") : rootNode;
            if (CID.PMT_name != "")
            {
                rootNode.AppendChild(item);
                rootNode = item;
            }

            if (StructNodes == null)
                return;
            if (StructNodes[CID.Name] == null)
                return;

            // The "Struct" attribute is read from the header structure definition, as
            // SubNodeTraverse does for its definition node.
            string struct_name = StructNodes[CID.Name].Attributes["Struct"].Value;
            int offset = 0;
            if (StructNodes[struct_name] == null)
                return;

            if (item.Attributes["Offset"] != null)
                int.TryParse(item.Attributes["Offset"].Value, out offset);

            XmlNode localNode;
            localNode = MyParentClass.LorbeRex_pmt_xml_org.CreateNode(System.Xml.XmlNodeType.Element, item.Name, "");
            if (item.Attributes["ArrayIndex"] != null)
            {
                int aidx = 0;
                int.TryParse(item.Attributes["ArrayIndex"].Value, out aidx);
                XmlAttribute att = MyParentClass.LorbeRex_pmt_xml_org.CreateAttribute("Id");
                att.InnerText = aidx.ToString();
                localNode.Attributes.Append(att);
            }

            foreach (XmlNode subsub in StructNodes[struct_name])
            {
            }
        }

        /// <summary>
        /// Walks the TOC depth-first and ends at a null head. Within each entry, nested headers are
        /// processed before the entry's own structures, so their catalog nodes are appended first.
        /// Each structure receives its position in the entry's list as Index, which becomes the Id
        /// for non-DEVICE categories.
        /// </summary>
        private void BuildTocoffsets(TocHead toc)
        {
            if (toc == null)
                return;

            foreach (TocEntry ent in toc.Get_entries)
            {
                foreach (TocHead head in ent.Get_headers)
                    BuildTocoffsets(head);

                for (int i = 0; i < ent.Get_cstruct.Count; i++)
                {
                    BuildXMLCat(ent.Get_cstruct[i], i);
                }
            }

        }
    }
}
