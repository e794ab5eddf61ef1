// Written for the gaps of 045 (used by the actual-value displays of 021, 039, 055, 062): the
// "select instruments" menu of a form, its lines (a title line, then one line per instrument with
// check marks for shown / drawn as instrument / drawn in 3D), and the dialog that lists the
// instruments with a check box each.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    /// <summary>The menu that a form fills with SuperContextMenuLines and shows beside its context menu.</summary>
    public class SuperContextMenuForForm : SuperContextMenu
    {
        public SuperContextMenuForForm()
        {
            Name = "SuperContextMenuForForm";
        }
    }

    /// <summary>
    /// One line of the instrument menu: a title line shows the four captions; an instrument line shows
    /// its name and a mark for each state. A click on a mark toggles that state (the drawing states only
    /// where the instrument is Switchable; a cross stands where it is not) and raises SendInstrumentStatus.
    /// </summary>
    public class SuperContextMenuLine : SuperContextMenuLineBasic
    {
        internal const string CheckMark = "\u2714";
        internal const string CrossMark = "\u2716";

        private readonly Label label1 = new Label { Name = "label1", Location = new Point(0, 0), Size = new Size(160, 20), TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label label2 = new Label { Name = "label2", Location = new Point(160, 0), Size = new Size(70, 20), TextAlign = ContentAlignment.MiddleCenter };
        private readonly Label label3 = new Label { Name = "label3", Location = new Point(230, 0), Size = new Size(70, 20), TextAlign = ContentAlignment.MiddleCenter };
        private readonly Label label4 = new Label { Name = "label4", Location = new Point(300, 0), Size = new Size(70, 20), TextAlign = ContentAlignment.MiddleCenter };

        /// <summary>Raised after a click changed a state of an instrument line (never on title lines).</summary>
        public event EventHandler SendInstrumentStatus;

        public SuperContextMenuLine()
        {
            Name = "SuperContextMenuLine";
            Size = new Size(370, 20);
            Controls.AddRange(new Control[] { label1, label2, label3, label4 });
            label2.MouseClick += delegate { Toggle(0); };
            label3.MouseClick += delegate { Toggle(1); };
            label4.MouseClick += delegate { Toggle(2); };
            Paint += SuperContextMenuLine_Paint;
        }

        public string TitleName { get; set; } = string.Empty;
        public string TitleVisible { get; set; } = string.Empty;
        public string TitleDrawInstrument { get; set; } = string.Empty;
        public string TitleDraw3D { get; set; } = string.Empty;
        public string InstrumentName { get; set; } = string.Empty;
        public bool InstrumentVisible { get; set; } = true;
        public bool DrawInstrument { get; set; }
        public bool Draw3D { get; set; }
        public bool Switchable { get; set; }
        public bool IsTitle { get; set; }
        public int IdPara { get; set; }
        public int IdSubPara { get; set; }

        private void SuperContextMenuLine_Paint(object sender, PaintEventArgs e)
        {
            UpdateLabels();
        }

        private void UpdateLabels()
        {
            BackColor = BackgroundColor;
            if (IsTitle)
            {
                label1.Text = TitleName;
                label2.Text = TitleVisible;
                label3.Text = TitleDrawInstrument;
                label4.Text = TitleDraw3D;
            }
            else
            {
                label1.Text = InstrumentName;
                label2.Text = InstrumentVisible ? CheckMark : string.Empty;
                label3.Text = Switchable ? (DrawInstrument ? CheckMark : string.Empty) : CrossMark;
                label4.Text = Switchable ? (Draw3D ? CheckMark : string.Empty) : CrossMark;
            }
        }

        /// <summary>Toggles column 0 (shown), 1 (drawn as instrument) or 2 (drawn in 3D) on a click on it.</summary>
        private void Toggle(int column)
        {
            if (IsTitle) return;
            if (column == 0) InstrumentVisible = !InstrumentVisible;
            else if (!Switchable) return;
            else if (column == 1) DrawInstrument = !DrawInstrument;
            else Draw3D = !Draw3D;
            Refresh();
            SendInstrumentStatus?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The dialog that lists the instruments of a form with a check box each (checked = shown).</summary>
    public class InstrumentsSelect : CultureForm
    {
        /// <summary>Raised with the toggled item (an InstrumentsSelectDialogItemProperties) as sender.</summary>
        public event EventHandler InstrumentSelected;

        private ArrayList dlgItemList = new ArrayList();
        private readonly Button button1 = new Button { Name = "button1", Location = new Point(12, 172), Size = new Size(156, 23), Text = "OK" };
        private readonly CheckedListBox checkedListBox1 = new CheckedListBox { Name = "checkedListBox1", Location = new Point(12, 12), Size = new Size(156, 154), CheckOnClick = true };

        public InstrumentsSelect()
        {
            AcceptButton = button1;
            ClientSize = new Size(178, 204);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ShowInTaskbar = false;
            Name = "InstrumentsSelect";
            Text = "Instruments";
            Controls.Add(checkedListBox1);
            Controls.Add(button1);
            button1.Click += delegate { DialogResult = DialogResult.OK; };
            checkedListBox1.ItemCheck += checkedListBox1_ItemCheck;
        }

        /// <summary>The instruments listed (InstrumentsSelectDialogItemProperties); setting it fills the list anew.</summary>
        public ArrayList ItemList
        {
            get { return dlgItemList; }
            set
            {
                dlgItemList = value ?? new ArrayList();
                checkedListBox1.ItemCheck -= checkedListBox1_ItemCheck;
                checkedListBox1.Items.Clear();
                foreach (InstrumentsSelectDialogItemProperties it in dlgItemList)
                    checkedListBox1.Items.Add(it.ItemName, it.ItemChecked);
                checkedListBox1.ItemCheck += checkedListBox1_ItemCheck;
            }
        }

        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.Index < 0 || e.Index >= dlgItemList.Count) return;
            var it = (InstrumentsSelectDialogItemProperties)dlgItemList[e.Index];
            it.ItemChecked = e.NewValue == CheckState.Checked;
            InstrumentSelected?.Invoke(it, EventArgs.Empty);
        }
    }

    /// <summary>What the instrument dialogs and menus keep of one instrument.</summary>
    public class InstrumentsSelectDialogItemProperties
    {
        public InstrumentsSelectDialogItemProperties() { }

        public InstrumentsSelectDialogItemProperties(string itemName, bool itemChecked)
        {
            ItemName = itemName;
            ItemChecked = itemChecked;
        }

        /// <summary>The instrument control itself.</summary>
        public object Object { get; set; }
        public string ItemName { get; set; }
        public bool ItemChecked { get; set; }
        public bool InstrumentVisible { get; set; }
        public bool DrawInstrument { get; set; }
        public bool Draw3D { get; set; }
    }
}
