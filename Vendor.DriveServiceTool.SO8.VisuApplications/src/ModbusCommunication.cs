/*
 * Edits two Modbus register lists for a drive, one of input registers and one of holding
 * registers, held together in one ModbusCommunicationDatabase_type object. A tree of the device's
 * last parameter set feeds a grid, and rows dragged from that grid onto either panel become
 * register entries, capped at 128 per list. Every change is followed by redrawing that panel's
 * block diagram, refreshing the count labels and updating the buttons, in that order. The lists
 * can be edited in a dialog, cleared, saved to or loaded from an XML file, and turned into a
 * semicolon-separated mapping table with Modbus addresses. Optionally the mapping is first written
 * into four device parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using System.IO;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.SO8.VisuApplications.Properties;



namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	/// <summary>
	///  The purpose of this control is to edit the modbus input/holding registers for Servo_One Controller.
	///  Application Guid:  {9a9e1ae4-3b1c-49d7-b74c-1b89c6b6d75e}
	/// </summary>
	public partial class ModbusCommunication : SignedAppli
	{
		/// <summary>
		/// Numbers of the device parameters that hold the register mapping. The plain lists receive
		/// one packed mapping word per slot, and the Ext lists receive the matching entry length at
		/// the same slot index; both are written by WriteValueToMappingRegister.
		/// </summary>
		public enum ParameterList
		{
			COM_MB_InputRegs = 0x2021,				// = 8225 Modbus list for input registers
            COM_MB_HoldingRegs = 0x2022,			// = 8226 Modbus list for holding registers
            COM_MB_InputRegsExt = 0x2023,			// = 8227 Modbus list for input regs extended parameter
            COM_MB_HoldingRegsExt = 0x2024,			// = 8228 Modbus list for holdingregs extended parameter
        }

		/// <summary>
		/// Device this view belongs to, found from the linked group; init needs it to be non-null
		/// to locate the parameter set.
		/// </summary>
		private IParaDevice device;
		/// <summary>
		/// First parameter set found under the device; WriteValueToMappingRegister reads and writes
		/// the four mapping parameters through it.
		/// </summary>
		private IParaSet paraSet;
		/// <summary>
		/// Replaced with a fresh, reloaded settings instance on every save and load, so the
		/// remembered file directory is read at click time.
		/// </summary>
		internal Vendor.DriveServiceTool.SO8.VisuApplications.Properties.Settings settings;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker once init has run. It is set back to null on view
		/// shutdown, which also keeps the tick handler from restarting it.
		/// </summary>
		private ITimerController ActivateAllowedTimer = null;

        /// <summary>
        /// Upper bound on entries per list, checked in the Add methods and used for the remaining
        /// count shown in the labels, e.g. 30 entries leave 98.
        /// </summary>
        private int inputRegisterListMax    = 128;
        private int holdingRegisterListMax  = 128;

        /// <summary>
        /// Pixel size of one drawn entry square and the spacing between squares in
        /// DrawRegisterArea; one square plus one gap takes 11 pixels.
        /// </summary>
        private int blockWidth  = 9;
        private int blockHeight = 9;
        private int blockGap    = 2;

        private List<Row>               inputRegisterList;
        private List<Row>               holdingRegisterList;
        /// <summary>
        /// One bitmap shared by both panels; each DrawRegisterArea call disposes the previous one
        /// and builds a new one sized to the panel being drawn.
        /// </summary>
        private Bitmap                  diagramBitmap;
        /// <summary>
        /// Holds both register arrays plus author and timestamp fields. It is the object serialized
        /// by save, replaced by load, and read by the CSV builder and the parameter writer.
        /// </summary>
        private ModbusCommunicationDatabase_type modbusObject;

        /// <summary>
        /// Builds the control with its identity and designer text but without a device, so init
        /// does not run and the data fields stay unset.
        /// </summary>
        public ModbusCommunication()
		{
			this.Guid = new Guid("9a9e1ae4-3b1c-49d7-b74c-1b89c6b6d75e");		// Unambiguous Id of this control
			this.Description = "Settings for modbus communication entry mask.";

			this.DesignedBy			= "Alex Sample";
			this.DesignedFor		= "ServoOne";

            InitializeComponent();
		}

		/// <summary>
		/// Resolves the owning device by searching upward from the group, then runs init, which
		/// depends on that device having been found.
		/// </summary>
		public ModbusCommunication(IDmObject group)
			: base(group)
		{
			this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}

		/// <summary>
		/// Looks up the project child named by the first argument and hands it to the group
		/// constructor; args must contain at least one element.
		/// </summary>
		public ModbusCommunication(string[] args)
            :this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		/// <summary>
		/// Order matters here: the controls must exist before the view, tree and grid are touched,
		/// and modbusObject must be created before ShowNumberOfEntries and CheckButtons read its
		/// arrays.
		/// </summary>
		private void init()
        {
            this.InitializeComponent();

            // Hands paraView1 to the base class as this application's view and links it back to
            // this control.
            this.ParaView               = paraView1;
            this.paraView1.ParentControl = this;

            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;

            this.UpdateTree();

            this.paraScopeSignalGrid1.Clear();

            this.inputRegisterList = new List<Row>();
            this.holdingRegisterList = new List<Row>();

            // The mapping is written to the device only when the user ticks this box before
            // creating the CSV table.
            this.writeMappingParameter_checkBox.Checked = false;

            this.CreateModbusObject();
            this.ShowNumberOfEntries();
            this.CheckButtons();

            // The timer is wrapped and started last, after all the state its tick could touch is
            // in place.
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Stops the periodic timer when the view closes and clears the reference, so any later
        /// tick finds null and does nothing.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Clean-up before close this view.
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Starts a new, empty register database stamped with the current user name and local time
        /// as both creation and last change.
        /// </summary>
        private void CreateModbusObject()
        {
            this.modbusObject                   = new ModbusCommunicationDatabase_type();
            this.modbusObject.CreatedBy         = System.Environment.UserName;
            this.modbusObject.CreationDate      = DateTime.Now.ToString();
            this.modbusObject.LastModifiedBy    = System.Environment.UserName;
            this.modbusObject.LastModifiedDate  = DateTime.Now.ToString();

            // Empty arrays rather than null, so the Length reads in the Add, Paint and edit
            // handlers work before anything is dropped.
            this.modbusObject.InputRegister     = (new List<GeneralRegister_type>()).ToArray();
            this.modbusObject.HoldingRegister   = (new List<GeneralRegister_type>()).ToArray();
        }

        /// <summary>
        /// Rebuilds the project tree from scratch: one root for the device, below it the structural
        /// children of the device's last parameter set, then the top level is expanded.
        /// </summary>
        private void UpdateTree()
        {
            this.project_treeView.Nodes.Clear();

            // Finds the device again from LinkObject rather than using the device field set in the
            // constructor.
            IParaDevice device      = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            // SetCount minus one picks the last parameter set, e.g. with three sets the one at
            // index 2.
            IDmObject _paraSet      = device.ParaSets[(int)device.SetCount - 1];
            TreeNode root           = new TreeNode((device as ADmObject).TextId);
            // The root's Tag holds the device; AfterSelect recognises the root and returns early
            // for it.
            root.Tag                = (device as ADmObject) as Object;
            root.ImageKey           = this.GetDmObjectImageKey(device);
            this.project_treeView.Nodes.Add(root);
            SetNodeImages(root);
            MakeTree(root, _paraSet);

            // Expands the nodes at the top level; deeper nodes keep their own collapsed state.
            foreach (TreeNode tn in this.project_treeView.Nodes)
            {
                tn.Expand();
            }
        }

        /// <summary>
        /// Recursively adds a node for each child that is neither a parameter nor a signal, so the
        /// tree shows only the grouping structure while the grid shows the leaves. Each node's Tag
        /// keeps its object for AfterSelect.
        /// </summary>
        private void MakeTree(TreeNode _node, IDmObject _paraSet)
        {
            foreach (IDmObject item in _paraSet.Childs)
            {
                IDmObject curObject = item;
                String s = item.TextId;

                if (!(item is IPara))
                    if (!(item is ISignalObject))
                    {
                        TreeNode ch = new TreeNode(s);
                        ch.Tag = item;
                        ch.ImageKey = ch.SelectedImageKey = this.GetDmObjectImageKey(curObject);
                        _node.Nodes.Add(ch);
                        MakeTree(ch, item);
                    }
            }
        }

        /// <summary>
        /// Returns the object's icon name as the image key, adding the icon to the image list the
        /// first time that name appears. Later objects with the same icon name reuse the image
        /// stored first.
        /// </summary>
        private string GetDmObjectImageKey(IDmObject obj)
        {
            if (!this.TreeNodesImages.Images.ContainsKey(obj.IconName))
            {
                this.TreeNodesImages.Images.Add(obj.IconName, obj.Icon);
            }

            return (obj.IconName);
        }

        private void SetNodeImages(TreeNode root)
        {
            foreach (TreeNode dmObjectCtrl in root.Nodes)
            {
                this.SetNodeImages(dmObjectCtrl);
            }
        }

        /// <summary>
        /// Fills the grid with the parameter groups, parameters and signals directly under the
        /// selected node, in that order, then collapses all rows. Errors go to the message
        /// collection, and the wait cursor is reset in finally in every case, including the early
        /// return.
        /// </summary>
        private void project_treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                TreeNode root = this.project_treeView.Nodes[0];
                TreeNode current = this.project_treeView.SelectedNode;

                // The grid's edit level follows the global user level on every selection,
                // including a selection of the root.
                this.paraScopeSignalGrid1.EditLevel = BService.Instance.GlobalUserLevel;
                // The root is recognised by its display text, so any node whose text equals the
                // root's text is skipped too and the grid keeps its previous content.
                if (root.Text == current.Text)
                {
                    return;
                }

                // Determin the Parameter groups of tree node
                IList<IParaGroup> _paraGroup = DetermineParaGroup(current);
                // Determin the Parameters of tree node
                IList<IPara> _paraList = DetermineParameter(current);
                // Determin the Signals of tree node
                IList<ASignalObject> _scopeList = DetermineSignals(current);

                // BeginInit and EndInit bracket the clear and all additions so the grid is filled
                // as one batch.
                this.paraScopeSignalGrid1.BeginInit();

                this.paraScopeSignalGrid1.Clear();

                foreach (IParaGroup paraGroup in _paraGroup)
                {
                    this.paraScopeSignalGrid1.Add(paraGroup);
                }

                foreach (IPara para in _paraList)
                {
                    this.paraScopeSignalGrid1.Add(para);
                }

                foreach (ASignalObject signal in _scopeList)
                {
                    this.paraScopeSignalGrid1.Add(signal);
                }

                this.paraScopeSignalGrid1.CollapseAll();

                this.paraScopeSignalGrid1.EndInit();

                return;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Collects the direct children of the node's object that are parameter groups; a node
        /// whose Tag is not an IDmObject yields an empty list.
        /// </summary>
        private IList<IParaGroup> DetermineParaGroup(TreeNode _node)
        {
            IList<IParaGroup> _paraGroup = new List<IParaGroup>();

            // Add groups
            if (_node.Tag is IDmObject)
            {
                foreach (IDmObject dmObject in ((_node.Tag as IDmObject).Childs))
                {
                    if (dmObject is IParaGroup)
                    {
                        _paraGroup.Add(dmObject as IParaGroup);
                    }
                }
            }

            return (_paraGroup);
        }

        /// <summary>
        /// Collects the direct children that are parameters; grandchildren are not included, and a
        /// Tag that is not an IDmObject yields an empty list.
        /// </summary>
        private IList<IPara> DetermineParameter(TreeNode _node)
        {
            IList<IPara> _paraList = new List<IPara>();

            // Add parameters
            if (_node.Tag is IDmObject)
            {
                foreach (IDmObject dmObject in ((_node.Tag as IDmObject).Childs))
                {
                    if (dmObject is IPara)
                    {
                        _paraList.Add(dmObject as IPara);
                    }
                }
            }

            return (_paraList);
        }

        /// <summary>
        /// Shows a copy cursor when the dragged data is a grid row collection and at least one row
        /// carries a parameter group, parameter, sub-parameter or signal; the loop stops at the
        /// first such row.
        /// </summary>
        private void inputRegister_panel_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // If rows are present but none qualifies, Effect is not assigned in this handler.
                if (e.Data.GetDataPresent(typeof(RowCollection)))
                {
                    foreach (Row row in ((RowCollection)e.Data.GetData(typeof(RowCollection))))
                    {
                        if ((row.UserData != null) && (row.UserData is IDmObject))
                        {
                            if( (row.UserData is IParaGroup) ||
                                (row.UserData is IPara)      ||
                                (row.UserData is ISubPara)   ||
                                (row.UserData is ASignalObject)
                              )
                            {
                                e.Effect = DragDropEffects.Copy;
                                break;

                            }
                        }
                    }
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Adds each dropped row that carries a data-model object, then redraws the panel,
        /// refreshes the counts and updates the buttons; these follow-up steps run even if no row
        /// added anything.
        /// </summary>
        private void inputRegister_panel_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(typeof(RowCollection)))
                {
                    foreach (Row row in ((RowCollection)e.Data.GetData(typeof(RowCollection))))
                    {
                        if ((row.UserData != null) && (row.UserData is IDmObject))
                        {
                            // AddInputRegister applies the size limit and adds nothing for object
                            // kinds it has no branch for, such as parameter groups, which
                            // DragEnter still accepts.
                            this.AddInputRegister(row);
                        }
                    }

                    int length = 0;
                    if (this.modbusObject.InputRegister != null)
                        length = this.modbusObject.InputRegister.Length;

                    this.DrawRegisterArea(this.inputRegister_panel, length);
                    this.ShowNumberOfEntries();
                    this.CheckButtons();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Holding-register version of inputRegister_panel_DragEnter, accepting the same object
        /// kinds.
        /// </summary>
        private void holdingRegister_panel_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(typeof(RowCollection)))
                {
                    foreach (Row row in ((RowCollection)e.Data.GetData(typeof(RowCollection))))
                    {
                        if ((row.UserData != null) && (row.UserData is IDmObject))
                        {
                            if( (row.UserData is IParaGroup) ||
                                (row.UserData is IPara)      ||
                                (row.UserData is ISubPara)   ||
                                (row.UserData is ASignalObject)
                              )
                            {
                                e.Effect = DragDropEffects.Copy;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Holding-register version of the drop handler, with the same order of add, redraw, count
        /// refresh and button update.
        /// </summary>
        private void holdingRegister_panel_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(typeof(RowCollection)))
                {
                    foreach (Row row in ((RowCollection)e.Data.GetData(typeof(RowCollection))))
                    {
                        if ((row.UserData != null) && (row.UserData is IDmObject))
                        {
                            this.AddHoldingRegister(row);
                        }
                    }

                    int length = 0;
                    if (this.modbusObject.HoldingRegister != null)
                        length = this.modbusObject.HoldingRegister.Length;

                    this.DrawRegisterArea(this.holdingRegister_panel, length);
                    this.ShowNumberOfEntries();
                    this.CheckButtons();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Appends entries for one dropped row to the input list: a parameter adds one entry per
        /// sub-parameter, a sub-parameter adds one entry, and a signal adds one entry flagged as a
        /// scope value.
        /// </summary>
        private void AddInputRegister(Row _row)
        {
            try
            {
                // The limit is checked once per dropped row, before anything is added for that
                // row, and again before each sub-parameter entry.
                if(modbusObject.InputRegister.Length < this.inputRegisterListMax)
                {
                    // The array is copied into a list, extended and written back as a new array,
                    // so the stored array is never changed in place.
                    List<GeneralRegister_type> regList = new List<GeneralRegister_type>();
                    regList.AddRange(modbusObject.InputRegister);
                    IPara para;

                    if (_row.UserData is IPara)
                    {
                        para = _row.UserData as IPara;

                        if (para != null)
                        {
                            foreach (ISubPara subPara in para.Childs)
                            {
                                // Example: with 126 entries and a parameter of five
                                // sub-parameters, two entries are added and the rest are skipped,
                                // leaving exactly 128.
                                if (regList.Count >= this.inputRegisterListMax)
                                    break;

                                GeneralRegister_type reg    = new GeneralRegister_type();
                                    // Ids are stored as strings; the CSV builder and the parameter
                                    // writer convert them back with Convert.ToInt16 and
                                    // Convert.ToInt32.
                                    reg.ParaId              = subPara.ParaId.ToString();
                                    reg.ParaSubId           = subPara.Id.ToString();
                                    reg.Name                = subPara.TextId;
                                    reg.Unit                = subPara.Unit;
                                    reg.Introduction        = subPara.Introduction;
                                    reg.ParaType            = subPara.DataTypeName;

                                regList.Add(reg);
                            }
                        }
                    }
                    else if (_row.UserData is ISubPara)
                    {
                        // The single-entry branches need no inner check, because the outer test
                        // guarantees at most 127 entries before this add.
                        ISubPara subPara    = _row.UserData as ISubPara;

                        if (subPara != null)
                        {
                            GeneralRegister_type reg    = new GeneralRegister_type();
                                reg.ParaId              = subPara.ParaId.ToString();
                                reg.ParaSubId           = subPara.Id.ToString();
                                reg.Name                = subPara.TextId;
                                reg.Unit                = subPara.Unit;
                                reg.Introduction        = subPara.Introduction;
                                reg.ParaType            = subPara.DataTypeName;

                            regList.Add(reg);
                        }
                    }
                    else if (_row.UserData is ASignalObject)
                    {
                        ASignalObject scopeSignal = _row.UserData as ASignalObject;

                        if (scopeSignal != null)
                        {
                            GeneralRegister_type reg    = new GeneralRegister_type();
                                // A signal takes its id and sub-id from the signal itself;
                                // IsScopeValue set to "true" later sets bit 0 of the mapping word
                                // and prints "---" as the sub-index in the CSV.
                                reg.ParaId              = scopeSignal.Signal.Id.ToString();
                                reg.ParaSubId           = scopeSignal.Signal.SubId.ToString();
                                reg.IsScopeValue        = "true";
                                reg.Name                = scopeSignal.Signal.Name;
                                reg.Unit                = scopeSignal.Signal.Unit;
                                reg.Introduction        = scopeSignal.Signal.Description;
                                reg.ParaType            = scopeSignal.Signal.ValueType.ToString();
                                
                            regList.Add(reg);
                        }
                    }

                    // Reached only when no exception occurred, so an exception part way through a
                    // row leaves the list exactly as it was before the drop of that row.
                    this.modbusObject.InputRegister = regList.ToArray();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Holding-register counterpart of AddInputRegister, with the same limit checks and
        /// the same entry layout.
        /// </summary>
        private void AddHoldingRegister(Row _row)
        {
            try
            {
                // Same cap as the input list, using holdingRegisterListMax.
                if (modbusObject.HoldingRegister.Length < this.holdingRegisterListMax)
                {
                    List<GeneralRegister_type> regList = new List<GeneralRegister_type>();
                    regList.AddRange(modbusObject.HoldingRegister);
                    IPara para;

                    if (_row.UserData is IPara)
                    {
                        para = _row.UserData as IPara;

                        if (para != null)
                        {
                            foreach (ISubPara subPara in para.Childs)
                            {
                                // Same per-sub-parameter check as the input version; e.g. 127
                                // entries plus a three-entry parameter add only one.
                                if (regList.Count >= this.holdingRegisterListMax)
                                    break;

                                GeneralRegister_type reg = new GeneralRegister_type();
                                reg.ParaId          = subPara.ParaId.ToString();
                                reg.ParaSubId       = subPara.Id.ToString();
                                reg.Name            = subPara.TextId;
                                reg.Unit            = subPara.Unit;
                                reg.Introduction    = subPara.Introduction;
                                reg.ParaType        = subPara.DataTypeName;

                                regList.Add(reg);
                            }
                        }
                    }
                    else if (_row.UserData as ISubPara != null)
                    {
                        ISubPara subPara = _row.UserData as ISubPara;

                        if (subPara != null)
                        {
                            GeneralRegister_type reg = new GeneralRegister_type();
                            reg.ParaId          = subPara.ParaId.ToString();
                            reg.ParaSubId       = subPara.Id.ToString();
                            reg.Name            = subPara.TextId;
                            reg.Unit            = subPara.Unit;
                            reg.Introduction    = subPara.Introduction;
                            reg.ParaType        = subPara.DataTypeName;

                            regList.Add(reg);
                        }
                    }
                    else if (_row.UserData as ASignalObject != null)
                    {
                        ASignalObject scopeSignal = _row.UserData as ASignalObject;

                        if (scopeSignal != null)
                        {
                            GeneralRegister_type reg    = new GeneralRegister_type();
                                reg.ParaId              = scopeSignal.Signal.Id.ToString();
                                reg.ParaSubId           = scopeSignal.Signal.SubId.ToString();
                                reg.IsScopeValue        = "true";
                                reg.Name                = scopeSignal.Signal.Name;
                                reg.Unit                = scopeSignal.Signal.Unit;
                                reg.Introduction        = scopeSignal.Signal.Description;
                                reg.ParaType            = scopeSignal.Signal.ValueType.ToString();

                            regList.Add(reg);
                        }
                    }

                    // Written back only after all additions for this row succeed.
                    this.modbusObject.HoldingRegister = regList.ToArray();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Repaints the input panel from the current entry count whenever the panel is painted;
        /// drawing goes through a Graphics created for the panel rather than the event's.
        /// </summary>
        private void inputRegister_panel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                this.DrawRegisterArea(this.inputRegister_panel, this.modbusObject.InputRegister.Length);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Same repaint for the holding panel, based on the holding entry count.
        /// </summary>
        private void holdingRegister_panel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                this.DrawRegisterArea(this.holdingRegister_panel, this.modbusObject.HoldingRegister.Length);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Draws one filled square per entry into a fresh off-screen bitmap, starting at the
        /// bottom-left, filling each row left to right and then moving up one row. The bitmap is
        /// then copied onto the panel in one step.
        /// </summary>
        private void DrawRegisterArea(Panel _panel, int _length)
        {
            try
            {
                Graphics g          = _panel.CreateGraphics();
                if (this.diagramBitmap != null)
                    this.diagramBitmap.Dispose();
                // Two pixels smaller than the panel in each direction.
                this.diagramBitmap  = new Bitmap(_panel.Width-2, _panel.Height-2, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                Graphics srcGraph   = Graphics.FromImage(this.diagramBitmap);
                // make buildin colors opaque and make the Bitmap
                srcGraph.FillRectangle(Brushes.Cornsilk, new Rectangle(new Point(0, 0), new Size(_panel.Width, _panel.Height)));

                // The first square sits blockGap from the left edge with its top at Height - 13,
                // e.g. 87 for a 100-pixel-high panel.
                int x      = this.blockGap;
                int y      = (_panel.Height - this.blockHeight - this.blockGap - 2);

                for (int i1 = 0; i1 < _length; ++i1)
                {
                    // Draw element
                    srcGraph.FillRectangle(Brushes.RoyalBlue, x, y, this.blockWidth, this.blockHeight);

                    // Set x to next position
                    x += (this.blockWidth + this.blockGap);

                    // X is beyond the bitmap, setback x position and set y to next position
                    if (x > _panel.Width - (2 * this.blockGap))
                    {
                        // Example for a 100-pixel-wide panel: squares go at x = 2, 13, ..., 90;
                        // after the ninth, x reaches 101, which exceeds 96, so the next row starts
                        // at x = 2, eleven pixels higher.
                        x = this.blockGap;
                        y -= this.blockHeight + this.blockGap;
                    }
                }

                // Copies the finished bitmap to the panel at its top-left corner without scaling.
                g.DrawImageUnscaled(this.diagramBitmap, 0, 0);
                srcGraph.Dispose();
                g.Dispose();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Writes the count and the remaining capacity of each list to its labels; a null array
        /// counts as zero, and a full list shows 128 and 0.
        /// </summary>
        private void ShowNumberOfEntries()
        {
            int entries = 0;

            if (this.modbusObject.InputRegister != null)
                entries = this.modbusObject.InputRegister.Length;

            this.totalInputRegister_label.Text      = entries.ToString();
            this.remainingInputRegister_label.Text  = (this.inputRegisterListMax - entries).ToString();

            entries = 0;

            if (this.modbusObject.HoldingRegister != null)
                entries = this.modbusObject.HoldingRegister.Length;

            this.totalHoldingRegister_label.Text    = entries.ToString();
            this.remainingHoldingRegister_label.Text    = (this.holdingRegisterListMax - entries).ToString();
        }

        /// <summary>
        /// Enables edit and clear for a list only when it has entries, and enables save, CSV
        /// creation and the write-parameter box when either list has entries.
        /// </summary>
        private void CheckButtons()
        {
            int entries = 0;

            if (this.modbusObject.InputRegister != null)
                entries = this.modbusObject.InputRegister.Length;

            this.editInputRegister_button.Enabled    = (entries > 0) ? true : false;
            this.clearInput_button.Enabled           = (entries > 0) ? true : false;

            int holdingEntries = 0;

            if (this.modbusObject.HoldingRegister != null)
                holdingEntries = this.modbusObject.HoldingRegister.Length;

            this.editHoldingRegister_button.Enabled  = (holdingEntries > 0) ? true : false;
            this.clearHolding_button.Enabled         = (holdingEntries > 0) ? true : false;

            // Save button enable/ disable
            bool saveEnabled = false;

            if (entries > 0)
                saveEnabled = true;

            if (holdingEntries > 0)
                saveEnabled = true;

            this.saveTables_button.Enabled = saveEnabled;

            this.createCSVMappingFile_button.Enabled = saveEnabled;

            this.writeMappingParameter_checkBox.Enabled = saveEnabled;
        }

        /// <summary>
        /// Passes field-by-field copies of the input entries to the list dialog, so the stored
        /// entries change only when the user confirms with OK.
        /// </summary>
        private void editInputRegister_button_Click(object sender, EventArgs e)
        {
            try
            {
                List<GeneralRegister_type> regList = new List<GeneralRegister_type>();

                foreach(GeneralRegister_type reg in this.modbusObject.InputRegister)
                {
                    // Only the fields listed here are carried into the dialog; any other field of
                    // an entry is not passed on.
                    GeneralRegister_type newReg = new GeneralRegister_type();
                        newReg.ParaId          = reg.ParaId;
                        newReg.ParaSubId       = reg.ParaSubId;
                        newReg.Name            = reg.Name;
                        newReg.Unit            = reg.Unit;
                        newReg.Introduction    = reg.Introduction;
                        newReg.ParaType        = reg.ParaType;
                        newReg.IsScopeValue    = reg.IsScopeValue;
                        newReg.Length          = reg.Length;
                        newReg.Comment1        = reg.Comment1;
                        newReg.Comment2        = reg.Comment2;

                    regList.Add(newReg);
                }

                ModbusListForm dialog = new ModbusListForm(regList);

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's list replaces the stored array as a whole, then the panel,
                    // counts and buttons are refreshed.
                    this.modbusObject.InputRegister = dialog.registerList.ToArray();

                    int length = 0;
                    if (this.modbusObject.InputRegister != null)
                        length = this.modbusObject.InputRegister.Length;

                    this.DrawRegisterArea(this.inputRegister_panel, length);
                    this.ShowNumberOfEntries();
                    this.CheckButtons();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Replaces the input list with an empty array, not null, so later Length reads still work,
        /// then refreshes drawing, counts and buttons.
        /// </summary>
        private void clearInput_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.modbusObject.InputRegister     = null;
                this.modbusObject.InputRegister     = (new List<GeneralRegister_type>()).ToArray();

                int length = 0;
                if (this.modbusObject.InputRegister != null)
                    length = this.modbusObject.InputRegister.Length;

                this.DrawRegisterArea(this.inputRegister_panel, length);
                this.ShowNumberOfEntries();
                this.CheckButtons();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Holding-register version of the edit handler, copying entries the same way and replacing
        /// the list only on OK.
        /// </summary>
        private void editHoldingRegister_button_Click(object sender, EventArgs e)
        {
            try
            {
                List<GeneralRegister_type> regList = new List<GeneralRegister_type>();

                foreach (GeneralRegister_type reg in this.modbusObject.HoldingRegister)
                {
                    GeneralRegister_type newReg = new GeneralRegister_type();
                        newReg.ParaId          = reg.ParaId;
                        newReg.ParaSubId       = reg.ParaSubId;
                        newReg.Name            = reg.Name;
                        newReg.Unit            = reg.Unit;
                        newReg.Introduction    = reg.Introduction;
                        newReg.ParaType        = reg.ParaType;
                        newReg.IsScopeValue    = reg.IsScopeValue;
                        newReg.Length          = reg.Length;
                        newReg.Comment1        = reg.Comment1;
                        newReg.Comment2        = reg.Comment2;

                    regList.Add(newReg);
                }

                ModbusListForm dialog   = new ModbusListForm(regList);

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.modbusObject.HoldingRegister = dialog.registerList.ToArray();

                    int length = 0;
                    if (this.modbusObject.HoldingRegister != null)
                        length = this.modbusObject.HoldingRegister.Length;

                    this.DrawRegisterArea(this.holdingRegister_panel, length);
                    this.ShowNumberOfEntries();
                    this.CheckButtons();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Holding-register version of the clear handler, leaving an empty array.
        /// </summary>
        private void clearHolding_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.modbusObject.HoldingRegister   = null;
                this.modbusObject.HoldingRegister   = (new List<GeneralRegister_type>()).ToArray();

                int length = 0;
                if (this.modbusObject.HoldingRegister != null)
                    length                          = this.modbusObject.HoldingRegister.Length;

                this.DrawRegisterArea(this.holdingRegister_panel, length);
                this.ShowNumberOfEntries();
                this.CheckButtons();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Serializes the whole register database as XML to a file the user picks, suggesting a
        /// timestamped name in the remembered directory.
        /// </summary>
        private void saveTables_button_Click(object sender, EventArgs e)
        {
            TextWriter writer = null;

            try
            {
                this.settings      = new Vendor.DriveServiceTool.SO8.VisuApplications.Properties.Settings();
                this.settings.Reload();
                string fileName     = this.settings.ModbusListFileDirectory;

                // An empty stored directory falls back to the device settings documents folder.
                if (fileName == "")
                {
                    fileName        = BService.Instance.Directories.DirDocuments_DeviceSettings;
                }

                DateTime dt         = DateTime.Now;
                // Date and time parts are not zero-padded, and the prefix below adds its own
                // underscore, so the suggested name begins with "ModbusList__".
                string dts          = $"_{dt.Year}_{dt.Month}_{dt.Day}_{dt.Hour}_{dt.Minute}_{dt.Second}";
                string path         = System.IO.Path.Combine(fileName, "ModbusList_" + dts + ".mdbsdbs");
                System.IO.FileInfo info = new System.IO.FileInfo(path);

                this.saveFileDialog1.InitialDirectory   = fileName;
                // Only the file name part is used as the dialog's suggestion; the folder comes
                // from InitialDirectory.
                this.saveFileDialog1.FileName           = info.Name;

                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    path                = saveFileDialog1.FileName;

                    XmlSerializer ser = new XmlSerializer(typeof(ModbusCommunicationDatabase_type));

                    if (ser != null)
                    {
                        // The false argument overwrites an existing file instead of appending to
                        // it.
                        writer = new StreamWriter(path, false);

                        if (writer != null)
                        {
                            ser.Serialize(writer, this.modbusObject);
                            writer.Close();
                            // Setting writer to null keeps finally from closing it twice; if
                            // Serialize throws, finally closes it.
                            writer = null;
                        }
                    }

                    // The chosen file's folder is remembered for the next save or load, and only
                    // after the user confirmed the dialog.
                    info = new System.IO.FileInfo(path);
                    this.settings.ModbusListFileDirectory   = info.DirectoryName;
                    this.settings.Save();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                    writer = null;
                }
            }
        }

        /// <summary>
        /// Reads a register database from a user-chosen XML file and replaces the current one
        /// completely, including author and date fields, then redraws both panels and refreshes
        /// counts and buttons.
        /// </summary>
        private void loadTables_button_Click(object sender, EventArgs e)
        {
            FileStream reader                   = null;
            ModbusCommunicationDatabase_type m  = null;

            try
            {
                this.settings      = new Vendor.DriveServiceTool.SO8.VisuApplications.Properties.Settings();
                this.settings.Reload();
                string fileName     = this.settings.ModbusListFileDirectory;

                if (fileName == "")
                {
                    fileName        = BService.Instance.Directories.DirDocuments_DeviceSettings;
                }

                this.openFileDialog1.InitialDirectory = fileName;
                // Clearing the name makes the dialog open without a preselected file.
                this.openFileDialog1.FileName         = "";

                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(this.openFileDialog1.FileName);

                    // A file that does not exist leaves the current lists untouched and shows no
                    // message.
                    if (fi.Exists)
                    {
                        XmlSerializer ser = new XmlSerializer(typeof(ModbusCommunicationDatabase_type));
                        reader = fi.OpenRead();

                        if (reader != null)
                        {
                            XmlReaderSettings xmlSettings = new XmlReaderSettings();
                            // DTD processing is prohibited and no resolver is set, so a document
                            // type declaration makes the reader throw, and that exception is
                            // reported as a warning.
                            xmlSettings.DtdProcessing = DtdProcessing.Prohibit;
                            xmlSettings.XmlResolver = null;

                            using (XmlReader xmlReader = XmlReader.Create(reader, xmlSettings))
                            {
                                // Deserialize receives the configured XmlReader rather than the
                                // raw stream, so the reader settings above apply.
                                m = (ModbusCommunicationDatabase_type)ser.Deserialize(xmlReader);
                            }
                            // The stream is closed and nulled here; finally closes it only if
                            // reading threw first.
                            reader.Close();
                            reader = null;
                        }

                        if (m != null)
                        {
                            // The loaded object is taken as it is. A null array is replaced by an
                            // empty one, so the Paint handlers and Add methods can read Length.
                            this.modbusObject = m;
                            if (this.modbusObject.InputRegister == null)
                                this.modbusObject.InputRegister = (new List<GeneralRegister_type>()).ToArray();
                            if (this.modbusObject.HoldingRegister == null)
                                this.modbusObject.HoldingRegister = (new List<GeneralRegister_type>()).ToArray();
                            int length = 0;

                            if (this.modbusObject.InputRegister != null)
                                length = this.modbusObject.InputRegister.Length;

                            this.DrawRegisterArea(this.inputRegister_panel, length);

                            length = 0;
                            if (this.modbusObject.HoldingRegister != null)
                                length = this.modbusObject.HoldingRegister.Length;

                            this.DrawRegisterArea(this.holdingRegister_panel, length);

                            this.ShowNumberOfEntries();
                            this.CheckButtons();
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
            }
        }

        /// <summary>
        /// Optionally writes the mapping to the device, then builds the mapping table and shows it
        /// in a dialog. The button and check box are disabled while this runs and re-enabled in
        /// finally, even after an error.
        /// </summary>
        private void createCSVMappingFile_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.createCSVMappingFile_button.Enabled = false;
                this.writeMappingParameter_checkBox.Enabled = false;
                Cursor = Cursors.WaitCursor;

                if (this.writeMappingParameter_checkBox.Checked)
                {
                    // Runs before the table is built, so a failure writing parameters is reported
                    // but the table is still shown.
                    this.WriteValueToMappingRegister();
                }

                // The list passed here can be partial, because CreateCSVMappingFile reports a
                // failed conversion and returns what it has built so far.
                ModbusCSVForm f = new ModbusCSVForm(this.CreateCSVMappingFile());
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                this.writeMappingParameter_checkBox.Enabled = true;
                this.createCSVMappingFile_button.Enabled    = true;
            }
        }

        /// <summary>
        /// Writes one packed mapping word and one length per slot into the device's four mapping
        /// parameters. The slot count comes from the number of sub-entries of the input-register
        /// mapping parameter and is used for the holding parameters too; slots past the end of a
        /// list are written as zero.
        /// </summary>
        private void WriteValueToMappingRegister()
        {
            try
            {
                int currentListCount            = ((IDmObject)paraSet.Parameter((uint)ParameterList.COM_MB_InputRegs)).Childs.Length;

                // Entries beyond the slot count are not written to the device.
                for (uint i1 = 0; i1 < currentListCount; ++i1)
                {
                    int mapping = 0;
                    int length  = 0;

                    // Write Mapping for input registers
                    int inputRegsLength = 0;
                    if (this.modbusObject.InputRegister != null)
                        inputRegsLength = this.modbusObject.InputRegister.Length;

                    if (i1 < inputRegsLength)
                    {
                        GeneralRegister_type m      = this.modbusObject.InputRegister[i1];
                        // The parameter id is shifted left by 16, the sub-id by 8, and bit 0 holds
                        // the scope flag; e.g. id 100, sub-id 2, not a scope value gives 6553600 |
                        // 512 = 6554112.
                        mapping                     = Convert.ToInt32(m.ParaId) << 16
                                                    | Convert.ToInt32(m.ParaSubId) << 8
                                                    | (m.IsScopeValue == "true" ? 1 : 0);
                        // The entry's Length goes unchanged to the matching Ext slot; unused slots
                        // get zero.
                        length                      = m.Length;
                    }

                    paraSet.Parameter((uint)ParameterList.COM_MB_InputRegs)[i1].DirectAsInt = mapping;
                    paraSet.Parameter((uint)ParameterList.COM_MB_InputRegsExt)[i1].DirectAsInt = length;

                    // Write mapping for holding registers
                    mapping             = 0;
                    length              = 0;

                    int holdingRegsLength = 0;
                    if (this.modbusObject.HoldingRegister != null)
                        holdingRegsLength = this.modbusObject.HoldingRegister.Length;

                    if (i1 < holdingRegsLength)
                    {
                        GeneralRegister_type m  = this.modbusObject.HoldingRegister[i1];
                        mapping                 = Convert.ToInt32(m.ParaId) << 16
                                                | Convert.ToInt32(m.ParaSubId) << 8
                                                | (m.IsScopeValue == "true" ? 1 : 0);
                        length                  = m.Length;
                    }

                    paraSet.Parameter((uint)ParameterList.COM_MB_HoldingRegs)[i1].DirectAsInt = mapping;
                    paraSet.Parameter((uint)ParameterList.COM_MB_HoldingRegsExt)[i1].DirectAsInt = length;
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so slots after the failing one keep their previous
                // device values.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Builds the mapping table as lines: a title and header for input registers, one line per
        /// entry, two blank lines, then the same for holding registers. Each address is the
        /// previous address plus the previous entry's register count.
        /// </summary>
        private List<String> CreateCSVMappingFile()
        {
            List<String> res = null;

            try
            {
                res             = new List<string>();
                // Input register
                res.Add("MODBUS mapping input registers");
                res.Add("MB-Address;Registers;IDN[SUB];Elements;Type;SizeofType(bytes);Unit;Description");

                if (modbusObject.InputRegister != null)
                {
                    // Input registers are numbered from 30001 and holding registers from 40001;
                    // e.g. an I32 entry at 30001 takes two registers, so the next entry gets
                    // 30003.
                    int mb_address      = 30001;
                    
                    foreach (GeneralRegister_type item in modbusObject.InputRegister)
                    {
                        int length  = 0;
                        string type = "";
                        int elements = 0;
                        int registers = 0;
                        this.GetSpecificParameter(item, ref length, ref type, ref elements, ref registers);

                        // Fields are address, register count, id as P- with five digits and the
                        // sub-id in brackets as three digits (or "---" for scope values), element
                        // count with three digits, type, byte size, unit and name; e.g. id 100,
                        // sub-id 2, one I32 element gives "P-00100[002];001;I32;4".
                        string s = string.Format("{0};{1};P-{2:D5}[{3}];{4:D3};{5};{6};{7};{8}", 
                                                 mb_address, 
                                                 registers, 
                                                 Convert.ToInt16(item.ParaId), 
                                                 (item.IsScopeValue == "true" ? "---" : string.Format("{0:D3}", Convert.ToInt16(item.ParaSubId))), 
                                                 elements, 
                                                 type, 
                                                 length,
                                                 item.Unit,
                                                 item.Name
                                               );
                        res.Add(s);
                        mb_address      += registers;
                    }
                }

                res.Add("");
                res.Add("");
                // Holding register
                res.Add("MODBUS mapping holding registers");
                res.Add("MB-Address;Registers;IDN[SUB];Elements;Type;SizeofType(bytes);Unit;Description");

                if (modbusObject.HoldingRegister != null)
                {
                    // Holding addresses start at 40001 and advance by each entry's register count,
                    // as for the input list.
                    int mb_address = 40001;

                    foreach (GeneralRegister_type item in modbusObject.HoldingRegister)
                    {
                        int length      = 0;
                        string type     = "";
                        int elements    = 0;
                        int registers   = 0;

                        this.GetSpecificParameter(item, ref length, ref type, ref elements, ref registers);

                        string s = string.Format("{0};{1};P-{2:D5}[{3}];{4:D3};{5};{6};{7};{8}",
                                                 mb_address,
                                                 registers,
                                                 Convert.ToInt16(item.ParaId),
                                                 (item.IsScopeValue == "true" ? "---" : string.Format("{0:D3}", Convert.ToInt16(item.ParaSubId))),
                                                 elements,
                                                 type,
                                                 length,
                                                 item.Unit,
                                                 item.Name
                                               );
                        res.Add(s);
                        mb_address += registers;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed conversion, for example an id that does not fit in Int16, is reported
                // and ends the table after the last complete line; the lines built so far are
                // still returned.
                BService.Instance.MessageCollection.AddWarning(ex);
            }

            return (res);
        }

        /// <summary>
        /// Maps the stored type name to a table type and its size in bytes, then derives element
        /// and register counts. The long names (int16, uint32, float32) and the short names (I16,
        /// U32, F32) map to the same output, and "string" maps to CHAR with one byte.
        /// </summary>
        private void GetSpecificParameter(GeneralRegister_type _registerType, ref int _sizeOfTypes, ref string _type, ref int _numberElements, ref int _registers)
        {
            // A type name not listed leaves size and type as the caller passed them, which are 0
            // and "" in CreateCSVMappingFile, so such an entry gets zero registers.
            switch (_registerType.ParaType)
            {
                case "string":
                {
                    _sizeOfTypes      = 1;
                    _type       = "CHAR";
                    break;
                }
                case "I8":
                {
                    _sizeOfTypes      = 1;
                    _type       = "I8";
                    break;
                }
                case "I16":
                {
                    _sizeOfTypes      = 2;
                    _type       = "I16";
                    break;

                }
                case "I32":
                {
                    _sizeOfTypes      = 4;
                    _type       = "I32";
                    break;
                }
                case "int8":
                {
                    _sizeOfTypes      = 1;
                    _type       = "I8";
                    break;
                }
                case "int16":
                {
                    _sizeOfTypes      = 2;
                    _type       = "I16";
                    break;
                }
                case "int32":
                {
                    _sizeOfTypes      = 4;
                    _type       = "I32";
                    break;
                }
                case "uint8":
                {
                    _sizeOfTypes      = 1;
                    _type       = "U8";
                    break;
                }
                case "uint16":
                {
                    _sizeOfTypes      = 2;
                    _type       = "U16";
                    break;
                }
                case "uint32":
                {
                    _sizeOfTypes      = 4;
                    _type       = "U32";
                    break;
                }
                case "U8":
                {
                    _sizeOfTypes      = 1;
                    _type       = "U8";
                    break;
                }
                case "U16":
                {
                    _sizeOfTypes      = 2;
                    _type       = "U16";
                    break;
                }
                case "U32":
                {
                    _sizeOfTypes      = 4;
                    _type       = "U32";
                    break;
                }
                case "float32":
                {
                    _sizeOfTypes      = 4;
                    _type       = "F32";
                    break;
                }
                case "F32":
                {
                    _sizeOfTypes      = 4;
                    _type       = "F32";
                    break;
                }
            }

            // A Length of zero counts as one element.
            _numberElements         = (_registerType.Length == 0) ? 1 : _registerType.Length;
            // Registers hold 16 bits, so the byte total is halved with integer division; e.g. one
            // I32 gives 4 / 2 = 2, one U16 gives 1, and a string of length 10 gives 5.
            _registers              = _numberElements * _sizeOfTypes / 2;
        }

        /// <summary>
        /// Runs every 500 ms. It stops the timer controller and, when Stop returns true, restarts
        /// it in finally; the try block itself holds no work. A null controller after shutdown
        /// makes the tick do nothing.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if((this.ActivateAllowedTimer != null) && this.ActivateAllowedTimer.Stop())
            {
                try
                {
                }
                finally
                {
                    if (this.ActivateAllowedTimer != null)
                    {
                        this.ActivateAllowedTimer.Start();
                    }
                }
            }
        }
	}
}
