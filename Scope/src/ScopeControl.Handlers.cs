/*
 * Event handlers of the scope control: starting and stopping capture, holding the display, saving
 * and loading recorded channels as an XML package of base64-encoded double arrays, a status timer
 * that refreshes the readout grids and button states, and mouse handling on Fullscope, the
 * overview plot where a span of X is chosen. Loading fills IxvotixScope and the output channels,
 * copies the inputs into Fullscope, and works out the Y extremes and the per-channel MinValues and
 * MaxValues that the timer later writes into the grid. The Fullscope mouse handlers only compute
 * CurrentXMin and CurrentXMax, XDistance included. SetScopeProperties applies that span to
 * IxvotixScope, Outputsscope and the two Fullscope cursors.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Net.Sockets;

using Ixvotix.PlotLab;

using Ixvotix.TimingLab;

using DeviceClassLibrary;

using AlneZo;



namespace Scope
{
    public partial class ScopeControl : UserControl
    {
        /// <summary>
        /// Sets the capture button text to the action a click will perform: "Stop" while capturing,
        /// "Capture" otherwise. The text is translated for CLanguageID.
        /// </summary>
        private void CaptureLabel()
        {
            if (Capturing)
                SSbutton.Text = FastTranslate.Translate("Stop", CLanguageID);
            else
                SSbutton.Text = FastTranslate.Translate("Capture", CLanguageID);
        }


        /// <summary>
        /// Toggles capture, then refreshes the button text so it matches the new state.
        /// </summary>
        private void SSbutton_Click(object sender, EventArgs e)
        {
            Capturing = !Capturing;
            // When capture is switched off, any hold on the main scope is released too.
            if (!Capturing)
                if (IxvotixScope.Hold)
                    IxvotixScope.Hold = false;
            CaptureLabel();
        }

        /// <summary>
        /// Copies the raw in-memory bytes of the doubles, eight bytes each. For example, 3 values
        /// give a 24-byte array, which Save then base64-encodes.
        /// </summary>
        private static byte[] GetBytesAlt(double[] values)
        {
            var bytes = new byte[values.Length * sizeof(double)];
            Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// Reverses GetBytesAlt. It expects a byte count that is a multiple of eight, as
        /// GetBytesAlt produces. For example, 24 bytes give 3 doubles.
        /// </summary>
        static double[] GetDoublesAlt(byte[] bytes)
        {
            var values = new double[bytes.Length / sizeof(double)];
            Buffer.BlockCopy(bytes, 0, values, 0, bytes.Length);
            return values;
        }


        /// <summary>
        /// Writes the package as a root element with Name (schema), DeviceID and AxisID attributes.
        /// Inside it come one XAxis element, one Axis element per input channel, and one element
        /// per named output. Each of these holds a Size attribute with the byte count and a Data
        /// child with the base64 bytes. Loadbutton_Click reads the elements back in this order.
        /// </summary>
        private void Savebutton_Click(object sender, EventArgs e)
        {
            // With no input channels there is no X data to take from channel 0, so nothing is
            // saved.
            if (IxvotixScope.Channels.Count == 0)
                return;
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.DefaultExt = "sxml";
            dialog.Filter = "Scope Package Files|*.sxml";

            if (dialog.ShowDialog() == DialogResult.Cancel)
                return;
            using (XmlWriter writer = XmlWriter.Create(dialog.FileName))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement(ScopeXMLHeader); // Define the name of schema
                writer.WriteAttributeString("Name", CurrentSchemaValue.ToString());
                writer.WriteAttributeString("DeviceID", CurrentDevice.ToString());
                writer.WriteAttributeString("AxisID", CurrentAxis.ToString());
                writer.WriteStartElement("XAxis");
                // Only channel 0's X values are stored. On load they are shared by every input and
                // output channel, so all channels are expected to have the same sample times.
                byte[] xvalue = GetBytesAlt(IxvotixScope.Channels[0].Data.GetXData());
                // Size is a byte count, not a sample count. Load uses it to size the buffer it
                // decodes into; for example, 1000 samples give "8000".
                writer.WriteAttributeString("Size", xvalue.Length.ToString());
                writer.WriteStartElement("Data");
                writer.WriteBase64(xvalue, 0, xvalue.Length);
                writer.WriteEndElement();
                writer.WriteEndElement();
                foreach (ScopeChannel channel in IxvotixScope.Channels)
                {
                    writer.WriteStartElement("Axis");
                    writer.WriteAttributeString("Name", channel.Name.ToString());
                    xvalue = GetBytesAlt(channel.Data.GetYData());
                    writer.WriteAttributeString("Size", xvalue.Length.ToString());
                    writer.WriteStartElement("Data");
                    writer.WriteBase64(xvalue, 0, xvalue.Length);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                // Outputs are saved under their own output name, so that name must be a valid XML
                // element name. Outputs whose name is blank are skipped.
                foreach (ScopeChannel channel in Outputsscope.Channels)
                {
                    string outputName = GetOutputName(channel.Index, Device_Type, Devicesubid);

                    if (outputName.Trim() == "")
                    {
                        continue;
                    }
                    writer.WriteStartElement(outputName);
                    xvalue = GetBytesAlt(channel.Data.GetYData());
                    writer.WriteAttributeString("Size", xvalue.Length.ToString());
                    writer.WriteStartElement("Data");
                    writer.WriteBase64(xvalue, 0, xvalue.Length);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteComment("Created by Pmt-Scope: " + DateTime.Now.ToString());
                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();
            }
        }


        /// <summary>
        /// Rebuilds the display from a saved package. Any exception along the way, whether from a
        /// bad file, a missing attribute or a missing XAxis, leaves the control in whatever state
        /// it had reached and only shows the "Cannot load scope file!" message.
        /// </summary>
        private void Loadbutton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();

            dialog.DefaultExt = "sxml";
            dialog.Filter = "Scope Package Files|*.sxml";

            if (dialog.ShowDialog() == DialogResult.Cancel)
                return;
            try
            {
                double[] xvalue = null;
                using (XmlReader reader = XmlReader.Create(dialog.FileName))
                {
                    // Moves to the root element, whose attributes hold the schema, the device and
                    // the axis.
                    reader.MoveToContent();
                    CurrentSchemaValue = (ScopeType)Enum.Parse(typeof(ScopeType), reader.GetAttribute("Name")); // Define the name of schema
                    int id;
                    // A missing, non-numeric or too-large DeviceID falls back to the first device
                    // entry.
                    if ((reader.GetAttribute("DeviceID") != null) && (int.TryParse(reader.GetAttribute("DeviceID"), out id)))
                    {
                        if (id < DevicecomboBox.Items.Count)
                        {
                            DevicecomboBox.SelectedIndex = id;
                        }
                        else
                        {
                            DevicecomboBox.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        DevicecomboBox.SelectedIndex = 0;
                    }
                    // The combo box index is one less than the saved AxisID. For example, AxisID 3
                    // selects index 2, and an id at or beyond Items.Count + 1 selects index 0.
                    if ((reader.GetAttribute("AxisID") != null) && (int.TryParse(reader.GetAttribute("AxisID"), out id)))
                    {
                        if (id - 1 < IDcomboBox.Items.Count)
                        {
                            IDcomboBox.SelectedIndex = id - 1;
                        }
                        else
                        {
                            IDcomboBox.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        IDcomboBox.SelectedIndex = 0;
                    }

                    CurrentSchemaValue = (ScopeType)Enum.Parse(typeof(ScopeType), reader.GetAttribute("Name")); // Define the name of schema

                    // Selects the schema entry that matches the file. If no entry matches, the
                    // selection is left as it was.
                    foreach (SchemaComboboxItem item in SchemacomboBox.Items)
                    {
                        if (CurrentSchemaValue == item.Schema)
                        {
                            SchemacomboBox.SelectedItem = item;
                        }
                    }

                    // XmlWriter.Create with default settings writes no indentation, so the node
                    // right after the root start tag is the XAxis element. The same holds for the
                    // Data child read next.
                    reader.Read();
                    if (reader.Name == "XAxis")
                    {
                        int size = 0;
                        if (int.TryParse(reader.GetAttribute("Size"), out size))
                        {
                            reader.Read();
                            if (reader.Name == "Data")
                            {
                                // The buffer is sized from the Size attribute, so the decoded byte
                                // count follows that attribute rather than the base64 text.
                                byte[] valueb = new byte[size];
                                reader.ReadElementContentAsBase64(valueb, 0, valueb.Length);
                                xvalue = GetDoublesAlt(valueb);
                            }
                        }
                    }
                    // The last X value, truncated to an int, becomes the recorded length. For
                    // example, 1234.7 gives 1234. If no XAxis element was read, xvalue is still
                    // null here and the catch handles the exception.
                    RecordedMS = (int)xvalue[xvalue.Length - 1];


                    // Output channels are only emptied and keep their count, whereas the input
                    // channels are removed and re-created from the Axis elements that follow.
                    foreach (ScopeChannel channel in Outputsscope.Channels)
                    {
                        channel.Data.Clear();
                    }
                    IxvotixScope.Channels.Clear();

                    // Walks every remaining node. End tags, the trailing comment and unknown
                    // elements match neither branch and are passed over.
                    while (!reader.EOF)
                    {
                        reader.Read();
                        if (reader.Name == "Axis")
                        {
                            int size = 0;
                            if (int.TryParse(reader.GetAttribute("Size"), out size))
                            {
                                string AxisName = reader.GetAttribute("Name");
                                int channelIndex = IxvotixScope.Channels.Count;
                                IxvotixScope.Channels.Add();
                                // Every " 0" in the saved name is removed. For example, "Axis 0"
                                // becomes "Axis".
                                IxvotixScope.Channels[channelIndex].Name = AxisName.Replace(" 0", "");
                                if (channelIndex > -1)
                                {
                                    reader.Read();
                                    if (reader.Name == "Data")
                                    {
                                        byte[] valueb = new byte[size];
                                        reader.ReadElementContentAsBase64(valueb, 0, valueb.Length);
                                        IxvotixScope.Channels[channelIndex].Data.SetXYData(xvalue, GetDoublesAlt(valueb));
                                    }
                                }
                            }
                        }
                        else
                        {
                            foreach (ScopeChannel channel in Outputsscope.Channels)
                            {
                                // An output element is matched by name against the output names
                                // for the current Device_Type and Devicesubid. The device settings
                                // at load time must therefore give the same names as when the file
                                // was saved.
                                if (reader.Name == GetOutputName(channel.Index, Device_Type, Devicesubid))
                                {
                                    int size = 0;
                                    if (int.TryParse(reader.GetAttribute("Size"), out size))
                                    {
                                        reader.Read();
                                        if (reader.Name == "Data")
                                        {
                                            byte[] valueb = new byte[size];
                                            reader.ReadElementContentAsBase64(valueb, 0, valueb.Length);
                                            channel.Data.SetXYData(xvalue, GetDoublesAlt(valueb));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    reader.Close();
                    // Restarts the X window from the overview's zoom span, reduced to MinXDistance
                    // when the span is wider.
                    XDistance = (int)(Fullscope.Zooming.XMax - Fullscope.Zooming.XMin);
                    if (XDistance > MinXDistance)
                        XDistance = MinXDistance;
                    // Starting points for the extremes search below. MaxYAxis never drops below
                    // 100 and MaxYAxis_Ori never drops below 1.
                    MaxYAxis = 100;
                    MaxYAxis_Ori = 1;

                    // The pan value is reset to 0 before the ranges are set. Both scrollbars get
                    // wide fixed ranges, and the main Y axis is set to ±MaxYAxis = ±100.
                    YAxisPanvScrollBar.Value = 0;
                    YAxisZoomvScrollBar.Maximum = 1000000;
                    YAxisZoomvScrollBar.Minimum = 1;
                    YAxisPanvScrollBar.Maximum = 1000000;
                    YAxisPanvScrollBar.Minimum = -1000000;
                    IxvotixScope.YAxis.Max.Value = MaxYAxis;
                    IxvotixScope.YAxis.Min.Value = -MaxYAxis;
                    // Fullscope gets one channel per loaded input, addressed by the input's Index,
                    // which carries the same data.
                    Fullscope.Channels.Clear();
                    Fullscope.Channels.Add(IxvotixScope.Channels.Count);
                    MinValues = new double[IxvotixScope.Channels.Count];
                    MaxValues = new double[IxvotixScope.Channels.Count];
                    foreach (ScopeChannel channel in IxvotixScope.Channels)
                    {
                        Fullscope.Channels[channel.Index].Data.SetXYData(channel.Data.GetXData(), channel.Data.GetYData());

                        double[] Values = channel.Data.GetYData();
                        // Tracks the largest absolute value in MaxYAxis and MaxYAxis_Ori, and each
                        // channel's own minimum and maximum; i == 0 seeds these. For example,
                        // values {0.5, -3} leave MaxYAxis at 100 and set MaxYAxis_Ori to 3, which
                        // the status timer turns into a Fullscope Y range of ±3.6.
                        for (int i = 0; i < Values.Length; i++)
                        {
                            if (Values[i] > MaxYAxis)
                                MaxYAxis = Values[i];
                            if (Values[i] < -MaxYAxis)
                                MaxYAxis = -Values[i];
                            if (Values[i] > MaxYAxis_Ori)
                                MaxYAxis_Ori = Values[i];
                            if (Values[i] < -MaxYAxis_Ori)
                                MaxYAxis_Ori = -Values[i];
                            if ((MinValues[channel.Index] > Values[i]) || (i == 0))
                            {
                                MinValues[channel.Index] = Values[i];
                            }
                            if ((MaxValues[channel.Index] < Values[i]) || (i == 0))
                            {
                                MaxValues[channel.Index] = Values[i];
                            }
                        }
                    }
                }
            }
            catch
            {
                AlneZo.DiMessageHelper.ShowMessage("Cannot load scope file!");
            }
        }


        private void Pausebutton_Click(object sender, EventArgs e)
        {
            // Toggles the main scope's hold. The button text is updated by the status timer, not
            // here.
            IxvotixScope.Hold = !IxvotixScope.Hold;
        }


        /// <summary>
        /// Periodic refresh: it rescales Fullscope's Y axis, keeps DeviceClockGen running, writes
        /// the Live, Min, Max and cursor rows of the cursor grid and the output states, and enables
        /// or shows the buttons that suit the connection and capture state.
        /// </summary>
        private void Statustimer_Tick(object sender, EventArgs e)
        {
            if (Fullscope.YAxis == null)
                return;
            // The Y range is only written when it differs from ±1.2 × MaxYAxis_Ori. For example,
            // MaxYAxis_Ori 250 gives ±300, which leaves 20 % headroom.
            if (Fullscope.YAxis.Max.Value != MaxYAxis_Ori * 1.2)
            {
                Fullscope.YAxis.Max.Value = MaxYAxis_Ori * 1.2;
                Fullscope.YAxis.Min.Value = -MaxYAxis_Ori * 1.2;
            }
            if (!DeviceClockGen.Enabled)
                DeviceClockGen.Start();
            CaptureLabel();
            
            // In these rows column 0 holds the row name and channel i's value sits in column i +
            // 1. The cell count check skips values that have no column.
            int rowIndex = CursordataGridViewRowIndex("Live", 0);
            if (rowIndex != -1)
            {
                // The format "0,0.######" groups thousands, shows at least two integer digits and
                // up to six decimals. For example, 1234.5 shows as "1,234.5" and 5 shows as "05"
                // (group separator as set by the culture).
                for (int i = 0; i < LiveValues.Length; i++)
                {
                    if (CursordataGridView.Rows[rowIndex].Cells.Count > i + 1)
                        CursordataGridView.Rows[rowIndex].Cells[i + 1].Value = string.Format("{0:0,0.######}", LiveValues[i]);
                }
            }
            rowIndex = CursordataGridViewRowIndex("Min", 0);
            if (rowIndex != -1)
            {
                for (int i = 0; i < MinValues.Length; i++)
                {
                    if (CursordataGridView.Rows[rowIndex].Cells.Count > i + 1)
                        CursordataGridView.Rows[rowIndex].Cells[i + 1].Value = string.Format("{0:0,0.######}", MinValues[i]);
                }
            }
            rowIndex = CursordataGridViewRowIndex("Max", 0);
            if (rowIndex != -1)
            {
                for (int i = 0; i < MaxValues.Length; i++)
                {
                    if (CursordataGridView.Rows[rowIndex].Cells.Count > i + 1)
                        CursordataGridView.Rows[rowIndex].Cells[i + 1].Value = string.Format("{0:0,0.######}", MaxValues[i]);
                }
            }
            // Each main-scope cursor that has a row of the same name gets each channel's Y value
            // at the cursor's X, and the X itself in the "Time" column, both with two decimals.
            // Errors from missing columns are swallowed.
            foreach (ScopeCursor item in IxvotixScope.Cursors)
            {
                rowIndex = CursordataGridViewRowIndex(item.Name, -1);
                if (rowIndex != -1)
                {
                    foreach (ScopeChannel channel in IxvotixScope.Channels)
                    {
                        if (channel.GetYPointsAtValue(item.Position.X).Length > 0)
                        {
                            try
                            {
                                CursordataGridView.Rows[rowIndex].Cells[channel.Index + 1].Value =  string.Format("{0,0:0.00}",channel.GetYPointsAtValue(item.Position.X).GetValue(0));
                            }
                            catch
                            {
                            }
                        }
                    }
                    try
                    {
                        CursordataGridView.Rows[rowIndex].Cells["Time"].Value = string.Format("{0,0:0.00}",item.Position.X);
                    }
                    catch
                    {
                    }
                }
            }
            // Output row i shows "1" or "0" from LiveOutputs[i]. Rows the grid does not have are
            // skipped.
            if (IsScopeHaveOutputs(CurrentSchemaValue))
            {
                for (int i = 0; i < GetOutputCount(Device_Type); i++)
                {
                    if (OutputsdataGridView.Rows.Count >= i + 1)
                    {
                        OutputsdataGridView.Rows[i].Cells[1].Value = LiveOutputs[i] ? "1" : "0";
                    }
                }
            }
            // Capture can only be started or stopped while the device is in the Run, RunIntern,
            // Alarm or BusInit state. These values are looked up per DeviceId through DynEnums.
            SSbutton.Enabled = ((ConnectClass != null) && ((ConnectClass.Device_State == DynEnums.ValueOf("Device_State.Run", DeviceId)) || (ConnectClass.Device_State == DynEnums.ValueOf("Device_State.RunIntern", DeviceId)) || (ConnectClass.Device_State == DynEnums.ValueOf("Device_State.Alarm", DeviceId)) || (ConnectClass.Device_State == DynEnums.ValueOf("Device_State.BusInit", DeviceId))));
            Pausebutton.Enabled = Capturing;
            Pausebutton.Visible = ConnectClass != null &&  ConnectClass.IsPortConnected;
            SSbutton.Visible = ConnectClass != null && ConnectClass.IsPortConnected;
            // Device, axis and schema cannot be changed while capturing or without a connected
            // port. The axis box also needs at least one entry.
            DevicecomboBox.Enabled = IDcomboBox.Enabled = SchemacomboBox.Enabled = (ConnectClass != null) && ConnectClass.IsPortConnected && (!Capturing);
            IDcomboBox.Enabled = IDcomboBox.Enabled && (IDcomboBox.Items.Count > 0);
            Resetbutton.Enabled = !Capturing;
            // The pause button names the action a click will perform: "Continue" while held,
            // "Hold" otherwise.
            if (IxvotixScope.Hold)
            {
                Pausebutton.Text = FastTranslate.Translate("Continue", CLanguageID);
            }
            else
            {
                Pausebutton.Text = FastTranslate.Translate("Hold", CLanguageID);
            }
        }

        /// <summary>
        /// Applies CurrentXMin and CurrentXMax to the main and outputs scopes, and moves the two
        /// Fullscope cursors to the span's edges.
        /// </summary>
        public void SetScopeProperties()
        {
            // A flag that blocks reentry: if something reached during the zoom calls this method
            // again, the nested call returns at once.
            if (SetScopePropertiesExecute)
                return;
            SetScopePropertiesExecute = true;

            // Zooms only when the span has changed, and zooms both scopes to the same span so
            // their time axes stay aligned.
            if ((IxvotixScope.XAxis.Zooming.Min != CurrentXMin) || (IxvotixScope.XAxis.Zooming.Max != CurrentXMax))
            {
                IxvotixScope.XAxis.ZoomTo(CurrentXMin, CurrentXMax, false);
                Outputsscope.XAxis.ZoomTo(CurrentXMin, CurrentXMax, false);
            }
            // The cursors only follow once both exist, that is, after the first press on Fullscope
            // has created them.
            if (Fullscope.Cursors.Count == 2)
            {
                Fullscope.Cursors[0].Position.X = CurrentXMin;
                Fullscope.Cursors[1].Position.X = CurrentXMax;
            }

            SetScopePropertiesExecute = false;
        }

        private void Outputsscope_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void Outputsscope_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void Outputsscope_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// While a cursor is being placed, the span runs from the mouse X to the other cursor.
        /// Otherwise, while the button is held, the span is moved so it centres on the mouse.
        /// </summary>
        private void Fullscope_MouseMove(object sender, MouseEventArgs e)
        {
            if (OnFullScope_CurrentSelectedCursor != null)
            {
                // The moving end is the mouse X. The fixed end is the cursor that is not selected,
                // which is Cursors[1] when Cursors[0] is selected and Cursors[0] otherwise.
                double TMPCurrentXMin = Fullscope.XAxis.PixelToScale(Fullscope.PointToClient(Cursor.Position).X);
                double TMPCurrentXMax = Fullscope.Cursors[0].Position.X;
                if (OnFullScope_CurrentSelectedCursor == Fullscope.Cursors[0])
                    TMPCurrentXMax = Fullscope.Cursors[1].Position.X;
                // Both ends are clamped to the range from 0 to the scale value at the axis's full
                // pixel width.
                if (TMPCurrentXMin < 0)
                    TMPCurrentXMin = 0;
                if (TMPCurrentXMax < 0)
                    TMPCurrentXMax = 0;
                if (TMPCurrentXMin > Fullscope.XAxis.PixelToScale(Fullscope.XAxis.Width))
                    TMPCurrentXMin = Fullscope.XAxis.PixelToScale(Fullscope.XAxis.Width);
                if (TMPCurrentXMax > Fullscope.XAxis.PixelToScale(Fullscope.XAxis.Width))
                    TMPCurrentXMax = Fullscope.XAxis.PixelToScale(Fullscope.XAxis.Width);
                XDistance = (int)Math.Abs(TMPCurrentXMin - TMPCurrentXMax);
                // A span narrower than XDistanceMin is widened on the fixed end's side, or on the
                // moving end's side when that would pass 0. For example, with a minimum of 100,
                // moving 250 and fixed 200, the fixed end moves to 150. With fixed 30 instead, the
                // moving end moves to 300.
                if (XDistance < XDistanceMin)
                {
                    if (TMPCurrentXMin > TMPCurrentXMax)
                    {
                        if ((TMPCurrentXMax - (XDistanceMin - XDistance)) > 0)
                            TMPCurrentXMax = TMPCurrentXMax - (XDistanceMin - XDistance);
                        else
                            TMPCurrentXMin = TMPCurrentXMin + (XDistanceMin - XDistance);
                    }
                    else
                    {
                        if ((TMPCurrentXMin - (XDistanceMin - XDistance)) > 0)
                            TMPCurrentXMin = TMPCurrentXMin - (XDistanceMin - XDistance);
                        else
                            TMPCurrentXMax = TMPCurrentXMax + (XDistanceMin - XDistance);
                    }
                }
                XDistance = (int)Math.Abs(TMPCurrentXMin - TMPCurrentXMax);
                // The ends are stored in order, so CurrentXMin ≤ CurrentXMax whichever way the
                // mouse was dragged.
                CurrentXMin = (TMPCurrentXMin < TMPCurrentXMax) ? TMPCurrentXMin : TMPCurrentXMax;
                CurrentXMax = (TMPCurrentXMin >= TMPCurrentXMax) ? TMPCurrentXMin : TMPCurrentXMax;
                return;
            }
            if (IsPressed)
                MoveToScalePoint(Fullscope.XAxis.PixelToScale(Fullscope.PointToClient(Cursor.Position).X));
        }

        /// <summary>
        /// Centres a span XDistance wide on X, widening it first to at least XDistanceMin. Near the
        /// right end the span is pinned to end at the axis's full width.
        /// </summary>
        private void MoveToScalePoint(double X)
        {
            if (XDistance < XDistanceMin)
                XDistance = XDistanceMin;
            // XDistance / 2 is integer division. For example, XDistance 101 gives a span from X −
            // 50 to X + 50.
            if (X + XDistance / 2 < Fullscope.XAxis.PixelToScale(Fullscope.XAxis.Width))
            {
                CurrentXMin = X - XDistance / 2;
                CurrentXMax = X + XDistance / 2;
            }
            else
            {
                CurrentXMin = Fullscope.XAxis.PixelToScale(Fullscope.XAxis.Width) - XDistance;
                CurrentXMax = Fullscope.XAxis.PixelToScale(Fullscope.XAxis.Width);
            }
        }

        /// <summary>
        /// Ignored while capturing or while cursor insertion is disabled. Each press applies the
        /// move handler at once, so a click alone already sets the span.
        /// </summary>
        private void Fullscope_MouseDown(object sender, MouseEventArgs e)
        {
            if (Capturing || OnDisableCursorInsert)
                return;
            // The first press creates the two span cursors at the mouse X, joins them with a
            // visible selection band and hooks their mouse events. The hooks are added only here,
            // so each cursor gets them once.
            if (Fullscope.Cursors.Count == 0)
            {
                Fullscope.Cursors.Add(new Ixvotix.PlotLab.ScopeCursor());
                Fullscope.Cursors[Fullscope.Cursors.Count - 1].Position.X = Fullscope.XAxis.PixelToScale(Fullscope.PointToClient(Cursor.Position).X);
                // The first cursor cannot be dragged until the creating press ends, and the second
                // cursor is selected as the moving end. Fullscope_MouseUp then makes the first one
                // draggable.
                Fullscope.Cursors[Fullscope.Cursors.Count - 1].CanDrag = false;
                Fullscope.Cursors[Fullscope.Cursors.Count - 1].Name = "1st";
                Fullscope.Cursors.Add(new Ixvotix.PlotLab.ScopeCursor());
                Fullscope.Cursors[Fullscope.Cursors.Count - 1].Position.X = Fullscope.XAxis.PixelToScale(Fullscope.PointToClient(Cursor.Position).X);
                Fullscope.Cursors[Fullscope.Cursors.Count - 1].Name = "2nd";

                Fullscope.CursorLinks.Add();
                Fullscope.CursorLinks[0].Selection.Visible = true;
                foreach (ScopeCursor item in Fullscope.Cursors)
                {
                    item.MouseEnter += new EventHandler(Cursor_MouseEnter);
                    item.MouseLeave += new EventHandler(Cursor_MouseLeave);
                    item.MouseDown += new MouseEventHandler(FullScope_Cursor_MouseDown);
                    item.MouseUp += new MouseEventHandler(FullScope_Cursor_MouseUp);
                }
                OnFullScope_CurrentSelectedCursor = Fullscope.Cursors[Fullscope.Cursors.Count - 1];
            }
            IsPressed = true;
            Fullscope_MouseMove(sender, e);
        }

        /// <summary>
        /// Ends a cursor-placing or panning drag. After the first drag this also frees the first
        /// cursor for dragging.
        /// </summary>
        private void Fullscope_MouseUp(object sender, MouseEventArgs e)
        {
            if (Fullscope.Cursors.Count > 0 && !Fullscope.Cursors[0].CanDrag)
                Fullscope.Cursors[0].CanDrag = true;
            OnFullScope_CurrentSelectedCursor = null;
            IsPressed = false;
        }

        /// <summary>
        /// Re-selects the current schema and rebuilds the channels. Input counts come from
        /// SetSchemaGraphs, and there is one output channel per output of Device_Type. The call
        /// also drops the span cursors and the recorded time, so the next Fullscope press starts a
        /// new span.
        /// </summary>
        private void Resetbutton_Click(object sender, EventArgs e)
        {
            ScopeType TmpCurrentSchema = CurrentSchema;
            foreach (SchemaComboboxItem item in SchemacomboBox.Items)
            {
                if (TmpCurrentSchema == item.Schema)
                {
                    CurrentSchemaValue = TmpCurrentSchema;
                    SchemacomboBox.SelectedItem = item;
                }
            }
            int tmpInputcount = 0;
            SetSchemaGraphs(ref tmpInputcount); // The correct Inputcount is needed
            // With no inputs for the schema, the reset stops here and the existing channels and
            // cursors are kept.
            if (tmpInputcount == 0)
                return;
            MinValues = new double[tmpInputcount];
            MaxValues = new double[tmpInputcount];
            Outputsscope.Channels.Clear();
            Outputsscope.Channels.Add(GetOutputCount(Device_Type));
            // The outputs Y axis tops out at output count + 1. For example, 8 outputs give a
            // maximum of 9.
            Outputsscope.YAxis.Max.Value = GetOutputCount(Device_Type) + 1;
            Outputsscope.YAxis.Max.DataValue = GetOutputCount(Device_Type) + 1;
            Outputsscope.YAxis.Max.Tick.Value = GetOutputCount(Device_Type) + 1;
            IxvotixScope.Channels.Clear();
            Fullscope.Channels.Clear();
            IxvotixScope.Channels.Add(tmpInputcount);
            Fullscope.Channels.Add(tmpInputcount);
            // With XDistance at 0, the next pan widens the span to XDistanceMin.
            XDistance = 0;
            Fullscope.Cursors.Clear();
            OnDisableCursorInsert = false;
            Fullscope.CursorLinks.Clear();
            TimeSeed = new DateTime(0);
            RecordedMS = 0;
            // Assigning the property to itself runs its setter once more after the reset.
            CurrentSchema = CurrentSchema;
        }


        /// <summary>
        /// Keeps the right panel's splitter at the same distance as the scopes splitter. A distance
        /// the right panel cannot take is ignored.
        /// </summary>
        private void ScopessplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                RightPanelsplitContainer.SplitterDistance = ScopessplitContainer.SplitterDistance;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects the hovered column. Column 0 holds the row names and is left out.
        /// </summary>
        private void CursordataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex > 0 && e.ColumnIndex < CursordataGridView.Columns.Count)
                CursordataGridView.Columns[e.ColumnIndex].Selected = true;
        }

        /// <summary>
        /// Grid column c belongs to channel c − 1, which is drawn 3 wide while the mouse is over
        /// that column. CellMouseLeave sets the width back to 1.
        /// </summary>
        private void CursordataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0 && e.ColumnIndex <= IxvotixScope.Channels.Count)
            {
                IxvotixScope.Channels[e.ColumnIndex - 1].Width = 3;
            }
            // Row 0 is skipped. A cursor named like the hovered row's first cell is drawn yellow,
            // and its old color is kept in CurrentCursorColor.
            if (e.RowIndex > 0 && CursordataGridView.Columns.Count>0)
            {
                foreach (ScopeCursor item in IxvotixScope.Cursors)
                {
                    if (item.Name.Equals(CursordataGridView.Rows[e.RowIndex].Cells[0].Value.ToString()))
                    {
                        CurrentCursorColor = item.Color;
                        item.Color = System.Drawing.Color.Yellow;
                    }
                }
            }
        }

        /// <summary>
        /// Undoes CellMouseEnter: it restores the cursor's saved color and resets the stored color
        /// to black. If several cursors share a name, each is restored to the single saved color.
        /// </summary>
        private void CursordataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0 && e.ColumnIndex <= IxvotixScope.Channels.Count)
            {
                IxvotixScope.Channels[e.ColumnIndex - 1].Width = 1;
            }
            if (e.RowIndex > 0 && CursordataGridView.Columns.Count > 0)
            {
                foreach (ScopeCursor item in IxvotixScope.Cursors)
                {
                    if (item.Name.Equals(CursordataGridView.Rows[e.RowIndex].Cells[0].Value.ToString()))
                    {
                        item.Color = CurrentCursorColor;
                        CurrentCursorColor = System.Drawing.Color.Black;
                    }
                }
            }
        }


        /// <summary>
        /// Selects the grid column of the channel under the mouse in the main scope, channel index
        /// + 1, when that column exists.
        /// </summary>
        private void IxvotixScope_OverChannel(object sender, OverChannelEventArgs Args)
        {
            if (Args.ChannelIndex + 1 < CursordataGridView.Columns.Count && Args.ChannelIndex >= 0)
            {
                CursordataGridView.Columns[Args.ChannelIndex + 1].Selected = true;
            }
        }
    }
}
