/*
 * Hosts a device debug view that lists watched firmware variables in a grid bound to the "Data"
 * table of a watch dataset. Once a firmware ELF file is loaded, users can add variables or SFRs,
 * change values in a dialog, delete rows with the Delete key, and save or load the watch list as a
 * .dmdebug file. A one-second timer calls the helper's FillInfo to refresh the values. The
 * _editing and _updateing flags keep that refresh from running while an edit or delete is in
 * progress. The view only starts the helper and timer when the global user level is at least
 * needUserLevel; otherwise it opens the parameter grid instead.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using System.IO;
using System.Data;
using C1.Win.C1FlexGrid.Util;
using System.Drawing;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class DeviceDebug : SignedAppli
    {
        /// <summary>
        /// Minimum global user level; it is checked both in init and on every timer tick.
        /// </summary>
        private const uint needUserLevel = 4;
        /// <summary>
        /// Created on first use and kept for reuse; it is disposed and reset to null when a new ELF
        /// is loaded, so it is rebuilt from the new global variables.
        /// </summary>
        private DeviceDebugVariables _debugVariableForm = null;
        /// <summary>
        /// Set only by loading an ELF file; buttonAdd_Click reads its GlobalVariables.
        /// </summary>
        private Elf _data = null;
        private ITimerController _activateAllowedTimer;
        /// <summary>
        /// Set by WaitUpdate and cleared by Release; while true, a timer tick returns without
        /// refreshing.
        /// </summary>
        private bool _editing = false;
        /// <summary>
        /// True only while FillInfo runs inside a tick; WaitUpdate polls it.
        /// </summary>
        private bool _updateing = false;

        Elf_Helper _helper;
        IParaSet _paraSet;
        IParaDevice _device;
        ICultureDictionary _dic;

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid;
        private System.Windows.Forms.Panel panelB;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.BindingSource bindingSource;
        private DS_Watch dS_Watch;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddVariables;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddSFR;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripButton toolStripButtonLoad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonClear;

       /// <summary>
       /// Makes sure only the first exception thrown in the timer is reported, so a recurring
       /// failure does not post a message every second.
       /// </summary>
       private bool _firstError = true;

        /// <summary>
        /// Builds only the designer controls. It creates no helper or timer, so the handlers that
        /// check _helper return early.
        /// </summary>
        public DeviceDebug():base()
        {
            InitializeComponent();
        }

        public DeviceDebug(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] is resolved through the project's ChildAt to the group object passed to the main
        /// constructor.
        /// </summary>
        public DeviceDebug(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Below the required user level, this opens the parameter grid and returns before the
        /// helper and timer are created. Otherwise it resolves the device and then its parameter
        /// set, in that order, because GetParaSet reads _device. Any exception, including a missing
        /// device, is logged and leaves _helper null.
        /// </summary>
        private void init()
        {
            InitializeComponent();

            try
            {
                if (BService.Instance.GlobalUserLevel < needUserLevel)
                {
                    OpenParameterGrid(Group);
                    return;
                }
            
            GetActualDevice();
            GetParaSet();
            EnabledDisableControls(true);
            // The add-variables button stays off until an ELF load calls
            // EnabledDisableControls(true), because buttonAdd_Click needs _data.
            toolStripButtonAddVariables.Enabled = false;
            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));

            _helper = new Elf_Helper(dS_Watch, _paraSet, _device);

            ParaView = paraView1;
            paraView1.ParentControl = this;

            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();

            CanExtendedParaView = false;
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddError(new Exception("Error in init, Device debug", ex));
            }

        }

        /// <summary>
        /// The SFR button is enabled whatever the argument is; the other controls follow value.
        /// </summary>
        private void EnabledDisableControls(bool value)
        {
            
            c1FlexGrid.Enabled = value;
            toolStripButtonAddVariables.Enabled = value;
            toolStripButtonAddSFR.Enabled = true;
            toolStripButtonLoad.Enabled = value;
            toolStripButtonSave.Enabled = value;
        }

        private void GetActualDevice()
        {
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Passes the map to the helper's CheckMap with true; this does nothing before init has
        /// created the helper.
        /// </summary>
        public void AddNewRow(LC_Map map)
        {
            try
            {
                if (_helper == null) return;

                _helper.CheckMap(map, true);
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddError(new Exception("Error in addnewrow, Device debug", ex));
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (_helper == null) return;

                if (_debugVariableForm == null)
                {
                    _debugVariableForm = new DeviceDebugVariables(_helper, this, _data.GlobalVariables);
                    _debugVariableForm.TopMost = true;
                }
                _debugVariableForm.Show();
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddError(new Exception("Error in add variable, Device debug", ex));
            }
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_debugVariableForm != null) _debugVariableForm.Dispose();
            if (_activateAllowedTimer != null) _activateAllowedTimer.Stop();
        
            if (_helper != null) _helper.Dispose();
        }

        /// <summary>
        /// Runs every 1000 ms. If the user level has dropped, it closes the register. While an edit
        /// is pending it skips the refresh. Otherwise it refreshes only when the timer controller's
        /// Stop returns true. The finally block always clears _updateing and restarts the timer, so
        /// refreshing continues after an exception.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            try
            {
                if (BService.Instance.GlobalUserLevel < needUserLevel)
                {
                    CloseRegister();
                    return;
                }

                if (_editing) return;

                if (_activateAllowedTimer != null)
                {
                    if (_activateAllowedTimer.Stop())
                    {
                        _updateing = true;
                        _helper.FillInfo();
                        _updateing = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                if(_firstError)
                {
                    _firstError = false;
                    BService.Instance.MessageCollection.AddError(new Exception("Error in timer, Device debug", ex));
                }
            }
            finally
            {
                _updateing = false;
                if (_activateAllowedTimer != null)
                    _activateAllowedTimer.Start();
            }

        }

        /// <summary>
        /// This handler is wired to the grid's DoubleClick. A change dialog opens only when the
        /// selected column is Value_HEX (hex mode) or Value (hex mode off). It receives the
        /// DS_Watch.DataRow behind the selected grid row.
        /// </summary>
        private void c1FlexGrid_Click(object sender, EventArgs e)
        {
            WaitUpdate();

            try
            {
                if ((c1FlexGrid.ColSel >= 0) && (c1FlexGrid.ColSel < c1FlexGrid.Cols.Count) && (c1FlexGrid.RowSel >= 0))
                {
                    Column col = c1FlexGrid.Cols[c1FlexGrid.ColSel];
                    bool valueAccess = false;
                    bool hexAcess = false;
                    if (col.Name == dS_Watch.Data.Value_HEXColumn.ColumnName)
                    {
                        valueAccess = true;
                        hexAcess = true;
                    }
                    else if (col.Name == dS_Watch.Data.ValueColumn.ColumnName)
                    {
                        valueAccess = true;
                        hexAcess = false;
                    }
                    

                    if (valueAccess)
                    {
                        var dataRow = c1FlexGrid.Rows[c1FlexGrid.RowSel].DataSource as System.Data.DataRowView;
                        DeviceDebugChange form = new DeviceDebugChange(hexAcess, dataRow.Row as DS_Watch.DataRow, _paraSet, _device);
                        form.ShowDialog();
                        form.Dispose();
                    }
                }
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddError(new Exception("Error in gridclick, Device debug", ex));
            }

            // This call is outside any finally block. It is reached after the catch, so _editing
            // is cleared even when the dialog throws.
            Release();
        }

        /// <summary>
        /// Marks an edit as pending so later ticks skip FillInfo, then sleeps in 50 ms steps until
        /// any running refresh has cleared _updateing.
        /// </summary>
        private void WaitUpdate()
        {
            _editing = true;

            while (_updateing)
            {
                System.Threading.Thread.Sleep(50);
            }
        }

        private void Release()
        {
            _editing = false;
        }

        private void c1FlexGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                try
                {
                    WaitUpdate();

                    var grid = (C1FlexGrid)sender;
                    // Row 0 is skipped because it is the grid's fixed header row.
                    if (grid.Row >= 1)
                    {
                        // DataIndex maps the visible grid row to the row index in the Data table,
                        // which can differ once the grid is sorted.
                        int i = grid.Rows[grid.Row].DataIndex;
                        int id = dS_Watch.Data[i].ID;

                        // Finds the Basis row whose ID matches the selected Data row, then deletes
                        // it together with its child rows through the dataset's first relation.
                        // Only the first match is handled.
                        for (int c = 0; c < dS_Watch.Basis.Count; c++)
                        {
                            if (id == (int)dS_Watch.Basis[c][dS_Watch.Basis.IDColumn])
                            {
                                DS_Watch.BasisRow actual = dS_Watch.Basis[c];

                                // Child rows are collected before the parent is deleted, because a
                                // deleted row can no longer be used to navigate its relation.
                                DataRow[] rows = actual.GetChildRows(dS_Watch.Relations[0]);
                                actual.Delete();

                                for (int j = 0; j < rows.Length; j++)
                                {
                                    rows[j].Delete();
                                }

                                break;
                            }
                        }

                    }

                    // Release is reached in the finally block, so the timer resumes refreshing
                    // even if the delete throws.
                    
                }
                catch (System.Exception ex)
                {
                    BService.Instance.MessageCollection.AddError(new Exception("Error in KeyUp Flexgrid, Device debug", ex));
                }
                finally
                {
                    Release();
                }

            }
        }

        /// <summary>
        /// Opens the SFR dialog modally and disposes it once it closes; nothing happens before the
        /// helper exists.
        /// </summary>
        private void buttonSFR_Click(object sender, EventArgs e)
        {
            try
            {
                if (_helper == null) return;

                DeviceDebugSFR form = new DeviceDebugSFR(_helper, this, _device);
                form.ShowDialog();
                form.Dispose();
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddError(new Exception("Error in SFR, Device debug", ex));
            }
        }

        /// <summary>
        /// Loads a firmware ELF through the helper. The old variables form is discarded so it is
        /// rebuilt from the new global variables. All controls are then enabled, including
        /// add-variables.
        /// </summary>
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            WaitUpdate();

            try
            {
                System.Windows.Forms.OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Firmware Elf file|*.elf";


                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (_debugVariableForm != null) _debugVariableForm.Dispose();
                    _debugVariableForm = null;


                    _data = _helper.Load(openFileDialog.FileName);

                    EnabledDisableControls(true);
                }
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddError(new Exception("Error in Load ELF, Device debug", ex));
            }

            Release();
        }

        /// <summary>
        /// A missing extension is added; for example, "watch" becomes "watch.dmdebug", while
        /// "Run.DMDEBUG" is kept as it is because the check ignores case.
        /// </summary>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = BService.Instance.Directories.DirDocuments_Project;
            saveFileDialog.Filter = "Drive Manager Debug File|*.dmdebug";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filePath = saveFileDialog.FileName;
                    if (!filePath.EndsWith(".dmdebug", StringComparison.OrdinalIgnoreCase))
                        filePath = string.Format("{0}.dmdebug", filePath);
                    _helper.SaveDataSet(filePath);
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddError(new Exception("Could not save debug file", ex));
                }
            }
        }

        /// <summary>
        /// The loaded dataset replaces dS_Watch and is rebound. The binding source keeps its
        /// DataMember "Data", so the grid shows that table of the new set.
        /// </summary>
        private void toolStripButtonLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = BService.Instance.Directories.DirDocuments_Project;
            openFileDialog.Filter = "Drive Manager Debug File|*.dmdebug";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    _helper.LoadDataSet(openFileDialog.FileName);
                    dS_Watch = _helper.DataSet;
                    bindingSource.DataSource = dS_Watch;
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddError(new Exception("Could not load debug file", ex));
                }
            }
        }

        /// <summary>
        /// Clears every table of the watch dataset, both Basis and Data.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            dS_Watch.Clear();
        }

        /// <summary>
        /// The components container owns the timer and the binding source, so both are disposed
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to the binding source over the dataset's "Data" table and sets the timer
        /// interval to 1000 ms. It also wires every handler, including DoubleClick to
        /// c1FlexGrid_Click and the clear button to toolStripButton2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceDebug));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.c1FlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panelB = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddVariables = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddSFR = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLoad = new System.Windows.Forms.ToolStripButton();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.toolStripButtonClear = new System.Windows.Forms.ToolStripButton();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Watch = new DS_Watch();
            this.panel.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid)).BeginInit();
            this.panelB.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Watch)).BeginInit();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            this.paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);
            // 
            // panel
            // 
            resources.ApplyResources(this.panel, "panel");
            this.panel.Controls.Add(this.tableLayoutPanel);
            this.panel.Name = "panel";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.c1FlexGrid, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.panelB, 0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // c1FlexGrid
            // 
            this.c1FlexGrid.AllowEditing = false;
            resources.ApplyResources(this.c1FlexGrid, "c1FlexGrid");
            this.c1FlexGrid.DataSource = this.bindingSource;
            this.c1FlexGrid.ExtendLastCol = true;
            this.c1FlexGrid.Name = "c1FlexGrid";
            this.c1FlexGrid.Rows.Count = 1;
            this.c1FlexGrid.Rows.DefaultSize = 19;
            this.c1FlexGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.c1FlexGrid_KeyUp);
            this.c1FlexGrid.DoubleClick += new System.EventHandler(this.c1FlexGrid_Click);
            // 
            // panelB
            // 
            this.panelB.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this.panelB, "panelB");
            this.panelB.Name = "panelB";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButtonClear,
            this.toolStripButtonAddVariables,
            this.toolStripButtonAddSFR,
            this.toolStripSeparator1,
            this.toolStripButtonSave,
            this.toolStripButtonLoad});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonAddVariables
            // 
            this.toolStripButtonAddVariables.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonAddVariables, "toolStripButtonAddVariables");
            this.toolStripButtonAddVariables.Name = "toolStripButtonAddVariables";
            this.toolStripButtonAddVariables.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // toolStripButtonAddSFR
            // 
            this.toolStripButtonAddSFR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonAddSFR, "toolStripButtonAddSFR");
            this.toolStripButtonAddSFR.Name = "toolStripButtonAddSFR";
            this.toolStripButtonAddSFR.Click += new System.EventHandler(this.buttonSFR_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonSave, "toolStripButtonSave");
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripButtonLoad
            // 
            this.toolStripButtonLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonLoad, "toolStripButtonLoad");
            this.toolStripButtonLoad.Name = "toolStripButtonLoad";
            this.toolStripButtonLoad.Click += new System.EventHandler(this.toolStripButtonLoad_Click);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // toolStripButtonClear
            // 
            this.toolStripButtonClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonClear, "toolStripButtonClear");
            this.toolStripButtonClear.Name = "toolStripButtonClear";
            this.toolStripButtonClear.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Data";
            this.bindingSource.DataSource = this.dS_Watch;
            // 
            // dS_Watch
            // 
            this.dS_Watch.DataSetName = "DS_Watch";
            this.dS_Watch.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // DeviceDebug
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel);
            this.Controls.Add(this.paraView1);
            this.Description = "Debuginformation of ELF file";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("031b73ba-bc02-4199-bc78-4490f6c9f462");
            this.Name = "DeviceDebug";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel, 0);
            this.panel.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid)).EndInit();
            this.panelB.ResumeLayout(false);
            this.panelB.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Watch)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
