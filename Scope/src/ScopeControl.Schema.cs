/*
 * Switches the scope control to a measurement schema and rebuilds its plots and tables to match.
 * The setter stops the device clock and resolves the requested schema against the schema combo box
 * entries. It then syncs the combo selection, gets the signal channel count from SetSchemaGraphs,
 * and shows or hides the outputs panels. While holding locks on the LiveValues array and the
 * cursor grid, it rebuilds the outputs plot and grid, clears every cursor, and recreates the
 * signal channels with fresh recording state when needed. Finally it names each channel and cursor
 * column for the schema and starts the device clock again as its last statement.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;
using Ixvotix.PlotLab;

namespace Scope
{
    public partial class ScopeControl : UserControl, IDisposable
    {
        /// <summary>
        /// Reading returns the stored schema with no side effects. Setting, even to the value
        /// already held, stops the device clock and reruns the layout pass, so reassigning the
        /// current schema still clears all cursors and rebuilds the cursor columns.
        /// </summary>
        public ScopeType CurrentSchema
        {
            get
            {
                return CurrentSchemaValue;
            }
            // A schema that no combo box entry offers is not stored as given: it is replaced by
            // eSpeedEncoder. Every path through the setter ends in the same labelling pass below.
            set
            {
                // Compared before anything is written, so it measures the request against the
                // schema held on entry. When true, it later forces the outputs and signal channels
                // to be rebuilt even when their counts already fit.
                bool changed = CurrentSchema != value;
                // Stopped before any channel, grid or value array is replaced; the final statement
                // of the setter starts it again.
                DeviceClockGen.Stop();
                if (changed)
                {
                    // Default used when the requested schema matches no combo box entry. Example:
                    // a schema with no SchemaComboboxItem in the list leaves CurrentSchemaValue at
                    // eSpeedEncoder, whatever it held before.
                    CurrentSchemaValue = ScopeType.eSpeedEncoder;
                    foreach (SchemaComboboxItem item in SchemacomboBox.Items)
                    {
                        // Only a value offered by the combo box is accepted. Duplicate entries for
                        // one schema give the same result as a single entry.
                        if (value == item.Schema)
                            CurrentSchemaValue = value;
                    }
                }
                // Runs whether or not the schema changed, so the combo always reflects the stored
                // schema. If no entry matches, as when eSpeedEncoder itself is not listed, the
                // selection is left as it was.
                foreach (SchemaComboboxItem item in SchemacomboBox.Items)
                {
                    if (CurrentSchemaValue == item.Schema)
                        SchemacomboBox.SelectedItem = item;
                }

                // SetSchemaGraphs reports through the ref argument how many signal channels the
                // stored schema uses. LiveValues, the signal channels and, on an outputs rebuild,
                // MinValues and MaxValues are sized from it.
                int graphCount = 0;
                SetSchemaGraphs(ref graphCount);
                // This visibility is decided before the zero-graph return below, so it applies
                // even when no signal channels follow. Schemas with outputs show the minimize
                // picture box and expand the second panel of both split containers.
                if (IsScopeHaveOutputs(CurrentSchemaValue))
                {
                    MinimizepictureBox.Visible = true;
                    // One chained assignment gives both split containers the same collapsed state.
                    RightPanelsplitContainer.Panel2Collapsed = ScopessplitContainer.Panel2Collapsed = false;
                }
                else
                {
                    // Without outputs, the minimize picture box is hidden and the second panels of
                    // both containers collapse together.
                    MinimizepictureBox.Visible = false;
                    RightPanelsplitContainer.Panel2Collapsed = ScopessplitContainer.Panel2Collapsed = true;
                }
                // With no signal channels the setter stops here. Channels, grids, cursors and
                // value arrays keep their previous contents, and nothing further down runs.
                if (graphCount == 0)
                    return;

                // Shorthand for translating a text into the control's current language. It is
                // applied to titles, channel names and column headers.
                Func<string, string> tr = text => FastTranslate.Translate(text, CLanguageID);
                // The unit lambdas read Einheit when they are called, not when they are created.
                // They therefore see the value that is normalized into 1..7 further down, before
                // the switch uses them. The array index is Einheit - 1, so Einheit 1 reads element
                // 0 and Einheit 7 reads element 6.
                Func<string> unitS = () => tr(ScopeClass.Einheit_S[Einheit - 1]);
                Func<string> unitV = () => tr(ScopeClass.Einheit_V[Einheit - 1]);
                Func<string> unitA = () => tr(ScopeClass.Einheit_A[Einheit - 1]);

                // Both locks are held while the output structures, the signal structures and the
                // cursor columns are rebuilt. The column styling loop near the end runs after they
                // are released.
                lock (LiveValues)
                {
                    // Recreated on every pass with graphCount zeros, giving one live slot per
                    // signal channel. Readings from before the call are dropped even when the
                    // schema is unchanged. The lock above was taken on the array held before this
                    // assignment.
                    LiveValues = new double[graphCount];
                    lock (CursordataGridView)
                    {
                        // Number of outputs for the current Device_Type. A Device_Type with a
                        // different output count makes the count test below true without any
                        // schema change.
                        int outputCount = GetOutputCount(Device_Type);
                        // Entered on a schema change even if the output count already fits, or on
                        // a count mismatch alone.
                        if (changed || Outputsscope.Channels.Count != outputCount)
                        {
                            // MinValues and MaxValues are allocated only here, one slot per signal
                            // channel. When this block is skipped they keep their earlier arrays,
                            // and the signal rebuild below zeroes them in place.
                            MinValues = new double[graphCount];
                            MaxValues = new double[graphCount];
                            // The output channel list is emptied and refilled from the device's
                            // output count. The loop below indexes Channels[j] for each output, so
                            // the refill has to yield that many channels.
                            Outputsscope.Channels.Clear();
                            Outputsscope.Channels.Add(GetOutputCount(Device_Type));
                            // The Y axis top sits one above the output count. With 8 outputs, Max,
                            // its data value and its tick are all 9.
                            Outputsscope.YAxis.Max.Value = GetOutputCount(Device_Type) + 1;
                            Outputsscope.YAxis.Max.DataValue = GetOutputCount(Device_Type) + 1;
                            Outputsscope.YAxis.Max.Tick.Value = GetOutputCount(Device_Type) + 1;
                            // Columns and rows are rebuilt from nothing, so earlier trigger ticks
                            // and min/max cell contents are lost.
                            OutputsdataGridView.Columns.Clear();
                            OutputsdataGridView.Rows.Clear();
                            OutputsdataGridView.Columns.Add("Name", "");
                            OutputsdataGridView.Columns.Add("Live", "Live");
                            OutputsdataGridView.Columns.Add("Min", "Min");
                            OutputsdataGridView.Columns.Add("Max", "Max");
                            // Only the Live column is centred; Name, Min and Max keep the grid's
                            // default cell alignment.
                            OutputsdataGridView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            // The trigger column is a checkbox column left editable, so outputs
                            // can be ticked in the grid. Its key stays Trigger while its header is
                            // the translated hold-on-change text.
                            DataGridViewCheckBoxColumn triggerColumn = new DataGridViewCheckBoxColumn();
                            triggerColumn.Name = "Trigger";
                            triggerColumn.ReadOnly = false;
                            triggerColumn.HeaderText = tr("Hold on change");
                            OutputsdataGridView.Columns.Add(triggerColumn);
                            // Row j and output channel j describe the same output, so one index
                            // serves both. Each row is added holding only the channel name; the
                            // other cells start empty.
                            for (int j = 0; j < GetOutputCount(Device_Type); j++)
                            {
                                Outputsscope.Channels[j].Name = GetOutputName(j, Device_Type, DeviceSubId);
                                // Each output trace is drawn in point mode with width 3.
                                Outputsscope.Channels[j].ChannelMode = ScopeChannelMode.Point;
                                Outputsscope.Channels[j].Width = 3;
                                OutputsdataGridView.Rows.Add(new object[] { Outputsscope.Channels[j].Name });
                                // The Name cell takes its channel's colour, pairing each row with
                                // its trace. The colour is read after the channels were added and
                                // named.
                                OutputsdataGridView.Rows[j].Cells["Name"].Style.BackColor = Outputsscope.Channels[j].Color;
                                OutputsdataGridView.Rows[j].Cells["Name"].ReadOnly = true;
                                OutputsdataGridView.Rows[j].Cells["Live"].ReadOnly = true;
                                // Every trigger box starts unticked, consistent with Statustrigger
                                // being reset to 0 right after the loop.
                                OutputsdataGridView.Rows[j].Cells["Trigger"].Value = false;
                            }
                            // Reset only on an outputs rebuild. When this block is skipped, the
                            // trigger state carries over together with the ticks still in the
                            // grid.
                            Statustrigger = 0;
                        }

                        // Cursor columns and the cursors on both scopes are cleared on every pass
                        // that reaches this point, changed or not. The columns are then rebuilt
                        // from scratch below.
                        CursordataGridView.Columns.Clear();
                        CursordataGridView.Rows.Clear();
                        IxvotixScope.Cursors.Clear();
                        Outputsscope.Cursors.Clear();

                        // Signal channels are recreated when the schema changed or when their count
                        // is not the schema's (none yet, or another schema's: the combo box's sync
                        // above re-enters this setter with the new schema before its channels exist).
                        // An unchanged schema with its channels present keeps its recorded data.
                        if (changed || Fullscope.Channels.Count != graphCount)
                        {
                            // Both signal scopes receive graphCount channels, the count
                            // SetSchemaGraphs reported and LiveValues was sized to. Signal channel
                            // k therefore pairs with LiveValues[k].
                            Fullscope.Channels.Clear();
                            IxvotixScope.Channels.Clear();
                            IxvotixScope.Channels.Add(graphCount);
                            Fullscope.Channels.Add(graphCount);
                            // TimeSeed goes back to a DateTime of zero ticks and RecordedMS to 0 a
                            // few lines down. The new channel set therefore starts from an empty
                            // time base.
                            TimeSeed = new DateTime(0L);
                            // Min/max tracking restarts at zero. The loop covers MinValues.Length
                            // slots and writes the same zero into MaxValues at each index.
                            for (int k = 0; k < MinValues.Length; k++)
                                MinValues[k] = MaxValues[k] = 0d;
                            RecordedMS = 0L;
                            // The displayed Y range resets to 100 (applied to the scope below as
                            // -100..100), and MaxYAxis_Ori is set to 1.
                            MaxYAxis = 100d;
                            MaxYAxis_Ori = 1d;
                            // Zoom runs from 1 to 1,000,000 and pan from -1,000,000 to 1,000,000.
                            // The bounds are set before the pan value so that value is checked
                            // against the new range.
                            YAxisZoomvScrollBar.Maximum = 1000000;
                            YAxisZoomvScrollBar.Minimum = 1;
                            YAxisPanvScrollBar.Maximum = 1000000;
                            YAxisPanvScrollBar.Minimum = -1000000;
                            try
                            {
                                // The pan bar is centred: -1,000,000 + (1,000,000 - (-1,000,000))
                                // / 2 = 0. Any exception from setting Value is swallowed, in which
                                // case the pan position stays as it was.
                                YAxisPanvScrollBar.Value = YAxisPanvScrollBar.Minimum + (YAxisPanvScrollBar.Maximum - YAxisPanvScrollBar.Minimum) / 2;
                            }
                            catch
                            {
                            }
                            // The signal plot opens symmetric around zero, from -MaxYAxis to
                            // MaxYAxis, that is -100 to 100.
                            IxvotixScope.YAxis.Max.Value = MaxYAxis;
                            IxvotixScope.YAxis.Min.Value = -MaxYAxis;
                        }

                        // The cursor grid always begins with this Name column and ends with the
                        // Time column added after the switch. Schema columns sit between them in
                        // the order the case adds them.
                        CursordataGridView.Columns.Add("Name", "");
                        // Einheit is mapped into 1..7 before any unit lambda runs. 0 becomes 1, 15
                        // becomes 6, 51 becomes 7, and any other value above 7 becomes 1. The > 7
                        // test must come after the 15 and 51 mappings, or those values would end
                        // as 1. Example: Einheit 15 gives 6, and unitS() then reads Einheit_S[5].
                        if (Einheit == 0)
                            Einheit = 1;
                        if (Einheit == 15)
                            Einheit = 6;
                        if (Einheit == 51)
                            Einheit = 7;
                        if (Einheit > 7)
                            Einheit = 1;

                        // Short local names for the signal scope's channels and the cursor grid's
                        // columns, used by every case below.
                        var channels = IxvotixScope.Channels;
                        DataGridViewColumnCollection columns = CursordataGridView.Columns;
                        // Each case sets the plot title, names channels by fixed index and adds
                        // cursor columns. graphCount from SetSchemaGraphs must cover the highest
                        // index a case uses, for example six channels for eSEL_SCP (channels[0] to
                        // channels[5]). A schema with no case here names nothing and gets only the
                        // Name and Time columns.
                        switch (CurrentSchemaValue)
                        {
                            case ScopeType.eEncoderSCP:
                                ShowAxisCase();
                                IxvotixScope.Title.Text = tr("Encoder Data");
                                // Channel names and column headers carry the same translated text
                                // and unit. Headers break before the unit with a newline so they
                                // can span two lines. The first argument of columns.Add is an
                                // untranslated key, so finding a column by name works the same in
                                // any language.
                                channels[0].Name = tr("Position") + " (" + unitS() + ")";
                                channels[1].Name = tr("Speed") + " (" + unitV() + ")";
                                columns.Add("Position", tr("Position") + "\n(" + unitS() + ")");
                                columns.Add("Speed", tr("Speed") + "\n(" + unitV() + ")");
                                // MakeRobotList is called with false in these axis-style schemas
                                // and with true in the robot, TCP, guard and robot function cases
                                // further down. Several schemas, such as eEncoderPositionPass1SCP,
                                // do not call it at all.
                                MakeRobotList(false);
                                break;
                            case ScopeType.eSpeedEncoderSCP:
                                ShowAxisCase();
                                IxvotixScope.Title.Text = tr("Speed Encoder");
                                channels[0].Name = tr("Speed") + "(" + unitV() + ")";
                                columns.Add("Speed", tr("Speed") + "\n(" + unitV() + ")");
                                MakeRobotList(false);
                                break;
                            case ScopeType.eEncoderPositionPass1SCP:
                                ShowAxisCase();
                                IxvotixScope.Title.Text = tr("Position Pass 1");
                                channels[0].Name = tr("Position A") + "(" + unitS() + ")";
                                channels[1].Name = tr("Position B") + "(" + unitS() + ")";
                                columns.Add("Position A", tr("Position A") + "\n(" + unitS() + ")");
                                columns.Add("Position B", tr("Position B") + "\n(" + unitS() + ")");
                                break;
                            case ScopeType.eEncoderSpeedPass1SCP:
                                ShowAxisCase();
                                IxvotixScope.Title.Text = tr("Speed Pass 1");
                                channels[0].Name = tr("Speed A") + "(" + unitV() + ")";
                                channels[1].Name = tr("Speed B") + "(" + unitV() + ")";
                                columns.Add("Speed A", tr("Speed A") + "\n(" + unitV() + ")");
                                columns.Add("Speed B", tr("Speed B") + "\n(" + unitV() + ")");
                                break;
                            // Five channels: Position and Speed take the unitS and unitV suffixes,
                            // while Threshold, Enable and State carry no unit.
                            case ScopeType.eSDI_SCP:
                                IxvotixScope.Title.Text = tr("SDI");
                                channels[0].Name = tr("Position") + "(" + unitS() + ")";
                                channels[1].Name = tr("Threshold");
                                channels[2].Name = tr("Speed") + "(" + unitV() + ")";
                                channels[3].Name = tr("Enable");
                                channels[4].Name = tr("State");
                                columns.Add("Position", tr("Position") + "\n(" + unitS() + ")");
                                columns.Add("Threshold", tr("Threshold"));
                                columns.Add("Speed", tr("Speed") + "\n(" + unitV() + ")");
                                columns.Add("Enable", tr("Enable"));
                                columns.Add("State", tr("State"));
                                MakeRobotList(false);
                                ShowAccessIDCase();
                                break;
                            case ScopeType.eSDI_Pos:
                                IxvotixScope.Title.Text = tr("SDI Position");
                                channels[0].Name = tr("Position") + "(" + unitS() + ")";
                                channels[1].Name = tr("Threshold") + "(" + unitS() + ")";
                                channels[2].Name = tr("Enable");
                                channels[3].Name = tr("State");
                                columns.Add("Position", tr("Position") + "\n(" + unitS() + ")");
                                columns.Add("Threshold", tr("Threshold") + "\n(" + unitS() + ")");
                                columns.Add("Enable", tr("Enable"));
                                columns.Add("State", tr("State"));
                                MakeRobotList(false);
                                ShowAccessIDCase();
                                break;
                            case ScopeType.eSDI_Speed:
                                IxvotixScope.Title.Text = tr("SDI Speed");
                                channels[0].Name = tr("Speed") + "(" + unitV() + ")";
                                channels[1].Name = tr("Threshold") + "\n(" + unitV() + ")";
                                channels[2].Name = tr("Enable");
                                channels[3].Name = tr("State");
                                columns.Add("Speed", tr("Speed") + "\n(" + unitV() + ")");
                                columns.Add("Threshold", tr("Threshold") + "\n(" + unitV() + ")");
                                columns.Add("Enable", tr("Enable"));
                                columns.Add("State", tr("State"));
                                MakeRobotList(false);
                                ShowAccessIDCase();
                                break;
                            case ScopeType.eSLI_SCP:
                                IxvotixScope.Title.Text = tr("SLI");
                                channels[0].Name = tr("Position") + "(" + unitS() + ")";
                                channels[1].Name = tr("Threshold");
                                channels[2].Name = tr("Jog Step");
                                channels[3].Name = tr("Enable");
                                channels[4].Name = tr("State");
                                columns.Add("Position", tr("Position") + "\n(" + unitS() + ")");
                                columns.Add("Threshold", tr("Threshold"));
                                columns.Add("Jog Step", tr("Jog Step"));
                                columns.Add("Enable", tr("Enable"));
                                columns.Add("State", tr("State"));
                                ShowAccessIDCase();
                                MakeRobotList(false);
                                break;
                            // One of the two six-channel cases, together with eSOMc, so graphCount
                            // must be at least 6 here. Only the Position column header shows a
                            // unit; the other headers are bare names.
                            case ScopeType.eSEL_SCP:
                                IxvotixScope.Title.Text = tr("SEL");
                                channels[0].Name = tr("Position") + "(" + unitS() + ")";
                                channels[1].Name = tr("Position Brake") + "(" + unitS() + ")";
                                channels[2].Name = tr("Stop Distance") + "(" + unitS() + ")";
                                channels[3].Name = tr("Speed") + "(" + unitV() + ")";
                                channels[4].Name = tr("Acceleration") + " (" + unitA() + ")";
                                channels[5].Name = tr("Result");
                                columns.Add("Position", tr("Position") + "\n(" + unitS() + ")");
                                columns.Add("Position Brake", tr("Position Brake"));
                                columns.Add("Stop Distance", tr("Stop Distance"));
                                columns.Add("Speed", tr("Speed"));
                                columns.Add("Acceleration", tr("Acceleration"));
                                columns.Add("Result", tr("Result"));
                                ShowAccessIDCase();
                                MakeRobotList(false);
                                break;
                            case ScopeType.eSSX_SCP:
                                IxvotixScope.Title.Text = tr("SSX");
                                channels[0].Name = tr("Speed") + "(" + unitV() + ")";
                                channels[1].Name = tr("Speed Limit") + "(" + unitV() + ")";
                                channels[2].Name = tr("Acceleration") + " (" + unitA() + ")";
                                channels[3].Name = tr("Status");
                                channels[4].Name = tr("Result");
                                columns.Add("Speed", tr("Speed"));
                                columns.Add("Speed Limit", tr("Speed Limit"));
                                columns.Add("Acceleration", tr("Acceleration"));
                                columns.Add("Status", tr("Status"));
                                columns.Add("Result", tr("Result"));
                                ShowAccessIDCase();
                                MakeRobotList(false);
                                break;
                            case ScopeType.eSLP_SCP:
                                IxvotixScope.Title.Text = tr("SLP");
                                channels[0].Name = tr("Position") + "(" + unitS() + ")";
                                channels[1].Name = tr("Position Config") + "(" + unitS() + ")";
                                channels[2].Name = tr("Speed") + "(" + unitV() + ")";
                                channels[3].Name = tr("Result");
                                columns.Add("Position", tr("Position") + "\n(" + unitS() + ")");
                                columns.Add("Position Config", tr("Position Config"));
                                columns.Add("Speed", tr("Speed"));
                                columns.Add("Result", tr("Result"));
                                ShowAccessIDCase();
                                MakeRobotList(false);
                                break;
                            case ScopeType.eSLS_SCP:
                                // eSLS_SCP and eSCA_SCP set the same four channels and columns and
                                // differ only in their title.
                                IxvotixScope.Title.Text = tr("SLS");
                                channels[0].Name = tr("Speed") + "(" + unitV() + ")";
                                channels[1].Name = tr("Speed Threshold") + "(" + unitV() + ")";
                                channels[2].Name = tr("Fault Distance") + "(" + unitS() + ")";
                                channels[3].Name = tr("Result");
                                columns.Add("Speed", tr("Speed"));
                                columns.Add("Speed Threshold", tr("Speed Threshold"));
                                columns.Add("Fault Distance", tr("Fault Distance") + "\n(" + unitS() + ")");
                                columns.Add("Result", tr("Result"));
                                ShowAccessIDCase();
                                MakeRobotList(false);
                                break;
                            case ScopeType.eSCA_SCP:
                                IxvotixScope.Title.Text = tr("SCA");
                                channels[0].Name = tr("Speed") + "(" + unitV() + ")";
                                channels[1].Name = tr("Speed Threshold") + "(" + unitV() + ")";
                                channels[2].Name = tr("Fault Distance") + "(" + unitS() + ")";
                                channels[3].Name = tr("Result");
                                columns.Add("Speed", tr("Speed"));
                                columns.Add("Speed Threshold", tr("Speed Threshold"));
                                columns.Add("Fault Distance", tr("Fault Distance") + "\n(" + unitS() + ")");
                                columns.Add("Result", tr("Result"));
                                ShowAccessIDCase();
                                MakeRobotList(false);
                                break;
                            case ScopeType.eSCA_Position:
                                IxvotixScope.Title.Text = tr("SCA Position");
                                channels[0].Name = tr("Position") + "(" + unitS() + ")";
                                channels[1].Name = tr("Position Threshold 1") + "(" + unitS() + ")";
                                channels[2].Name = tr("Position Threshold 2") + "(" + unitS() + ")";
                                channels[3].Name = tr("Result");
                                columns.Add("Position", tr("Position") + "\n(" + unitS() + ")");
                                columns.Add("Position Threshold 1", tr("Position Threshold 1"));
                                columns.Add("Position Threshold 2", tr("Position Threshold 2"));
                                columns.Add("Result", tr("Result"));
                                ShowAccessIDCase();
                                MakeRobotList(false);
                                break;
                            // Same five-channel layout as eSDI_SCP, with an SOS title.
                            case ScopeType.eSOS_SCP:
                                IxvotixScope.Title.Text = tr("SOS");
                                channels[0].Name = tr("Position") + "(" + unitS() + ")";
                                channels[1].Name = tr("Threshold");
                                channels[2].Name = tr("Speed") + "(" + unitV() + ")";
                                channels[3].Name = tr("Enable");
                                channels[4].Name = tr("State");
                                columns.Add("Position", tr("Position") + "\n(" + unitS() + ")");
                                columns.Add("Threshold", tr("Threshold"));
                                columns.Add("Speed", tr("Speed"));
                                columns.Add("Enable", tr("Enable"));
                                columns.Add("State", tr("State"));
                                ShowAccessIDCase();
                                MakeRobotList(false);
                                break;
                            // eSOS_Pos and eSOS_Speed follow the four-channel layouts of eSDI_Pos
                            // and eSDI_Speed, with SOS titles.
                            case ScopeType.eSOS_Pos:
                                IxvotixScope.Title.Text = tr("SOS Position");
                                channels[0].Name = tr("Position") + "(" + unitS() + ")";
                                channels[1].Name = tr("Threshold") + "\n(" + unitS() + ")";
                                channels[2].Name = tr("Enable");
                                channels[3].Name = tr("State");
                                columns.Add("Position", tr("Position") + "\n(" + unitS() + ")");
                                columns.Add("Threshold", tr("Threshold") + "\n(" + unitS() + ")");
                                columns.Add("Enable", tr("Enable"));
                                columns.Add("State", tr("State"));
                                ShowAccessIDCase();
                                MakeRobotList(false);
                                break;
                            case ScopeType.eSOS_Speed:
                                IxvotixScope.Title.Text = tr("SOS Speed");
                                channels[0].Name = tr("Speed") + "(" + unitV() + ")";
                                channels[1].Name = tr("Threshold") + "(" + unitV() + ")";
                                channels[2].Name = tr("Enable");
                                channels[3].Name = tr("State");
                                columns.Add("Speed", tr("Speed") + "\n(" + unitV() + ")");
                                columns.Add("Threshold", tr("Threshold") + "\n(" + unitV() + ")");
                                columns.Add("Enable", tr("Enable"));
                                columns.Add("State", tr("State"));
                                ShowAccessIDCase();
                                MakeRobotList(false);
                                break;
                            // Robot-side schemas call ShowRobotCase and MakeRobotList(true).
                            // ShowAccessIDCaseSCP takes two numbers that are passed unchanged and
                            // differ from schema to schema.
                            case ScopeType.eRobotAxis:
                                IxvotixScope.Title.Text = tr("Robot Axis");
                                channels[0].Name = tr("Position") + "(" + unitS() + ")";
                                channels[1].Name = tr("Speed") + "(" + unitV() + ")";
                                channels[2].Name = tr("State");
                                columns.Add("Position", tr("Position") + "\n(" + unitS() + ")");
                                columns.Add("Speed", tr("Speed") + "(" + unitV() + ")");
                                columns.Add("State", tr("State"));
                                ShowRobotCase();
                                MakeRobotList(true);
                                ShowAccessIDCaseSCP(11, 192);
                                // Set after ShowRobotCase, MakeRobotList and ShowAccessIDCaseSCP.
                                // Whatever those calls do to the device label and combo box, both
                                // end hidden for this schema.
                                Devicelabel.Visible = DevicecomboBox.Visible = false;
                                break;
                            case ScopeType.eTcpPosition:
                                IxvotixScope.Title.Text = tr("TCP Position");
                                channels[0].Name = tr("X") + "(" + unitS() + ")";
                                channels[1].Name = tr("Y") + "(" + unitS() + ")";
                                channels[2].Name = tr("Z") + "(" + unitS() + ")";
                                channels[3].Name = tr("Path Speed") + "(" + unitV() + ")";
                                channels[4].Name = tr("Guard State");
                                columns.Add("X", tr("X") + "\n(" + unitS() + ")");
                                columns.Add("Y", tr("Y") + "\n(" + unitS() + ")");
                                columns.Add("Z", tr("Z") + "\n(" + unitS() + ")");
                                columns.Add("Path Speed", tr("Path Speed"));
                                columns.Add("Guard State", tr("Guard State"));
                                ShowRobotCase();
                                MakeRobotList(true);
                                // The TCP schemas hide the ID selector rather than the device
                                // selector, and they call no ShowAccessIDCase variant.
                                IDlabel.Visible = IDcomboBox.Visible = false;
                                break;
                            case ScopeType.eTcpOrientation:
                                IxvotixScope.Title.Text = tr("TCP Orientation");
                                channels[0].Name = tr("A") + "(" + unitS() + ")";
                                channels[1].Name = tr("B") + "(" + unitS() + ")";
                                channels[2].Name = tr("C") + "(" + unitS() + ")";
                                channels[3].Name = tr("Guard-State");
                                columns.Add("A", tr("A") + "\n(" + unitS() + ")");
                                columns.Add("B", tr("B") + "\n(" + unitS() + ")");
                                columns.Add("C", tr("C") + "\n(" + unitS() + ")");
                                columns.Add("Guard-State", tr("Guard-State"));
                                ShowRobotCase();
                                MakeRobotList(true);
                                IDlabel.Visible = IDcomboBox.Visible = false;
                                break;
                            case ScopeType.eGuard:
                                IxvotixScope.Title.Text = tr("Guard");
                                channels[0].Name = tr("X") + "(" + unitS() + ")";
                                channels[1].Name = tr("Y") + "(" + unitS() + ")";
                                channels[2].Name = tr("Z") + "(" + unitS() + ")";
                                channels[3].Name = tr("Path Speed") + "(" + unitV() + ")";
                                columns.Add("X", tr("X") + "\n(" + unitS() + ")");
                                columns.Add("Y", tr("Y") + "\n(" + unitS() + ")");
                                columns.Add("Z", tr("Z") + "\n(" + unitS() + ")");
                                columns.Add("Path Speed", tr("Path Speed"));
                                ShowAccessIDCaseSCP(68, 352);
                                MakeRobotList(true);
                                Devicelabel.Visible = DevicecomboBox.Visible = false;
                                break;
                            // The first channel is named Release while its cursor column has the
                            // key and header State. The same pairing appears in eSZMc and eSCUc.
                            case ScopeType.eSLSc:
                                IxvotixScope.Title.Text = tr("SLSc");
                                channels[0].Name = tr("Release");
                                channels[1].Name = tr("DiagCode");
                                channels[2].Name = tr("ViolatedGuardID");
                                columns.Add("State", tr("State"));
                                columns.Add("DiagCode", tr("DiagCode"));
                                columns.Add("ViolatedGuardID", tr("ViolatedGuardID"));
                                ShowRobotCase();
                                ShowAccessIDCaseSCP(8, 16);
                                MakeRobotList(true);
                                Devicelabel.Visible = DevicecomboBox.Visible = false;
                                break;
                            case ScopeType.eSZMc:
                                IxvotixScope.Title.Text = tr("SZMc");
                                channels[0].Name = tr("Release");
                                channels[1].Name = tr("DiagCode");
                                channels[2].Name = tr("ViolatedGuardID");
                                channels[3].Name = tr("ViolatedBasicZoneID");
                                columns.Add("State", tr("State"));
                                columns.Add("DiagCode", tr("DiagCode"));
                                columns.Add("ViolatedGuardID", tr("ViolatedGuardID"));
                                columns.Add("ViolatedBasicZoneID", tr("ViolatedBasicZoneID"));
                                ShowAccessIDCaseSCP(8, 64);
                                ShowRobotCase();
                                MakeRobotList(true);
                                Devicelabel.Visible = DevicecomboBox.Visible = false;
                                break;
                            // Six channels: four angles with the unitS suffix, then Release and
                            // DiagCode. These column headers keep the unit on the same line, with
                            // no newline.
                            case ScopeType.eSOMc:
                                IxvotixScope.Title.Text = tr("SOMc");
                                channels[0].Name = tr("Tolerance Angle X") + "(" + unitS() + ")";
                                channels[1].Name = tr("Tolerance Angle Z") + "(" + unitS() + ")";
                                channels[2].Name = tr("Current diff. Angle Z") + "(" + unitS() + ")";
                                channels[3].Name = tr("Current diff. Angle X") + "(" + unitS() + ")";
                                channels[4].Name = tr("Release");
                                channels[5].Name = tr("DiagCode");
                                columns.Add("Tolerance Angle X", tr("Tolerance Angle X") + "(" + unitS() + ")");
                                columns.Add("Tolerance Angle Z", tr("Tolerance Angle Z") + "(" + unitS() + ")");
                                columns.Add("Current diff. Angle Z", tr("Current diff. Angle Z") + "(" + unitS() + ")");
                                columns.Add("Current diff. Angle X", tr("Current diff. Angle X") + "(" + unitS() + ")");
                                columns.Add("Release", tr("Release"));
                                columns.Add("DiagCode", tr("DiagCode"));
                                ShowAccessIDCaseSCP(6, 112);
                                ShowRobotCase();
                                MakeRobotList(true);
                                Devicelabel.Visible = DevicecomboBox.Visible = false;
                                break;
                            case ScopeType.eSCUc:
                                IxvotixScope.Title.Text = tr("SCUc");
                                channels[0].Name = tr("Release");
                                channels[1].Name = tr("Current ToolID");
                                channels[2].Name = tr("DiagCode");
                                columns.Add("State", tr("State"));
                                columns.Add("Current ToolID", tr("Current ToolID"));
                                columns.Add("DiagCode", tr("DiagCode"));
                                ShowAccessIDCaseSCP(6, 160);
                                ShowRobotCase();
                                MakeRobotList(true);
                                Devicelabel.Visible = DevicecomboBox.Visible = false;
                                break;
                            // Four channels in the order Acceleration, Position A, Position B and
                            // Speed. The acceleration suffix comes from unitA.
                            case ScopeType.eEncoder:
                                ShowAxisCase();
                                IxvotixScope.Title.Text = tr("Encoder Data");
                                channels[0].Name = tr("Acceleration") + " (" + unitA() + ")";
                                channels[1].Name = tr("Position") + " A (" + unitS() + ")";
                                channels[2].Name = tr("Position") + " B (" + unitS() + ")";
                                channels[3].Name = tr("Speed") + " (" + unitV() + ")";
                                columns.Add("Acceleration", tr("Acceleration") + "\n(" + unitA() + ")");
                                columns.Add("Position A", tr("Position") + " A\n(" + unitS() + ")");
                                columns.Add("Position B", tr("Position") + " B\n(" + unitS() + ")");
                                columns.Add("Speed", tr("Speed") + "\n(" + unitV() + ")");
                                break;
                            // The schema CurrentSchemaValue takes when a requested one is not
                            // offered by the combo box. It shows speeds A and B plus their
                            // Difference.
                            case ScopeType.eSpeedEncoder:
                                ShowAxisCase();
                                IxvotixScope.Title.Text = tr("Speed Encoder");
                                channels[0].Name = tr("Speed") + " A (" + unitV() + ")";
                                channels[1].Name = tr("Speed") + " B (" + unitV() + ")";
                                channels[2].Name = tr("Difference");
                                columns.Add("Speed A", tr("Speed") + " A \n(" + unitV() + ")");
                                columns.Add("Speed B", tr("Speed") + " B \n(" + unitV() + ")");
                                columns.Add("Difference", tr("Difference"));
                                break;
                            case ScopeType.eSLA:
                                IxvotixScope.Title.Text = tr("SLA");
                                channels[0].Name = tr("Actual Speed") + " (" + unitV() + ")";
                                channels[1].Name = tr("Forecast Speed") + " (" + unitV() + ")";
                                channels[2].Name = tr("Speed Difference") + " (" + unitV() + ")";
                                channels[3].Name = tr("Speed Difference Limit") + " (" + unitV() + ")";
                                columns.Add("Actual Speed", tr("Actual Speed") + "\n(" + unitV() + ")");
                                columns.Add("Forecast Speed", tr("Forecast Speed") + "\n(" + unitV() + ")");
                                columns.Add("Speed Difference", tr("Speed Difference") + "\n(" + unitV() + ")");
                                columns.Add("Speed Difference Limit", tr("Speed Difference Limit") + "\n(" + unitV() + ")");
                                ShowAccessIDCase();
                                break;
                            // The four ESS schemas share one layout and differ only in the title,
                            // which uses the last character of the enum name. Example: eESS3 ends
                            // in '3', giving the text Dat SSX 3 Block, which is translated as a
                            // whole.
                            case ScopeType.eESS1:
                            case ScopeType.eESS2:
                            case ScopeType.eESS3:
                            case ScopeType.eESS4:
                                ShowAxisCase();
                                IxvotixScope.Title.Text = tr("Dat SSX " + CurrentSchemaValue.ToString()[CurrentSchemaValue.ToString().Length - 1] + " Block");
                                channels[0].Name = tr("Acceleration") + " (" + unitA() + ")";
                                channels[1].Name = tr("Lower Limit Speed") + " (" + unitV() + ")";
                                channels[2].Name = tr("Upper Limit Speed") + " (" + unitV() + ")";
                                channels[3].Name = tr("Act. Speed") + " (" + unitV() + ")";
                                columns.Add("Acceleration", tr("Acceleration") + "\n(" + unitA() + ")");
                                columns.Add("Lower Limit Speed", tr("Lower Limit Speed") + "\n(" + unitV() + ")");
                                columns.Add("Upper Limit Speed", tr("Upper Limit Speed") + "\n(" + unitV() + ")");
                                columns.Add("Act. Speed", tr("Act. Speed") + "\n(" + unitV() + ")");
                                break;
                            // Position, speed, acceleration and stop distance, each with the unit
                            // suffix that matches its quantity.
                            case ScopeType.eELC2:
                                ShowAxisCase();
                                IxvotixScope.Title.Text = tr("SEL (Time Based)");
                                channels[0].Name = tr("Act. Position") + " (" + unitS() + ")";
                                channels[1].Name = tr("Speed") + " (" + unitV() + ")";
                                channels[2].Name = tr("Acceleration") + " (" + unitA() + ")";
                                channels[3].Name = tr("Stop Distance") + " (" + unitS() + ")";
                                columns.Add("Act. Position", tr("Act. Position") + "\n(" + unitS() + ")");
                                columns.Add("Speed", tr("Speed") + "\n(" + unitV() + ")");
                                columns.Add("Acceleration", tr("Acceleration") + "\n(" + unitA() + ")");
                                columns.Add("Stop Distance", tr("Stop Distance") + "\n(" + unitS() + ")");
                                break;
                            // eMsc1Filter and ePsc1Filter build identical channels and columns;
                            // only the title differs.
                            case ScopeType.eMsc1Filter:
                                IxvotixScope.Title.Text = tr("SLS Filter");
                                channels[0].Name = tr("Speed") + " (" + unitV() + ")";
                                channels[1].Name = tr("Limit") + " (" + unitV() + ")";
                                channels[2].Name = tr("Integral");
                                channels[3].Name = tr("State");
                                columns.Add("Speed", tr("Speed") + "\n(" + unitV() + ")");
                                columns.Add("Limit", tr("Limit") + "\n(" + unitV() + ")");
                                columns.Add("Integral", tr("Integral"));
                                columns.Add("State", tr("State"));
                                ShowAccessIDCase();
                                break;
                            case ScopeType.ePsc1Filter:
                                IxvotixScope.Title.Text = tr("SCA Filter");
                                channels[0].Name = tr("Speed") + " (" + unitV() + ")";
                                channels[1].Name = tr("Limit") + " (" + unitV() + ")";
                                channels[2].Name = tr("Integral");
                                channels[3].Name = tr("State");
                                columns.Add("Speed", tr("Speed") + "\n(" + unitV() + ")");
                                columns.Add("Limit", tr("Limit") + "\n(" + unitV() + ")");
                                columns.Add("Integral", tr("Integral"));
                                columns.Add("State", tr("State"));
                                ShowAccessIDCase();
                                break;
                            // Sensor channel names carry no unit suffix. The same texts serve as
                            // column keys and, translated, as headers.
                            case ScopeType.eSensorPass:
                                IxvotixScope.Title.Text = tr("Sensor Pass");
                                channels[0].Name = tr("System A - Sensor1 Pass1");
                                channels[1].Name = tr("System B - Sensor2 Pass1");
                                channels[2].Name = tr("System A - Sensor3 Pass1");
                                channels[3].Name = tr("System B - Sensor4 Pass1");
                                columns.Add("System A - Sensor1 Pass1", tr("System A - Sensor1 Pass1"));
                                columns.Add("System B - Sensor2 Pass1", tr("System B - Sensor2 Pass1"));
                                columns.Add("System A - Sensor3 Pass1", tr("System A - Sensor3 Pass1"));
                                columns.Add("System B - Sensor4 Pass1", tr("System B - Sensor4 Pass1"));
                                ShowAxisCase();
                                break;
                            case ScopeType.eAnalogFilter:
                                IxvotixScope.Title.Text = tr("Analog Filter");
                                channels[0].Name = tr("System A - Ain1 Filter");
                                channels[1].Name = tr("System B - Ain1 Filter");
                                channels[2].Name = tr("System A - Ain2 Filter");
                                channels[3].Name = tr("System B - Ain2 Filter");
                                columns.Add("System A - Ain1 Filter", tr("System A - Ain1 Filter"));
                                columns.Add("System B - Ain1 Filter", tr("System B - Ain1 Filter"));
                                columns.Add("System A - Ain2 Filter", tr("System A - Ain2 Filter"));
                                columns.Add("System B - Ain2 Filter", tr("System B - Ain2 Filter"));
                                ShowAxisCase();
                                break;
                            case ScopeType.eAnalogAdder:
                                IxvotixScope.Title.Text = tr("Analog Adder");
                                channels[0].Name = tr("System A");
                                channels[1].Name = tr("System B");
                                columns.Add("System A", tr("System A"));
                                columns.Add("System B", tr("System B"));
                                ShowAxisCase();
                                break;
                            case ScopeType.eEncoderPosition:
                                IxvotixScope.Title.Text = tr("Encoder Position");
                                channels[0].Name = tr("Raw Position A");
                                channels[1].Name = tr("Raw Position B");
                                columns.Add("Raw Position A", tr("Raw Position A"));
                                columns.Add("Raw Position B", tr("Raw Position B"));
                                ShowAxisCase();
                                break;
                            // The analog inputs use a fixed mV unit that is translated but
                            // independent of Einheit.
                            case ScopeType.eAnalog:
                                IxvotixScope.Title.Text = tr("Analog");
                                channels[0].Name = tr("Analog input A") + " (" + tr("mV") + ")";
                                channels[1].Name = tr("Analog input B") + " (" + tr("mV") + ")";
                                channels[2].Name = tr("Difference A/B");
                                channels[3].Name = tr("Output filtered");
                                columns.Add("Analog input A", tr("Analog input A") + "\n(" + tr("mV") + ")");
                                columns.Add("Analog input B", tr("Analog input B") + "\n(" + tr("mV") + ")");
                                columns.Add("Difference A/B", tr("Difference A/B"));
                                columns.Add("Output filtered", tr("Output filtered"));
                                ShowAxisCase();
                                break;
                            case ScopeType.eEncoderPass1_EncoderBox:
                                IxvotixScope.Title.Text = tr("EncoderPass1");
                                channels[0].Name = tr("Position A") + "(" + unitS() + ")";
                                channels[1].Name = tr("Position B") + "(" + unitS() + ")";
                                channels[2].Name = tr("Speed A") + "(" + unitV() + ")";
                                channels[3].Name = tr("Speed B") + "(" + unitV() + ")";
                                columns.Add("Position A", tr("Position A") + "\n(" + unitS() + ")");
                                columns.Add("Position B", tr("Position B") + "\n(" + unitS() + ")");
                                columns.Add("Speed A", tr("Speed A") + "\n(" + unitV() + ")");
                                columns.Add("Speed B", tr("Speed B") + "\n(" + unitV() + ")");
                                ShowAxisCase();
                                break;
                            case ScopeType.eEncoderPass2_EncoderBox:
                                IxvotixScope.Title.Text = tr("EncoderPass2");
                                channels[0].Name = tr("Position") + "(" + unitS() + ")";
                                channels[1].Name = tr("Speed") + "(" + unitV() + ")";
                                columns.Add("Position", tr("Position") + "\n(" + unitS() + ")");
                                columns.Add("Speed", tr("Speed") + "\n(" + unitV() + ")");
                                ShowAxisCase();
                                break;
                            case ScopeType.eSLA_EncoderBox:
                                IxvotixScope.Title.Text = tr("SLA");
                                channels[0].Name = tr("Speed") + "(" + unitV() + ")";
                                channels[1].Name = tr("Speed Forecast") + "(" + unitV() + ")";
                                channels[2].Name = tr("Speed Difference") + "(" + unitV() + ")";
                                channels[3].Name = tr("Threshold") + "(" + unitV() + ")";
                                columns.Add("Speed", tr("Speed") + "\n(" + unitV() + ")");
                                columns.Add("Speed Forecast", tr("Speed Forecast") + "\n(" + unitV() + ")");
                                columns.Add("Speed Difference", tr("Speed Difference") + "\n(" + unitV() + ")");
                                columns.Add("Threshold", tr("Threshold") + "\n(" + unitV() + ")");
                                ShowAccessIDCase();
                                break;
                            // The column keys here reuse Speed, Speed Forecast, Speed Difference
                            // and Threshold, while the headers read Command, Actual Position,
                            // Minimum and Maximum. A lookup by column name must use the keys. The
                            // (i) suffix is fixed and does not come from Einheit.
                            case ScopeType.eEVCPosition:
                                IxvotixScope.Title.Text = tr("EVC Position");
                                channels[0].Name = tr("Command") + "(i)";
                                channels[1].Name = tr("Actual Position") + "(i)";
                                channels[2].Name = tr("Minimum") + "(i)";
                                channels[3].Name = tr("Maximum") + "(i)";
                                columns.Add("Speed", tr("Command") + "\n(i)");
                                columns.Add("Speed Forecast", tr("Actual Position") + "\n(i)");
                                columns.Add("Speed Difference", tr("Minimum") + "\n(i)");
                                columns.Add("Threshold", tr("Maximum") + "\n(i)");
                                ShowAxisCase();
                                break;
                            case ScopeType.eEVCSpeed:
                                IxvotixScope.Title.Text = tr("EVC Speed");
                                channels[0].Name = tr("Command") + "(i)";
                                channels[1].Name = tr("Actual") + "(i)";
                                channels[2].Name = tr("Minimum") + "(i)";
                                channels[3].Name = tr("Maximum") + "(i)";
                                columns.Add("Speed", tr("Command") + "\n(i)");
                                columns.Add("Speed Forecast", tr("Actual Speed") + "\n(i)");
                                columns.Add("Speed Difference", tr("Minimum") + "\n(i)");
                                columns.Add("Threshold", tr("Maximum") + "\n(i)");
                                ShowAxisCase();
                                break;
                            // MPM1 and MPM2 share this layout. The tolerance column's key is Speed
                            // Tolerance while its header shows only the translated Tolerance.
                            case ScopeType.eSCU_MPM1:
                            case ScopeType.eSCU_MPM2:
                                IxvotixScope.Title.Text = tr("MPM");
                                channels[0].Name = tr("Master Postion") + "(" + unitS() + ")";
                                channels[1].Name = tr("Slave Postion calc") + "(" + unitS() + ")";
                                channels[2].Name = tr("Tolerance") + "(" + unitS() + ")";
                                channels[3].Name = tr("State");
                                columns.Add("Master Postion", tr("Master Postion") + "(" + unitS() + ")");
                                columns.Add("Slave Postion calc", tr("Slave Postion calc") + "(" + unitS() + ")");
                                columns.Add("Speed Tolerance", tr("Tolerance") + "(" + unitS() + ")");
                                columns.Add("State", tr("State"));
                                ShowAxisCase();
                                break;
                        }
                        // Added after the switch, so Time is the last column for every schema,
                        // including any the switch does not handle.
                        CursordataGridView.Columns.Add("Time", "Time\n(ms)");
                    }
                }

                // Runs after both locks are released and styles every cursor column, Name and Time
                // included. Headers are centred and widths are sized to fit all cells.
                foreach (DataGridViewColumn column in CursordataGridView.Columns)
                {
                    column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
                // Restarts the clock stopped at the top of the setter, now that the channels,
                // value arrays and grids have been rebuilt for the schema.
                DeviceClockGen.Start();
            }
        }
    }
}
