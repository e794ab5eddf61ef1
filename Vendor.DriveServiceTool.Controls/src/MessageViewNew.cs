/*
 * Shows a Messages data set as rows in a virtual-mode grid, with severity and text filtering and a
 * forward text search. SetMessages turns each TB_MessageEntry row into a MessageNew, keeps them
 * all in saveMessageList, copies them into workingMessageList and resets the filters to show
 * everything. Setting Severage, FilterColumns or FilterText rebuilds workingMessageList from
 * saveMessageList and resizes the grid. The grid then asks dataGridView1_CellValueNeeded for each
 * visible cell, which reads workingMessageList by row index. SetMessages must run before those
 * setters, since they use the lists and arrays it creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.BaseTools;

namespace Vendor.DriveServiceTool.Controls
{
    public class MessageViewNew : UserControl
    {
        #region Enumerations

        //List of all columns
        public enum DeviceMessageCols
        {
            Icon,
            Id,
            Time,
            Description,
            Object,
            Position
        }

        // list of all available search flags
        public enum SearchFlags
        {
            StartAtBegin,
            StartAtNextLine,
            StartAtSameLine,
            //Suchvorgang case sensitive
            CaseSensitive
        }

        #endregion

        private Hashtable ht = new Hashtable();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        private string filterText = "";

        /// <summary>
        /// Kept from the last SetMessages; its rows are read only while the lists are built.
        /// </summary>
        private Vendor.DriveServiceTool.BaseTools.Messages messageSet;
        /// <summary>
        /// Rows currently shown; grid row i displays element i, and Search and CellValueNeeded both
        /// rely on that.
        /// </summary>
        private List<MessageNew> workingMessageList;
        /// <summary>
        /// Full list in table order; filtering always starts again from here, and both lists hold
        /// the same MessageNew objects.
        /// </summary>
        private List<MessageNew> saveMessageList;
        /// <summary>
        /// Maps an image list position to its image; a message's Icon, its severity value, picks
        /// the image, so the image order has to follow the MessageSewerage order.
        /// </summary>
        private Dictionary<int, Image> imageDict;
        private bool showExpand = false;

        /// <summary>
        /// One flag per MessageSewerage name, indexed by the severity value; true shows messages of
        /// that severity.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        private bool[] severage;

        /// <summary>
        /// One flag per grid column after the icon column, in order Id, Time, Description, Object,
        /// Position, matched by index in FilterMessagesNew.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        private bool[] filterColumns;

        public bool ShowExpand
        {
            get { return showExpand; }
            set
            {
                showExpand = value;
                // With wrapping on, the grid's AutoSizeRowsMode lets displayed rows grow to fit
                // multi-line text.
                if (showExpand == true)
                {
                    this.dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                else
                {
                    this.dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                }
            }
        }

        public bool[] Severage
        {
            get { return severage; }
            set
            {
                if (value == null) { return; }
                // The replacement must have the same length as the array SetMessages built; null
                // leaves the filter unchanged.
                if (value.Length != severage.Length) { throw new Exception("Length of new severage array is incompatible!"); }
                severage = value;
                FilterMessagesNew();
            }
        }

        public string FilterText
        {
            get { return filterText; }
            set
            {
                // Each assignment refilters at once; afterwards the getter returns the lowercased
                // text, because FilterMessagesNew stores it that way.
                filterText = value;
                FilterMessagesNew();
            }
        }

        public bool[] FilterColumns
        {
            get { return filterColumns; }
            set
            {
                if (value == null) { return; }
                if (value.Length != filterColumns.Length) { throw new Exception("Length of new FilterColumns array is incompatible!"); }
                filterColumns = value;
                FilterMessagesNew();
            }
        }

        #region Constructors
        public MessageViewNew()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Chained to the default constructor so the grid and imageDict exist before SetMessages
        /// fills them.
        /// </summary>
        public MessageViewNew(Messages MessageSet, ImageList images)
            : this()
        {
            SetMessages(MessageSet, images);
        }
        #endregion

        #region Private Functions

        private void init()
        {
            imageDict = new Dictionary<int, Image>();
        }

        #region Public Functions

        /// <summary>
        /// Sets the messages to show.
        /// </summary>
        /// <param name="MessageSet">The list of messages to show</param>
        /// <param name="imageList_MessageSeverage">The images for the message severities</param>
        public void SetMessages(Messages MessageSet, ImageList imageList_MessageSeverage)
        {
            // Replaces the lists and resets all filters; the grid is refilled unfiltered even if
            // FilterText still holds an earlier value.
            CreateMessageList(MessageSet, imageList_MessageSeverage);
            FillTableWithMessageList();
        }

        private void CreateMessageList(Messages _messageSet, ImageList _imageList_MessageSeverage)
        {
            int i = 0;
            ht.Clear();
            foreach (Image img in _imageList_MessageSeverage.Images)
            {
                imageDict[i++] = img;
            }

            //Array mit allen "shown"-Werten auf true setzen
            severage = new bool[Enum.GetNames(typeof(MessageSewerage)).Length];
            // Every severity starts visible.
            for (i = 0; i < severage.Length; i++) { severage[i] = true; }

            // The icon column is left out of text filtering, so the six grid columns give five
            // flags.
            filterColumns = new bool[dataGridView1.Columns.Count - 1];
            for (i = 0; i < filterColumns.Length; i++) { filterColumns[i] = true; }

            messageSet = _messageSet;

            i = 0;
            workingMessageList = new List<MessageNew>();
            saveMessageList = new List<MessageNew>();
            foreach (Messages.TB_MessageEntryRow dr in messageSet.TB_MessageEntry)
            {
                // The severity text is parsed by MessageSewerage name, and Enum.Parse throws on an
                // unknown name; Id is a running number starting at 1 in table order.
                MessageNew mes = new MessageNew((int)Enum.Parse(typeof(MessageSewerage), dr.Sewerage), ++i, dr.Time, dr.Description, dr.Object, dr.Position);
                workingMessageList.Add(mes);
                saveMessageList.Add(mes);
            }
        }

        private void FillTableWithMessageList()
        {
            try
            {
                // In virtual mode the grid holds no values; clearing and setting RowCount makes it
                // request every visible cell again through CellValueNeeded. Failures are logged as
                // warnings instead of thrown.
                this.dataGridView1.Rows.Clear();
                this.dataGridView1.RowCount = workingMessageList.Count;
                if (showExpand == true)
                {
                    this.dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void FilterMessagesNew()
        {
            workingMessageList.Clear();
            // Example: "Motor;Enc" becomes the terms "motor" and "enc"; a message passes when its
            // severity is shown and, for a non-empty filter, any enabled column contains any term.
            filterText = filterText.ToLower();
            string[] filterArray = filterText.Split('/', '\\', ',', ';');
            foreach (MessageNew mes in saveMessageList)
            {
                int sev_id = mes.Icon;

                bool add = false;
                if (severage == null)
                {
                    add = true;
                }
                else
                {
                    // The severity value indexes the flag array directly.
                    add = severage[sev_id];
                };

                if (add == true)
                {
                    if (filterText.Length > 0)
                    {
                        if (filterColumns != null)
                        {
                            add = false;
                            // Texts are filled in the same order as filterColumns, so flag i tests
                            // currRow[i].
                            string[] currRow = new string[filterColumns.Length];
                            //mes.Icon gibt Index für images!
                            int k = 0;
                            try
                            {
                                currRow[k++] = mes.Id.ToString();
                                currRow[k++] = mes.Time.ToString();
                                currRow[k++] = mes.Description;
                                currRow[k++] = mes.Object;
                                currRow[k++] = mes.Position;
                            }
                            catch { }

                            // The first matching column ends the search for this message; with
                            // every column flag false and a non-empty filter, no message passes.
                            for (int i = 0; i < filterColumns.Length; i++)
                            {
                                if (filterColumns[i] == true)
                                {
                                    foreach (string s in filterArray)
                                    {
                                        if (currRow[i].ToString().ToLower().Contains(s))
                                        {
                                            add = true;
                                            break;
                                        }
                                    }
                                    //Eine Spalte hat der Suche entsprochen! Jetzt wird dafür nicht mehr gesucht!
                                    if (add == true) { break; }
                                }
                            }
                        }
                        else
                        {
                            //ArrayFilter ist null ==> es wird nicht gefiltert!
                        }
                    }
                }
                else
                {
                    //Messageschwere wurde durch den Filter ausgeblendet ==> wird nicht angezeigt!
                }

                if (add == true)
                {
                    workingMessageList.Add(mes);
                }
            }
            FillTableWithMessageList();
        }

        public void Search(string text, DeviceMessageCols[] colArray, SearchFlags[] flagArray)
        {
            //suchbegriff == "" ist unnötig
            if (text == "")
            {
                // An empty search only selects the first row, if there is one.
                if (this.dataGridView1.Rows.Count > 0)
                    this.dataGridView1.Rows[0].Selected = true;
                return;
            }

            List<SearchFlags> flags = new List<SearchFlags>(flagArray);
            List<DeviceMessageCols> cols = new List<DeviceMessageCols>(colArray);

            //Welche Zeile dem Suchergebnis entspricht;
            int foundRow = -1;
            int foundCol = -1;

            // Without CaseSensitive both the term and each cell text are lowercased before
            // comparing.
            if (false == flags.Contains(SearchFlags.CaseSensitive)) { text = text.ToLower(); }
            int i = 0;

            int startRow = 0;
            // StartAtNextLine is checked before StartAtSameLine, so it wins when both are given;
            // with neither, or with no selected cell, the scan starts at row 0.
            if (this.dataGridView1.SelectedCells.Count > 0)
            {
                int currentRow = this.dataGridView1.SelectedCells[0].RowIndex;
                if (flags.Contains(SearchFlags.StartAtNextLine)) { startRow = currentRow + 1; }
                else if (flags.Contains(SearchFlags.StartAtSameLine)) { startRow = currentRow; }
            }

            bool match = false;

            int j = 1;
            // Scans from the start row given by the flags. Grid row i is workingMessageList[i].
            foreach (MessageNew mes in workingMessageList)
            {
                // Rows before startRow are skipped but still counted, so i stays equal to the grid
                // row index.
                if (i < startRow) { i++; j++; continue; }
                foreach (DeviceMessageCols col in cols)
                {
                    string colStr = "";
                    try
                    {
                        // The column's enum name is read as a MessageNew property by reflection; a
                        // missing property or a null value throws and is ignored, so that column
                        // never matches.
                        colStr = mes.GetType().GetProperty(col.ToString()).GetValue(mes, null).ToString();
                        if (false == flags.Contains(SearchFlags.CaseSensitive)) { colStr = colStr.ToLower(); }

                        if (colStr.Contains(text))
                        {
                            foundRow = i;
                            // The enum order matches the grid column order, so Description (3)
                            // selects the Message column and Icon maps to the image column 0.
                            foundCol = (int)col;
                            match = true;
                            break;
                        }
                    }
                    catch { }
                }
                if (match == true) { break; }
                i++;
                j++;
            }

            // The search does not wrap: with no match between startRow and the last row, the
            // selection is cleared.
            if (true == match)
            {
                Select(foundRow, foundCol);
            }
            else
            {
                this.dataGridView1.ClearSelection();
            }
        }

        /// <summary>
        /// Row and column are grid indices; an index outside the grid makes the collection indexer
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public void Select(int row)
        {
            this.dataGridView1.Rows[row].Selected = true;
        }

        public void Select(int row, int col)
        {
            this.dataGridView1.Rows[row].Cells[col].Selected = true;
        }
        #endregion        
        #endregion
        //-----------------------------------

        private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // A row index equal to the list length gets no value.
                if (e.RowIndex == workingMessageList.Count) return;

                MessageNew currentNew = workingMessageList[e.RowIndex];

                // The switch keys on the column Name set in InitializeComponent; the Message
                // column shows Description and Severage2 shows the image for the severity.
                // Exceptions, such as a severity with no image, are logged as warnings.
                switch (dataGridView1.Columns[e.ColumnIndex].Name)
                {
                    case "Severage2":
                        e.Value = imageDict[currentNew.Icon];
                        break;
                    case "Id":
                        e.Value = currentNew.Id;
                        break;
                    case "Time":
                        e.Value = currentNew.Time;
                        break;
                    case "Message":
                        e.Value = currentNew.Description;
                        break;
                    case "Object":
                        e.Value = currentNew.Object;
                        break;
                    case "Position":
                        e.Value = currentNew.Position;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private DataGridView dataGridView1;
        private DataGridViewImageColumn Severage2;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Time;
        private DataGridViewTextBoxColumn Message;
        private DataGridViewTextBoxColumn Object;
        private DataGridViewTextBoxColumn Position;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// VirtualMode is on, so cells store nothing and every value comes from CellValueNeeded;
        /// the column order set here fixes the indices used by DeviceMessageCols and filterColumns,
        /// and Position fills the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageViewNew));
            this.dataGridView1 = new DataGridView();
            this.Severage2 = new DataGridViewImageColumn();
            this.Id = new DataGridViewTextBoxColumn();
            this.Time = new DataGridViewTextBoxColumn();
            this.Message = new DataGridViewTextBoxColumn();
            this.Object = new DataGridViewTextBoxColumn();
            this.Position = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Severage2,
                this.Id,
                this.Time,
                this.Message,
                this.Object,
                this.Position});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
            // 
            // Severage2
            // 
            resources.ApplyResources(this.Severage2, "Severage2");
            this.Severage2.Name = "Severage2";
            this.Severage2.ReadOnly = true;
            // 
            // Id
            // 
            resources.ApplyResources(this.Id, "Id");
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            // 
            // Time
            // 
            resources.ApplyResources(this.Time, "Time");
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            // 
            // Message
            // 
            resources.ApplyResources(this.Message, "Message");
            this.Message.Name = "Message";
            this.Message.ReadOnly = true;
            // 
            // Object
            // 
            resources.ApplyResources(this.Object, "Object");
            this.Object.Name = "Object";
            this.Object.ReadOnly = true;
            // 
            // Position
            // 
            this.Position.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Position, "Position");
            this.Position.Name = "Position";
            this.Position.ReadOnly = true;
            // 
            // MessageViewNew
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Name = "MessageViewNew";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
