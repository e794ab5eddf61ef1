/*
 * Shows a pickable list of the debug map entries that pass the helper's check, and hands the
 * chosen entry to the debug view. The constructor fills a three-column table, keeps the matching
 * entries in _map and binds the grid to a DataView sorted by name. Each key release in the text
 * box re-filters that view by a name substring. A double-click finds the entry again in _map by
 * name and address and passes it to AddNewRow. Closing by the user only hides the form, so it can
 * be shown again with the same state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class DeviceDebugVariables : CultureForm
    {
        /// <summary>
        /// Entries whose rows are in the table; searched again on double-click, since a grid row
        /// holds only the Name, Addr and DataType values.
        /// </summary>
        private List<LC_Map> _map = new List<LC_Map>();
        /// <summary>
        /// Filtering goes through this view, so neither the table nor _map is changed after
        /// construction.
        /// </summary>
        private DataView _view = new DataView();
        private DeviceDebug _debug;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid;
        private TextBox textBox;

        public DeviceDebugVariables(Elf_Helper helper, DeviceDebug debug, List<LC_Map> map)
        {
            InitializeComponent();
            _debug = debug;
            DataTable variables = new DataTable("Variables");
            variables.Columns.Add("Name");
            variables.Columns.Add("Addr");
            variables.Columns.Add("DataType");
            _view.Table = variables;
            foreach (LC_Map m in map)
            {
                try
                {
                    // Only entries that pass CheckMap are listed, and an entry whose check throws
                    // is skipped. So _map holds exactly the listed rows.
                    if (helper.CheckMap(m, false))
                    {
                        _map.Add(m);
                        variables.Rows.Add(m.Name, m.Addr, m.DataType);
                    }
                }
                catch (Exception) { }
            }
            c1FlexGrid.AutoGenerateColumns = false;
            c1FlexGrid.DataSource = _view;
            // The grid shows only the Name column set up in InitializeComponent, so sorting column
            // 0 sorts by name.
            c1FlexGrid.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, 0);
            // Lines up the form's right edge with the parent's. StartPosition is Manual, so this
            // Location is kept.
            this.Location = new System.Drawing.Point(debug.ParentForm.Right - this.Width, this.Location.Y);
        }

        /// <summary>
        /// Wired to the grid's DoubleClick event, not Click, in InitializeComponent.
        /// </summary>
        private void c1FlexGrid_Click(object sender, EventArgs e)
        {
            if (c1FlexGrid.RowSel >= 0)
            {
                DataRowView row = c1FlexGrid.Rows[c1FlexGrid.RowSel].DataSource as DataRowView;
                // Columns added by name alone are string-typed, so Addr is matched as text. If
                // several entries share a name and address, the first one wins.
                _debug.AddNewRow(_map.First(x => x.Name == row["Name"].ToString() && x.Addr.ToString() == row["Addr"].ToString()));
            }
        }

        private void DeviceDebugPopUp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Owner close, application exit and shutdown are let through
            if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None)
                return;
            // The form is hidden instead of closed, so the list and filter remain for the next
            // show.
            e.Cancel = true;
            this.Visible = false;
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after every key release, including keys that leave the text unchanged. Empty
            // text gives Name like '%%', which lists every row that has a name.
            _view.RowFilter = string.Format("Name like '%{0}%'", EscapeLikeValue(textBox.Text));
        }

        /// <summary>
        /// Brackets, * and % are wrapped in brackets so they match literally, and quotes are
        /// doubled for the filter literal. Example: a%b'c becomes a[%]b''c.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder escaped = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    escaped.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    escaped.Append("''");
                else
                    escaped.Append(c);
            }
            return escaped.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box sits in a fixed 20-pixel top row and the grid fills the rest. Editing is
        /// off, so cells can only be read and picked.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceDebugVariables));
            this.tableLayoutPanel = new TableLayoutPanel();
            this.c1FlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBox = new TextBox();
            this.tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.c1FlexGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.c1FlexGrid, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.textBox, 0, 0);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new Size(347, 430);
            this.tableLayoutPanel.TabIndex = 4;
            // 
            // c1FlexGrid
            // 
            this.c1FlexGrid.AllowEditing = false;
            this.c1FlexGrid.ColumnInfo = "1,0,0,0,0,95,Columns:0{Width:317;Name:\"Name\";Caption:\"Name\";}\t";
            this.c1FlexGrid.Dock = DockStyle.Fill;
            this.c1FlexGrid.ExtendLastCol = true;
            this.c1FlexGrid.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.c1FlexGrid.Location = new Point(3, 23);
            this.c1FlexGrid.Name = "c1FlexGrid";
            this.c1FlexGrid.Rows.Count = 1;
            this.c1FlexGrid.Rows.DefaultSize = 19;
            this.c1FlexGrid.Size = new Size(341, 404);
            this.c1FlexGrid.StyleInfo = resources.GetString("c1FlexGrid.StyleInfo");
            this.c1FlexGrid.TabIndex = 4;
            this.c1FlexGrid.DoubleClick += new EventHandler(this.c1FlexGrid_Click);
            // 
            // textBox
            // 
            this.textBox.Dock = DockStyle.Fill;
            this.textBox.Location = new Point(3, 3);
            this.textBox.Name = "textBox";
            this.textBox.Size = new Size(341, 20);
            this.textBox.TabIndex = 5;
            this.textBox.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            // 
            // DeviceDebugVariables
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(347, 430);
            this.Controls.Add(this.tableLayoutPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceDebugVariables";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Debug Variables";
            this.FormClosing += new FormClosingEventHandler(this.DeviceDebugPopUp_FormClosing);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((ISupportInitialize)(this.c1FlexGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
