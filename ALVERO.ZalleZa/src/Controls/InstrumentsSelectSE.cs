/*
 * Shows a fixed-size selection dialog with two parts: a checked list filled from
 * InstrumentsSelectDialogItemPropertiesSE items, and a close button that ends the dialog with OK.
 * Setting ItemList adds one entry per item in list order, so a list-box index also indexes the
 * ArrayList. Each check change is written back into the item at that index, and then
 * InstrumentSelected is raised with that item as sender.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
	/// <summary>
	/// Zusammenfassung für InstrumentSelect.
	/// </summary>
	public class InstrumentsSelectSE : CultureForm
	{
		public event EventHandler InstrumentSelected;

		private ArrayList dlgItemList;
		private System.Windows.Forms.Button button1;
		private System.ComponentModel.IContainer components = null;
		private CheckedListBox checkedListBox1;

		public InstrumentsSelectSE()
		{
			// Required designer method.
			InitializeComponent();
		}

		/// <summary>
		/// The setter keeps the list and appends one entry per element, taking the text from
		/// ItemName and the initial mark from ItemChecked. The box is not cleared first, so a
		/// second assignment adds after the earlier entries. Every element must be an
		/// InstrumentsSelectDialogItemPropertiesSE or the cast throws.
		/// </summary>
		public ArrayList ItemList
		{
			get {return dlgItemList;}
			set
			{
				dlgItemList = value;
				InstrumentsSelectDialogItemPropertiesSE it;
				int count = dlgItemList.Count;
				for(int i= 0; i<count; i++)
				{
					it = (InstrumentsSelectDialogItemPropertiesSE) dlgItemList[i];
					checkedListBox1.Items.Add(it.ItemName, it.ItemChecked);
				}
			}
		}

		/// <summary>
		/// On a form shown with ShowDialog, setting DialogResult closes it; as AcceptButton, this
		/// button also answers Enter.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void checkedListBox1_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// The cast holds because InitializeComponent subscribes this handler only to
			// ItemCheck, which passes ItemCheckEventArgs.
			ItemCheckEventArgs check = (ItemCheckEventArgs) e;
			int index = check.Index;
			if (index < 0)
				return;
			// Only Checked gives true below, so a NewValue of Indeterminate is stored as
			// unchecked.
			InstrumentsSelectDialogItemPropertiesSE it = (InstrumentsSelectDialogItemPropertiesSE) dlgItemList[index];
			// Runs for ItemCheck and stores the new state of the check box.
			it.ItemChecked = check.NewValue == CheckState.Checked;
			dlgItemList[index] = it;
			
			if (InstrumentSelected != null) 
			{
					// Handlers get the changed item as sender and read its ItemChecked from there.
					InstrumentSelected(it, new System.EventArgs());
			}
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}				
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(12, 172);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(156, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = global::Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.InstrumentSelectDialogClose;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// checkedListBox1
			// 
			this.checkedListBox1.CheckOnClick = true;
			this.checkedListBox1.FormattingEnabled = true;
			this.checkedListBox1.Location = new System.Drawing.Point(12, 12);
			this.checkedListBox1.Name = "checkedListBox1";
			this.checkedListBox1.Size = new System.Drawing.Size(156, 154);
			this.checkedListBox1.TabIndex = 2;
			this.checkedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_SelectedValueChanged);
			// 
			// InstrumentsSelect
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(178, 204);
			this.ControlBox = false;
			this.Controls.Add(this.checkedListBox1);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "InstrumentsSelect";
			this.ShowInTaskbar = false;
			this.Text = global::Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.InstrumentSelectDialogTitle;
			this.ResumeLayout(false);

		}
		#endregion


	}

	/// <summary>
	/// Fasst die Identifikationsmerkmale für die Anzeigerpositionierunsdialogbox zusammen
	/// </summary>
	public class InstrumentsSelectDialogItemPropertiesSE
	{
		object obj;
		string strItemName;
		bool bItemChecked;
		bool bInstrumentVisible;
		bool bDrawInstrument;
		bool bDraw3D;
		bool bDrawGauge;
		ViewState bState;
		

		public InstrumentsSelectDialogItemPropertiesSE()
		{
		}

		/// <summary>
		/// Only the name and the mark are set; the flags stay false, Object stays null and State
		/// keeps its default.
		/// </summary>
		public InstrumentsSelectDialogItemPropertiesSE(string itemName, bool itemChecked)
		{
			strItemName = itemName;
			bItemChecked = itemChecked;
		}

		public object Object
		{
			get { return obj; }
			set { obj = value; }
		}

		public string ItemName
		{
			get {return strItemName;}
			set {strItemName = value;}
		}

		public bool ItemChecked
		{
			get {return bItemChecked;}
			set {bItemChecked = value;}
		}

		public bool InstrumentVisible
		{
			get { return bInstrumentVisible; }
			set { bInstrumentVisible = value; }
		}

		public bool DrawInstrument
		{
			get { return bDrawInstrument; }
			set { bDrawInstrument = value; }
		}

		public bool Draw3D
		{
			get { return bDraw3D; }
			set { bDraw3D = value; }
		}

		public bool DrawGauge
		{
			get { return bDrawGauge; }
			set { bDrawGauge = value; }
		}

		public ViewState State
		{
			get { return bState; }
			set { bState = value; }
		}
	}

}
