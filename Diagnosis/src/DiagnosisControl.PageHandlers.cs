/*
 * Event handlers for the diagnosis control's tab pages, buttons and combo boxes, plus two
 * static/public helpers. Entering a tab sets DisplayMode and, for some tabs, refills a device or
 * channel combo box whose selection then sets CurrentDevice or CurrentAccessID. The function block
 * grid pushes a block with Value -1 to every registered listener when rows are deleted or the tab
 * is left, and deleted rows also lose their FBIndexes entries. The blink buttons share one
 * validation routine before calling ConnectClass.SetBlinkDevice.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ConnectionClassLibrary;

namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl
    {
        //FunctionBlock Datagridview
        private void FunctionBlockdataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionBlockIndex myIndex;

            // The double-click handler is called with null event args, so it must not read them
            // when reached through the Return key.
            if (e.KeyCode == Keys.Return)
            {
                // Trigger Doubleclick
                FunctionBlockdataGridView_CellMouseDoubleClick(sender, null);
                // Marking the key handled stops the grid's default Return behaviour of moving to
                // the next row.
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Delete)
            {
                //Remove all Selected FunctionBlocks
                foreach (DataGridViewRow Row in FunctionBlockdataGridView.SelectedRows)
                {
                    // Selected rows without a matching FBIndexes entry are skipped.
                    if (FBIndexes.Exists(item => item.row == Row))
                    {
                        myIndex = FBIndexes.Find(item => item.row == Row);
                        // The value and the remove flag are set together under the index object's
                        // lock, so other code locking the same object sees both change as a pair.
                        lock (myIndex)
                        {
                            myIndex.FB.Value = -1;
                            myIndex.MarkedForRemove = true;
                        }
                        // Each listener is notified once for every deleted block, with the -1
                        // value set just above.
                        foreach (FunctionBlockEvent listener in m_listeners)
                        {
                            listener.OnValueReceive(myIndex.FB);
                        }
                    }
                }
                //Remove actual Rows
                foreach (FunctionBlockIndex item in FBIndexes.FindAll(item =>item.MarkedForRemove))
                {
                    FunctionBlockdataGridView.Rows.Remove(item.row);
                }
                //Remove Indexes
                FBIndexes.RemoveAll(item => item.MarkedForRemove);
            }
        }

        private void FunctionBlocktabPage_Leave(object sender, EventArgs e)
        {
            // Entries stay in FBIndexes here; only their values are reset and broadcast, unlike
            // the Delete path.
            foreach (FunctionBlockIndex item in FBIndexes)
            {
                //Stoppe Auslesen beim verlassen des Tabpages.
                item.FB.Value = -1;
                foreach (FunctionBlockEvent listener in m_listeners)
                {
                    listener.OnValueReceive(item.FB);
                }
            }
        }

        private void Snapshotbutton_Click(object sender, EventArgs e)
        {
            // Without an encoder object there is nothing to snapshot, so the click does nothing.
            if (SpeedEncoder == null)
                return;
            s_positionOrgA = SpeedEncoder.positionOrgA;
            s_positionOrgB = SpeedEncoder.positionOrgB;
        }

        private void DevicecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // An empty selection (-1) casts to byte 255 in the default unchecked context.
            CurrentDevice = (byte)comboBox.SelectedIndex;
        }

        //LogBook
        private void LogBooktabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.LogBook;
        }

        //FBus-Controller
        private void FBustabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.FBus;
        }

        //SCP-Slotinfo
        private void SDDCtabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.SDDC;
        }

        //Blink Device
        private void BlinkDevicetabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.BlinkDevice;
            // Save current selection
            int selection = 0;
            // On first entry the list is empty, so selection stays 0 and Master ends up selected;
            // a list with nothing selected gives -1, which clears the selection again.
            if (BlinkDevicecomboBox.Items.Count > 0)
            {
                selection = BlinkDevicecomboBox.SelectedIndex;
            }

            //Fill List
            BlinkDevicecomboBox.Items.Clear();
            BlinkDevicecomboBox.Items.Add("Master");
            // Index 0 is Master and index i+1 is "Slave i+1", so the selected index is the device
            // number later sent by the blink buttons.
            for (int i = 0; i < 8; i++)
            {
                BlinkDevicecomboBox.Items.Add("Slave " + (i + 1));
            }

            //Restore selection
            if (BlinkDevicecomboBox.Items.Count > 0)
            {
                BlinkDevicecomboBox.SelectedIndex = selection;
            }
        }

        private void BlinkDeviceOnbutton_Click(object sender, EventArgs e)
        {
            int Device;
            int BlinkCode;
            // The same message also appears when no device is selected, since validation fails in
            // both cases.
            if(!ValidateBlinkDeviceInput(out Device, out BlinkCode))
            {
                MessageBox.Show(FastTranslate.Translate("Blink code must be max. 6 digit number!", CLanguageID));
                return;
            }
            // Device is the combo index: 0 for Master, 1 to 8 for the slaves.
            ConnectClass.SetBlinkDevice(Device, true, BlinkCode);
        }


        private void BlinkDeviceOffbutton_Click(object sender, EventArgs e)
        {
            int device;
            int blinkedCode;
            if (!ValidateBlinkDeviceInput(out device, out blinkedCode))
            {
                MessageBox.Show(FastTranslate.Translate("Blink code must be max. 6 digit number!", CLanguageID));
                return;
            }
            // Same call as the On button with the flag false, so a valid code is still required to
            // switch blinking off.
            ConnectClass.SetBlinkDevice(device, false, blinkedCode);
        }

        /// <summary>
        /// Both out values start at 0 and are reset to 0 on any failure, so callers always receive
        /// defined numbers even when false is returned.
        /// </summary>
        private bool ValidateBlinkDeviceInput(out int DeviceNbr, out int Blinkcode)
        {
            bool result = true;

            DeviceNbr = 0;
            Blinkcode = 0;

            if (BlinkDevicecomboBox.SelectedIndex != -1)
            {
                DeviceNbr = BlinkDevicecomboBox.SelectedIndex;
            }
            else
            {
                result = false;
            }

            // Writing "0" into the text box itself makes an empty field show and send code 0.
            if (string.IsNullOrEmpty(BlinkDeviceCodetextBox.Text))
            {
                BlinkDeviceCodetextBox.Text = "0";
            }
            try
            {
                // Non-numeric text throws FormatException and values beyond int range throw
                // OverflowException; both land in the catch, e.g. "abc" gives code 0 and false.
                Blinkcode = Convert.ToInt32(BlinkDeviceCodetextBox.Text);
            }
            catch
            {
                Blinkcode = 0;
                result = false;
            }

            // Parsed but out-of-range values are rejected too, e.g. "-5" or "1234567" become 0
            // with result false.
            if (Blinkcode < 0 || Blinkcode > 999999)
            {
                Blinkcode = 0;
                result = false;
            }
            return result;
        }
        //Translation functions
        public static string EpochTimeToString(uint epochTime)
        {
            string myDateTimeFormat = "HH:mm:ss   dd.MM.yyyy";
            // The seconds are added to the UTC epoch and formatted without conversion to local
            // time, so 3661 gives "01:01:01" followed by the epoch day's date.
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(epochTime).ToString(myDateTimeFormat);
        }

        public void SetSCPAxisParameters(ConnectionConfig.SCPAxisParameters axisParameters)
        {
            // A null parameter object leaves all three arrays unchanged.
            if (axisParameters != null)
            {
                // Each source array is checked for null on its own and, when present, exactly its
                // first 12 entries are copied, so a shorter array throws IndexOutOfRangeException.
                if(axisParameters.FactorPos != null)
                    for (int i = 0; i < 12;i++)
                        SCP_PosFactor[i] = axisParameters.FactorPos[i];
                if (axisParameters.FactorSpeed != null)
                    for (int i = 0; i < 12; i++)
                        SCP_SpeedFactor[i] = axisParameters.FactorSpeed[i];
                if (axisParameters.Einheit != null)
                    for (int i = 0; i < 12; i++)
                        SCP_Einheit[i] = axisParameters.Einheit[i];
            }
        }

        //FSoE EncoderBox
        private void FSoEEncoderBoxtabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.FSoE_EncoderBox;
            // The channel list is rebuilt on every entry, so the previous selection is not kept.
            FSoEInfo_DevicecomboBox.Items.Clear();
            for (int i = 1; i <= 2; i++)
            {
                FSoEInfo_DevicecomboBox.Items.Add(FastTranslate.Translate("Channel", CLanguageID) + " " + i);
            }
            if (FSoEInfo_DevicecomboBox.Items.Count > 0)
            {
                // Setting SelectedIndex to 0 raises SelectedIndexChanged; with the handler below
                // that gives access ID 1.
                FSoEInfo_DevicecomboBox.SelectedIndex = 0;
            }
        }

        //Diag EncoderBox
        private void DiagEncoderBoxtabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.Diag_EncoderBox;
            DiagEncoderBox_DevicecomboBox.Items.Clear();
            // Six encoder entries map to access IDs 1 to 6 through the +1 in the selection
            // handler.
            for (int i = 1; i <= 6; i++)
            {
                DiagEncoderBox_DevicecomboBox.Items.Add(FastTranslate.Translate("Encoder", CLanguageID) + " " + i);
            }
            //Select first Encoder
            if (DiagEncoderBox_DevicecomboBox.Items.Count > 0)
            {
                DiagEncoderBox_DevicecomboBox.SelectedIndex = 0;
            }
        }

        private void AnalogEncoderBoxtabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.Analog_EncoderBox;
        }

        private void PerformanceTraceEncoderBoxtabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.PerformanceTrace;
        }

        private void DiagEncoderBox_DevicecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // Access IDs are one-based: "Encoder 1" at index 0 gives 1, and no selection (-1)
            // gives 0.
            CurrentAccessID = (byte)(comboBox.SelectedIndex + 1);
        }

        private void FSoEInfo_DevicecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CurrentAccessID = (byte)(comboBox.SelectedIndex +1);
        }

        private void SMMCtabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.SMMC;
        }

        //FC_SCU
        private void FC_SCUtabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.FC_SCU;
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer
            // call with disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
