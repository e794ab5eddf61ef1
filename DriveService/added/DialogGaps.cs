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
using Vendor.DriveServiceTool.ServiceEnvironment;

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

    /// <summary>
    /// The tests that the global test bench offers, 050's project tests: the topic test over the checked topics (their
    /// views opened together), the project load test and the register test (as many windows a step as the dialog count
    /// of the bench's main type); with the test timing per test type.
    /// </summary>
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
            if (topics.Length > 0) list.Add(new Test_TopicNodes(topics));
            list.Add(new Test_ProjectLoad());
            list.Add(new Test_Register(Data[TestType.Realtime].DialogCount));
            objects = list.ToArray();
            selection = new bool[objects.Length];
            return objects;
        }

        public void SetSelection(bool[] sel) { selection = sel; }

        /// <summary>
        /// The test of the given type that runs the selected tests one after the other (each selected object's test of
        /// that type, else of its own type); with none selected it does not open. With automatic online status the
        /// uppermost checked object is put in the state the selected tests recommend.
        /// </summary>
        public ITestObject GetTest(TestType type)
        {
            List<ITestableObject> chosen = new List<ITestableObject>();
            for (int i = 0; i < objects.Length && i < selection.Length; i++)
            {
                if (!selection[i]) continue;
                if (autoOnline && highest != null)
                    highest.Online = objects[i].GetTestRecommendedOnlineStatus(highest);
                ITestObject test = objects[i].GetTest(type);
                foreach (TestType own in Enum.GetValues(typeof(TestType)))
                    if (test == null) test = objects[i].GetTest(own);
                chosen.Add(new Chosen(objects[i], test));
            }
            return new SelectedTests(type, chosen.ToArray());
        }

        /// <summary>A selected object as a client of the bench's test: it gives its chosen test for any type.</summary>
        private class Chosen : ITestableObject
        {
            private readonly ITestableObject owner;
            private readonly ITestObject test;
            public Chosen(ITestableObject owner, ITestObject test) { this.owner = owner; this.test = test; }
            public ITestObject GetTest(TestType type) { return test; }
            public bool CanTestOffline { get { return owner.CanTestOffline; } }
            public bool CanTestOnline { get { return owner.CanTestOnline; } }
            public bool GetTestRecommendedOnlineStatus(IDmObject obj) { return owner.GetTestRecommendedOnlineStatus(obj); }
            public bool IsAutoTestModeActive { get { return owner.IsAutoTestModeActive; } set { owner.IsAutoTestModeActive = value; } }
        }

        /// <summary>The bench's test: a step a selected test.</summary>
        private class SelectedTests : ATestParentObject
        {
            private readonly TestType type;
            private readonly ITestableObject[] clients;
            public SelectedTests(TestType type, ITestableObject[] clients) { this.type = type; this.clients = clients; }
            protected override ITestableObject[] DetermineTestableClients() { return clients.Length > 0 ? clients : null; }
            public override TestType GetTestType() { return type; }
            public override string TestPath { get { return "Test bench"; } }
            public override string TestIntroduction { get { return string.Format("{0} selected tests", clients.Length); } }
        }
    }
}
