using System;
using System.Collections;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;

using System.ComponentModel;
using C1.Win.C1Command;

namespace Vendor.DriveServiceTool.LO.Visualization
{
    /// <summary> 
    /// Zeigt alle Parameter eines Parameter-Bereichs und seiner Unterbereiche in Registern an.
    /// </summary>
    public partial class LO_AutoCockpitGroupsRecursiv : SingedSimpleAppli
    {
        /// <summary> Flag, ob sämtliche Parameter-Bereiche innerhalb des aktuellen Bereichs berücksichtigt werden sollen. </summary>
        [Description("If true, parameters of subgroups are involved")]
        [DefaultValue(true)]
        [Browsable(true)]
        [Localizable(true)]
        public bool RecursivParaSearch
        {
            get { return recursivParaSearch; }
            set
            {
                bool changed = recursivParaSearch != value;
                recursivParaSearch = value;
                if (changed && c1NavBar1 != null && LinkObject != null)
                {
                    while (c1NavBar1.Panels.Count > 0)
                        c1NavBar1.Panels[0].Dispose();
                    BuildPanels();
                }
            }
        }
        /// <summary> Flag, ob sämtliche Parameter-Bereiche innerhalb des aktuellen Bereichs berücksichtigt werden sollen. </summary>
        public bool recursivParaSearch = true;

        #region
        /// <summary> 
        /// Konstruktor, der beim Einfügen des Controlls benötigt wird.
        /// Stellt einen Namen und eine Beschreibung für die Schnittstelle zur Anzeige-Komponente
        /// zur Verfügung, die beim Einfügen in den Controll-Baum jeweils die aktuelle Anzeige-Komponente
        /// zuweist.
        /// </summary>
        public LO_AutoCockpitGroupsRecursiv()
        {
            try
            {
                Guid = new Guid("{FA82F742-728D-445b-BE33-CC99EDE29000}");
                Description = "Diplay all parameter of actual group and it´s subgroups with tabs";
                DesignedBy = "Max Mustermann";
                DesignedFor = "Device independent";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Exception message");
            }
        }
        #endregion
        #region
        /// <summary> Konstruktor und Steuerung der Objektinitialisierung für das Arbeiten im Kontext einer Werte-/Parameter-Verbindung. </summary>
        /// <param name="group"> The DataInstance whose telegrams are to be read out and/or overwritten. </param>
        public LO_AutoCockpitGroupsRecursiv(IDmObject group)
            : base(group)
        {
            // Only this constructor and the args constructor build panels. The parameterless one
            // leaves the designer layout unfilled.
            init();
        }
        #endregion
        #region
        /// <summary> Konstruktor und Steuerung der Objects-Initialisierung für das Arbeiten im Kontext einer Werte-/Parameter-Verbindung. Aufruf innerhalb der aktuellen Datei. </summary>
        private void init()
        {
            // Must run first, because paraView1 and c1NavBar1 are created here and used in every
            // step below.
            InitializeComponent();

            // The scope banner is shown only when a signal is found under LinkObject.
            ScopeBannerVisible = (LinkObject.SearchFirst(typeof(ISignal)) != null);
            ParaView = paraView1;
            paraView1.ParentControl = this;

            //Search recursive for groups
            c1NavBar1.Panels.Clear();
            // Each entry becomes one navbar panel, in the order collected. The designer's "Notes"
            // panel was already removed above.
            BuildPanels();
        }

        // Adds the group panels for the current RecursivParaSearch setting; the setter calls this
        // again when the setting changes after construction.
        private void BuildPanels()
        {
            ArrayList GroupCollection = new ArrayList();

            if (!recursivParaSearch)
            {
                // Without recursion exactly one group is shown: LinkObject itself if it is a
                // group, otherwise the group found by SearchBackward.
                if (LinkObject is IParaGroup)
                    GroupCollection.Add(LinkObject);
                else
                    GroupCollection.Add(LinkObject.SearchBackward(typeof(IParaGroup)));
            }
            else LinkObject.Search(typeof(IParaGroup), GroupCollection);

            //Create a NavBarPanel for every group and fill it with the (sub-)parameter
            foreach (IParaGroup grp in GroupCollection)
            {
                C1NavBarPanel pnl = new C1NavBarPanel();
                c1NavBar1.Panels.Add(pnl);
                pnl.Button.Text = grp.TextId;
                // An empty introduction leaves the button's default panel header.
                if (grp.Introduction != "") pnl.Button.PanelHeader = grp.Introduction;
                pnl.Button.SmallImage = grp.Icon;
                pnl.Button.Image = grp.Icon;
                FlowLayoutPanel flp = new FlowLayoutPanel();
                flp.FlowDirection = FlowDirection.TopDown;
                pnl.Controls.Add(flp);
                flp.Dock = DockStyle.Fill;
                foreach (IDmObject para in grp.Childs)
                {
                    if (para is IPara)
                    {
                        // Every child of an IPara is cast to ISubPara by this foreach, so any
                        // other child type throws InvalidCastException.
                        foreach (ISubPara spara in para.Childs)
                        {
                            SubParaFullLabel spf = new SubParaFullLabel(spara);
                            flp.Controls.Add(spf);
                            // Every field gets the same fixed size, so the top-down flow wraps
                            // into further columns when the panel is too short.
                            spf.Size = new System.Drawing.Size(233, 63);
                        }
                    }
                }
                // The panel takes the first field's background colour. A group without
                // sub-parameters keeps the default colour.
                if (flp.Controls.Count > 0)
                    flp.BackColor = flp.Controls[0].BackColor;
            }
        }
        #endregion
        #region
        /// <summary> Konstruktor und Steuerung der Objektinitialisierung für das Arbeiten im Tool-Projekt. </summary>
        /// <param name="args"> args[0] = Name des anzuzeigenden Parameter-Bereichs. </param>
        public LO_AutoCockpitGroupsRecursiv(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        { }
        #endregion
    }
}
