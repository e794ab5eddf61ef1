/*
 * Loads a scope package XML file into the control's plots. It also holds a helper that
 * interpolates a sample array fourfold, a setter that copies per-axis factors and units, an empty
 * grid click handler and the disposal override. The import reads the file forward in a fixed
 * element order: scope type, up to four channel names, tick range and output bit, then data rows
 * thinned to every fourth tick. Parsed values fill IxvotixScope's channels, the Outputsscope
 * series and copies in Fullscope. Shared fields for X span, Y limits and per-channel minima and
 * maxima are then recomputed from that data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IxvotixPlotLab=Ixvotix.PlotLab;
using IxvotixSignalLab=Ixvotix.SignalLab;
using Vcl=Ixvotix.PlotLab;
using System.Globalization;
using ConnectionClassLibrary;
using System.Xml;
using System.Threading;
using System.IO;

namespace Scope
{
    public partial class ScopeControl : UserControl,IDisposable
    {
        /// <summary>
        /// Reads the chosen .ScpXml file forward-only with ReadToFollowing, so its elements must
        /// appear in the order read here. A missing element or malformed number throws into the
        /// catch below and leaves any changes already made, such as the schema selection or cleared
        /// channels, in place.
        /// </summary>
        private void ImportOldFile_Click(object sender, EventArgs e)
        {

            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            OpenFileDialog OpenOldStatFileDialog = new OpenFileDialog();
            OpenOldStatFileDialog.DefaultExt = "scpxml";
            OpenOldStatFileDialog.Filter = "Scope Package Files|*.ScpXml";
            // Pressing Cancel leaves before any state is touched.
            if (OpenOldStatFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                XmlReader reader = XmlReader.Create(OpenOldStatFileDialog.FileName);
                using (reader)
                {
                    reader.MoveToContent();

                    reader.ReadToFollowing("ScpType");
                    // The file stores the scope type as a numeric code. Codes not listed below
                    // fall back to eEncoder, the same result as code 0.
                    int ScpType = int.Parse(reader.ReadElementString("ScpType"));

                    switch (ScpType)
                    {
                        case 0:
                            CurrentSchemaValue = ScopeType.eEncoder;
                            break;
                        case 2:
                            CurrentSchemaValue = ScopeType.eSpeedEncoder;
                            break;
                        case 1:
                            CurrentSchemaValue = ScopeType.eESS1;
                            break;
                        case 9:
                            CurrentSchemaValue = ScopeType.eESS2;
                            break;
                        case 10:
                            CurrentSchemaValue = ScopeType.eESS3;
                            break;
                        case 11:
                            CurrentSchemaValue = ScopeType.eESS4;
                            break;
                        case 4:
                            CurrentSchemaValue = ScopeType.eELC2;
                            break;
                        case 12:
                            CurrentSchemaValue = ScopeType.eMsc1Filter;
                            break;
                        case 13:
                            CurrentSchemaValue = ScopeType.ePsc1Filter;
                            break;
                        default:
                            CurrentSchemaValue = ScopeType.eEncoder;
                            break;
                    }

                    // Selects the combobox entry whose Schema equals the decoded type. With no
                    // match the selection is left unchanged, and with several matches the last one
                    // wins.
                    foreach (SchemaComboboxItem item in SchemacomboBox.Items)
                    {
                        if (CurrentSchemaValue == item.Schema)
                        {
                            SchemacomboBox.SelectedItem = item;
                        }
                    }

                    
                    // Channels are rebuilt from scratch. The first three are always created, so
                    // indexes 0 to 2 used for the data below always exist.
                    IxvotixScope.Channels.Clear();
                    reader.ReadToFollowing("GraphDescr_1");
                    string GraphDescr = reader.ReadElementString("GraphDescr_1");
                    {
                        int index = IxvotixScope.Channels.Count;
                IxvotixScope.Channels.Add();
                // Replace removes every occurrence of " 0" in the description, for example "Speed
                // 0" becomes "Speed".
                IxvotixScope.Channels[index].Name=GraphDescr.Replace(" 0", "");

                        reader.ReadToFollowing("GraphDescr_2");
                        GraphDescr = reader.ReadElementString("GraphDescr_2");
                         index = IxvotixScope.Channels.Count;
                IxvotixScope.Channels.Add();
                IxvotixScope.Channels[index].Name=GraphDescr.Replace(" 0", "");

                        reader.ReadToFollowing("GraphDescr_3");
                        GraphDescr = reader.ReadElementString("GraphDescr_3");
                         index = IxvotixScope.Channels.Count;
                IxvotixScope.Channels.Add();
                IxvotixScope.Channels[index].Name=GraphDescr.Replace(" 0", "");

                        reader.ReadToFollowing("GraphDescr_4");
                        string Graph4 = reader.ReadElementString("GraphDescr_4");
                        // A description of "-" marks an absent fourth graph. No channel is added,
                        // and its column, though still parsed from each row, is never shown.
                        if (Graph4 != "-")
                        {
                             index = IxvotixScope.Channels.Count;
                IxvotixScope.Channels.Add();
                IxvotixScope.Channels[index].Name=Graph4.Replace(" 0", "");
                        }


                        int Ticksbegin, Ticksend, OutPortvalue;
                        reader.ReadToFollowing("TicksBegin");
                        Ticksbegin = int.Parse(reader.ReadElementString("TicksBegin"));
                        reader.ReadToFollowing("TicksEnd");
                        Ticksend = int.Parse(reader.ReadElementString("TicksEnd"));

                        reader.ReadToFollowing("OutPortBit");
                        OutPortvalue = int.Parse(reader.ReadElementString("OutPortBit"));

                        // Holds one X point per four ticks. With TicksBegin 0 and TicksEnd 101,
                        // (101-0-1)/4 = 25 intervals give 26 points at 0, 80, ..., 2000, and
                        // integer division drops leftover ticks. A difference of 1 to 4 ticks
                        // yields a single point, and an end more than three ticks before the begin
                        // gives a negative length and throws.
                        double[] XValues = new double[((Ticksend - Ticksbegin - 1) / 4) + 1];
                        XValues[0] = 0;
                        for (int i = 1; i < XValues.Length; i++)
                        {
                            XValues[i] = XValues[i - 1] + 80; //80us per interval
                        }

                        double[] GraphValue1 = new double[XValues.Length];
                        double[] GraphValue2 = new double[XValues.Length];
                        double[] GraphValue3 = new double[XValues.Length];
                        double[] GraphValue4 = new double[XValues.Length];
                        double[] OutputValue = new double[XValues.Length];

                        reader.ReadToFollowing("Data");

                        int count = 0;
                        string datarow;

                        // Walks the tick rows 0 to intervals*4 (101 rows in the example above) but
                        // parses only rows where i is a multiple of four. As a result, count ends
                        // at intervals+1, matching XValues.Length.
                        for (int i = 0; i < ((Ticksend - Ticksbegin - 1) / 4) * 4 + 1; i++)
                        {
                            if ((i % 4 == 0) || (i == ((Ticksend - Ticksbegin - 1) / 4) * 4))
                            {
                                
                                // For a kept row, one Read moves onto the row element before
                                // ReadElementString consumes it. Skipped rows are passed over only
                                // by the three Read calls at the end of each iteration, so these
                                // counts depend on the node layout of the data rows in the file.
                                reader.Read();
                                datarow = reader.ReadElementString();
                                // Splits a row of five values, each separated by a comma and one
                                // more character, for example "1.5, 2, 3, 4, 0". Each step takes
                                // the text before the next comma, then removes it plus two
                                // characters. A row with fewer than four commas makes IndexOf
                                // return -1 and Remove throw.
                                string Value1 = datarow.Remove(datarow.IndexOf(","));
                                datarow = datarow.Remove(0, datarow.IndexOf(",") + 2);
                                string Value2 = datarow.Remove(datarow.IndexOf(","));
                                datarow = datarow.Remove(0, datarow.IndexOf(",") + 2);
                                string Value3 = datarow.Remove(datarow.IndexOf(","));
                                datarow = datarow.Remove(0, datarow.IndexOf(",") + 2);
                                string Value4 = datarow.Remove(datarow.IndexOf(","));
                                datarow = datarow.Remove(0, datarow.IndexOf(",") + 2);
                                string Value5 = datarow;

                                GraphValue1[count] = System.Convert.ToDouble(Value1);
                                GraphValue2[count] = System.Convert.ToDouble(Value2);
                                GraphValue3[count] = System.Convert.ToDouble(Value3);
                                GraphValue4[count] = System.Convert.ToDouble(Value4);
                                OutputValue[count] = System.Convert.ToDouble(Value5);
                                count++;
                            }
                            reader.Read();
                            reader.Read();
                            reader.Read();
                        }

                        // Channels 0 to 2 always receive data. Channel 3 exists only when the
                        // fourth description was not "-".
                        IxvotixScope.Channels[0].Data.SetXYData(XValues, GraphValue1);
                        IxvotixScope.Channels[1].Data.SetXYData(XValues, GraphValue2);
                        IxvotixScope.Channels[2].Data.SetXYData(XValues, GraphValue3);
                        if (Graph4 != "-")
                        {
                            IxvotixScope.Channels[3].Data.SetXYData(XValues, GraphValue4);
                        }
                        
                        string OutputString;

                        // Each of the eight single-bit values maps to one output name. Any other
                        // value, including 0 or several bits combined, gives an empty name.
                        switch (OutPortvalue)
                        {
                            case 1:
                                OutputString = "AD0.0_P";
                                break;
                            case 2:
                                OutputString="AD0.0_M";
                                break;
                            case 4:
                                OutputString="AD0.1_P";
                                break;
                            case 8:
                                OutputString="AD0.1_M";
                                break;
                            case 16:
                                OutputString = "AK0.1";
                                break;
                            case 32:
                                OutputString = "AK0.2";
                                break;
                            case 64:
                                OutputString = "A0.1";
                                break;
                            case 128:
                                OutputString = "A0.2";
                                break;
                            default:
                                OutputString = "";
                                break;
                        }


                        // All output series are cleared first. Each series then gets the parsed
                        // output column if GetOutputName for the current Device_Type and
                        // Devicesubid equals OutputString, otherwise an all-zero trace over the
                        // same X values, so every output series spans the same time range.
                        foreach (IxvotixPlotLab.ScopeChannel outputseries in Outputsscope.Channels)
                        {
                            outputseries.Data.Clear();
                        }
                        foreach (IxvotixPlotLab.ScopeChannel outputseries in Outputsscope.Channels)
                        {
                            if (OutputString == GetOutputName(outputseries.Index, Device_Type, Devicesubid))
                            {
                                outputseries.Data.SetXYData(XValues, OutputValue);
                            }
                            else
                            {
                                double[] newOutputValue = new double[XValues.Length];
                                for (int i = 0; i < XValues.Length; i++)
                                {
                                    newOutputValue[i] = 0;
                                }
                                outputseries.Data.SetXYData(XValues, newOutputValue);
                            }
                        }

                        // Closes the reader before the display updates; the enclosing using
                        // disposes it again on exit.
                        reader.Close();

                        // Takes Fullscope's current zoom span and caps it at MinXDistance. For
                        // example, a span of 5000 with MinXDistance 2000 yields 2000, while a span
                        // of 1500 stays 1500.
                        XDistance = (int)(Fullscope.Zooming.XMax-Fullscope.Zooming.XMin);
                        if (XDistance > MinXDistance)
                        {
                            XDistance = MinXDistance;
                        }

                        //alten Y-Achsenoffset Berechnen und anzeigen
                        MaxYAxis = 100;
                        // Together with MaxYAxis = 100 just above, these set the floors for the
                        // scan below: MaxYAxis never ends under 100 and MaxYAxis_Ori never under
                        // 1.
                        MaxYAxis_Ori = 1;
                        // Resets panning to 0 and widens both scrollbar ranges, ±1000000 for pan
                        // and 1 to 1000000 for zoom.
                        YAxisPanvScrollBar.Value = 0;
                        YAxisZoomvScrollBar.Maximum = 1000000;
                        YAxisZoomvScrollBar.Minimum = 1;
                        YAxisPanvScrollBar.Maximum = 1000000;
                        YAxisPanvScrollBar.Minimum = -1000000;

                        // The visible Y range is set to ±100 here, before the data scan. The
                        // larger MaxYAxis found below is stored in the field but not applied to
                        // the axis in this method.
                        IxvotixScope.YAxis.Max.Value = MaxYAxis;
                        IxvotixScope.YAxis.Min.Value = -MaxYAxis;


                        // Fullscope gets one channel per IxvotixScope channel, and serie.Index
                        // below addresses both the matching Fullscope channel and the slot in
                        // MinValues and MaxValues.
                        Fullscope.Channels.Clear();
                        Fullscope.Channels.Add(IxvotixScope.Channels.Count);

                        MinValues = new double[IxvotixScope.Channels.Count];
                        MaxValues = new double[IxvotixScope.Channels.Count];

                        // Full Page Diagramm Anzeigen
                        // Daten uebertragen  
                        foreach (IxvotixPlotLab.ScopeChannel serie in IxvotixScope.Channels)
                        {
                            Fullscope.Channels[serie.Index].Data.SetXYData(serie.Data.GetXData(), serie.Data.GetYData());
                           
                            //Zum bestimmen der Y-Grenzwerte die Min/Max Werte berechnen
                            double[] serieYData = serie.Data.GetYData();
                            // Example: a channel with Y values -250 and 30 raises MaxYAxis and
                            // MaxYAxis_Ori to 250, the largest magnitude, and sets its MinValues
                            // entry to -250 and MaxValues entry to 30. The i==0 test seeds both
                            // entries from the first sample rather than the array's initial 0.
                            for (int i = 0; i < serieYData.Length; i++)
                            {
                                if (MaxYAxis < serieYData[i])  // Grenzen erweitern, Maximum
                                {
                                    MaxYAxis = serieYData[i];
                                }
                                if (MaxYAxis < -serieYData[i])    // Grenzen erweitern, Minumum
                                {
                                    MaxYAxis = -serieYData[i];
                                }

                                if (MaxYAxis_Ori < serieYData[i])  // Grenzen erweitern, Maximum
                                {
                                    MaxYAxis_Ori = serieYData[i];
                                }
                                if (MaxYAxis_Ori < -serieYData[i])    // Grenzen erweitern, Minumum
                                {
                                    MaxYAxis_Ori = -serieYData[i];
                                }

                                if ((MinValues[serie.Index] > serieYData[i])||(i==0))
                                {
                                    MinValues[serie.Index] = serieYData[i];
                                }
                                if ((MaxValues[serie.Index] < serieYData[i]) || (i == 0))
                                {
                                    MaxValues[serie.Index] = serieYData[i];
                                }

                            }
                        }  

                    }

                }

            }
            catch
            {
                // Catches every exception, including failure to open the file, so the user sees
                // only this message without details.
                MessageBox.Show("Cannot load scope file!");
            }


            

        }
        /// <summary>
        /// Replaces Data with a fourfold linear interpolation, so n samples become (n-1)*4+1 with
        /// points inserted at one quarter, one half and three quarters between neighbours. Example:
        /// {0, 8} becomes {0, 2, 4, 6, 8}. Both branches compute the same values and differ only in
        /// the sign of the step. A one-element array stays as is, while an empty array gives a
        /// negative length and throws.
        /// </summary>
        private void ExpandScopeData(ref double[] Data)
        {
            double TempData;
            double[] ResolutionData = new double[((Data.Length) - 1) * 4 + 1];

            for (int i = 0; i < Data.Length - 1; i++)
            {
                if (Data[i] > Data[i + 1])
                {
                    TempData = Data[i] - Data[i + 1];
                    ResolutionData[i * 4] = Data[i];
                    ResolutionData[(i * 4) + 1] = Data[i] - TempData * 0.25;
                    ResolutionData[(i * 4) + 2] = Data[i] - TempData * 0.5;
                    ResolutionData[(i * 4) + 3] = Data[i] - TempData * 0.75;
                }
                else
                {
                    TempData = Data[i + 1] - Data[i];
                    ResolutionData[i * 4] = Data[i];
                    ResolutionData[(i * 4) + 1] = Data[i] + TempData * 0.25;
                    ResolutionData[(i * 4) + 2] = Data[i] + TempData * 0.5;
                    ResolutionData[(i * 4) + 3] = Data[i] + TempData * 0.75;
                }

            }
            // The loop writes only up to index (n-1)*4-1, so the last sample is copied here on its
            // own.
            ResolutionData[(Data.Length - 1) * 4] = Data[Data.Length - 1];
            Data = ResolutionData;
        }

        /// <summary>
        /// Copies the first 12 entries of each of the three arrays into the matching SCP_ fields.
        /// Each array is checked for null separately, so a null array keeps that field's previous
        /// values. Source and target arrays must hold at least 12 elements or the indexing throws.
        /// </summary>
        public void SetSCPAxisParameters(ConnectionClassLibrary.ConnectionConfig.SCPAxisParameters axisParameters)
        {
            if (axisParameters != null)
            {
                if (axisParameters.FactorPos != null)
                {
                    for (int j = 0; j < 12; j++)
                    {
                        SCP_PosFactor[j] = axisParameters.FactorPos[j];
                    }
                }
                if (axisParameters.FactorSpeed != null)
                {
                    for (int j = 0; j < 12; j++)
                    {
                        SCP_SpeedFactor[j] = axisParameters.FactorSpeed[j];
                    }
                }
                if (axisParameters.Einheit != null)
                {
                    for (int j = 0; j < 12; j++)
                    {
                        SCP_Einheit[j] = axisParameters.Einheit[j];
                    }
                }
            }

        }


        /// <summary>
        /// The handler body is empty, so clicking cell content in the cursor grid has no effect
        /// here.
        /// </summary>
        private void CursordataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        #region Windows-Formulardesigner generierter Code

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gel\u00f6scht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Contained components are disposed only on an explicit Dispose (disposing true) and
            // only if the container exists. base.Dispose runs in every case so the UserControl's
            // own cleanup still happens.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
