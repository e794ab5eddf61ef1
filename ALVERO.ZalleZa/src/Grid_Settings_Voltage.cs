/*
 * Shows and edits the GRID_RPWR_CFG parameter through four radio buttons whose Tag values 0 to 3
 * are the parameter's values, and places a matching editor control below them. Init finds the
 * device and its parameter set, then calls CheckNsm. CheckNsm reads the parameter, removes any
 * previous editor and, for values 1, 2 or 3, adds a new one in row 1 of tableLayoutPanelMain.
 * Selecting a radio button writes its Tag to the parameter and calls CheckNsm again, while a
 * one-second timer calls Work on whichever editor exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Abstracts.Ids;
using Vendor.DriveServiceTool.Abstracts.Parameters;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlLibrary.Dialog;
using Vendor.DriveServiceTool.SE.ZalleZa.Grid;


namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class Grid_Settings_Voltage : SignedAppli
    {
        #region private members
        // DEVICE
        private IParaDevice _device = null;
        /// <summary>
        /// Found under _device by GetParaSet; it holds GRID_RPWR_CFG and is passed to each editor
        /// control.
        /// </summary>
        private IParaSet _paraSet;
        /// <summary>
        /// Texts for the culture that best matches the UI culture; each editor control receives
        /// them.
        /// </summary>
        private ICultureDictionary _dic;

        public ITimerController ActivateAllowedTimer;

        /// <summary>
        /// At most one of these three editor fields is non-null at a time, because CheckNsm clears
        /// all three before it creates the one that matches the parameter value.
        /// </summary>
        private UserControlGridReferenceValue _refGrid;
        private UserControlGridTableFunction _tableGrid;
        private UserControlGridModbus _modbusGrid;
        #endregion

        #region constructors / Init
        public Grid_Settings_Voltage()
        {
            Init();
        }

        public Grid_Settings_Voltage(IDmObject group)
            : base(group)
        {
            Init();
        }

        /// <summary>
        /// Resolves args[0] as a child of the current project and passes it to the IDmObject
        /// constructor; an empty array throws before Init runs.
        /// </summary>
        public Grid_Settings_Voltage(string[] args)
            : this(
                BService.Instance.Project.ChildAt(args[0])

            )
        {
        }
        /// <summary>
        /// Shared by every constructor; it calls InitializeComponent. The string[] constructor runs
        /// Init through the IDmObject constructor.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            try
            {
                // The designer attaches this handler to all four buttons; it is detached here so
                // that CheckNsm can set Checked from the stored value without writing that value
                // back.
                radioButtonNo.CheckedChanged -= new EventHandler(this.radioButtonModbus_CheckedChanged);
                radioButtonFixed.CheckedChanged -= new EventHandler(this.radioButtonModbus_CheckedChanged);
                radioButtonModbus.CheckedChanged -= new EventHandler(this.radioButtonModbus_CheckedChanged);
                radioButtonTable.CheckedChanged -= new EventHandler(this.radioButtonModbus_CheckedChanged);

                ParaView = paraView2;
                paraView2.ParentControl = this;

                // GetParaSet searches below _device, so the device must be found first.
                GetActualDevice();
                GetParaSet();

                _dic = ((ICultureDictionaryClient)_device).CultureManager.GetAny(
                    ((ICultureDictionaryClient)_device).CultureManager.GetBestMatching(BService.Instance.UiCulture));
                CanExtendedParaView = false;
                // Editing is disabled while the global user level is 0.
                Enabled = BService.Instance.GlobalUserLevel >= 1u;

                // Drives timer_ActivateAllowedChecker, whose 1000 ms tick calls Work on the
                // current editor.
                ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
                ActivateAllowedTimer.Start();
                CheckNsm();
                // If an earlier step throws, the catch skips this re-attachment and the buttons
                // stay without the handler.
                radioButtonNo.CheckedChanged += new EventHandler(this.radioButtonModbus_CheckedChanged);
                radioButtonFixed.CheckedChanged += new EventHandler(this.radioButtonModbus_CheckedChanged);
                radioButtonModbus.CheckedChanged += new EventHandler(this.radioButtonModbus_CheckedChanged);
                radioButtonTable.CheckedChanged += new EventHandler(this.radioButtonModbus_CheckedChanged);
            }
            catch (Exception)
            {
            }
        }
        #endregion
        private void CheckNsm()
        {
            // Value 0 checks radioButtonNo and shows no editor; a value outside 0 to 3 checks no
            // button and shows no editor.
            int value = (int)((IParaGroup)_paraSet).Parameter(ParaID.GRID_RPWR_CFG)[0].DirectAsInt;

            // Removing the old editor first keeps a single editor in row 1 of
            // tableLayoutPanelMain.
            if (_refGrid != null)
            {
                this.tableLayoutPanelMain.Controls.Remove(_refGrid);
            }
            if (_tableGrid != null)
            {
                this.tableLayoutPanelMain.Controls.Remove(_tableGrid);
            }
            if (_modbusGrid != null)
            {
                this.tableLayoutPanelMain.Controls.Remove(_modbusGrid);
            }

            _refGrid = null;
            _tableGrid = null;
            _modbusGrid = null;
            
            

            if (value == 0)
            {
                this.radioButtonNo.Checked = true;
            }
            if (value == 1)
            {
                this.radioButtonFixed.Checked = true;
                _refGrid = new UserControlGridReferenceValue(_paraSet, _dic, paraView2);
                this.tableLayoutPanelMain.Controls.Add(_refGrid,0,1);
                _refGrid.Width = this.tableLayoutPanelMain.Width;
            }

            // For example, a stored value of 2 checks radioButtonTable and adds a
            // UserControlGridTableFunction that is as wide as the panel.
            if (value == 2)
            {
                this.radioButtonTable.Checked = true;
                _tableGrid = new UserControlGridTableFunction(_paraSet, _dic, paraView2);
                this.tableLayoutPanelMain.Controls.Add(_tableGrid,0,1);
                _tableGrid.Width = this.tableLayoutPanelMain.Width;
            }

            if (value == 3)
            {
                this.radioButtonModbus.Checked = true;
                paraView2.ParentControl = this;
                _modbusGrid = new UserControlGridModbus(_paraSet, _dic, paraView2);
                this.tableLayoutPanelMain.Controls.Add(_modbusGrid, 0, 1);
                _modbusGrid.Width = this.tableLayoutPanelMain.Width;
            }
            paraView2.ParentControl = this;
        }


        #region private／protected methods
        private void GetActualDevice()
        {
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
        #endregion

        private void label2_Click(object sender, EventArgs e)
        {

        }       

        /// <summary>
        /// Each tick calls Work on whichever editor exists; exceptions are caught, so the timer
        /// keeps running.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            try
            {
                if (_tableGrid != null)
                {
                    _tableGrid.Work();
                }

                if (_modbusGrid != null)
                {
                    _modbusGrid.Work();
                }

                if (_refGrid != null)
                {
                    _refGrid.Work();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared by all four buttons. It writes the sender's Tag to GRID_RPWR_CFG whether that
        /// sender was just checked or unchecked, then rebuilds the editor from the stored value.
        /// The handlers stay detached meanwhile, so the Checked change made inside CheckNsm does
        /// not re-enter this method.
        /// </summary>
        private void radioButtonModbus_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonNo.CheckedChanged -= new EventHandler(this.radioButtonModbus_CheckedChanged);
            radioButtonFixed.CheckedChanged -= new EventHandler(this.radioButtonModbus_CheckedChanged);
            radioButtonModbus.CheckedChanged -= new EventHandler(this.radioButtonModbus_CheckedChanged);
            radioButtonTable.CheckedChanged -= new EventHandler(this.radioButtonModbus_CheckedChanged);

            ((IParaGroup)_paraSet).Parameter(ParaID.GRID_RPWR_CFG)[0].DirectAsInt = int.Parse((sender as Control).Tag.ToString());


            CheckNsm();
            radioButtonNo.CheckedChanged += new EventHandler(this.radioButtonModbus_CheckedChanged);
            radioButtonFixed.CheckedChanged += new EventHandler(this.radioButtonModbus_CheckedChanged);
            radioButtonModbus.CheckedChanged += new EventHandler(this.radioButtonModbus_CheckedChanged);
            radioButtonTable.CheckedChanged += new EventHandler(this.radioButtonModbus_CheckedChanged);
        }

        private void tableLayoutPanelMain_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
