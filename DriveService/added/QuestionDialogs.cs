// Written for gaps of this part: small dialogs Form1 and its option pages open and no file declared.
// Each shows what its caller hands in and gives back the user's answer through the members the
// callers read.
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>The frame of these dialogs: a text, a body control and buttons with the given results.</summary>
    public class QuestionDialog : Form
    {
        protected readonly Label Message = new Label { Location = new Point(12, 12), Size = new Size(396, 40) };

        protected QuestionDialog(string title, Control body, params DialogResult[] buttons)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            int bodyHeight = body == null ? 0 : body.Height + 8;
            ClientSize = new Size(420, 96 + bodyHeight);
            Controls.Add(Message);
            if (body != null) { body.Location = new Point(12, 56); body.Width = 396; Controls.Add(body); }
            int x = 420 - 12 - 81 * buttons.Length;
            foreach (DialogResult result in buttons)
            {
                var button = new Button { Text = result.ToString(), DialogResult = result, Location = new Point(x, 60 + bodyHeight) };
                Controls.Add(button);
                if (result == DialogResult.OK || result == DialogResult.Yes) { if (AcceptButton == null) AcceptButton = button; }
                if (result == DialogResult.Cancel) CancelButton = button;
                x += 81;
            }
        }
    }

    /// <summary>Edits the signature appended to support e-mails.</summary>
    public class EmailAutoSignature : QuestionDialog
    {
        private static TextBox NewBox() { return new TextBox { Multiline = true, Height = 120, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }; }
        private readonly TextBox signature;

        public EmailAutoSignature() : this(NewBox()) { }

        private EmailAutoSignature(TextBox box) : base("E-mail signature", box, DialogResult.OK, DialogResult.Cancel)
        {
            signature = box;
            Message.Text = "Signature of the support e-mails:";
        }

        public string SignatureText { get { return signature.Text; } set { signature.Text = value ?? ""; } }
    }

    /// <summary>Confirms the title of an e-mail that reports an exception; Cancel stops the sending.</summary>
    public class Form_ExceptionEmail : QuestionDialog
    {
        private readonly TextBox title;

        public Form_ExceptionEmail() : this(new TextBox()) { }

        private Form_ExceptionEmail(TextBox box) : base("Send exception report", box, DialogResult.OK, DialogResult.Cancel)
        {
            title = box;
            Message.Text = "The exception report is sent by e-mail. Title:";
        }

        public string TitleForException { get { return "Exception report of " + OEM_Resources.OEM.ProgramName; } }

        public string MailTitle { get { return title.Text; } set { title.Text = value ?? ""; } }
    }

    /// <summary>Chooses one of several objects (the groups that hold a changed parameter).</summary>
    public class SelectOneGroup : QuestionDialog
    {
        private readonly ListBox list;

        public SelectOneGroup() : this(new ListBox { Height = 120 }) { }

        private SelectOneGroup(ListBox box) : base("Select group", box, DialogResult.OK, DialogResult.Cancel)
        {
            list = box;
            Message.Text = "The parameter is in several groups. Open it in:";
            list.DoubleClick += (s, e) => { if (list.SelectedItem != null) DialogResult = DialogResult.OK; };
        }

        public IDmObject[] Items
        {
            set { list.Items.Clear(); if (value != null) list.Items.AddRange(value); if (list.Items.Count > 0) list.SelectedIndex = 0; }
        }

        public IDmObject SelectedObject { get { return list.SelectedItem as IDmObject; } }
    }

    /// <summary>Lists the changes made offline before going online: Yes applies them, No drops them, Cancel stays offline.</summary>
    public class ShowOfflineChanges : QuestionDialog
    {
        private readonly TextBox changes;

        public ShowOfflineChanges() : this(new TextBox { Multiline = true, ReadOnly = true, Height = 160, ScrollBars = ScrollBars.Both, WordWrap = false }) { }

        private ShowOfflineChanges(TextBox box) : base("Offline changes", box, DialogResult.Yes, DialogResult.No, DialogResult.Cancel)
        {
            changes = box;
            Message.Text = "These parameters were changed offline. Write them into the device?";
        }

        public string ChangeText { get { return changes.Text; } set { changes.Text = value ?? ""; } }
    }

    /// <summary>Tells that another device type answers on a channel; OK takes the new device, Cancel takes the channel offline.</summary>
    public class DeviceTypeChangedDialog : QuestionDialog
    {
        private ICom commObject;

        public DeviceTypeChangedDialog() : base("Device type changed", null, DialogResult.OK, DialogResult.Cancel) { }

        public ICom CommObject
        {
            get { return commObject; }
            set { commObject = value; Message.Text = string.Format("Another device type answers on {0}. Take over the new device?", value); }
        }

        public DialogResult Result { get { return DialogResult; } }
    }

    /// <summary>Asks whether the commissioning file is made of the active device or of the entire project.</summary>
    public class SelectCommissioningType : QuestionDialog
    {
        private readonly RadioButton entireProject;

        public SelectCommissioningType(IParaDevice device) : this(device, new RadioButton { Text = "Entire project", Height = 24 }) { }

        private SelectCommissioningType(IParaDevice device, RadioButton entire) : base("Commissioning file", entire, DialogResult.OK, DialogResult.Cancel)
        {
            entireProject = entire;
            Message.Text = string.Format("Make the commissioning file of the device {0} or, when checked, of the entire project:", device);
            entireProject.AutoCheck = false;
            entireProject.Click += (s, e) => entireProject.Checked = !entireProject.Checked;
        }

        public bool EntireProjectSelected { get { return entireProject.Checked; } }
    }
}

namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>
    /// Asks for the IP address of a device on the given interface, starting with the proposed one. With
    /// checkFormat, OK takes only a valid address.
    /// </summary>
    public class IpAddress : QuestionDialog
    {
        private readonly System.Windows.Forms.TextBox address;
        private readonly bool checkFormat;

        public IpAddress(string proposal, InterfaceType type, bool checkFormat) : this(proposal, type, checkFormat, new System.Windows.Forms.TextBox()) { }

        private IpAddress(string proposal, InterfaceType type, bool checkFormat, System.Windows.Forms.TextBox box)
            : base("IP address", box, System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.Cancel)
        {
            address = box;
            this.checkFormat = checkFormat;
            address.Text = proposal ?? "";
            Message.Text = string.Format("IP address of the device ({0}):", type);
        }

        public string Ip { get { return address.Text.Trim(); } }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            System.Net.IPAddress parsed;
            if (DialogResult == System.Windows.Forms.DialogResult.OK && checkFormat && !System.Net.IPAddress.TryParse(Ip, out parsed))
            {
                Message.Text = "Not a valid IP address: " + Ip;
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }
}

namespace Vendor.DriveServiceTool.Version5
{
    using System.Net;
    using System.Windows.Forms;

    /// <summary>The address range (lowest to highest) and the time-to-live of a network scan; OK takes only valid addresses.</summary>
    public class SelectNetwork : QuestionDialog
    {
        private readonly TextBox lowest = new TextBox { Text = "127.0.0.1", Left = 0, Top = 0, Width = 190 };
        private readonly TextBox highest = new TextBox { Text = "127.0.0.1", Left = 200, Top = 0, Width = 190 };
        private readonly NumericUpDown ttl = new NumericUpDown { Minimum = 1, Maximum = 255, Value = 1, Left = 0, Top = 28, Width = 80 };

        public SelectNetwork() : this(new Panel { Height = 56 }) { }

        private SelectNetwork(Panel body) : base("Scan network", body, DialogResult.OK, DialogResult.Cancel)
        {
            body.Controls.AddRange(new Control[] { lowest, highest, ttl });
            Message.Text = "Scan the addresses from (left) to (right), with the time-to-live (below):";
        }

        public IPAddress LowestAddress { get { IPAddress ip; return IPAddress.TryParse(lowest.Text.Trim(), out ip) ? ip : null; } }
        public IPAddress HighestAddress { get { IPAddress ip; return IPAddress.TryParse(highest.Text.Trim(), out ip) ? ip : null; } }
        public int Ttl { get { return (int)ttl.Value; } }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && (LowestAddress == null || HighestAddress == null))
            {
                Message.Text = "Give two valid IP addresses.";
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }
}
