/*
 * These tests cover ScopeControl and the Scope program: schema choice and channel counts, the
 * offered schema list, cursor rows, a mouse release over the overview chart, live capture from a
 * device on loopback port 50000, and a full ScopeClass.Main session that saves a record and loads
 * it back. WinForms work runs through RunOnUiThread on an STA thread. Results that arrive later
 * are awaited with PumpUntil, which keeps messages flowing while it polls. The constructor runs
 * before every test and requires DiDynData.Load to return an empty string.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using AlneZo;
using ConnectionClassLibrary;
using Scope;
using SmxDevice;
using Xunit;

namespace Smx.Tests
{
    /// <summary>The scope: it records the channels of a schema from the controller and plots them.</summary>
    [Collection("DynEnums")]
    public class ScopeTests
    {
        public ScopeTests()
        {
            Assert.Equal(string.Empty, DiDynData.Load());
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Find searches nested controls. Single throws when the name is missing or found more
            // than once, so a renamed control fails the test at once.
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The loop processes pending messages, sleeps 10 ms, and checks done again, so a 2000 ms
        /// limit allows about 200 passes. It returns quietly on timeout, and each caller asserts
        /// the condition itself afterwards.
        /// </summary>
        private static void PumpUntil(Func<bool> done, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Runs a UI test body on its own STA thread with a message loop of its own.</summary>
        private static void RunOnUiThread(Action body)
        {
            // Exceptions thrown on the UI thread are caught there and raised again, wrapped, on
            // the test thread after Join. Without this, xUnit would not see a failed assertion
            // from the body.
            Exception error = null;
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
            });
            // WinForms dialogs and controls need a single-threaded apartment.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            // Waits at most 60 seconds, so a dialog left open fails the test instead of hanging
            // the run.
            Assert.True(thread.Join(60000), "the UI test did not finish");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        [Fact]
        public void Capture_RecordsTheSpeedEncoderChannelsFromTheController()
        {
            RunOnUiThread(CaptureSpeedEncoder);
        }

        [Fact]
        public void CurrentSchema_TakesOnlySchemasOfferedForTheDeviceAndSizesTheChannels()
        {
            RunOnUiThread(() =>
            {
                using (Form form = new Form())
                {
                    ScopeControl scope = new ScopeControl(true) { Dock = DockStyle.Fill };
                    form.Controls.Add(scope);
                    form.Show();
                    // Filling the list with a compact device offers eESS1 but not eSOS_SCP.
                    scope.InitSchemaComboBox(true);   // a compact device (the default device type)
                    Ixvotix.PlotLab.Scope plot = Find<Ixvotix.PlotLab.Scope>(scope, "IxvotixScope");

                    scope.CurrentSchema = ScopeControl.ScopeType.eESS1;
                    Assert.Equal(ScopeControl.ScopeType.eESS1, scope.CurrentSchema);
                    // Choosing eESS1 must build four plot channels.
                    Assert.Equal(4, plot.Channels.Count);

                    // an SCP-only schema is not offered for a compact device: the scope falls back
                    scope.CurrentSchema = ScopeControl.ScopeType.eSOS_SCP;
                    // Requesting a schema that is not offered leaves eSpeedEncoder selected, with
                    // its three channels.
                    Assert.Equal(ScopeControl.ScopeType.eSpeedEncoder, scope.CurrentSchema);
                    Assert.Equal(3, plot.Channels.Count);
                }
            });
        }

        [Fact]
        public void InitSchemaComboBox_AskedWithoutAnalogFunctions_OffersNoAnalogSchema()
        {
            RunOnUiThread(() =>
            {
                // as the safety-PLC editor's scope window: the control made with its defaults, the list filled without them
                using (ScopeControl scope = new ScopeControl())
                {
                    scope.Device_Type = DynEnums.ValueOf("Connected_Device_Type.Compact", null);
                    scope.InitSchemaComboBox(false);
                    // The language is changed after the list is filled, and the count of 12 is
                    // checked after that change.
                    scope.LanguageID = 1;
                    ComboBox schemas = Find<ComboBox>(scope, "SchemacomboBox");
                    Assert.Equal(12, schemas.Items.Count);
                    Assert.DoesNotContain(schemas.Items.Cast<ScopeControl.SchemaComboboxItem>(), item => item.Schema == ScopeControl.ScopeType.eAnalogFilter);
                }
            });
        }

        [Fact]
        public void Cursor_ShowsItsTimeInTheTimeColumn()
        {
            RunOnUiThread(() =>
            {
                using (Form form = new Form())
                {
                    ScopeControl scope = new ScopeControl(true) { Dock = DockStyle.Fill };
                    form.Controls.Add(scope);
                    form.Show();
                    // a compact device's schema, and an SCP one that has a channel more than columns
                    foreach (string device in new[] { "Compact", "SCP" })
                    {
                        scope.Device_Type = DynEnums.ValueOf("Connected_Device_Type." + device, null);
                        scope.InitSchemaComboBox(true);
                        scope.CurrentSchema = device == "SCP" ? ScopeControl.ScopeType.eEncoderSCP : ScopeControl.ScopeType.eEncoder;
                        // a double click on the plot adds a cursor and its row
                        typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(
                            Find<Ixvotix.PlotLab.Scope>(scope, "IxvotixScope"), new object[] { EventArgs.Empty });
                        DataGridView grid = Find<DataGridView>(scope, "CursordataGridView");
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Last();
                        // The Time cell can be filled after the click returns, so the test pumps
                        // messages for up to 2 seconds before asserting.
                        PumpUntil(() => row.Cells["Time"].Value != null, 2000);
                        Assert.NotNull(row.Cells["Time"].Value);
                        // The second-to-last column of the new row must stay empty, including for
                        // the SCP schema with its extra channel.
                        Assert.Null(row.Cells[grid.Columns.Count - 2].Value);
                    }
                }
            });
        }

        [Fact]
        public void Overview_TakesAButtonReleaseBeforeAnyRangeCursorExists()
        {
            RunOnUiThread(() =>
            {
                using (Form form = new Form())
                {
                    ScopeControl scope = new ScopeControl(true) { Dock = DockStyle.Fill };
                    form.Controls.Add(scope);
                    form.Show();
                    // the button pressed beside the overview chart and released over it
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(
                        Find<Ixvotix.PlotLab.Scope>(scope, "Fullscope"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
                }
            });
        }

        /// <summary>
        /// Scope's start as `mono Scope.exe` runs it (ScopeClass.Main, the connection set to TCP on
        /// this machine): Connect, Capture and Stop, Save the record, Reset, Load it: it plots again.
        /// </summary>
        [Fact]
        public void Start_ASavedRecordLoadsBackAndPlots()
        {
            ConnectClass settings = new ConnectClass(null, false);
            settings.Connection_Media = DynEnums.ValueOf("Connect_Media.TCP", null);
            settings.IP = "127.0.0.1";
            settings.Dispose();
            // A random name with the .sxml extension; the file is deleted in finally.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".sxml");
            List<string> messages = new List<string>();
            EventHandler<DiMessageHelper.MessageData> told = (s, m) => messages.Add(m.Text);
            DiMessageHelper.Initialize(true);
            DiMessageHelper.ShowMessageRequest += told;
            try
            {
                RunOnUiThread(() =>
                {
                    using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
                    using (Timer answering = new Timer { Interval = 200 })
                    {
                        // The device reports Run before the scope starts.
                        device.DeviceState = DynEnums.ValueOf("Device_State.Run", null);
                        // Mono's file dialog lists its folder on a thread of its own: answered after a second
                        int ticks = 0;
                        answering.Tick += (s, e) =>
                        {
                            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is ScopeForm)).ToList())
                            {
                                // Ampersands are removed so that mnemonic captions such as "&Save"
                                // still match. A combo box of exactly type ComboBox in DropDown
                                // style is taken as the file-name field.
                                Button ok = ConfigurationToolJobTests.All(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");
                                ComboBox name = ConfigurationToolJobTests.All(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                                // The tick count must pass 5, about 1.2 seconds at 200 ms, before
                                // the path is typed and the button clicked. Resetting it makes the
                                // next dialog wait as long.
                                if (ok != null && name != null && ++ticks > 5)
                                {
                                    ticks = 0;
                                    name.Text = file;
                                    ok.PerformClick();
                                }
                            }
                        };
                        bool started = false;
                        Exception failure = null;
                        // The handler acts once, when the ScopeForm first becomes visible. It
                        // starts the dialog timer, runs the session inside the form's own message
                        // loop, keeps any exception, and closes the form so Main can return.
                        Application.Idle += (s, e) =>
                        {
                            ScopeForm form = Application.OpenForms.OfType<ScopeForm>().FirstOrDefault(f => f.Visible);
                            if (form == null || started)
                                return;
                            started = true;
                            answering.Start();
                            try { SaveAndLoad(form, file, messages); }
                            catch (Exception ex) { failure = ex; }
                            form.Close();
                        };
                        // Main is a non-public static method, so it is called through reflection
                        // with an empty argument array. It returns only after the form has been
                        // closed.
                        typeof(ScopeClass).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
                        Assert.True(started, "the scope window was not shown");
                        if (failure != null)
                            throw failure;
                    }
                });
            }
            finally
            {
                DiMessageHelper.ShowMessageRequest -= told;
                File.Delete(file);
            }
        }

        private static void SaveAndLoad(ScopeForm form, string file, List<string> messages)
        {
            // A second click on SSbutton stops the capture. The samples are taken before Reset
            // empties the plot, so they can be compared after Load.
            Find<Button>(form, "Connectbutton").PerformClick();
            Button capture = Find<Button>(form, "SSbutton");
            PumpUntil(() => capture.Enabled, 5000);
            capture.PerformClick();
            Ixvotix.PlotLab.Scope plot = Find<Ixvotix.PlotLab.Scope>(form, "IxvotixScope");
            PumpUntil(() => plot.Channels.Count == 3 && plot.Channels[0].Data.Count >= 10, 8000);
            capture.PerformClick();
            double[] recorded = plot.Channels[0].Data.GetYData();
            Assert.True(recorded.Length >= 10, "samples: " + recorded.Length);

            // Save and Load each open a file dialog, which the timer answers with the temp path.
            // The file must exist after Save.
            Find<Button>(form, "Savebutton").PerformClick();
            Assert.True(File.Exists(file));
            Find<Button>(form, "Resetbutton").PerformClick();
            Assert.Equal(0, plot.Channels[0].Data.Count);
            Find<Button>(form, "Loadbutton").PerformClick();
            // No message may be shown at any time during the session. After Load, three channels
            // must hold exactly the samples recorded before.
            Assert.Empty(messages);
            Assert.Equal(3, plot.Channels.Count);
            Assert.Equal(recorded, plot.Channels[0].Data.GetYData());
        }

        private static void CaptureSpeedEncoder()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                device.DeviceState = DynEnums.ValueOf("Device_State.Run", null);
                ConnectClass cc = new ConnectClass(null, false);
                using (Form form = new Form())
                {
                    try
                    {
                        cc.Connection_Media = DynEnums.ValueOf("Connect_Media.TCP", null);
                        cc.Timeout_Interval = 2000;
                        cc.IP = "127.0.0.1";
                        Assert.True(cc.Connect(), cc.ErrorMessage);

                        ScopeControl scope = new ScopeControl(true) { Dock = DockStyle.Fill };
                        scope.SetConnection = cc;
                        // The scope must be connected and released from hold before the form shows
                        // it, otherwise the capture button is not expected to become enabled.
                        scope.Hold = false;   // as the hosting forms do when the scope is shown
                        form.Size = new System.Drawing.Size(1200, 800);
                        form.Controls.Add(scope);
                        form.Show();
                        scope.InitSchemaComboBox(true);
                        scope.CurrentSchema = ScopeControl.ScopeType.eSpeedEncoder;

                        Button capture = Find<Button>(scope, "SSbutton");
                        PumpUntil(() => capture.Enabled, 5000);
                        Assert.True(capture.Enabled);
                        capture.PerformClick();
                        Assert.True(scope.IsCapturing);

                        Ixvotix.PlotLab.Scope plot = Find<Ixvotix.PlotLab.Scope>(scope, "IxvotixScope");
                        // Waits up to 8 seconds for the speed-encoder schema's three channels and
                        // at least 10 samples on the first one.
                        PumpUntil(() => plot.Channels.Count == 3 && plot.Channels[0].Data.Count >= 10, 8000);
                        Assert.Equal(3, plot.Channels.Count);
                        double[] speedA = plot.Channels[0].Data.GetYData();
                        Assert.True(speedA.Length >= 10, "samples: " + speedA.Length);
                        // the stand-in sends a moving signal: the plotted samples are not all alike
                        Assert.True(speedA.Distinct().Count() > 1);
                        double[] times = plot.Channels[0].Data.GetXData();
                        // The last sample time must be greater than the first, so time advances
                        // across the capture.
                        Assert.True(times.Last() > times.First());
                    }
                    finally
                    {
                        cc.Dispose();
                    }
                }
            }
        }
    }
}
