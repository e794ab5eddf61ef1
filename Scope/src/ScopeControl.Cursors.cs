using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ixvotix.PlotLab;
using ConnectionClassLibrary;
using System.Xml;

namespace Scope
{
    public partial class ScopeControl : UserControl, IDisposable
    {
        #region Private
#if SCOPECONTROL_SECOND_DECLARATIONS // left out: ScopeType (all members) and the event delegates are declared in ScopeControl.Types.cs
        
        // If the enum's values are modified, the exporting file interface need to change too
        public enum ScopeType
        {
            /// <summary>
            /// The numeric values are not written to the exported file. ExportOldFile_Click turns
            /// each member into its own file code, so a new or renamed member also needs a case
            /// there.
            /// </summary>
            eEncoder = 0,
            eSpeedEncoder,
            eESS1,
            eESS2,
            eESS3,
            eESS4,
            ePsc1Filter,
            eMsc1Filter,
            eELC2
        }

        //類別       
        private delegate void AccessIDEventHandler();
#endif

        #endregion

        #region IxvotixScope event


        #region Cursor event
        //當mouse移到cursor上會觸發事件
        void Cursor_MouseEnter(object sender, EventArgs e)
        {
            // The exact type is checked, so subclasses of ScopeCursor are ignored as well.
            if (sender.GetType() != typeof(ScopeCursor))
            {
                return;
            }
            //設定cursordataGridView的某列
            foreach (DataGridViewRow Row in CursordataGridView.Rows)
            {
                // Selects every row whose first cell matches the cursor name. The cell value must
                // not be null.
                if(((ScopeCursor)sender).Name.Equals(Row.Cells[0].Value.ToString()))
                {
                    Row.Selected = true;
                }
            }
            //將事件失能
            OnDisableCursorInsert = true;
        }
        //當mouse移出cursor上會觸發事件
        void Cursor_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() != typeof(ScopeCursor))
            {
                return;
            }
            //將事件致能
            OnDisableCursorInsert = false;
        }

        /// <summary>
        /// Set current selected fullscope cursor
        /// </summary>
        /// <param name="sender">Actuall type is ScopeCursor</param>
        /// <param name="e"></param>
        private void FullScope_Cursor_MouseDown(object sender, MouseEventArgs e)
        {
            //Check type
            if (sender.GetType() != typeof(ScopeCursor))
            {
                return;
            }
            OnFullScope_CurrentSelectedCursor =(ScopeCursor)sender;
        }

        /// <summary>
        /// disable current fullscope selected cursor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FullScope_Cursor_MouseUp(object sender, MouseEventArgs e)
        {
            OnFullScope_CurrentSelectedCursor =null;
        }

        //cell click時會觸發事件
        void CursordataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //防止0項觸發
            if (e.RowIndex > 0 && CursordataGridView.Columns.Count > 0)
            {
                foreach (ScopeCursor item in  IxvotixScope.Cursors)
                {
                    if (item.Name.Equals(CursordataGridView.Rows[e.RowIndex].Cells[0].Value.ToString()) && item.Tag==-1)
                    {
                        MoveToScalePoint(item.Position.X);
                    }
                }
                
            }
            
        }

        /// <summary>
        /// 於開啟右鍵選單時判斷item的設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CursorscontextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(CursordataGridView.SelectedCells.Count==0)
            {
                e.Cancel = true;
                return;
            }
            int index=CursordataGridView.SelectedCells[0].RowIndex;

            //Live, Min and Max cursors cannot be removed
            if (CursordataGridView.Rows[index].Cells[0].Value.ToString() == "Live" ||
                CursordataGridView.Rows[index].Cells[0].Value.ToString() == "Min" ||
                CursordataGridView.Rows[index].Cells[0].Value.ToString() == "Max")
            {
                removeToolStripMenuItem.Visible =
                     stayInViewToolStripMenuItem.Visible =
                     stayInTimeToolStripMenuItem.Visible = false;
                return;
            }
            removeToolStripMenuItem.Visible =
                 stayInViewToolStripMenuItem.Visible =
                 stayInTimeToolStripMenuItem.Visible = true;
            
            //Check which action item is valid
            foreach (ScopeCursor item in IxvotixScope.Cursors)
            {
                if (item.Name.Equals(CursordataGridView.Rows[index].Cells[0].Value.ToString()))
                {
                    // A time-fixed cursor (Tag -1) cannot be made time-fixed again. It also cannot
                    // be made view-fixed while it lies outside the visible pixel range, because
                    // the stored pixel would then be off screen.
                    if (item.Tag == -1)
                    {
                        stayInTimeToolStripMenuItem.Visible = false;

                        if (IxvotixScope.XAxis.ScaleToPixel(item.Position.X) < 0 ||
                            IxvotixScope.XAxis.ScaleToPixel(item.Position.X) > IxvotixScope.XAxis.Width)
                        {
                            stayInViewToolStripMenuItem.Visible = false;
                        }
                    }
                    else
                    {
                        // A view-fixed cursor can only be switched to stay-in-time.
                        stayInViewToolStripMenuItem.Visible = false;

                    }

                }
            }

        }

        private void CursordataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        

        /// <summary>
        /// 選取RemoveAllCursors時清除所有cursors
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RemoveAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ScopeCursor item in IxvotixScope.Cursors)
            {
                int index=-1;
                // If more than one row has the same name, the last match wins. Rows that match no
                // cursor stay in the grid.
                foreach (DataGridViewRow row in CursordataGridView.Rows)
                {
                    if (item.Name.Equals(row.Cells[0].Value.ToString()))
                    {
                        index = row.Index;
                    }
                }
                if (index != -1)
                {
                    CursordataGridView.Rows.RemoveAt(index);
                }
            }
            // Both scopes are cleared together so they stay index-aligned.
            IxvotixScope.Cursors.Clear();
            Outputsscope.Cursors.Clear();
            
        }
        /// <summary>
        /// 選取Remove時清除當前cursor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RemoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CursordataGridView.SelectedCells.Count == 0)
            {
                return;
            }
            int datagridIndex = CursordataGridView.SelectedCells[0].RowIndex;

            int index=-1;

            foreach (ScopeCursor item in IxvotixScope.Cursors)
            {
                if (item.Name.Equals(CursordataGridView.Rows[datagridIndex].Cells[0].Value.ToString()))
                {
                    index = item.Index;
                }
            }
            if (index != -1)
            {
                // item.Index from IxvotixScope is also used for Outputsscope, which relies on the
                // two lists staying aligned.
                IxvotixScope.Cursors.RemoveAt(index);
                Outputsscope.Cursors.RemoveAt(index);
            }
            // The grid row is removed even when no cursor with that name was found.
            CursordataGridView.Rows.RemoveAt(CursordataGridView.Rows[datagridIndex].Index);
        }

        /// <summary>
        /// 選取Goto時移至cursor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GotoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CursordataGridView.SelectedCells.Count == 0)
            {
                return;
            }
            int datagridIndex = CursordataGridView.SelectedCells[0].RowIndex;
            foreach(ScopeCursor item in IxvotixScope.Cursors)
            {
                if(item.Name.Equals(CursordataGridView.Rows[datagridIndex].Cells[0].Value.ToString()))
                {
                    MoveToScalePoint(item.Position.X);
                }
            }
        }


        /// <summary>
        /// 選取Go To Value時移至數值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void goToValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CursordataGridView.SelectedCells.Count == 0)
            {
                return;
            }
            double value = 0;
            if (Double.TryParse(CursordataGridView.CurrentCell.Value.ToString(), out value))
            {
                // The axis centre works out to -pan * MaxYAxis / MaxRes, so a pan of -value /
                // MaxYAxis * MaxRes centres the view on value. For example, with MaxYAxis 1000,
                // MaxRes 100 and value 250, the pan is -25 and the centre is 250. The scroll bar
                // Value must stay inside its Minimum and Maximum.
                YAxisPanvScrollBar.Value = (int)Math.Max(YAxisPanvScrollBar.Minimum, Math.Min(YAxisPanvScrollBar.Maximum, (-value / MaxYAxis) * MaxRes));


                // This is the same formula the zoom and pan scroll handlers use. The half-range is
                // zoom / MaxRes * MaxYAxis * 1.2, so a zoom equal to MaxRes shows plus or minus
                // 1.2 * MaxYAxis around the centre.
                IxvotixScope.YAxis.Max.Value = YAxisZoomvScrollBar.Value / MaxRes * MaxYAxis * 1.2 - YAxisPanvScrollBar.Value * (MaxYAxis / MaxRes);
                IxvotixScope.YAxis.Min.Value = -(YAxisZoomvScrollBar.Value / MaxRes * MaxYAxis * 1.2) - YAxisPanvScrollBar.Value * (MaxYAxis / MaxRes);

            }
        }

        /// <summary>
        /// 固定cursor視角
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FixViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CursordataGridView.SelectedCells.Count == 0)
            {
                return;
            }
            int datagridIndex = CursordataGridView.SelectedCells[0].RowIndex;
            foreach (ScopeCursor item in IxvotixScope.Cursors)
            {
                if (item.Name.Equals(CursordataGridView.Rows[datagridIndex].Cells[0].Value.ToString()))
                {
                    // Stores the current pixel position, so the cursor stays at that place on
                    // screen across zooms.
                    item.Tag = IxvotixScope.XAxis.ScaleToPixel(item.Position.X);
                }
            }
        }

        /// <summary>
        /// 固定cursor time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FixTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CursordataGridView.SelectedCells.Count == 0)
            {
                return;
            }
            int datagridIndex = CursordataGridView.SelectedCells[0].RowIndex;
            foreach (ScopeCursor item in IxvotixScope.Cursors)
            {
                if (item.Name.Equals(CursordataGridView.Rows[datagridIndex].Cells[0].Value.ToString()))
                {
                    // -1 marks the cursor as time-fixed, so the zoom handlers leave its scale
                    // position alone.
                    item.Tag = -1;
                }
            }
        }

        /// <summary>
        /// 於Zoom時同步cursors
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="Args"></param>
        void Outputsscope_ZoomChanged(object Sender, ZoomChangedEventArgs Args)
        {
            if(Capturing)
               Outputsscope.RefreshView();

            
            foreach(ScopeCursor item in IxvotixScope.Cursors)
            {
                // Only view-fixed cursors (Tag is not -1) are copied to Outputsscope. Time-fixed
                // cursors keep their scale position in both scopes, so they need no copy. The two
                // cursor collections must stay index-aligned.
                if (item.Tag != -1)
                {
                    ((ScopeCursor)Outputsscope.Cursors[item.Index]).Position.X = item.Position.X;
                }
            }
        }

        /// <summary>
        /// 於MitovScope Zoom時同步Cursors
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="Args"></param>
        void IxvotixScope_ZoomChanged(object Sender, ZoomChangedEventArgs Args)
        {
            
            if(Capturing)
               IxvotixScope.RefreshView();
            foreach (ScopeCursor item in IxvotixScope.Cursors)
            {
                // Tag holds a pixel X while the cursor is fixed in the view. Converting it back
                // through the new zoom keeps the cursor at the same place on screen, and its time
                // position changes.
                if (item.Tag != -1)
                {
                    //Tag is Scope pos,also is the view pos
                    item.Position.X = IxvotixScope.XAxis.PixelToScale(item.Tag);
                }
            }
        }


        /// <summary>
        /// 於Scope上移動cursor的視角
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IxvotixScope_MouseMove(object sender, MouseEventArgs e)
        {
            if (OnMainScope_CurrentSelectedCursor != null)
            {
                // The cursor's screen position is used instead of e, so this still works when the
                // handler is called for another sender.
                double scalePosX= IxvotixScope.XAxis.PixelToScale(IxvotixScope.PointToClient(System.Windows.Forms.Cursor.Position).X);
                // Make sure the Cursor cannot excess the two end
                if (scalePosX < IxvotixScope.XAxis.Zooming.Min)
                {
                    scalePosX = IxvotixScope.XAxis.Zooming.Min;
                }
                if (scalePosX > IxvotixScope.XAxis.Zooming.Max)
                {
                    scalePosX = IxvotixScope.XAxis.Zooming.Max;
                }

                //Save current postion
                OnMainScope_CurrentSelectedCursor.Tag = IxvotixScope.XAxis.ScaleToPixel(scalePosX);

                // Both zoom handlers are called directly, with null args, to move the cursor to
                // its stored pixel and mirror it onto Outputsscope. Neither handler reads its
                // arguments.
                IxvotixScope_ZoomChanged(sender, null);
                Outputsscope_ZoomChanged(sender, null);
                
            }

        }

        private void IxvotixScope_MouseUp(object sender, MouseEventArgs e)
        {
            
        }

        private void IxvotixScope_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// 設定當前selected cursor
        /// </summary>
        /// <param name="sender">Actuall type is ScopeCursor</param>
        /// <param name="e"></param>
        private void MainScope_Cursor_MouseDown(object sender, MouseEventArgs e)
        {
            //Check type
            if (sender.GetType() != typeof(ScopeCursor))
            {
                return;
            }
            OnMainScope_CurrentSelectedCursor = (ScopeCursor)sender;
        }

        private void MainScope_Cursor_MouseUp(object sender, MouseEventArgs e)
        {
            //Check type
            if (sender.GetType() != typeof(ScopeCursor))
            {
                return;
            }
            // Clearing the selection ends the drag, so IxvotixScope_MouseMove stops moving the
            // cursor.
            OnMainScope_CurrentSelectedCursor = null;
        }

        /// <summary>
        /// 於Scope上DoubleClick時新增Cursor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IxvotixScope_DoubleClick(object sender, EventArgs e)
        {
            //If not mouse not in a cursor or
            //been triggered by removeAll than trigger the doubleclick event
            if (OnDisableCursorInsert == true)
                return;
            //X,Y
            Point position = IxvotixScope.PointToClient(System.Windows.Forms.Cursor.Position);
            //避免重複的命名
            int number = 1;
            // Finds the smallest unused "CursorN" name. For example, with Cursor1 and Cursor3
            // present, the loop picks Cursor2. Grid rows and removals are matched by name, so
            // names must stay unique.
            bool nameTaken = true;
            while (nameTaken == true)
            {
                nameTaken = false;
                foreach (ScopeCursor item in IxvotixScope.Cursors)
                {
                    if (item.Name.Equals("Cursor" + number))
                    {
                        nameTaken = true;
                    }
                }
                if (nameTaken == true)
                {
                    number++;
                }
            }

            //加入Cursor
            IxvotixScope.Cursors.Add(new ScopeCursor());
            //紀錄當前雖標指到的值以免進行一般的Scale會有偏移的狀況，-1時為一般scale
            IxvotixScope.Cursors[IxvotixScope.Cursors.Count - 1].Tag = position.X;
            //可拖曳
            IxvotixScope.Cursors[IxvotixScope.Cursors.Count - 1].CanDrag = true;
            IxvotixScope.Cursors[IxvotixScope.Cursors.Count - 1].Position.X = IxvotixScope.XAxis.PixelToScale(position.X);
            IxvotixScope.Cursors[IxvotixScope.Cursors.Count - 1].MouseEnter += Cursor_MouseEnter;
            IxvotixScope.Cursors[IxvotixScope.Cursors.Count - 1].MouseLeave += Cursor_MouseLeave;
            IxvotixScope.Cursors[IxvotixScope.Cursors.Count - 1].MouseDown += MainScope_Cursor_MouseDown;
            IxvotixScope.Cursors[IxvotixScope.Cursors.Count - 1].MouseUp += MainScope_Cursor_MouseUp;
            IxvotixScope.Cursors[IxvotixScope.Cursors.Count - 1].Name = "Cursor" + number;




            // The mirror cursor is added at the same index as the main one. Removal and zoom sync
            // both rely on IxvotixScope.Cursors and Outputsscope.Cursors having the same order and
            // count.
            Outputsscope.Cursors.Add(new ScopeCursor());
            //不允許拖曳
            Outputsscope.Cursors[IxvotixScope.Cursors.Count - 1].CanDrag = false;
            Outputsscope.Cursors[IxvotixScope.Cursors.Count - 1].Position.X = IxvotixScope.Cursors[IxvotixScope.Cursors.Count - 1].Position.X;
            Outputsscope.Cursors[IxvotixScope.Cursors.Count - 1].Name = "Cursor" + number;
            CursordataGridView.Rows.Add();
            CursordataGridView.Rows[CursordataGridView.Rows.Count - 1].Cells[0].Value = IxvotixScope.Cursors[IxvotixScope.Cursors.Count - 1].Name;
            
           

        }  

        private void ScopessplitContainer_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {

        }

        /// <summary>
        /// 切換右側面板的顯示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinimizepictureBox_Click(object sender, EventArgs e)
        {
            if (ScopessplitContainer.Panel2Collapsed)
            {
                MinimizepictureBox.Image = global::Scope.Properties.Resources.window_minimize;
                // Both panels collapse or expand together, and the button image shows the next
                // action.
                RightPanelsplitContainer.Panel2Collapsed = ScopessplitContainer.Panel2Collapsed = false;
            }
            else
            {
                MinimizepictureBox.Image = global::Scope.Properties.Resources.window_maximize;
                RightPanelsplitContainer.Panel2Collapsed = ScopessplitContainer.Panel2Collapsed = true;
            }

        }

        

        /// <summary>
        /// 計算Zoom
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScopeControl_SizeChanged(object sender, EventArgs e)
        {
            // Reuses the splitter layout so zoom sizes are recalculated on resize. The handler is
            // passed null args.
            ScopessplitContainer_SplitterMoved(sender, null);
        }

        #endregion

        #endregion

        private void OutputsdataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Selection is always cleared so the rows never show as highlighted.
            OutputsdataGridView.ClearSelection();
        }

        private void OutputsdataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            if (e.ColumnIndex == OutputsdataGridView.Columns["Trigger"].Index)
            {
                if ((bool)(OutputsdataGridView.Rows[e.RowIndex].Cells["Trigger"].Value))
                {
                    //設定statustrigger第e.RowIndex bit為1
                    Statustrigger += ((int)1 << e.RowIndex);

                }
                else
                {
                    //設定statustrigger第e.RowIndex bit為0
                    Statustrigger -= ((int)1 << e.RowIndex);
                }
            }
        }

        private void OutputsdataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox edit only raises CellValueChanged after it is committed. Committing at
            // once makes the trigger bit update on the click instead of when the cell loses focus.
            if (OutputsdataGridView.IsCurrentCellDirty)
            {
                OutputsdataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void OutputsdataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Rows map to Outputsscope channels by index. Hovering a row draws its channel twice
            // as thick.
            if (e.RowIndex >= 0 && e.RowIndex < Outputsscope.Channels.Count)
            {
                Outputsscope.Channels[e.RowIndex].Width = 6;
            }
        }

        private void OutputsdataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < Outputsscope.Channels.Count)
            {
                Outputsscope.Channels[e.RowIndex].Width = 3;
            }
        }

     
        private void YAxisZoomvScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            
            // Uses e.NewValue because the scroll bar's Value is not yet updated during Scroll. The
            // pan keeps its current value.
            IxvotixScope.YAxis.Max.Value = e.NewValue / MaxRes * MaxYAxis * 1.2 - YAxisPanvScrollBar.Value * (MaxYAxis / MaxRes);
            IxvotixScope.YAxis.Min.Value = -(e.NewValue / MaxRes * MaxYAxis * 1.2) - YAxisPanvScrollBar.Value * (MaxYAxis / MaxRes);
            
            
            
        }

        private void YAxisPanvScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            
            // Same formula as zoom, with the new pan shifting both limits by the same amount, so
            // the span stays the same.
            IxvotixScope.YAxis.Max.Value = YAxisZoomvScrollBar.Value / MaxRes * MaxYAxis * 1.2 - e.NewValue * (MaxYAxis / MaxRes);
            IxvotixScope.YAxis.Min.Value = -(YAxisZoomvScrollBar.Value / MaxRes * MaxYAxis * 1.2) - e.NewValue * (MaxYAxis / MaxRes);
            
            
        }

        /// <summary>
        /// 更改Device事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevicecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If the selection is cleared, SelectedIndex is -1 and the unchecked cast gives 255.
            CurrentDevice = (byte)((ComboBox)sender).SelectedIndex;
        }

        /// <summary>
        /// For debugging and analyzing use
        /// Make sure that you turn Capturing On!!!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportOldFile_Click(object sender, EventArgs e)
        {
            // No valid data
            if (IxvotixScope.Channels.Count == 0)
                return;
 
            /*********For SelectedEditingOutput*************/
            SelectOutputForm SelectForm = new SelectOutputForm();
            // The dialog's result is not checked; only SelectedOutput is read. 0 means no output
            // is exported, and 1 to 8 pick an Outputsscope channel.
            SelectForm.ShowDialog();
            int SelectOutput = SelectForm.SelectedOutput;
            SelectForm.Dispose();
            
            /*********For Saving File Dialog******************/
            int bit;
            // Export File dialog
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = "scpxml";
            saveFileDialog1.Filter = "Scope Package Files|*.ScpXml";

            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                saveFileDialog1.Dispose();
                return;
            }

            //Setting after File dialog,for SaveFileDialog will change our culture to Chinese
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
            xmlWriterSettings.OmitXmlDeclaration = true;
            // Encoding.Default is the system ANSI code page, so the file's byte encoding depends
            // on the machine that exports it.
            xmlWriterSettings.Encoding = System.Text.Encoding.Default;
            xmlWriterSettings.Indent = true;

            // Creating the writer opens or overwrites the chosen file at once, so an exception
            // later in the method can leave a partial file.
            XmlWriter writer = XmlWriter.Create(saveFileDialog1.FileName, xmlWriterSettings);

            try
            {
                //The Scope step, unknown. It only use for replot function
                int Step = 1;

                /**********************For Scale Data*********************/
                double[] ToMachineTicks;
                double[] ActualSpeed;
                double[] MotorSpeed;
                string tmp1;
                double[] ActuatorForce;
                double[] OutputValue;

                // Maps the 1-based output number to its bit mask, which is written as OutPortBit.
                // For example, output 3 gives 4 (1 << 2) and output 8 gives 128. Any other value,
                // including 0, gives 0.
                switch (SelectOutput)
                {
                    case 1: bit = 1; break;
                    case 2: bit = 2; break;
                    case 3: bit = 4; break;
                    case 4: bit = 8; break;
                    case 5: bit = 16; break;
                    case 6: bit = 32; break;
                    case 7: bit = 64; break;
                    case 8: bit = 128; break;
                    default: bit = 0; break;
                }

                // Channels 0 to 2 are read with no null check. The export needs at least four main
                // channels, because index 3 is read next.
                ToMachineTicks = IxvotixScope.Channels[0].Data.GetYData();
                ActualSpeed = IxvotixScope.Channels[1].Data.GetYData();
                MotorSpeed = IxvotixScope.Channels[2].Data.GetYData();


                tmp1 = IxvotixScope.Channels[3].Name;
                // A channel 3 with no name is treated as absent. It is exported as a zero-filled
                // column of the same length as channel 0, and GraphDescr_4 is written as "-".
                if (tmp1 == null)
                {
                    ActuatorForce = new double[ToMachineTicks.Length];// 陣列初始化為0

                }
                else
                {
                    ActuatorForce = IxvotixScope.Channels[3].Data.GetYData();
                }

                // With no output selected, the output column is all zeros and its length matches
                // channel 0, so every row still has five values.
                if (SelectOutput == 0)
                {
                    OutputValue = new double[ToMachineTicks.Length];// 陣列初始化為0

                }
                else
                {
                    OutputValue = Outputsscope.Channels[SelectOutput - 1].Data.GetYData();
                }

                // Every column is expanded in place before anything is written. TicksEnd and the
                // data loop both use the expanded length of ToMachineTicks, and the other arrays
                // are indexed with it.
                ExpandScopeData(ref ToMachineTicks);
                ExpandScopeData(ref ActualSpeed);
                ExpandScopeData(ref MotorSpeed);
                ExpandScopeData(ref ActuatorForce);
                ExpandScopeData(ref OutputValue);

                writer.WriteStartDocument();
                writer.WriteComment("XML");

                writer.WriteStartElement("Root");

                writer.WriteStartElement("Header");

                writer.WriteStartElement("File");

                writer.WriteStartElement("Time");
                writer.WriteString(DateTime.Now.ToString("ddd MMM dd hh:mm:ss yyyy"));
                writer.WriteEndElement();


                writer.WriteStartElement("FileName");
                writer.WriteString(saveFileDialog1.FileName);
                writer.WriteEndElement();
                writer.WriteEndElement();

                writer.WriteStartElement("Version");
                writer.WriteString("26");
                writer.WriteEndElement();

                writer.WriteStartElement(ScopeXMLHeader);

                writer.WriteStartElement("AxisID");

                // The file stores a 0-based axis id, so the value is written one less than
                // CurrentAxisIDValue.
                writer.WriteString((CurrentAxisIDValue - 1).ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("ScpType");
                // The file codes do not follow the enum order. For example, eSpeedEncoder writes 2
                // while eESS1 writes 1, and ePsc1Filter writes 13 although it comes before
                // eMsc1Filter in the enum. Any new ScopeType value falls to "-1" until it gets a
                // case here.
                switch (CurrentSchemaValue)
                {
                    case (ScopeType.eEncoder):
                        tmp1 = "0";
                        break;
                    case (ScopeType.eSpeedEncoder):
                        tmp1 = "2";
                        break;
                    case (ScopeType.eESS1):
                        tmp1 = "1";
                        break;
                    case (ScopeType.eESS2):
                        tmp1 = "9";
                        break;
                    case (ScopeType.eESS3):
                        tmp1 = "10";
                        break;
                    case (ScopeType.eESS4):
                        tmp1 = "11";
                        break;
                    case (ScopeType.eELC2):
                        tmp1 = "4";
                        break;
                    case (ScopeType.eMsc1Filter):
                        tmp1 = "12";
                        break;
                    case (ScopeType.ePsc1Filter):
                        tmp1 = "13";
                        break;
                    default:
                        tmp1 = "-1";
                        break;
                }
                writer.WriteString(tmp1);
                writer.WriteEndElement();

                writer.WriteStartElement("GraphScale_1");
                // Step is always 1 here, so every GraphScale is written as "1.000000".
                writer.WriteString(Step.ToString() + ".000000");
                writer.WriteEndElement();

                writer.WriteStartElement("GraphScale_2");
                writer.WriteString(Step.ToString() + ".000000");
                writer.WriteEndElement();

                writer.WriteStartElement("GraphScale_3");
                writer.WriteString(Step.ToString() + ".000000");
                writer.WriteEndElement();

                writer.WriteStartElement("GraphScale_4");
                writer.WriteString(Step.ToString() + ".000000");
                writer.WriteEndElement();

                writer.WriteStartElement("GraphDescr_1");
                writer.WriteString(IxvotixScope.Channels[0].Name);
                writer.WriteEndElement();

                writer.WriteStartElement("GraphDescr_2");
                writer.WriteString(IxvotixScope.Channels[1].Name);
                writer.WriteEndElement();

                writer.WriteStartElement("GraphDescr_3");
                writer.WriteString(IxvotixScope.Channels[2].Name);
                writer.WriteEndElement();

                writer.WriteStartElement("GraphDescr_4");
                if (IxvotixScope.Channels[3].Name == null)
                {
                    writer.WriteString("-");
                }
                else
                {
                    writer.WriteString(IxvotixScope.Channels[3].Name);
                }
                writer.WriteEndElement();

                // The element is always written. It is left empty when no output was selected.
                writer.WriteStartElement("GraphDescr_5");
                if (SelectOutput != 0)
                {
                    writer.WriteString("Output Value [" + Outputsscope.Channels[SelectOutput - 1].Name + "]");
                }
                writer.WriteEndElement();

                writer.WriteStartElement("TicksBegin");
                writer.WriteString("0");
                writer.WriteEndElement();

                writer.WriteStartElement("TicksEnd");
                writer.WriteString(ToMachineTicks.Length.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("OutPortBit");
                writer.WriteString(bit.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("EssFilterMax");
                writer.WriteString("0.000000");
                writer.WriteEndElement();

                writer.WriteStartElement("StatusChangeCutOff");
                writer.WriteString("0");
                writer.WriteEndElement();
                writer.WriteEndElement();

                writer.WriteStartElement("Configuration");

                writer.WriteStartElement("ConfigID");
                writer.WriteString("4113");
                writer.WriteEndElement();

                writer.WriteStartElement("DeviceConfig");
                writer.WriteString("1");
                writer.WriteEndElement();

                writer.WriteStartElement("Encoder0");

                writer.WriteStartElement("ShiftValPos");
                writer.WriteString("10");
                writer.WriteEndElement();

                writer.WriteStartElement("ShiftValSpeed");
                writer.WriteString("19");
                writer.WriteEndElement();

                writer.WriteStartElement("ExtModes");
                writer.WriteString("4");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset");
                writer.WriteString("0");
                writer.WriteEndElement();

                writer.WriteStartElement("GageLength");
                writer.WriteString("500");
                writer.WriteEndElement();

                writer.WriteStartElement("Resolution");
                writer.WriteString("1024");
                writer.WriteEndElement();

                writer.WriteStartElement("ScalingPos");
                writer.WriteString("4194");
                writer.WriteEndElement();

                writer.WriteStartElement("ScalingSpeed");
                writer.WriteString("286331");
                writer.WriteEndElement();

                writer.WriteStartElement("MaxSpeed");
                writer.WriteString("2000");
                writer.WriteEndElement();

                writer.WriteStartElement("ShutDownTshld");
                writer.WriteString("10000");
                writer.WriteEndElement();

                writer.WriteStartElement("SpeedFilterAvg");
                writer.WriteString("0");
                writer.WriteEndElement();

                writer.WriteStartElement("SpeedShutDownTshld");
                writer.WriteString("100");
                writer.WriteEndElement();

                writer.WriteStartElement("PosFctr");
                writer.WriteString("1000");
                writer.WriteEndElement();

                writer.WriteStartElement("SpeedFctr");
                writer.WriteString("1");
                writer.WriteEndElement();

                writer.WriteStartElement("Unit");
                writer.WriteString("5");
                writer.WriteEndElement();


                writer.WriteEndElement(); //Encoder0

                writer.WriteStartElement("Encoder1");

                writer.WriteStartElement("ShiftValPos");
                writer.WriteString("1");
                writer.WriteEndElement();

                writer.WriteStartElement("ShiftValSpeed");
                writer.WriteString("1");
                writer.WriteEndElement();

                writer.WriteStartElement("ExtModes");
                writer.WriteString("4");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset");
                writer.WriteString("0");
                writer.WriteEndElement();

                writer.WriteStartElement("GageLength");
                writer.WriteString("500");
                writer.WriteEndElement();

                writer.WriteStartElement("Resolution");
                writer.WriteString("1024");
                writer.WriteEndElement();

                writer.WriteStartElement("ScalingPos");
                writer.WriteString("1");
                writer.WriteEndElement();

                writer.WriteStartElement("ScalingSpeed");
                writer.WriteString("1");
                writer.WriteEndElement();

                writer.WriteStartElement("MaxSpeed");
                writer.WriteString("2000");
                writer.WriteEndElement();

                writer.WriteStartElement("ShutDownTshld");
                writer.WriteString("10000");
                writer.WriteEndElement();

                writer.WriteStartElement("SpeedFilterAvg");
                writer.WriteString("0");
                writer.WriteEndElement();

                writer.WriteStartElement("SpeedShutDownTshld");
                writer.WriteString("100");
                writer.WriteEndElement();

                writer.WriteStartElement("PosFctr");
                writer.WriteString("1000");
                writer.WriteEndElement();

                writer.WriteStartElement("SpeedFctr");
                writer.WriteString("1");
                writer.WriteEndElement();

                writer.WriteStartElement("Unit");
                writer.WriteString("5");
                writer.WriteEndElement();


                writer.WriteEndElement(); //Encoder1
                writer.WriteEndElement(); //Configuration
                writer.WriteEndElement(); //ScpHeader

                writer.WriteStartElement("Data");

                // Each row becomes an element named T plus the index padded to at least four
                // digits. For example, 7 becomes "T0007" and 12345 becomes "T12345". Each row
                // holds the five columns in a fixed order, each followed by ", ".
                for (int i = 0; i < ToMachineTicks.Length; i++)
                {
                    writer.WriteStartElement("T" + ((Int32)i).ToString("000#"));
                    writer.WriteString(ToMachineTicks[i].ToString("n2") + ", "
                        + ActualSpeed[i].ToString("n2") + ", "
                        + MotorSpeed[i].ToString("n2") + ", "
                        + ActuatorForce[i].ToString("n2") + ", "
                        + OutputValue[i].ToString("n2") + ", "
                        );
                    writer.WriteEndElement();
                }

                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();
            }
            finally
            {
                // writer is never null at this point, because XmlWriter.Create either returns a
                // writer or throws. Disposing the writer after Close has no further effect.
                if (writer != null)
                {
                    writer.Dispose();
                }
                saveFileDialog1.Dispose();
            }

        }
    }
  }
