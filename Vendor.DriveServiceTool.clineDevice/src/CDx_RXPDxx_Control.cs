/*
 * Shows eight drive parameters, listed in ParameterList, as owner-drawn drop-down boxes that are
 * built in code on the designer panel, and keeps each box and its parameter in step in both
 * directions. InitializeComboBox needs ParaSet to be set and label37 to exist from
 * InitializeComponent. It fills one DataTable per box, binds it, preselects the row whose value
 * column matches the parameter, and only then sets initializeDone. From then on, a user's
 * selection writes that row's value into the parameter. CheckRAndTValues reads the parameters back
 * and moves a box only when its value changed since the previous call, using SelectSilently so
 * that the move is not written back. ShutDown detaches the event handlers again.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaControl;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
	/// A control for RXPDxx parameters
	/// </summary>
    public partial class CDx_RXPDxx_Control : System.Windows.Forms.UserControl
    {

        #region public types

        /// <summary>
		/// Int32 parameters handled by this control.
		/// </summary>
		public enum ParameterList
		{
            /// <summary>
            /// Each member's number is the parameter number passed, cast to uint, to
            /// ParaSet.Parameter. The R members get the left column of boxes and the T members the
            /// right one, with pairs 1 to 4 running from top to bottom.
            /// </summary>
            R1SEL			    = 657,
            T1SEL               = 658,
            R2SEL			    = 665,
            R3SEL			    = 666,
            R4SEL               = 667,
            T2SEL			    = 668,
            T3SEL               = 669,
            T4SEL               = 670
        }

        #endregion public types

        #region Construction

        /// <summary>
		/// Creates a new instance of CDx_RXPDxx_Control and initializes its UI.
		/// </summary>
		public CDx_RXPDxx_Control()
		{
			// InitializeComponent has to run first, because InitializeComboBox reads label37's
			// location and adds the boxes to panel1.
			this.InitializeComponent();
			// Only clears initializeDone. The boxes are filled later by InitializeComboBox, not
			// here.
			init();
		}

        #endregion Construction

        #region public properties

        /// <summary>
		/// Gets or sets the IParaDevice object controlled by this control.
		/// </summary>
		/// <remarks>
		/// If another drive is required, simply set this property to the
		/// new controlled drive.
		/// </remarks>
		public IParaDevice Device
		{
			// Only stores the reference. Replacing it does not rebuild or refresh the boxes, which
			// read and write through ParaSet.
			get { return this.device; }
			set { this.device = value; }
		}

        /// <summary>
        /// Parameter dictionary of the device
        /// </summary>
        public IParaSet ParaSet
		{
			// InitializeComboBox and CheckRAndTValues read parameters through this set and the
			// selection handlers write to it, so it must be set before InitializeComboBox.
			// Assigning another set refreshes nothing by itself; a box moves only when
			// CheckRAndTValues later reads a value different from the last one it saw.
			get { return this.paraSet; }
			set { this.paraSet = value; }
		}

        #endregion public properties

		#region private functions

		private void init()
		{
            // Keeps the selection handlers from writing while InitializeComboBox binds and
            // preselects.
            initializeDone = false;
		}

		#endregion private functions

        #region Control
        /// <summary>
        /// Detaches the DrawItem, MeasureItem and SelectedIndexChanged handlers that
        /// InitializeComboBox attached to the eight boxes. After this, a selection change no longer
        /// writes a parameter.
        /// </summary>
        public void ShutDown()
        {
            if (cboxR1 != null)
            {
                // A new delegate for the same method and instance removes the handler added
                // earlier, because delegates compare equal by target and method. Removing a
                // handler that was never added does nothing.
                cboxR1.DrawItem -= new DrawItemEventHandler(comboBox2_DrawItem);
                cboxR1.MeasureItem -= new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
                cboxR1.SelectedIndexChanged -= new System.EventHandler(this.comboBoxR1_SelectedIndexChanged);

                cboxT1.DrawItem -= new DrawItemEventHandler(comboBox2_DrawItem);
                cboxT1.MeasureItem -= new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
                cboxT1.SelectedIndexChanged -= new System.EventHandler(this.comboBoxT1_SelectedIndexChanged);

                cboxR2.DrawItem -= new DrawItemEventHandler(comboBox2_DrawItem);
                cboxR2.MeasureItem -= new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
                cboxR2.SelectedIndexChanged -= new System.EventHandler(this.comboBoxR2_SelectedIndexChanged);

                cboxT2.DrawItem -= new DrawItemEventHandler(comboBox2_DrawItem);
                cboxT2.MeasureItem -= new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
                cboxT2.SelectedIndexChanged -= new System.EventHandler(this.comboBoxT2_SelectedIndexChanged);

                cboxR3.DrawItem -= new DrawItemEventHandler(comboBox2_DrawItem);
                cboxR3.MeasureItem -= new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
                cboxR3.SelectedIndexChanged -= new System.EventHandler(this.comboBoxR3_SelectedIndexChanged);

                cboxT3.DrawItem -= new DrawItemEventHandler(comboBox2_DrawItem);
                cboxT3.MeasureItem -= new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
                cboxT3.SelectedIndexChanged -= new System.EventHandler(this.comboBoxT3_SelectedIndexChanged);

                cboxR4.DrawItem -= new DrawItemEventHandler(comboBox2_DrawItem);
                cboxR4.MeasureItem -= new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
                cboxR4.SelectedIndexChanged -= new System.EventHandler(this.comboBoxR4_SelectedIndexChanged);

                cboxT4.DrawItem -= new DrawItemEventHandler(comboBox2_DrawItem);
                cboxT4.MeasureItem -= new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
                cboxT4.SelectedIndexChanged -= new System.EventHandler(this.comboBoxT4_SelectedIndexChanged);
            }
        }
        #endregion Control

        #region Private variables
        /// <summary>
        /// Held for callers only; no method here reads it.
        /// </summary>
        IParaDevice device;
        /// <summary>
        /// The parameter set that every read and write in this control goes through.
        /// </summary>
        IParaSet paraSet;

        /// <summary>
        /// Each box is created together with the control, but it is only positioned, wired, bound
        /// and placed in panel1 by InitializeComboBox. The DataTable next to it holds that box's
        /// rows, one per selectable parameter value.
        /// </summary>
        ComboxBoxEx cboxR1 = new ComboxBoxEx();
        DataTable   itemsR1 = new System.Data.DataTable();

        ComboxBoxEx cboxT1 = new ComboxBoxEx();
        DataTable   itemsT1 = new System.Data.DataTable();

        ComboxBoxEx cboxR2 = new ComboxBoxEx();
        DataTable   itemsR2 = new System.Data.DataTable();

        ComboxBoxEx cboxT2 = new ComboxBoxEx();
        DataTable   itemsT2 = new System.Data.DataTable();

        ComboxBoxEx cboxR3 = new ComboxBoxEx();
        DataTable   itemsR3 = new System.Data.DataTable();

        ComboxBoxEx cboxT3 = new ComboxBoxEx();
        DataTable   itemsT3 = new System.Data.DataTable();

        ComboxBoxEx cboxR4 = new ComboxBoxEx();
        DataTable   itemsR4 = new System.Data.DataTable();

        ComboxBoxEx cboxT4 = new ComboxBoxEx();
        DataTable   itemsT4 = new System.Data.DataTable();

        /// <summary>
        /// False until InitializeComboBox has bound and preselected all eight boxes. While false,
        /// the SelectedIndexChanged handlers write nothing. SelectSilently also clears it for a
        /// moment.
        /// </summary>
        bool    initializeDone;

        // Klassenscope: Letzte bekannte Werte für R1, merken!
        private long oldR1Value = -1;
        /// <summary>
        /// Last values read by CheckRAndTValues, one per parameter. The start value -1 makes the
        /// first call re-select every box, unless a parameter itself reads -1.
        /// </summary>
        private long oldT1Value = -1;
        private long oldR2Value = -1;
        private long oldT2Value = -1;
        private long oldR3Value = -1;
        private long oldT3Value = -1;
        private long oldR4Value = -1;
        private long oldT4Value = -1;
        #endregion Private variables

        #region Public Functions
        /// <summary>
        /// Builds, positions, wires, binds and preselects the boxes in the order R1, T1, R2, T2,
        /// R3, T3, R4, T4, then sets initializeDone. It adds the four columns to the same tables on
        /// every call, so it expects one call per instance, made after ParaSet is set.
        /// </summary>
        public void InitializeComboBox()
        {
            //Daten für comboBoxR1
            itemsR1.Columns.AddRange(new DataColumn[] {
                new DataColumn("id"),
                new DataColumn("value"),
                new DataColumn("name"),
                new DataColumn("address")});
            // The columns have no data type, so every cell is stored as a string and
            // Convert.ToInt32 parses it back. id runs 0 to 8 in row order, value is the number
            // written to the parameter, name is the short text, and address is the multi-line text
            // drawn in the list. Example: row id 3 holds value 21.
            itemsR1.Rows.Add(new object[] { 0, 0, "Value 0", "Value 0:\nNone" });
            itemsR1.Rows.Add(new object[] { 1, 1, "Value 1", "Value 1:\n6040H Control word" });
            itemsR1.Rows.Add(new object[] { 2, 2, "Value 2", "Value 2:\n6040H Control word\n6060H Modes of operation" });
            itemsR1.Rows.Add(new object[] { 3, 21, "Value 21", "Value 21:\n6040H Control word\n223EH Extended control word" });
            itemsR1.Rows.Add(new object[] { 4, 22, "Value 22", "Value 22:\n6040H Control word\n2271H Speed reference value" });
            itemsR1.Rows.Add(new object[] { 5, 23, "Value 23", "Value 23:\n585 RXMP1" });
            itemsR1.Rows.Add(new object[] { 6, 24, "Value 24", "Value 24:\n6040H Control word\n6060H Modes of operation" });
            itemsR1.Rows.Add(new object[] { 7, 25, "Value 25", "Value 25:\n6040H Control word\n223EH Extended control word\n21CCH 63H PLC_H98" });
            itemsR1.Rows.Add(new object[] { 8, 26, "Value 26", "Value 26:\n6040H Control word\n6060H Modes of operation\n60C1, Position reference value" });

            // first main column
            Point posLabel = label37.Location;
            // Positions are relative to label37. The R boxes sit 66 pixels to its right and the T
            // boxes 392 pixels. The four rows sit 29, 56, 82 and 109 pixels below it.
            cboxR1.Location = new System.Drawing.Point(posLabel.X + 66, posLabel.Y + 29);
            cboxR1.Size = new System.Drawing.Size(200, 21);
            // OwnerDrawVariable makes the box raise MeasureItem for each item, so an item can be
            // as tall as its address text, and DrawItem to paint it.
            cboxR1.DrawMode = DrawMode.OwnerDrawVariable;

            // Ereignisbeh hinzufügen
            cboxR1.DrawItem += new DrawItemEventHandler(comboBox2_DrawItem);
            cboxR1.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
            cboxR1.SelectedIndexChanged += new System.EventHandler(this.comboBoxR1_SelectedIndexChanged);

            // Added to panel1, so it appears among the designer's labels.
            panel1.Controls.Add(cboxR1);

            // ComboBox mit Daten befüllen
            cboxR1.ValueMember = "id";         // Nummer, DisplayMember = Anzeigename
            cboxR1.DisplayMember = "name";
            // The BindingSource wraps the table's default view, so Items yields DataRowView
            // objects. The selection events raised by binding arrive while initializeDone is still
            // false, so nothing is written.
            cboxR1.DataSource = new BindingSource(this.itemsR1, null);
            uint pNr1 = (uint)ParameterList.R1SEL;
            // Reads element 0 of the parameter with AsInt, whereas CheckRAndTValues reads
            // DirectAsInt. If ParaSet is null, this throws before any box gets initializeDone set.
            long tempR1 = this.ParaSet.Parameter(pNr1)[0].AsInt;
            // Takes the id of the first row whose value equals the parameter as the index. With no
            // match, the index stays 0 and the box shows Value 0. Example: R1SEL reading 22
            // matches row id 4.
            int tempIndex = 0;
            foreach (DataRowView r in cboxR1.Items)
            {
                if (Convert.ToInt32(r["value"]) == tempR1)
                {
                    tempIndex = Convert.ToInt32(r["id"]);
                    break;
                }
            }
            // Setting the index while initializeDone is false keeps the preselection from being
            // written back to R1SEL.
            cboxR1.SelectedIndex = tempIndex;

            //Daten für comboBoxT1
            itemsT1.Columns.AddRange(new DataColumn[] {
                new DataColumn("id"),
                new DataColumn("value"),
                new DataColumn("name"),
                new DataColumn("address")});
            // Same value numbers as itemsR1 (0, 1, 2 and 21 to 26) with different address texts,
            // so ids again run 0 to 8.
            itemsT1.Rows.Add(new object[] { 0, 0, "Value 0", "Value 0:\nNone" });
            itemsT1.Rows.Add(new object[] { 1, 1, "Value 1", "Value 1:\n6041H Status word" });
            itemsT1.Rows.Add(new object[] { 2, 2, "Value 2", "Value 2:\n6041H Status word\n6061H Modes of operation display" });
            itemsT1.Rows.Add(new object[] { 3, 21, "Value 21", "Value 21:\n6041H Status word\n223FH Extended statusword\n6064H Position actual value" });
            itemsT1.Rows.Add(new object[] { 4, 22, "Value 22", "Value 22:\n6041H Status word\n2272H Speed actual value" });
            itemsT1.Rows.Add(new object[] { 5, 23, "Value 23", "Value 23:\n584 TXMP1" });
            itemsT1.Rows.Add(new object[] { 6, 24, "Value 24", "Value 24:\n6041H Status word\n6061H Modes of operation display" });
            itemsT1.Rows.Add(new object[] { 7, 25, "Value 25", "Value 25:\n6041H Status word\n223FH Extended statusword\n6064H Position actual value" });
            itemsT1.Rows.Add(new object[] { 8, 26, "Value 26", "Value 26:\n6041H Status word\n6061H Modes of operation display\n6064H Position actual value" });

            // Right column, on the same row as cboxR1.
            cboxT1.Location = new System.Drawing.Point(posLabel.X + 392, posLabel.Y + 29);
            cboxT1.Size = new System.Drawing.Size(200, 21);
            cboxT1.DrawMode = DrawMode.OwnerDrawVariable;

            // Ereignisbeh hinzufügen
            cboxT1.DrawItem += new DrawItemEventHandler(comboBox2_DrawItem);
            cboxT1.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
            cboxT1.SelectedIndexChanged += new System.EventHandler(this.comboBoxT1_SelectedIndexChanged);
            panel1.Controls.Add(cboxT1);

            // ComboBox mit Daten befüllen
            cboxT1.ValueMember = "id";           // Nummer, DisplayMember = Anzeigename
            cboxT1.DisplayMember = "name";
            cboxT1.DataSource = new BindingSource(this.itemsT1, null);
            uint pNr2 = (uint)ParameterList.T1SEL;
            long tempT1 = this.ParaSet.Parameter(pNr2)[0].AsInt;
            // Reset before each search, so a miss falls back to row 0 rather than keeping the
            // previous box's match.
            tempIndex = 0;
            foreach (DataRowView r in cboxT1.Items)
            {
                if (Convert.ToInt32(r["value"]) == tempT1)
                {
                    tempIndex = Convert.ToInt32(r["id"]);
                    break;
                }
            }
            cboxT1.SelectedIndex = tempIndex;

            //Daten für comboBoxR2
            itemsR2.Columns.AddRange(new DataColumn[] {
                new DataColumn("id"),
                new DataColumn("value"),
                new DataColumn("name"),
                new DataColumn("address")});
            // R2 offers only the values 0, 23 and 24, so id and value differ here. A parameter
            // reading 24 selects id 2, while a reading such as 1 has no row and shows Value 0.
            itemsR2.Rows.Add(new object[] { 0, 0, "Value 0", "Value 0:\nNone" });
            itemsR2.Rows.Add(new object[] { 1, 23, "Value 23", "Value 23:\n585 RXMP1" });
            itemsR2.Rows.Add(new object[] { 2, 24, "Value 24", "Value 24:\n607AH Target position\n6081H Profile velocity" });

            // Second row, 56 pixels below label37.
            cboxR2.Location = new System.Drawing.Point(posLabel.X + 66, posLabel.Y + 56);
            cboxR2.Size = new System.Drawing.Size(200, 21);
            cboxR2.DrawMode = DrawMode.OwnerDrawVariable;

            // Ereignisbeh hinzufügen
            cboxR2.DrawItem += new DrawItemEventHandler(comboBox2_DrawItem);
            cboxR2.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
            cboxR2.SelectedIndexChanged += new System.EventHandler(this.comboBoxR2_SelectedIndexChanged);
            panel1.Controls.Add(cboxR2);

            // ComboBox mit Daten befüllen
            cboxR2.ValueMember = "id";           // Nummer, DisplayMember = Anzeigename
            cboxR2.DisplayMember = "name";
            cboxR2.DataSource = new BindingSource(this.itemsR2, null);
            uint pNr3 = (uint)ParameterList.R2SEL;
            long tempR2 = this.ParaSet.Parameter(pNr3)[0].AsInt;
            tempIndex = 0;
            foreach (DataRowView r in cboxR2.Items)
            {
                if (Convert.ToInt32(r["value"]) == tempR2)
                {
                    tempIndex = Convert.ToInt32(r["id"]);
                    break;
                }
            }
            cboxR2.SelectedIndex = tempIndex;

            //Daten für comboBoxT2
            itemsT2.Columns.AddRange(new DataColumn[] {
                new DataColumn("id"),
                new DataColumn("value"),
                new DataColumn("name"),
                new DataColumn("address")});
            // Same three values as R2: 0, 23 and 24.
            itemsT2.Rows.Add(new object[] { 0, 0, "Value 0", "Value 0:\nNone" });
            itemsT2.Rows.Add(new object[] { 1, 23, "Value 23", "Value 23:\n584 TXMP1" });
            itemsT2.Rows.Add(new object[] { 2, 24, "Value 24", "Value 24:\n60FDH Digital inputs" });

            // Right column, second row.
            cboxT2.Location = new System.Drawing.Point(posLabel.X + 392, posLabel.Y + 56);
            cboxT2.Size = new System.Drawing.Size(200, 21);
            cboxT2.DrawMode = DrawMode.OwnerDrawVariable;

            // Ereignisbeh hinzufügen
            cboxT2.DrawItem += new DrawItemEventHandler(comboBox2_DrawItem);
            cboxT2.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
            cboxT2.SelectedIndexChanged += new System.EventHandler(this.comboBoxT2_SelectedIndexChanged);
            panel1.Controls.Add(cboxT2);

            // ComboBox mit Daten befüllen
            cboxT2.ValueMember = "id";           // Nummer, DisplayMember = Anzeigename
            cboxT2.DisplayMember = "name";
            cboxT2.DataSource = new BindingSource(this.itemsT2, null);
            uint pNr4 = (uint)ParameterList.T2SEL;
            long tempT2 = this.ParaSet.Parameter(pNr4)[0].AsInt;
            tempIndex = 0;
            foreach (DataRowView r in cboxT2.Items)
            {
                if (Convert.ToInt32(r["value"]) == tempT2)
                {
                    tempIndex = Convert.ToInt32(r["id"]);
                    break;
                }
            }
            cboxT2.SelectedIndex = tempIndex;

            //Daten für comboBoxR3
            itemsR3.Columns.AddRange(new DataColumn[] {
                new DataColumn("id"),
                new DataColumn("value"),
                new DataColumn("name"),
                new DataColumn("address")});
            // Same three values again, with a different text for 24.
            itemsR3.Rows.Add(new object[] { 0, 0, "Value 0", "Value 0:\nNone" });
            itemsR3.Rows.Add(new object[] { 1, 23, "Value 23", "Value 23:\n585 RXMP1" });
            itemsR3.Rows.Add(new object[] { 2, 24, "Value 24", "Value 24:\n60FFH Target velocity" });

            // Third row, 82 pixels below label37.
            cboxR3.Location = new System.Drawing.Point(posLabel.X + 66, posLabel.Y + 82);
            cboxR3.Size = new System.Drawing.Size(200, 21);
            cboxR3.DrawMode = DrawMode.OwnerDrawVariable;

            // Ereignisbeh hinzufügen
            cboxR3.DrawItem += new DrawItemEventHandler(comboBox2_DrawItem);
            cboxR3.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
            cboxR3.SelectedIndexChanged += new System.EventHandler(this.comboBoxR3_SelectedIndexChanged);
            panel1.Controls.Add(cboxR3);

            // ComboBox mit Daten befüllen
            cboxR3.ValueMember = "id";           // Nummer, DisplayMember = Anzeigename
            cboxR3.DisplayMember = "name";
            cboxR3.DataSource = new BindingSource(this.itemsR3, null);
            uint pNr5 = (uint)ParameterList.R3SEL;
            long tempR3 = this.ParaSet.Parameter(pNr5)[0].AsInt;
            tempIndex = 0;
            foreach (DataRowView r in cboxR3.Items)
            {
                if (Convert.ToInt32(r["value"]) == tempR3)
                {
                    tempIndex = Convert.ToInt32(r["id"]);
                    break;
                }
            }
            cboxR3.SelectedIndex = tempIndex;

            //Daten für comboBoxT3
            itemsT3.Columns.AddRange(new DataColumn[] {
                new DataColumn("id"),
                new DataColumn("value"),
                new DataColumn("name"),
                new DataColumn("address")});
            itemsT3.Rows.Add(new object[] { 0, 0, "Value 0", "Value 0:\nNone" });
            itemsT3.Rows.Add(new object[] { 1, 23, "Value 23", "Value 23:\n584 TXMP1" });
            // Row id 2 holds value 24, so a T3SEL reading of 24 preselects index 2.
            itemsT3.Rows.Add(new object[] { 2, 24, "Value 24", "Value 24:\n6064H Position actual value\n606CH Velocity actual value" });

            // Right column, third row.
            cboxT3.Location = new System.Drawing.Point(posLabel.X + 392, posLabel.Y + 82);
            cboxT3.Size = new System.Drawing.Size(200, 21);
            cboxT3.DrawMode = DrawMode.OwnerDrawVariable;

            // Ereignisbeh hinzufügen
            cboxT3.DrawItem += new DrawItemEventHandler(comboBox2_DrawItem);
            cboxT3.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
            cboxT3.SelectedIndexChanged += new System.EventHandler(this.comboBoxT3_SelectedIndexChanged);
            panel1.Controls.Add(cboxT3);

            // ComboBox mit Daten befüllen
            cboxT3.ValueMember = "id";           // Nummer, DisplayMember = Anzeigename
            cboxT3.DisplayMember = "name";
            cboxT3.DataSource = new BindingSource(this.itemsT3, null);
            uint pNr6 = (uint)ParameterList.T3SEL;
            long tempT3 = this.ParaSet.Parameter(pNr6)[0].AsInt;
            tempIndex = 0;
            foreach (DataRowView r in cboxT3.Items)
            {
                if (Convert.ToInt32(r["value"]) == tempT3)
                {
                    tempIndex = Convert.ToInt32(r["id"]);
                    break;
                }
            }
            cboxT3.SelectedIndex = tempIndex;

            //Daten für comboBoxR4
            itemsR4.Columns.AddRange(new DataColumn[] {
                new DataColumn("id"),
                new DataColumn("value"),
                new DataColumn("name"),
                new DataColumn("address")});
            // R4 has only the values 0 and 23. Any other reading shows Value 0.
            itemsR4.Rows.Add(new object[] { 0, 0, "Value 0", "Value 0:\nNone" });
            itemsR4.Rows.Add(new object[] { 1, 23, "Value 23", "Value 23:\n585 RXMP1" });

            // Fourth row, 109 pixels below label37.
            cboxR4.Location = new System.Drawing.Point(posLabel.X + 66, posLabel.Y + 109);
            cboxR4.Size = new System.Drawing.Size(200, 21);
            cboxR4.DrawMode = DrawMode.OwnerDrawVariable;

            // Ereignisbeh hinzufügen
            cboxR4.DrawItem += new DrawItemEventHandler(comboBox2_DrawItem);
            cboxR4.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
            cboxR4.SelectedIndexChanged += new System.EventHandler(this.comboBoxR4_SelectedIndexChanged);
            panel1.Controls.Add(cboxR4);

            // ComboBox mit Daten befüllen
            cboxR4.ValueMember = "id";           // Nummer, DisplayMember = Anzeigename
            cboxR4.DisplayMember = "name";
            cboxR4.DataSource = new BindingSource(this.itemsR4, null);
            uint pNr7 = (uint)ParameterList.R4SEL;
            long tempR4 = this.ParaSet.Parameter(pNr7)[0].AsInt;
            tempIndex = 0;
            foreach (DataRowView r in cboxR4.Items)
            {
                if (Convert.ToInt32(r["value"]) == tempR4)
                {
                    tempIndex = Convert.ToInt32(r["id"]);
                    break;
                }
            }
            cboxR4.SelectedIndex = tempIndex;

            //Daten für comboBoxT4
            itemsT4.Columns.AddRange(new DataColumn[] {
                new DataColumn("id"),
                new DataColumn("value"),
                new DataColumn("name"),
                new DataColumn("address")});
            // Two rows, like R4: 0 and 23.
            itemsT4.Rows.Add(new object[] { 0, 0, "Value 0", "Value 0:\nNone" });
            itemsT4.Rows.Add(new object[] { 1, 23, "Value 23", "Value 23:\n584 TXMP1" });

            // Right column, fourth row.
            cboxT4.Location = new System.Drawing.Point(posLabel.X + 392, posLabel.Y + 109);
            cboxT4.Size = new System.Drawing.Size(200, 21);
            cboxT4.DrawMode = DrawMode.OwnerDrawVariable;

            // Ereignisbeh hinzufügen
            cboxT4.DrawItem += new DrawItemEventHandler(comboBox2_DrawItem);
            cboxT4.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(comboBox2_MeasureItem);
            cboxT4.SelectedIndexChanged += new System.EventHandler(this.comboBoxT4_SelectedIndexChanged);
            panel1.Controls.Add(cboxT4);

            // ComboBox mit Daten befüllen
            cboxT4.ValueMember = "id";           // Nummer, DisplayMember = Anzeigename
            cboxT4.DisplayMember = "name";
            cboxT4.DataSource = new BindingSource(this.itemsT4, null);
            uint pNr8 = (uint)ParameterList.T4SEL;
            long tempT4 = this.ParaSet.Parameter(pNr8)[0].AsInt;
            tempIndex = 0;
            foreach (DataRowView r in cboxT4.Items)
            {
                if (Convert.ToInt32(r["value"]) == tempT4)
                {
                    tempIndex = Convert.ToInt32(r["id"]);
                    break;
                }
            }
            cboxT4.SelectedIndex = tempIndex;

            // From here on, every selection change a user makes is written to its parameter.
            initializeDone = true;
        }
        #endregion Public Functions

        #region Private Functions

        /// <summary>
        /// Sizes each item from its address text, not its name. The width is the drop-down width,
        /// and each measured height is also appended to the box's ItemHeights list.
        /// </summary>
        private void comboBox2_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            ComboxBoxEx cboXY = (ComboxBoxEx)sender;
            string address = ((DataRowView)cboXY.Items[e.Index])["address"].ToString();
            // MeasureString returns the height of all lines of the text as a float, and
            // Convert.ToInt32 rounds it to the nearest integer. The 4 pixels added below leave
            // room for the 2-pixel offset used by DrawItem. Example: 38.6 becomes 39, giving an
            // item height of 43.
            int lineSize = Convert.ToInt32(e.Graphics.MeasureString(address, cboXY.Font).Height); //height of address text
            e.ItemHeight = lineSize + 4;
            e.ItemWidth = cboXY.DropDownWidth;
            cboXY.ItemHeights.Add(e.ItemHeight);
        }

        /// <summary>
        /// Paints each item's address text and a light grey line along its bottom edge as a
        /// separator, then the focus rectangle. Selected items use the highlight text colour over
        /// the highlight background that DrawBackground paints.
        /// </summary>
        private void comboBox2_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboxBoxEx cboXY = (ComboxBoxEx)sender;
            string address = ((DataRowView)cboXY.Items[e.Index])["address"].ToString();
            Brush textBrush = SystemBrushes.ControlText;

            if ((e.State & DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
                textBrush = SystemBrushes.HighlightText;
            else
                textBrush = SystemBrushes.ControlText;

            // Painted first, so the text and the line below are drawn on top of it.
            e.DrawBackground();
            // The text starts 2 pixels in from the item's top-left corner, inside the height that
            // MeasureItem padded.
            e.Graphics.DrawString(
                address,
                cboXY.Font,
                textBrush,
                new RectangleF(e.Bounds.X + 2, e.Bounds.Y + 2, e.Bounds.Width, (float)e.Bounds.Height)
                );
            // Drawn on the item's last pixel row, so neighbouring multi-line items are visibly
            // separated.
            e.Graphics.DrawLine(
                Pens.LightGray,
                e.Bounds.X,
                e.Bounds.Top + e.Bounds.Height - 1,
                e.Bounds.Width,
                e.Bounds.Top + e.Bounds.Height - 1
                );
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Writes the selected row's value column, not its id, into R1SEL. Example: picking Value
        /// 21, which is id 3, writes 21.
        /// </summary>
        private void comboBoxR1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Events raised while InitializeComboBox is binding and preselecting are ignored here.
            // After that, every selection change is written, except those made by
            // CheckRAndTValues through SelectSilently.
            if (initializeDone)
            {
                ComboxBoxEx cboXY = (ComboxBoxEx)sender;
                // SelectedItem is null when nothing is selected, such as at index -1. In that case
                // nothing is written.
                if (cboXY.SelectedItem == null) return;
                DataRowView drv = (DataRowView)cboXY.SelectedItem;
                // Convert.ToInt32 parses the string cell. The result is assigned through
                // DirectAsInt.
                this.ParaSet.Parameter((uint)ParameterList.R1SEL)[0].DirectAsInt = (long)Convert.ToInt32(drv["value"]);
            }
        }

        /// <summary>
        /// Same as the R1 handler, but writes T1SEL.
        /// </summary>
        private void comboBoxT1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (initializeDone)
            {
                ComboxBoxEx cboXY = (ComboxBoxEx)sender;
                if (cboXY.SelectedItem == null) return;
                DataRowView drv = (DataRowView)cboXY.SelectedItem;
                this.ParaSet.Parameter((uint)ParameterList.T1SEL)[0].DirectAsInt = (long)Convert.ToInt32(drv["value"]);
            }
        }

        /// <summary>
        /// Writes R2SEL. Example: choosing id 2 writes 24, and id 1 writes 23.
        /// </summary>
        private void comboBoxR2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (initializeDone)
            {
                ComboxBoxEx cboXY = (ComboxBoxEx)sender;
                if (cboXY.SelectedItem == null) return;
                DataRowView drv = (DataRowView)cboXY.SelectedItem;
                this.ParaSet.Parameter((uint)ParameterList.R2SEL)[0].DirectAsInt = (long)Convert.ToInt32(drv["value"]);
            }
        }

        /// <summary>
        /// Writes T2SEL, which can only become 0, 23 or 24 from here.
        /// </summary>
        private void comboBoxT2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (initializeDone)
            {
                ComboxBoxEx cboXY = (ComboxBoxEx)sender;
                if (cboXY.SelectedItem == null) return;
                DataRowView drv = (DataRowView)cboXY.SelectedItem;
                this.ParaSet.Parameter((uint)ParameterList.T2SEL)[0].DirectAsInt = (long)Convert.ToInt32(drv["value"]);
            }
        }

        /// <summary>
        /// Writes R3SEL from the three-row itemsR3.
        /// </summary>
        private void comboBoxR3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (initializeDone)
            {
                ComboxBoxEx cboXY = (ComboxBoxEx)sender;
                if (cboXY.SelectedItem == null) return;
                DataRowView drv = (DataRowView)cboXY.SelectedItem;
                this.ParaSet.Parameter((uint)ParameterList.R3SEL)[0].DirectAsInt = (long)Convert.ToInt32(drv["value"]);
            }
        }

        /// <summary>
        /// Writes T3SEL from the three-row itemsT3.
        /// </summary>
        private void comboBoxT3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (initializeDone)
            {
                ComboxBoxEx cboXY = (ComboxBoxEx)sender;
                if (cboXY.SelectedItem == null) return;
                DataRowView drv = (DataRowView)cboXY.SelectedItem;
                this.ParaSet.Parameter((uint)ParameterList.T3SEL)[0].DirectAsInt = (long)Convert.ToInt32(drv["value"]);
            }
        }

        /// <summary>
        /// Writes R4SEL. With only two rows, 0 and 23 are the only numbers this handler can write.
        /// </summary>
        private void comboBoxR4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (initializeDone)
            {
                ComboxBoxEx cboXY = (ComboxBoxEx)sender;
                if (cboXY.SelectedItem == null) return;
                DataRowView drv = (DataRowView)cboXY.SelectedItem;
                this.ParaSet.Parameter((uint)ParameterList.R4SEL)[0].DirectAsInt = (long)Convert.ToInt32(drv["value"]);
            }
        }

        /// <summary>
        /// Writes T4SEL. Like R4, only 0 or 23 can be written.
        /// </summary>
        private void comboBoxT4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (initializeDone)
            {
                ComboxBoxEx cboXY = (ComboxBoxEx)sender;
                if (cboXY.SelectedItem == null) return;
                DataRowView drv = (DataRowView)cboXY.SelectedItem;
                this.ParaSet.Parameter((uint)ParameterList.T4SEL)[0].DirectAsInt = (long)Convert.ToInt32(drv["value"]);
            }
        }

        /// <summary>
        /// Changes a box's selection while the handlers see initializeDone as false, then restores
        /// the earlier flag in finally, so an exception during the change cannot leave the handlers
        /// disabled. Before InitializeComboBox has finished, the saved false is restored and the
        /// flag stays false.
        /// </summary>
        private void SelectSilently(ComboxBoxEx box, int index)
        {
            bool done = initializeDone;
            initializeDone = false;
            try
            {
                box.SelectedIndex = index;
            }
            finally
            {
                initializeDone = done;
            }
        }

        /// <summary>
        /// Prüft die R- und T-Parameter
        /// </summary>
        public void CheckRAndTValues()
        {
            // One try covers all eight parameters. An exception at any step adds a warning and
            // skips the rest of the method. The old values of the skipped parameters keep their
            // earlier contents and are compared again on the next call.
            try
            {
                //Erster Parameter
                uint pNr1 = (uint)ParameterList.R1SEL;
                // Reads DirectAsInt here, whereas InitializeComboBox read AsInt.
                long tempR1Value = this.ParaSet.Parameter(pNr1)[0].DirectAsInt;
                // Comparing with the last reading means SelectedIndex is set only when the
                // parameter changed, not on every call.
                if (tempR1Value != oldR1Value)
                {
                    // Same lookup as in InitializeComboBox. Example: R1SEL changing from 1 to 26
                    // matches row id 8, and that row is selected.
                    int tempIndex = 0;
                    foreach (DataRowView r in cboxR1.Items)
                    {
                        if (Convert.ToInt32(r["value"]) == tempR1Value)
                        {
                            tempIndex = Convert.ToInt32(r["id"]);
                            break;
                        }
                    }
                    // SelectSilently clears initializeDone while changing SelectedIndex, so
                    // comboBoxR1_SelectedIndexChanged writes nothing back to R1SEL. An unlisted
                    // value shows row 0 without changing the drive.
                    SelectSilently(cboxR1, tempIndex);
                }
                // Klassenscope: Letzte bekannte Werte für R1 merken 
                oldR1Value = tempR1Value;
                

                //Zweiter Parameter
                uint pNr2 = (uint)ParameterList.T1SEL;
                long tempT1Value = this.ParaSet.Parameter(pNr2)[0].DirectAsInt;
                // Changes of T1SEL move cboxT1 only, in the same way as for R1.
                if (tempT1Value != oldT1Value)
                {
                    int tempIndex = 0;
                    foreach (DataRowView r in cboxT1.Items)
                    {
                        if (Convert.ToInt32(r["value"]) == tempT1Value)
                        {
                            tempIndex = Convert.ToInt32(r["id"]);
                            break;
                        }
                    }
                    // Silent, so the move does not write T1SEL back.
                    SelectSilently(cboxT1, tempIndex);
                }
                // Klassenscope: Letzte bekannte Werte für T1 merken 
                oldT1Value = tempT1Value;

                //Dritter Parameter
                uint pNr3 = (uint)ParameterList.R2SEL;
                // Even when the reading maps to row 0, oldR2Value still takes the reading, so an
                // unlisted value is not looked up again until it changes.
                long tempR2Value = this.ParaSet.Parameter(pNr3)[0].DirectAsInt;
                if (tempR2Value != oldR2Value)
                {
                    int tempIndex = 0;
                    foreach (DataRowView r in cboxR2.Items)
                    {
                        if (Convert.ToInt32(r["value"]) == tempR2Value)
                        {
                            tempIndex = Convert.ToInt32(r["id"]);
                            break;
                        }
                    }
                    SelectSilently(cboxR2, tempIndex);
                }
                // Klassenscope: Letzte bekannte Werte für R2 merken 
                oldR2Value = tempR2Value;

                //Vierter Parameter
                uint pNr4 = (uint)ParameterList.T2SEL;
                long tempT2Value = this.ParaSet.Parameter(pNr4)[0].DirectAsInt;
                // Example: T2SEL going from 0 to 24 selects id 2. Going to 5 selects row 0.
                if (tempT2Value != oldT2Value)
                {
                    int tempIndex = 0;
                    foreach (DataRowView r in cboxT2.Items)
                    {
                        if (Convert.ToInt32(r["value"]) == tempT2Value)
                        {
                            tempIndex = Convert.ToInt32(r["id"]);
                            break;
                        }
                    }
                    // Silent, so T2SEL keeps the value that was read, even when the box shows
                    // Value 0.
                    SelectSilently(cboxT2, tempIndex);
                }
                // Klassenscope: Letzte bekannte Werte für T2 merken 
                oldT2Value = tempT2Value;

                //Fünfter Parameter
                uint pNr5 = (uint)ParameterList.R3SEL;
                long tempR3Value = this.ParaSet.Parameter(pNr5)[0].DirectAsInt;
                // Each parameter is checked on its own, so a change in R3 moves only cboxR3.
                if (tempR3Value != oldR3Value)
                {
                    int tempIndex = 0;
                    foreach (DataRowView r in cboxR3.Items)
                    {
                        if (Convert.ToInt32(r["value"]) == tempR3Value)
                        {
                            tempIndex = Convert.ToInt32(r["id"]);
                            break;
                        }
                    }
                    SelectSilently(cboxR3, tempIndex);
                }
                // Klassenscope: Letzte bekannte Werte für R3 merken 
                oldR3Value = tempR3Value;

                //Sechster Parameter
                uint pNr6 = (uint)ParameterList.T3SEL;
                // Read, compared and stored the same way as the previous parameters.
                long tempT3Value = this.ParaSet.Parameter(pNr6)[0].DirectAsInt;
                if (tempT3Value != oldT3Value)
                {
                    int tempIndex = 0;
                    foreach (DataRowView r in cboxT3.Items)
                    {
                        if (Convert.ToInt32(r["value"]) == tempT3Value)
                        {
                            tempIndex = Convert.ToInt32(r["id"]);
                            break;
                        }
                    }
                    SelectSilently(cboxT3, tempIndex);
                }
                // Klassenscope: Letzte bekannte Werte für T3 merken 
                oldT3Value = tempT3Value;

                //Siebter Parameter
                uint pNr7 = (uint)ParameterList.R4SEL;
                long tempR4Value = this.ParaSet.Parameter(pNr7)[0].DirectAsInt;
                // Only 0 and 23 have rows in itemsR4. Any other changed reading selects index 0.
                if (tempR4Value != oldR4Value)
                {
                    int tempIndex = 0;
                    foreach (DataRowView r in cboxR4.Items)
                    {
                        if (Convert.ToInt32(r["value"]) == tempR4Value)
                        {
                            tempIndex = Convert.ToInt32(r["id"]);
                            break;
                        }
                    }
                    SelectSilently(cboxR4, tempIndex);
                }
                // Klassenscope: Letzte bekannte Werte für R4 merken 
                oldR4Value = tempR4Value; 

                //Achter Parameter
                uint pNr8 = (uint)ParameterList.T4SEL;
                // Last parameter. Its old value is updated only if none of the earlier steps
                // threw.
                long tempT4Value = this.ParaSet.Parameter(pNr8)[0].DirectAsInt;
                if (tempT4Value != oldT4Value)
                {
                    int tempIndex = 0;
                    foreach (DataRowView r in cboxT4.Items)
                    {
                        if (Convert.ToInt32(r["value"]) == tempT4Value)
                        {
                            tempIndex = Convert.ToInt32(r["id"]);
                            break;
                        }
                    }
                    // Silent, so T4SEL is not rewritten by this selection.
                    SelectSilently(cboxT4, tempIndex);
                }
                // Klassenscope: Letzte bekannte Werte für T4 merken 
                oldT4Value = tempT4Value;
            }
            catch (Exception err)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(err);
            }
        }

        #endregion Private Functions
    }
}
