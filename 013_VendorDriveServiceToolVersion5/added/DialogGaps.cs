// Written for gaps of this part: dialogs that Form1 opens and no file declared (network selection to
// add an online device, the chooser of the settings to compare, the list of project tests of the
// global test bench). Plain WinForms dialogs with the members their callers use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>Chooses the interface (and its address or port) through which a device is added online.</summary>
    public class Form_SelectNetwork : Form
    {
        private readonly ComboBox interfaces = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 12, Width = 300 };
        private readonly TextBox address = new TextBox { Left = 12, Top = 44, Width = 300, Text = "127.0.0.1" };
        private readonly CheckBox scan = new CheckBox { Left = 12, Top = 74, Width = 140, Text = "Scan network" };
        private readonly CheckBox intensive = new CheckBox { Left = 160, Top = 74, Width = 150, Text = "Intensive scanning" };
        private readonly List<KeyValuePair<InterfaceType, string>> entries = new List<KeyValuePair<InterfaceType, string>>();

        public Form_SelectNetwork()
        {
            Text = "Add device";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(324, 140);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 156, Top = 104 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 237, Top = 104 };
            Controls.AddRange(new Control[] { interfaces, address, scan, intensive, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public void AddInterface(InterfaceType type, string connectionName)
        {
            entries.Add(new KeyValuePair<InterfaceType, string>(type, connectionName));
            interfaces.Items.Add(type + " " + connectionName);
            if (interfaces.SelectedIndex < 0) interfaces.SelectedIndex = 0;
        }

        private KeyValuePair<InterfaceType, string> Selected
        {
            get { return interfaces.SelectedIndex < 0 ? new KeyValuePair<InterfaceType, string>(InterfaceType.Ethernet, "") : entries[interfaces.SelectedIndex]; }
        }

        public InterfaceType Connection { get { return Selected.Key; } }
        public string ConnectionName { get { return Selected.Value; } }
        /// <summary>The address field as given: an IP address, a COM port or a node number.</summary>
        public string ConnectionOption { get { return address.Text.Trim(); } }
        public string COM { get { return ConnectionOption; } }
        public IPAddress IP { get { IPAddress ip; return IPAddress.TryParse(ConnectionOption, out ip) ? ip : IPAddress.Loopback; } }
        public bool ScanNetwork { get { return scan.Checked; } }
        public bool IntensiveScanning { get { return intensive.Checked; } }
    }

    /// <summary>Chooses the parameter set file that the active device's settings are compared with.</summary>
    public class ChooseSettingsToCompareForm : Form
    {
        private readonly TextBox path = new TextBox { Left = 12, Top = 12, Width = 330 };

        public ChooseSettingsToCompareForm(Image image)
        {
            Text = "Compare settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(390, 80);
            Button browse = new Button { Text = "...", Left = 348, Top = 10, Width = 30 };
            browse.Click += (s, e) =>
            {
                using (OpenFileDialog dlg = new OpenFileDialog { FileName = path.Text })
                    if (dlg.ShowDialog(this) == DialogResult.OK) path.Text = dlg.FileName;
            };
            Button ok = new Button { Text = "OK", Left = 222, Top = 44 };
            ok.Click += (s, e) => Compare();
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 303, Top = 44 };
            Controls.AddRange(new Control[] { path, browse, ok, cancel });
            CancelButton = cancel;
        }

        public string ParameterSetComparePath { get { return path.Text; } set { path.Text = value; } }

        /// <summary>The document that shows the comparison, after OK.</summary>
        public IDocument CompareResult { get; private set; }

        /// <summary>Takes the active device of the project as the one to compare.</summary>
        public void UpdateDeviceList()
        {
            device = BService.Instance.Project != null ? BService.Instance.Project.ActualDevice : null;
        }

        private IParaDevice device;

        private void Compare()
        {
            if (device == null || !System.IO.File.Exists(ParameterSetComparePath)) return;
            (BService.Instance as IRegisterService).OpenAnyFile(ParameterSetComparePath, device);
            IRegister[] registers = (BService.Instance as IRegisterService).RegisterHandler.Registers;
            CompareResult = registers.Length > 0 ? registers[registers.Length - 1].Document : null;
            DialogResult = CompareResult != null ? DialogResult.OK : DialogResult.Cancel;
        }
    }

    /// <summary>The testable objects below the checked topics of the global test bench, with the test timing per test type.</summary>
    public class Test_List
    {
        /// <summary>Test timing of one test type: step time in ms, sequences and simultaneous dialogs.</summary>
        public class testData
        {
            public int StepTime, SequenceCount, DialogCount;
            public testData(int stepTime, int sequenceCount, int dialogCount) { StepTime = stepTime; SequenceCount = sequenceCount; DialogCount = dialogCount; }
        }

        private readonly IDmObject highest;
        private readonly IDmObject[] topics;
        private readonly bool autoOnline;
        private ITestableObject[] objects = new ITestableObject[0];
        private bool[] selection = new bool[0];

        public Test_List(IDmObject highest, IDmObject[] topics, Dictionary<TestType, testData> data, IMainForm mainForm, bool setRecommendedOnlineStatusAutomatically)
        {
            this.highest = highest;
            this.topics = topics ?? new IDmObject[0];
            Data = data;
            autoOnline = setRecommendedOnlineStatusAutomatically;
        }

        public Dictionary<TestType, testData> Data { get; private set; }

        public ITestableObject[] GetTestObjects()
        {
            List<ITestableObject> list = new List<ITestableObject>();
            foreach (IDmObject topic in topics.Length > 0 ? topics : (highest == null ? new IDmObject[0] : new[] { highest }))
                Collect(topic, list);
            objects = list.Distinct().ToArray();
            selection = new bool[objects.Length];
            return objects;
        }

        private static void Collect(IDmObject obj, List<ITestableObject> list)
        {
            if (obj is ITestableObject) list.Add(obj as ITestableObject);
            foreach (IDmObject child in obj.Childs) Collect(child, list);
        }

        public void SetSelection(bool[] sel) { selection = sel; }

        /// <summary>The test of the first selected object for the test type; with automatic online status the object is put in its recommended state.</summary>
        public ITestObject GetTest(TestType type)
        {
            for (int i = 0; i < objects.Length && i < selection.Length; i++)
            {
                if (!selection[i]) continue;
                if (autoOnline && objects[i] is IDmObject)
                    (objects[i] as IDmObject).Online = objects[i].GetTestRecommendedOnlineStatus(objects[i] as IDmObject);
                return objects[i].GetTest(type);
            }
            return null;
        }
    }
}
