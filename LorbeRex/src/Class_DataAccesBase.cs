using System;
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security;
using SimplePackage;
using LorbeRex.Tools;
using Pelrebex.SMX.Scope;
using Pelrebex.SMX.LibSMXReport;
using TocExtractor;


using LorbeRex.Condition;
namespace LorbeRex
{
    /// <summary>
    /// Klasse zur Handhabung der Datenobjekte
    /// </summary>    
    public partial class DataClass :  IDisposable
    {              
        /// <summary>
        /// Success is 10 rather than 3. Any code that stores or compares the numeric value depends
        /// on these exact numbers.
        /// </summary>
        public enum UploadState
        {
            None = 0,
            NotCompatible = 1,
            Error = 2,
            Success = 10,
        } 

        #region Category + Element Information
        /// <summary>
        /// Datenklasse für die Elemente, welche in der Supervision Anzeige sind.
        /// </summary>
        public partial class SupervisionCategory : IDisposable
        {
            /// <summary>
            /// Laden der Kategorie-Informationen mit allen Sub- und 
            /// sonstigen Elementen, aktive und passive.
            /// Die SupervisionCategory Klasse ist die Spezialisierung von Category
            /// im Hinblick auf diese Oberfläche.
            /// </summary>

            public void LoadCategoryInfo()
            {
                //TreeNode erstellen
                this.Tree_Node = new TreeNode(this.XML_Category.Name);
                this.Tree_Node.Name = this.XML_Category.Name;
                this.Tree_Node.ImageKey = this.XML_Category.Name;
                Element el;
                //wir durchlaufen alle Fields der aktuellen Kategorie
                foreach (XmlNode x in this.XML_FieldsWithID.ChildNodes)
                {
                    el = null;
                    // The indexer returns the first child element with that name. Fields that have
                    // no matching entry in the category are skipped.
                    if (this.XML_Category[x.Name] != null)
                        el = new Element(this.XML_Category[x.Name], x, null, Device.Cfg, this.ParentClass, this.XML_Category.Name, true);
                    if (el != null)
                        if (el.General_flags == true)
                            this.Elements.Add(el);
                }
                List<TreeNode> axis_node = new List<TreeNode>();
                TreeNode tempnode;
                TreeNode child_node = null;
                foreach (DataClass.Element  x in this.Elements)
                {
                    el = x;
                    // In PMT mode, elements that are not PMT-active get no tree node. They do stay
                    // in Elements, so Reload still reaches them.
                    if (el.IsPMTActive == false && Config.FormCase == Config.ShowingCase.PMT)
                        continue;
                    else
                    {
                        if (el.GetAxisID != -1)
                        {
                            // GetAxisID is zero-based and the label is one-based, so ID 0 gives
                            // "Axis-1". An ID of -1 means the element belongs to no axis and goes
                            // straight under the category node.
                            var axisname = "Axis-" + (el.GetAxisID + 1).ToString();
                            // Only one node is created per axis label. Later elements of the same
                            // axis reuse it through the Find below.
                            if (axis_node.Exists(item => item.Name == axisname) == false)
                            {
                                tempnode = new TreeNode(axisname);
                                tempnode.Tag = el.GetAxisID;
                                tempnode.Name = axisname;
                                tempnode.ImageKey = "Axis";
                                axis_node.Add(tempnode);
                            }
                            child_node = axis_node.Find(item => item.Name == axisname);
                        }
                        else
                            child_node = this.Tree_Node;

                        //Wenn Knoten nicht existiert
                        if (child_node.Nodes.Find(el.Name, false).Length == 0)
                        {
                            tempnode = new TreeNode(el.Name);
                            tempnode.Name = el.Name;
                            tempnode.ImageKey = el.Name;
                            child_node.Nodes.Add(tempnode);
                        }
                        //Knoten suchen und bekommen
                        child_node = child_node.Nodes.Find(el.Name, false)[0];
                        //Element Node hinzufügen
                        child_node.Nodes.Add(el.Tree_Node);
                        this.Visiblity = true;
                    }
                }
                // Inserting each node at index 0 reverses the order given by CompareByTagId. It
                // also puts all axis nodes ahead of the group nodes already under the category.
                axis_node.Sort(CompareByTagId);
                foreach (TreeNode node in axis_node)
                    this.Tree_Node.Nodes.Insert(0, node);
            }

            /// <summary>
            /// Ein Refresh des Formulars löst dieses aus
            /// </summary>
            public void Reload()
            {
                foreach (Element e in Elements)
                    e.Reload(Device.Cfg);
                return;
            }
            public void RefreshUsedParameters()
            {
                bool found_parameter = false;
                foreach (Element el in this.Elements)
                    found_parameter = el.IsPMTActive;
            }
        }//class CategorySupervision
        /// <summary>
        /// Datenklasse für die Elemente, welche in der AchsBGs Anzeige sind.
        /// </summary>
        public class AchsBGCategory : IDisposable
        {
            /// <summary>
            /// Das der Kategorie zugewiesene Tree Objekt
            /// </summary>
            public TreeNode Tree_Node = null;
            /// <summary>
            /// Die in der XML-Konfiguration enthaltenen Informationen über diese Kategorie
            /// </summary>
            public XmlNode XML_Category = null;
            /// <summary>
            /// This is a list of field nodes rather than a parent node. Each entry becomes one
            /// group element built against the whole category node.
            /// </summary>
            public List<XmlNode> XML_FieldsWithID = new List<XmlNode>();
            /// <summary>
            /// Sichtbarkeit (Den Tree zu füllen)
            /// </summary>
            public bool Visiblity = false;
            /// <summary>
            /// Alle in der Kategorie enthaltenen Elements
            /// </summary>
            public List<DataClass.Element> AchsBGs = new List<Element>();

            private DataClass ParentClass = null;

            #region Construction / Destruction
            /// <summary>
            /// Datenklasse für die Elemente.
            /// </summary>
            public AchsBGCategory(DataClass P)
            {
                this.ParentClass = P;
            }
            /// <summary>
            /// Default-Destruktor
            /// </summary>
            public void Dispose()
            {
                foreach (DataClass.Element el in this.AchsBGs)
                    el.Dispose();
                GC.SuppressFinalize(this);
            }
            #endregion
            /// <summary>
            /// Laden der Kategorie-Informationen mit allen Sub- und 
            /// sonstigen Elementen, aktive und passive.
            /// Die AchsBGCategory Klasse ist die Spezialisierung von Category
            /// im Hinblick auf diese Oberfläche.
            /// </summary>            
            public void LoadCategoryInfo()
            {
                //TreeNode erstellen
                this.Tree_Node = new TreeNode(this.XML_Category.Name);
                this.Tree_Node.Name = this.XML_Category.Name;
                this.Tree_Node.ImageKey = XML_Category.Name;
                Element el;
                //wir durchlaufen alle Fields der aktuellen Kategorie
                foreach (XmlNode x in this.XML_FieldsWithID)
                {
                    el = new Element(this.XML_Category, x, null, Device.Cfg, this.ParentClass, this.XML_Category.Name, true);
                    if (el != null && el.Childs.Count != 0)
                    {
                        foreach (var item in el.Childs)
                        {
                            // Axis children that have no children of their own are switched off
                            // before the group's state is computed.
                            if (item.Name.ToUpper() == "Axis".ToUpper() && item.Childs.Count == 0)
                                item.Active = false;
                        }
                        // A group is active only if at least one child is still active afterwards.
                        // This must run after the Axis step above, or a group holding only empty
                        // axes would count as active.
                        el.Active = false;
                        foreach (var item in el.Childs)
                        {
                            if (item.Active == true)
                            {
                                el.Active = true;
                            }
                        }

                    }                                   
                    // Only groups with children and at least one active child are kept. Dropped
                    // groups are neither in AchsBGs nor in the tree.
                    if (el != null && el.Childs.Count != 0 && el.Active == true)
                    {
                        this.AchsBGs.Add(el);
                        this.Tree_Node.Nodes.Add(el.Tree_Node);
                    }
                   
                }
                // In Export mode any kept group makes the category visible. In other modes only a
                // PMT-active group does.
                if (this.AchsBGs.Count > 0 && Config.FormCase == Config.ShowingCase.Export)
                    Visiblity = true;
                foreach (Element el2 in this.AchsBGs)
                {
                    if (el2.IsPMTActive == true)
                        this.Visiblity = true;
                }
            }
            #region AxisHandler
            /// <summary>
            /// How much axis have we
            /// </summary>
            public int AxisCount
            {
                // The match is case-insensitive. Axis children that were switched off during
                // loading are still in Childs and are counted, so this always equals
                // TotalAxis.Count.
                get
                {
                    int axis_count = 0;
                    //Count how much axis we found
                    foreach (var item in AchsBGs)
                    {
                        foreach (var child in item.Childs)
                        {
                            if (child.Name.ToUpper() == "Axis".ToUpper())
                                axis_count += 1;
                        }                        
                    }
                    return axis_count;
                }
            }

            /// <summary>
            /// Collect every axis in the returned list
            /// </summary>
            public List<Element> TotalAxis
            {
                get
                {
                    // A new list is built on every access. Changing it does not change the groups.
                    List<Element> eltemp = new List<Element>();

                    foreach (var item in AchsBGs)
                    {
                        foreach (var child in item.Childs)
                        {
                            if (child.Name.ToUpper() == "Axis".ToUpper())
                                eltemp.Add(child);                            
                        }
                        
                    }
                    return eltemp;
                }
            }
            #endregion
            /// <summary>
            /// Ein Refresh des Formulars löst dieses aus
            /// </summary>
            public void Reload()
            {
                foreach (Element e in this.AchsBGs)
                    e.Reload(Device.Cfg);
                return;
            }
            /// <summary>
            /// Die Anzahl aller in der Kategorie enthaltenen Parameter
            /// </summary>
            /// <param name="SelectedOnly">Zählt nur die im jeweiligen Kontext gewählten Parameter</param>
            /// <returns></returns>
            public int ParametersCounter(bool SelectedOnly = false)
            {
                int ret = 0;
                foreach (DataClass.Element e in AchsBGs)
                    ret += e.ParametersCounter(SelectedOnly);
                return ret;
            }
            /// <summary>
            /// Liste aller im Elements gefundenen Parameter mit evtl. Subparameter
            /// </summary>
            public List<Parameter> TotalParameters
            {
                get
                {
                    List<Parameter> ret = new List<Parameter>();
                    foreach (DataClass.Element e in AchsBGs)
                        ret.AddRange(e.TotalParameters);
                    return ret;
                }
            }
            /// <summary>
            /// Liste aller im Elements gefundenen ausgewählten Parameter mit evtl. Subparameterr
            /// </summary>
            public List<Parameter> TotalActiveParameters
            {
                get
                {
                    List<Parameter> ret = new List<Parameter>();
                    foreach (DataClass.Element e in AchsBGs)
                        ret.AddRange(e.TotalActiveParameters);
                    return ret;
                }
            }
            /// <summary>
            /// PMT
            /// Gibt an, ob Parameter aufgerufen wurden
            /// </summary>
            public void RefreshUsedParameters()
            {
                bool found_parameter = false;
                foreach (Element el in AchsBGs)
                    if (el.IsPMTActive == true)
                        found_parameter = true;
                // Before LoadCategoryInfo has run there is no node, and only the scan above
                // happens.
                if (this.Tree_Node == null)
                    return;
                // A null NodeFont means the node uses the tree view's font. A concrete font is
                // created here so the bold and regular variants below have a base.
                if (this.Tree_Node.NodeFont == null)
                    this.Tree_Node.NodeFont = new Font(ParentClass.DefaultTreeviewFont, FontStyle.Regular);
                // Outside Export mode the font is left unchanged.
                if (Config.FormCase == Config.ShowingCase.Export)
                {
                    Font old_font = this.Tree_Node.NodeFont;
                    if (found_parameter)
                        this.Tree_Node.NodeFont = new Font(this.Tree_Node.NodeFont, FontStyle.Bold);
                    else
                        this.Tree_Node.NodeFont = new Font(this.Tree_Node.NodeFont, FontStyle.Regular);
                    old_font.Dispose();
                    //damit die Oberfläche aktualisiert wird
                    this.Tree_Node.Text = this.Tree_Node.Text;
                }

            }
        }//class CategoryAchsBG
        /// <summary>
        /// Datenklasse für die Elemente, welche in der Supervision Anzeige sind.
        /// </summary>
        public class PlcTimerCategory : IDisposable
        {
            /// <summary>
            /// Das der Kategorie zugewiesene Tree Objekt
            /// </summary>
            public TreeNode Tree_Node = null;
            /// <summary>
            /// Die in der XML-Konfiguration enthaltenen Informationen über diese Kategorie
            /// </summary>
            public XmlNode XML_Category = null;
            public XmlNode XML_FieldsWithID = null;
            /// <summary>
            /// Sichtbarkeit (Den Tree zu füllen)
            /// </summary>
            public bool Visiblity = false;
            public DataClass.Element TimerElement;
            private DataClass ParentClass = null;

            #region Construction / Destruction
            /// <summary>
            /// Datenklasse für die Elemente.
            /// </summary>
            public PlcTimerCategory(DataClass P)
            {
                ParentClass = P;
            }
            /// <summary>
            /// Default-Destruktor
            /// </summary>
            public void Dispose()
            {
                // TimerElement is only set by LoadCategoryInfo. Dispose, Reload, TotalParameters
                // and RefreshUsedParameters therefore require that to have run, while
                // ParametersCounter returns 0 without it.
                this.TimerElement.Dispose();
                GC.SuppressFinalize(this);
            }
            #endregion
            /// <summary>
            /// Laden der Kategorie-Informationen mit allen Sub- und 
            /// sonstigen Elementen, aktive und passive.
            /// Die SupervisionCategory Klasse ist die Spezialisierung von Category
            /// im Hinblick auf diese Oberfläche.
            /// </summary>

            public void LoadCategoryInfo()
            {
                //TreeNode erstellen
                Tree_Node = new TreeNode(XML_Category.Name);
                Tree_Node.Name = XML_Category.Name;
                Tree_Node.ImageKey = XML_Category.Name;
                // The whole field set becomes one element, unlike the other categories, which
                // create one element per field.
                TimerElement = new Element(XML_Category, XML_FieldsWithID, null, Device.Cfg, ParentClass, XML_Category.Name, true);
                if (TimerElement != null)
                    if (TimerElement.General_flags == true)
                    {
                        // The element uses the category node itself, so no extra child node
                        // appears under it.
                        TimerElement.Tree_Node = Tree_Node;
                        // Export mode always shows the category; other modes show it only when the
                        // timer is PMT-active. If General_flags is false, Visiblity stays false.
                        if (Config.FormCase == Config.ShowingCase.Export)
                            Visiblity = true;
                        else
                            Visiblity = TimerElement.IsPMTActive;
                    }
            }

            /// <summary>
            /// Ein Refresh des Formulars löst dieses aus
            /// </summary>
            public void Reload()
            {
                TimerElement.Reload(Device.Cfg);
                return;
            }
            public int ParametersCounter(bool SelectedOnly = false)
            {
                if (TimerElement != null)
                    return TimerElement.ParametersCounter(SelectedOnly);
                else
                    return 0;
            }
            /// <summary>
            /// Liste aller im Elements gefundenen Parameter mit evtl. Subparameter
            /// </summary>
            public List<Parameter> TotalParameters
            {
                get
                {
                    return TimerElement.TotalParameters;
                }
            }
            public void RefreshUsedParameters()
            {
                bool found_parameter = TimerElement.IsPMTActive;
            }
        }//class CategoryPlcTimer
        /// <summary>
        /// Datenklasse für die Elemente.
        /// </summary>
        public class Category : IDisposable
        {
            /// <summary>
            /// Das der Kategorie zugewiesene Tree Objekt
            /// </summary>
            public TreeNode Tree_Node = null;
            /// <summary>
            /// Die in der XML-Konfiguration enthaltenen Informationen über diese Kategorie
            /// </summary>
            public XmlNode XML_Category = null;
            public XmlNode XML_FieldsWithID = null;
            /// <summary>
            /// Sichtbarkeit (Den Tree zu füllen)
            /// </summary>
            public bool Visiblity = false;
            /// <summary>
            /// Alle in der Kategorie enthaltenen Elements
            /// </summary>
            public List<DataClass.Element> Elements = new List<Element>();

            private DataClass ParentClass = null;

            #region Construction / Destruction
            /// <summary>
            /// Datenklasse für die Elemente.
            /// </summary>
            public Category(DataClass P)
            {
                this.ParentClass = P;
            }
            /// <summary>
            /// Default-Destruktor
            /// </summary>
            public void Dispose()
            {
                foreach (DataClass.Element el in this.Elements)
                    el.Dispose();
                GC.SuppressFinalize(this);
            }
            #endregion
            /// <summary>
            /// Laden der Kategorie-Informationen mit allen Sub- und 
            /// sonstigen Elementen, aktive und passive.
            /// Die SupervisionCategory Klasse ist die Spezialisierung von Category
            /// im Hinblick auf diese Oberfläche.
            /// </summary>

            public void LoadCategoryInfo()
            {
                // Without category XML, Tree_Node stays null and no elements are loaded.
                if (XML_Category == null)
                    return;
                //TreeNode erstellen
                this.Tree_Node = new TreeNode(this.XML_Category.Name);
                this.Tree_Node.Name = this.XML_Category.Name;
                this.Tree_Node.ImageKey = this.XML_Category.Name;
                Element el;
                //wir durchlaufen alle Fields der aktuellen Kategorie
                foreach (XmlNode x in this.XML_FieldsWithID.ChildNodes)
                {
                    el = null;
                    if (this.XML_Category[x.Name] != null)
                        el = new Element(this.XML_Category[x.Name], x, null, Device.Cfg, this.ParentClass, this.XML_Category.Name, false);
                    if (el != null)
                        if (el.General_flags == true)
                        {
                            this.Elements.Add(el);
                            this.Tree_Node.Nodes.Add(el.Tree_Node);
                        }
                }
                // Any kept element makes the category visible, whatever the form mode.
                if (this.Elements.Count > 0)
                    this.Visiblity = true;
                foreach (Element el2 in this.Elements)
                {
                    if (el2.IsPMTActive == true)
                        this.Visiblity = true;
                }
            }
            /// <summary>
            /// Ein Refresh des Formulars löst dieses aus
            /// </summary>
            public void Reload()
            {
                foreach (Element e in this.Elements)
                    e.Reload(Device.Cfg);
                return;
            }
            /// <summary>
            /// PMT
            /// Gibt an, ob Parameter aufgerufen wurden
            /// </summary>
            public void RefreshUsedParameters()
            {
                bool found_parameter = false;
                foreach (Element el in Elements)
                    found_parameter = el.IsPMTActive;
            }
            /// <summary>
            /// Die Anzahl aller in der Kategorie enthaltenen Parameter
            /// </summary>
            /// <param name="SelectedOnly">Zählt nur die im jeweiligen Kontext gewählten Parameter</param>
            /// <returns></returns>
            public int ParametersCounter(bool SelectedOnly = false)
            {
                // This is the sum over all elements, so an empty category gives 0.
                int ret = 0;
                foreach (Element e in Elements)
                    ret += e.ParametersCounter(SelectedOnly);
                return ret;
            }
            /// <summary>
            /// Liste aller im Elements gefundenen Parameter mit evtl. Subparameter
            /// </summary>
            public List<Parameter> TotalParameters
            {
                get
                {
                    // A new list is built on every access, with the parameters in element order.
                    List<Parameter> ret = new List<Parameter>();
                    foreach (Element e in Elements)
                        ret.AddRange(e.TotalParameters);
                    return ret;
                }
            }

        }//class Category

        #endregion

    } //class DataClass    


    namespace Tools
    {
        class NodeHub
        {
            public Node GetNode(string name, Node parent)
            {
                Node res;
                // The match is exact and case-sensitive. Only "fatals" and "alarms" produce a
                // NodeAlarm; every other name produces a plain Node.
                switch (name)
                {
                    case "fatals":
                    case "alarms":
                        res = new NodeAlarm(name, parent);
                        break;
                    default:
                        res = new Node(name, parent);
                        break;
                }
                return res;
            }
        }
        class NodeAlarm : Node
        {
            public StructOfAlarms structofalarms = new StructOfAlarms();

            public NodeAlarm(string name, Node parent) : base(name, parent) { }
            public override void Proceed()
            {
                // Only the first slot gets the node's own value. The second slot always stays
                // empty, and a null value leaves both slots empty.
                Variant alarmvalue = GetOriginalValue();
                string[] res = { "", "" };
                if (!alarmvalue.IsNull())
                    res[0] = alarmvalue.ToText();

                // When the condition fails, nothing else runs: children are not processed, no
                // alarm texts are recorded, Value keeps its previous content and DoAccumulate is
                // not called.
                if (!GetCondition())
                    return;

                foreach (Node child in Nodes)
                {
                    child.Proceed();

                    // Each child is read as German text in Nodes[0] and English text in Nodes[1],
                    // so it needs at least two sub-nodes. The alarm is recorded only when both
                    // values are set. The child is processed first so these values are filled
                    // before they are read.
                    if (child.Nodes[0].Value != null && child.Nodes[1].Value != null)
                       FillListOfAlarms(child.ClassName, child.Nodes[0].Value.ToText(), child.Nodes[1].Value.ToText());

                }

                Value = new Variant(res);
                DoAccumulate();
            }
            /// <summary>
            /// Static, so it is shared by every NodeAlarm and keyed by the child's ClassName.
            /// Entries are never removed here, so they collect across all alarm and fatal nodes and
            /// across repeated Proceed calls.
            /// </summary>
            public static Dictionary<string, StructOfAlarms> ListOfAlarms = new Dictionary<string, StructOfAlarms>();
            
            private  void FillListOfAlarms(string id, string deu, string eng)
            {
                // The first texts registered for an id win. A later child with the same ClassName
                // but different texts is ignored.
                if (!ListOfAlarms.ContainsKey(id))
                {
                    structofalarms.DEU = deu;
                    structofalarms.ENG = eng;
                    ListOfAlarms.Add(id, structofalarms);                    
                }
            }                       
        }  
    }
}
