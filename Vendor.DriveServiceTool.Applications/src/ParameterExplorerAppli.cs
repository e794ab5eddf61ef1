/*
 * Shows the parameters below one data-model object in a grid, filtered by a user access level, and
 * keeps the grid's column layout, the cyclic-update choice and the editable-only choice in an
 * Options object that XmlSerializer reads from and writes to a file. Every constructor reads the
 * options, but only the ones given a root go on to InitView. InitView rereads the options,
 * rebuilds the column menu, applies column visibility and widths, and fills the grid through
 * ShowNodeParameter. Setting Root, AccessLevel or LinkObject runs InitView again, so each of them
 * rebuilds the whole view. WriteOptions copies the live grid and menu state into Options, and only
 * the save handler writes it to disk.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.GeneralResources;
using System.Xml.Serialization;
using System.IO;

namespace Vendor.DriveServiceTool.Applications
{
	public class ParameterExplorerAppli : Vendor.DriveServiceTool.AFrame.AApplication, Vendor.DriveServiceTool.IFrame.IParameterExplorer
    {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Panel browserParaPanel;
        private System.Windows.Forms.ContextMenu mainMenu1;
        private System.Windows.Forms.MenuItem M_View;
        private System.Windows.Forms.MenuItem M_Columns;
        private System.Windows.Forms.MenuItem M_Extras;
        private System.Windows.Forms.MenuItem M_CyclicUpdate;
        private System.Windows.Forms.MenuItem M_Search;
        private System.Windows.Forms.MenuItem M_ById;
        private System.Windows.Forms.MenuItem M_ByName;
        private MenuItem[] M_ColumnsList;
        private MenuItem M_ShowEditableOnly;
        private MenuItem M_Extras_AddUserParameterView;
        private MenuItem M_Options;
        private MenuItem M_Options_Load;
        private MenuItem M_Options_Save;
        private SaveFileDialog SaveOptionsDialog;
        private OpenFileDialog LoadOptionsDialog;
        private Vendor.DriveServiceTool.Controls.ParaGrid browserParaGrid;
        private ContextMenu TreeContextMenu;
        private MenuItem M_Tree_Properties;
        private MenuItem menuItem1;
        private MenuItem M_View_ModifiedOnly;

        public System.Drawing.Icon Icon = null;

        /// <summary>
        /// Serialized as part of Options; when no option file exists, the options get exactly one
        /// of these with this default name and an empty path array.
        /// </summary>
        public class userParaView {
            public string name = "user parameter list 1";
            public string[] IdRootPathes = new string[]{};
        }
        /// <summary>
        /// XmlSerializer handles this whole object, so its public fields and implicit parameterless
        /// constructor define the file format; columVisible and ColSize are indexed by grid column
        /// index and need at least as many entries as the grid has columns.
        /// </summary>
        public class Options
        {
            public int[] ColSize;
            public userParaView[] userParameterViews;
            public bool userParaListVisible = false;
            public bool[] columVisible ;
            public bool cyclicUpdate = false;            
            public bool ShowEditableOnly = false;
            
        }
        private Vendor.DriveServiceTool.Interfaces.IDmObject root;

        // user level limit, all childobjects higher this value are not shown
        uint level = 0xFFFFFFFF;

        /// <summary>
        /// Replaced by each ReadOptions call, while WriteOptions updates it in place.
        /// </summary>
        Options Option;


        /// <summary>
        /// Created in ReadOptions, which every constructor runs, so it exists before the save
        /// handler uses it.
        /// </summary>
        XmlSerializer Ser;

        /// <summary>
        /// A relative name, resolved against the process's current directory until one of the file
        /// dialogs replaces it.
        /// </summary>
        public String OptionFileName = "OptionsParameterExplorerDialog.peopt";

		/// <summary>
		/// Leaves root null and does not call InitView, so the grid stays empty until Root,
		/// LinkObject or AccessLevel is set.
		/// </summary>
		public ParameterExplorerAppli()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            SaveOptionsDialog.InitialDirectory = BService.Instance.Directories.DirTmp;
            LoadOptionsDialog.InitialDirectory = BService.Instance.Directories.DirTmp;

            level = 0xFFFFFFFF;
            this.browserParaGrid.editLevel = level;

            root = null;

            ReadOptions();
        }

        /// <summary>
        /// args[0] is a child path under the project and args[1] the user level; too few entries
        /// throw IndexOutOfRangeException, and a non-numeric level throws FormatException.
        /// </summary>
        public ParameterExplorerAppli(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]), uint.Parse(args[1]))
        {
        }

        /// <summary>
        /// The level and root must be stored before InitView, because InitView filters by the level
        /// and fills the grid from root.
        /// </summary>
        public ParameterExplorerAppli(Vendor.DriveServiceTool.Interfaces.IDmObject rootObj, uint userLevel)
            : this()
        {
            root = rootObj;
            level = userLevel;
            this.browserParaGrid.editLevel = level;

            // The title names the root's path (the object a tree node's Tag holds, as ObjectNode
            // sets it, is the root itself); rootObj must not be null.
            this.Text = this.Text + " " + root.RootPath;

            InitView();
        }

        /// <summary>
        /// The maximum uint level lets every ReadLevel pass the filter in AddBrowserPara.
        /// </summary>
        public ParameterExplorerAppli(Vendor.DriveServiceTool.Interfaces.IDmObject rootObj)
            : this(rootObj, 0xFFFFFFFF)
        {
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterExplorerAppli));
            this.TreeContextMenu = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.M_Tree_Properties = new System.Windows.Forms.MenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.browserParaPanel = new System.Windows.Forms.Panel();
            this.browserParaGrid = new Vendor.DriveServiceTool.Controls.ParaGrid(this.components);
            this.mainMenu1 = new System.Windows.Forms.ContextMenu();
            this.M_View = new System.Windows.Forms.MenuItem();
            this.M_Columns = new System.Windows.Forms.MenuItem();
            this.M_View_ModifiedOnly = new System.Windows.Forms.MenuItem();
            this.M_Search = new System.Windows.Forms.MenuItem();
            this.M_ById = new System.Windows.Forms.MenuItem();
            this.M_ByName = new System.Windows.Forms.MenuItem();
            this.M_Extras = new System.Windows.Forms.MenuItem();
            this.M_ShowEditableOnly = new System.Windows.Forms.MenuItem();
            this.M_CyclicUpdate = new System.Windows.Forms.MenuItem();
            this.M_Extras_AddUserParameterView = new System.Windows.Forms.MenuItem();
            this.M_Options = new System.Windows.Forms.MenuItem();
            this.M_Options_Load = new System.Windows.Forms.MenuItem();
            this.M_Options_Save = new System.Windows.Forms.MenuItem();
            this.SaveOptionsDialog = new System.Windows.Forms.SaveFileDialog();
            this.LoadOptionsDialog = new System.Windows.Forms.OpenFileDialog();
            this.browserParaPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TreeContextMenu
            // 
            this.TreeContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.M_Tree_Properties});
            resources.ApplyResources(this.TreeContextMenu, "TreeContextMenu");
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // M_Tree_Properties
            // 
            this.M_Tree_Properties.Index = 1;
            resources.ApplyResources(this.M_Tree_Properties, "M_Tree_Properties");
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // browserParaPanel
            // 
            this.browserParaPanel.Controls.Add(this.browserParaGrid);
            resources.ApplyResources(this.browserParaPanel, "browserParaPanel");
            this.browserParaPanel.Name = "browserParaPanel";
            // 
            // browserParaGrid
            // 
            this.browserParaGrid.BackColor = System.Drawing.SystemColors.Window;
            this.browserParaGrid.CanRemoveRows = false;
            this.browserParaGrid.CheckRedundany = true;
            this.browserParaGrid.DeviceVisible = false;
            this.browserParaGrid.EditLevel = 0u;
            resources.ApplyResources(this.browserParaGrid, "browserParaGrid");
            this.browserParaGrid.Name = "browserParaGrid";
            this.browserParaGrid.ObjectEnumerationIndex = -1;
            this.browserParaGrid.ShowTreeNodeStructure = true;
            this.browserParaGrid.Sorted = true;
            this.browserParaGrid.DoubleClick += new System.EventHandler(this.browserParaGrid_DoubleClick);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.M_View,
            this.M_Search,
            this.M_Extras});
            resources.ApplyResources(this.mainMenu1, "mainMenu1");
            // 
            // M_View
            // 
            this.M_View.Index = 0;
            this.M_View.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.M_Columns,
            this.M_View_ModifiedOnly});
            this.M_View.MergeOrder = 1;
            this.M_View.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            resources.ApplyResources(this.M_View, "M_View");
            // 
            // M_Columns
            // 
            this.M_Columns.Index = 0;
            this.M_Columns.MergeOrder = 1;
            resources.ApplyResources(this.M_Columns, "M_Columns");
            // 
            // M_View_ModifiedOnly
            // 
            this.M_View_ModifiedOnly.Index = 1;
            this.M_View_ModifiedOnly.Click += new System.EventHandler(this.M_View_ModifiedOnly_Click);
            resources.ApplyResources(this.M_View_ModifiedOnly, "M_View_ModifiedOnly");
            // 
            // M_Search
            // 
            this.M_Search.Index = 1;
            this.M_Search.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.M_ById,
            this.M_ByName});
            this.M_Search.MergeOrder = 2;
            this.M_Search.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            resources.ApplyResources(this.M_Search, "M_Search");
            // 
            // M_ById
            // 
            this.M_ById.Index = 0;
            this.M_ById.Click += new System.EventHandler(this.M_ById_Click);
            resources.ApplyResources(this.M_ById, "M_ById");
            // 
            // M_ByName
            // 
            this.M_ByName.Index = 1;
            this.M_ByName.MergeOrder = 1;
            resources.ApplyResources(this.M_ByName, "M_ByName");
            // 
            // M_Extras
            // 
            this.M_Extras.Index = 2;
            this.M_Extras.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.M_ShowEditableOnly,
            this.M_CyclicUpdate,
            this.M_Extras_AddUserParameterView,
            this.M_Options});
            this.M_Extras.MergeOrder = 3;
            this.M_Extras.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            resources.ApplyResources(this.M_Extras, "M_Extras");
            // 
            // M_ShowEditableOnly
            // 
            this.M_ShowEditableOnly.Index = 0;
            this.M_ShowEditableOnly.Click += new System.EventHandler(this.M_ShowEditableOnly_Click);
            resources.ApplyResources(this.M_ShowEditableOnly, "M_ShowEditableOnly");
            // 
            // M_CyclicUpdate
            // 
            this.M_CyclicUpdate.Checked = true;
            this.M_CyclicUpdate.Index = 1;
            this.M_CyclicUpdate.MergeOrder = 1;
            this.M_CyclicUpdate.Click += new System.EventHandler(this.M_CyclicUpdate_Click);
            resources.ApplyResources(this.M_CyclicUpdate, "M_CyclicUpdate");
            // 
            // M_Extras_AddUserParameterView
            // 
            this.M_Extras_AddUserParameterView.Index = 2;
            resources.ApplyResources(this.M_Extras_AddUserParameterView, "M_Extras_AddUserParameterView");
            // 
            // M_Options
            // 
            this.M_Options.Index = 3;
            this.M_Options.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.M_Options_Load,
            this.M_Options_Save});
            resources.ApplyResources(this.M_Options, "M_Options");
            // 
            // M_Options_Load
            // 
            this.M_Options_Load.Index = 0;
            this.M_Options_Load.Click += new System.EventHandler(this.M_Options_Load_Click);
            resources.ApplyResources(this.M_Options_Load, "M_Options_Load");
            // 
            // M_Options_Save
            // 
            this.M_Options_Save.Index = 1;
            this.M_Options_Save.Click += new System.EventHandler(this.M_Options_Save_Click);
            resources.ApplyResources(this.M_Options_Save, "M_Options_Save");
            // 
            // SaveOptionsDialog
            // 
            this.SaveOptionsDialog.DefaultExt = "peopt";
            resources.ApplyResources(this.SaveOptionsDialog, "SaveOptionsDialog");
            this.SaveOptionsDialog.SupportMultiDottedExtensions = true;
            // 
            // LoadOptionsDialog
            // 
            this.LoadOptionsDialog.DefaultExt = "peopt";
            resources.ApplyResources(this.LoadOptionsDialog, "LoadOptionsDialog");
            this.LoadOptionsDialog.SupportMultiDottedExtensions = true;
            // 
            // ParameterExplorerAppli
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.browserParaPanel);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.splitter1);
            this.Name = "ParameterExplorerAppli";
            this.browserParaPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #region accessors

        /// <summary>
        /// The setter pushes the new level to the grid's edit level and rebuilds the view,
        /// rereading the option file when it exists.
        /// </summary>
        public uint AccessLevel
        {
            get { return level; }
            set
            {
                level = value;
                this.browserParaGrid.editLevel = value;
                InitView();
            }
        }

        public Vendor.DriveServiceTool.Interfaces.IDmObject Root {
            get { return root; }
            set {
                root = value;
                InitView();
            }
        }

        /// <summary>
        /// Forwards to Root, so linking a new object rebuilds the view.
        /// </summary>
        public override Vendor.DriveServiceTool.Interfaces.IDmObject LinkObject
        {
            get { return Root; }
            set { Root = value; }
        }

        #endregion
        #region methods
        /// <summary>
        /// Records the current layout and rebuilds the grid; it does not call the base Show, so it
        /// does not make the form visible by itself.
        /// </summary>
        public void Show() {
            WriteOptions();
            this.InitView();
        }

        /// <summary>
        /// The arrays are sized to the grid's columns first, but when the file exists the
        /// deserialized object replaces all of Option, so the file then decides the array lengths.
        /// With no file, cyclic update defaults to on and each column's current visibility and
        /// width are taken as defaults. The finally closes the stream even when Deserialize throws,
        /// and the exception still reaches the caller.
        /// </summary>
        void ReadOptions() {
            this.Option = new Options();
            this.Ser = new XmlSerializer(typeof(Options));

            FileInfo fi = new FileInfo(OptionFileName);

            Option.columVisible = new bool[this.browserParaGrid.c1FlexGrid1.Cols.Count];
            Option.ColSize = new int[this.browserParaGrid.c1FlexGrid1.Cols.Count];
            if (fi.Exists == false) {
                Option.userParameterViews = new userParaView[] { new userParaView() };

                Option.userParaListVisible = false;
                Option.cyclicUpdate = true;
                foreach (C1.Win.C1FlexGrid.Column col in this.browserParaGrid.c1FlexGrid1.Cols) {
                    Option.columVisible[col.Index] = col.Visible;
                    Option.ColSize[col.Index] = col.Width;
                }
            }
            else {
                FileStream fs = new FileStream(OptionFileName, System.IO.FileMode.Open);
                try {
                    Option = (Options)Ser.Deserialize(fs);
                } finally { fs.Close(); }
            }
        }
        /// <summary>
        /// Stores by col.Index, so each options array must have at least as many entries as the
        /// grid has columns.
        /// </summary>
        void WriteOptions() {
            Option.cyclicUpdate = this.M_CyclicUpdate.Checked;
            foreach (C1.Win.C1FlexGrid.Column col in this.browserParaGrid.c1FlexGrid1.Cols) {
                Option.columVisible[col.Index] = col.Visible;
                Option.ColSize[col.Index] = col.Width;
            }


            this.Option.ShowEditableOnly = this.M_ShowEditableOnly.Checked;
        }

        /// <summary>
        /// Keeps the menu check and the grid's AutoUpdate in step, so every toggle goes through
        /// this setter.
        /// </summary>
        public bool DoCyclicUpate {
            get { return M_CyclicUpdate.Checked; }
            set { M_CyclicUpdate.Checked = value; this.browserParaGrid.AutoUpdate = value; }
        }

        /// <summary>
        /// Cyclic update is switched off and the grid hidden while columns and rows are rebuilt.
        /// New column menu items are created on each call, and the old ones are cleared.
        /// </summary>
        void InitView() {
            ReadOptions();
            this.DoCyclicUpate = false;
            this.browserParaGrid.Visible = false;


            // prepare preview menu
            M_ColumnsList = new MenuItem[this.browserParaGrid.c1FlexGrid1.Cols.Count];
            // Each item's Index equals its column index; for example, five columns give items 0 to
            // 4, and ViewColumn_Click uses that Index to find the column.
            for (int i = 0; i < this.browserParaGrid.c1FlexGrid1.Cols.Count; i++) {
                this.M_ColumnsList[i] = new MenuItem();
                this.M_ColumnsList[i].Index = i;
                this.M_ColumnsList[i].Text = this.browserParaGrid.c1FlexGrid1.Cols[i].Caption;
                                
                this.M_ColumnsList[i].Checked = this.Option.columVisible[i];
                this.M_ColumnsList[i].Click += new EventHandler(this.ViewColumn_Click);
            }

            this.M_Columns.MenuItems.Clear();
            this.M_Columns.MenuItems.AddRange(this.M_ColumnsList);
            foreach (C1.Win.C1FlexGrid.Column col in this.browserParaGrid.c1FlexGrid1.Cols) {
                col.Visible = this.Option.columVisible[col.Index];
                col.Width = this.Option.ColSize[col.Index];
            }

            this.M_ShowEditableOnly.Checked = Option.ShowEditableOnly;

            // Restores the saved cyclic-update choice, which turns the grid's AutoUpdate on again
            // if it was saved as on.
            this.DoCyclicUpate = Option.cyclicUpdate;
            ShowNodeParameter(root);


            this.browserParaGrid.Visible = true;
        }

        /// <summary>
        /// Two filters apply in turn. With level 3, a parameter with ReadLevel 5 is skipped. When
        /// editable-only is checked, a WriteLevel of 4 is also skipped, while a WriteLevel of 2 is
        /// added.
        /// </summary>
        private void AddBrowserPara(Vendor.DriveServiceTool.Interfaces.IPara para) {
            // is a matching user level needed ?
            if (para.ReadLevel > this.AccessLevel) {
                return;
            }

            // filter not editable parameters using the write_level
            if (this.M_ShowEditableOnly.Checked) {
                // Uses the level field, which holds the same value AccessLevel returns.
                if (level >= para.WriteLevel)
                    this.browserParaGrid.Add(para);
            } else {
                this.browserParaGrid.Add(para);
            }
        }
        /// <summary>
        /// The order of the type checks decides the branch for an object implementing several of
        /// these interfaces. Groups and devices show only their direct children, and child groups
        /// are added as group rows only up to the access level. Any other object is searched for
        /// parameters. BeginInit and EndInit bracket the refill, and the finally ends it even when
        /// an Add throws.
        /// </summary>
        void ShowNodeParameter(Vendor.DriveServiceTool.Interfaces.IDmObject obj) {

            this.browserParaGrid.BeginInit();
            try {
                this.browserParaGrid.Clear();

                if (obj is Vendor.DriveServiceTool.Interfaces.ISubPara)
                {
                    // Added directly with the flag set, without going through the level filters in
                    // AddBrowserPara.
                    this.browserParaGrid.Add(obj as Vendor.DriveServiceTool.Interfaces.ISubPara, true);
                }
                else if (obj is Vendor.DriveServiceTool.Interfaces.IPara)
                {
                    AddBrowserPara(obj as Vendor.DriveServiceTool.Interfaces.IPara);
                }
                else if (obj is Vendor.DriveServiceTool.Interfaces.IParaGroup || obj is Vendor.DriveServiceTool.Interfaces.IParaDevice)
                {
                    foreach (Vendor.DriveServiceTool.Interfaces.IDmObject child in obj.Childs) {
                        if (child is Vendor.DriveServiceTool.Interfaces.IPara)
                            AddBrowserPara(child as Vendor.DriveServiceTool.Interfaces.IPara);
                        else if (child is Vendor.DriveServiceTool.Interfaces.IParaGroup && child.AccessLevel <= this.AccessLevel)
                            this.browserParaGrid.Add(child as Vendor.DriveServiceTool.Interfaces.IParaGroup);
                    }
                }
                else {
                    // Search collects every matching object into the list, and each one then
                    // passes the same level filters.
                    ArrayList list = new ArrayList();
                    obj.Search(typeof(Vendor.DriveServiceTool.Interfaces.IPara), list);

                    foreach (Vendor.DriveServiceTool.Interfaces.IPara p in list) {
                        AddBrowserPara(p);
                    }

                }
            } finally { this.browserParaGrid.EndInit(); }

        }

        /// <summary>
        /// Only toggles the check mark; nothing else reads it here.
        /// </summary>
        private void UserParameterList_Click(object sender, System.EventArgs e) {
            ((MenuItem)sender).Checked = !((MenuItem)sender).Checked;
        }

        /// <summary>
        /// The item's Index is the column index set in InitView. Visibility is set both on
        /// c1FlexGrid1 and on the grid's first child control, which is cast to the flex grid type.
        /// </summary>
        private void ViewColumn_Click(object sender, System.EventArgs e) {
            ((MenuItem)sender).Checked = !((MenuItem)sender).Checked;
            this.browserParaGrid.c1FlexGrid1.Cols[((MenuItem)sender).Index].Visible = ((MenuItem)sender).Checked;
            ((C1.Win.C1FlexGrid.C1FlexGrid)this.browserParaGrid.Controls[0]).Cols[((MenuItem)sender).Index].Visible = ((MenuItem)sender).Checked;
        }

        #endregion
        #region events

        /// <summary>
        /// Goes through the property so the grid's AutoUpdate follows the new check state.
        /// </summary>
        private void M_CyclicUpdate_Click(object sender, System.EventArgs e) {
			DoCyclicUpate = !M_CyclicUpdate.Checked;
			
		}

        /// <summary>
        /// Updates the in-memory options only; nothing is written to disk here.
        /// </summary>
        private void ParameterExplorerDialog_Closed(object sender, System.EventArgs e) {
            WriteOptions();
        }

        #region search functions

        /// <summary>
        /// Refills the grid with the new filter from the current root without rereading the
        /// options.
        /// </summary>
        private void M_ShowEditableOnly_Click(object sender, System.EventArgs e) {
            this.M_ShowEditableOnly.Checked = !M_ShowEditableOnly.Checked;
            this.ShowNodeParameter(this.root);
        }

        private void M_ById_Click(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Cancel leaves the file name and options untouched. WriteOptions runs first so the file
        /// matches the current grid, and FileMode.Create overwrites an existing file.
        /// </summary>
        private void M_Options_Save_Click(object sender, System.EventArgs e) {
            this.SaveOptionsDialog.FileName = OptionFileName;

            if (SaveOptionsDialog.ShowDialog() == DialogResult.Cancel)
                return;

            OptionFileName = SaveOptionsDialog.FileName;
            WriteOptions();
            using (FileStream fs = new FileStream(OptionFileName, System.IO.FileMode.Create)) {
                Ser.Serialize(fs, Option);
            }
        }

        /// <summary>
        /// ReadOptions runs here and again inside InitView, so the chosen file is read twice before
        /// the view is rebuilt.
        /// </summary>
        private void M_Options_Load_Click(object sender, System.EventArgs e) {
            LoadOptionsDialog.FileName = OptionFileName;

            if (LoadOptionsDialog.ShowDialog() == DialogResult.Cancel)
                return;

            OptionFileName = LoadOptionsDialog.FileName;

            ReadOptions();

            InitView();
            
        }

        /// <summary>
        /// Empties the grid and adds no rows back.
        /// </summary>
        private void M_View_ModifiedOnly_Click(object sender, System.EventArgs e) {
            this.browserParaGrid.Clear();
            this.browserParaGrid.BeginInit();
            this.browserParaGrid.EndInit();
        }
        #endregion

        #endregion

        /// <summary>
        /// Stops cyclic updates whenever the form is hidden.
        /// </summary>
        private void ParameterExplorerDialog_VisibleChanged(object sender, System.EventArgs e) {
            if (this.Visible == false)
                this.DoCyclicUpate = false;
        }



        #region IDocument Member

        /// <summary>
        /// Closes the view when the removed object is the root or one of its ancestors, and also
        /// when the grid holds fewer than two rows.
        /// </summary>
        public override void OnBeforeDmObjectRemoved(IDmObject obj) {
            // object corresponds to viev object or is parent
            if (obj == this.root || this.root.IsChildOf(obj)) {
                CloseRegister();
                return;
            }


            // device is remove
            if (this.browserParaGrid.c1FlexGrid1.Rows.Count < 2) {
                CloseRegister();
                return;
            }


        }





        /// <summary>
        /// The AccessLevel setter rebuilds the grid with the new level. If, for example, every
        /// parameter's ReadLevel is above it, no rows are added, the count stays below two and the
        /// view closes.
        /// </summary>
        public override void OnUserlevelChanged(uint level) {
            AccessLevel = level;

            if (this.browserParaGrid.c1FlexGrid1.Rows.Count < 2) {
                CloseRegister();
                return;
            }


        }

        /// <summary>
        /// Stops cyclic updates and closes the grid before the base close runs.
        /// </summary>
        public override void Close() {
            this.DoCyclicUpate = false;
            this.browserParaGrid.Close();

            base.Close();
        }


        /// <summary>
        /// Reads root, which is null until a root is set.
        /// </summary>
        public override string ShortName {
            get { return root.ToString(); }
        }

        public override string Path {
            get { return root.RootPath; }
        }

        /// <summary>
        /// Any error while reading the selection ends the handler silently. Only bit-text
        /// sub-parameters open a bit status view, registered with the sub-parameter's icon, and
        /// failures there are reported through ShowException.
        /// </summary>
        private void browserParaGrid_DoubleClick(object sender, System.EventArgs e) {
            ISubPara subPara = null;

            try {
                subPara = this.browserParaGrid.FirstSelectedSubPara;
                if (subPara == null)
                    return;
            } catch { return; }

            try {
                if (subPara.IsBitText) {
                    ParaBitStatusAppli view = new ParaBitStatusAppli();
                    view.SubPara = subPara;

                    (BService.Instance as IRegisterService).RegisterHandler.Add(view, subPara.Icon);
                }
            } catch (System.Exception ex) {
                BService.Instance.ShowException(ex, this);
            }
        }

		#endregion

	}
}
