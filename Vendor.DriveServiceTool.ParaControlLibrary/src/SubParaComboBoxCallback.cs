/*
 * Extends SubParaComboBox so that a selection change in the inner combo box is cached and
 * re-raised as this control's own event, and key presses are passed to the base key handling. Both
 * constructors run Init, which wires these handlers. The index is stored before
 * SelectedIndexChangedEvent fires, so subscribers reading SelectedIndex see the new value, and any
 * exception in that path is logged as a warning instead of escaping.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    public partial class SubParaComboBoxCallback : SubParaComboBox
    {
        private int selectedIndex;
        public event EventHandler SelectedIndexChangedEvent;
        public int SelectedIndex
        {
            get { return selectedIndex; }
            // Setting this only stores the value: it neither changes the combo box selection nor
            // raises SelectedIndexChangedEvent.
            set { selectedIndex = value;}
        }

        public SubParaComboBoxCallback() : base()
        {
            
            Init();
        }

        public SubParaComboBoxCallback(ISubPara subPara)
            : base(subPara)
        {
            
            Init();
        }

        private void Init()
        {
            this.comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            this.KeyDown += SubParaComboBoxCallback_KeyDown;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared selection arrives here as -1.
                SelectedIndex = (sender as ComboBox).SelectedIndex;
                if (SelectedIndexChangedEvent != null)
                {
                    SelectedIndexChangedEvent(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        //增加Key事件处理
        private void SubParaComboBoxCallback_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            SubParaControl_KeyDown(sender, e);
        }

    }
}
