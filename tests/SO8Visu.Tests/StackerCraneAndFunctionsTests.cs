using System;
using System.Linq;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.SO8.VisuFunctions;
using Vendor.DriveServiceTool.SO8.VisuStackerCrane;
using Xunit;

namespace SO8Visu.Tests
{
    /// <summary>
    /// The stacker-crane views (058) and the SO8 visu functions (062), each opened in a form on an SO8
    /// drive (the SO8 kernel's device on the belsabex channel to the drive stand-in).
    /// </summary>
    public class StackerCraneAndFunctionsTests
    {
        static readonly System.Reflection.Assembly SO8 = typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly;

        static void Set(BelsabexDeviceStandIn drive, uint id, uint value) { drive.Set(id, 0, BitConverter.GetBytes(value)); }

        static uint Get(BelsabexDeviceStandIn drive, uint id) { return BitConverter.ToUInt32(drive.Get(id, 0), 0); }

        /// <summary>
        /// Opens the view on a drive holding value in para, checks that its text box of para shows it,
        /// types typed into it and checks that the drive then holds written.
        /// </summary>
        static void ShowsAndWritesBack(Func<IParaSet, Control> open, uint[] parameters, uint para, uint value, string typed, uint written)
        {
            TopViewTests.OnDrive(SO8, 20001u, parameters, drive => Set(drive, para, value), open, (drive, view) =>
            {
                SubParaFullTextBox box = HfViewTests.Find<SubParaFullTextBox>(view, b => b.IdPara == para.ToString() && b.IdSubPara == "0");
                box.ShowValue(true);
                Assert.Equal(value.ToString(), box.BasicControl.Text);

                box.BasicControl.Text = typed;
                box.FlushValue();
                Assert.Equal(written, Get(drive, para));
            });
        }

        /// <summary>Lets the form's timers run for the given time; an exception thrown in a handler fails the test.</summary>
        internal static void Run(int milliseconds)
        {
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => thrown = thrown ?? e.Exception;
            Application.ThreadException += handler;
            try
            {
                DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
                while (DateTime.Now < end && thrown == null)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
            finally
            {
                Application.ThreadException -= handler;
            }
            Assert.Null(thrown);
        }

        [Fact]
        public void OtherSettings_ShowsTheDrivesValue_AndWritesAnEditedOneBack()
        {
            ShowsAndWritesBack(set => new OtherSettings(set), new uint[] { 2242 }, 2242, 12, "34", 34);
        }

        [Fact]
        public void MotorBrake_ShowsTheBrakeTime_AndWritesAnEditedOneBack()
        {
            ShowsAndWritesBack(set => new MotorBrake(set), new uint[] { 213, 214, 125, 748 }, 213, 150, "200", 200);
        }

        /// <summary>
        /// The motor protection page (its PTC connection is read from 732[1]) shows the drive's I2t
        /// value and writes an edited one back.
        /// </summary>
        [Fact]
        public void MotorProtection_ShowsTheProtectionValue_AndWritesAnEditedOneBack()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 731, 732 },
                drive =>
                {
                    drive.Describe(731, "MON_MotorI2t", StandInParameters.UInt32, 2);
                    drive.Describe(732, "MON_MotorPTC", StandInParameters.UInt32, 3);
                    Set(drive, 731, 90);
                    drive.Set(732, 1, BitConverter.GetBytes(1u));   // PTC on X6
                },
                set => new MotorProtection(set),
                (drive, view) =>
                {
                    SubParaFullTextBox box = HfViewTests.Find<SubParaFullTextBox>(view, b => b.IdPara == "731" && b.IdSubPara == "0");
                    box.ShowValue(true);
                    Assert.Equal("90", box.BasicControl.Text);
                    box.BasicControl.Text = "110";
                    box.FlushValue();
                    Assert.Equal(110u, Get(drive, 731));
                });
        }

        [Fact]
        public void TransmissionSettings1_ShowsTheFeedConstant_AndWritesAnEditedOneBack()
        {
            ShowsAndWritesBack(set => new TransmissionSettings1(set), new uint[] { 2246, 2247, 2248, 2249, 2250, 2254, 2255 }, 2255, 1000, "2500", 2500);
        }

        [Fact]
        public void TransmissionSettings2_ShowsTheDrivesValue_AndWritesAnEditedOneBack()
        {
            ShowsAndWritesBack(set => new TransmissionSettings2(set), new uint[] { 168, 229, 2263 }, 2263, 5, "7", 7);
        }

        /// <summary>
        /// The second transmission page starts the manual mode for the measuring run once the user
        /// agrees to the safety note: it selects the parameter reference and control (165 = 6,
        /// 159 = 2), switches the control word to jog with the drive enabled (229 = 0x83) and, when
        /// the drive reports operation enabled (150 = 5), takes the start positions.
        /// </summary>
        [Fact]
        public void TransmissionSettings2_StartsTheManualModeForTheMeasuringRun()
        {
            uint[] parameters = { 95, 150, 159, 165, 168, 229, 237, 276, 297, 300, 301, 458, 500, 501, 502, 514, 515, 520, 521, 522, 542, 560, 573, 574, 583, 2236, 2246, 2247, 2254, 2255, 2263 };
            TopViewTests.OnSet(SO8, 20001u, parameters,
                drive =>
                {
                    drive.Describe(95, "PARA_PSW_ControlMenu", StandInParameters.String, 1);
                    drive.Set(95, 0, new byte[] { 0 });   // no control-menu password
                    drive.Describe(237, "MPRO_PARA_WatchDog", StandInParameters.Int32, 1);
                    Set(drive, 150, 5);                    // operation enabled
                    Set(drive, 165, 1); Set(drive, 159, 1);
                },
                (drive, set) =>
                {
                    SO8Frame frame = new SO8Frame { GlobalUserLevel = 1 };
                    using (Form form = new Form())
                    {
                        TransmissionSettings2 view = new TransmissionSettings2(set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        Timer agree = new Timer { Interval = 50 };
                        agree.Tick += (s, e) =>
                        {
                            var note = Application.OpenForms.OfType<Vendor.DriveServiceTool.GeneralRessources.SecurityNote>().FirstOrDefault();
                            if (note == null) return;
                            HfViewTests.Find<CheckBox>(note, c => c.Name == "agree_checkBox").Checked = true;
                            HfViewTests.Find<Button>(note, b => b.Name == "Continue_button").PerformClick();
                        };
                        agree.Start();
                        HfViewTests.Find<Button>(view, b => b.Name == "start_button").PerformClick();
                        agree.Stop();
                        Assert.Equal(new uint[] { 6, 2, 0x83 }, new[] { Get(drive, 165), Get(drive, 159), Get(drive, 229) });

                        HfViewTests.Find<Button>(view, b => b.Name == "stop_button").PerformClick();
                        Assert.Equal(new uint[] { 1, 1 }, new[] { Get(drive, 165), Get(drive, 159) });
                        view.Close();
                    }
                    Assert.Empty(frame.Shown);
                });
        }

        /// <summary>
        /// Stop ends the measuring run with the end positions: the laser (CH3, 1.024 mm a turn at a
        /// resolution of 1000 nm and 10 single-turn bits) has travelled 1000 turns, 1.024 m of the
        /// 2 m reference distance, so the precision reads 51.2 %.
        /// </summary>
        [Fact]
        public void TransmissionSettings2_StopTakesTheEndPositions_ForThePrecision()
        {
            uint[] parameters = { 95, 150, 159, 165, 168, 229, 237, 276, 297, 300, 301, 458, 500, 501, 502, 514, 515, 520, 521, 522, 542, 560, 573, 574, 583, 2236, 2246, 2247, 2254, 2255, 2263 };
            TopViewTests.OnSet(SO8, 20001u, parameters,
                drive =>
                {
                    drive.Describe(95, "PARA_PSW_ControlMenu", StandInParameters.String, 1);
                    drive.Set(95, 0, new byte[] { 0 });
                    drive.Describe(237, "MPRO_PARA_WatchDog", StandInParameters.Int32, 1);
                    drive.Describe(502, "ENC_CH3_ActVal", StandInParameters.Int32, 2);
                    drive.Describe(2254, "MPRO_402_GearRatio", StandInParameters.UInt32, 2);
                    drive.Describe(2255, "MPRO_402_FeedConstant", StandInParameters.UInt32, 2);
                    Set(drive, 150, 5);
                    Set(drive, 514, 1); Set(drive, 515, 1); Set(drive, 574, 10); Set(drive, 583, 1000);
                },
                (drive, set) =>
                {
                    SO8Frame frame = new SO8Frame { GlobalUserLevel = 1 };
                    using (Form form = new Form())
                    {
                        TransmissionSettings2 view = new TransmissionSettings2(set);
                        form.Controls.Add(view);
                        form.Show();
                        Timer agree = new Timer { Interval = 50 };
                        agree.Tick += (s, e) =>
                        {
                            var note = Application.OpenForms.OfType<Vendor.DriveServiceTool.GeneralRessources.SecurityNote>().FirstOrDefault();
                            if (note == null) return;
                            HfViewTests.Find<CheckBox>(note, c => c.Name == "agree_checkBox").Checked = true;
                            HfViewTests.Find<Button>(note, b => b.Name == "Continue_button").PerformClick();
                        };
                        agree.Start();
                        HfViewTests.Find<Button>(view, b => b.Name == "start_button").PerformClick();
                        agree.Stop();

                        drive.Set(502, 1, BitConverter.GetBytes(1000));
                        HfViewTests.Find<Button>(view, b => b.Name == "stop_button").PerformClick();
                        Assert.Equal(51.2, view.ActualPrecision, 6);
                        view.Close();
                    }
                    Assert.Empty(frame.Shown);
                });
        }

        /// <summary>
        /// The commissioning start page shows the drive's values and names the motor encoder that
        /// the encoder connection (520) selects: channel 2 is the resolver.
        /// </summary>
        [Fact]
        public void Commissioning_ShowsTheDrivesValues_AndNamesTheMotorEncoder()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 2, 3, 4, 284, 451, 520, 540, 580 },
                drive => { Set(drive, 451, 4); Set(drive, 520, 2); },
                set => new Commissioning(set),
                (drive, view) =>
                {
                    SubParaValueLabel label = HfViewTests.Find<SubParaValueLabel>(view, l => l.IdPara == "451");
                    label.UpdateValue(OnlineAccessPriority.High);
                    label.ShowValue();
                    Assert.Equal("4", label.SubPara.AsString);
                    ReadEncoderConnection(label.SubPara);
                    Run(1500);
                    Assert.Equal("Resolver", HfViewTests.Find<Label>(view, l => l.Name == "motorEncoder_label").Text);
                });
        }

        /// <summary>The page reads the encoder connection from the parameter set as uploaded on connecting.</summary>
        static void ReadEncoderConnection(ISubPara any)
        {
            ((IParaSet)((IDmObject)any).SearchBackward(typeof(IParaSet))).Parameter(520)[0].UpdateAnyTime(OnlineAccessPriority.High);
        }

        /// <summary>
        /// The motor settings page offers the control settings of the drive's motor kind: a linear
        /// synchronous motor (450 = 1, 490 = 1) opens the linear motor's group; a DC motor has none.
        /// </summary>
        [Fact]
        public void MotorSettings_OffersTheControlSettingsOfTheMotorKind()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 450, 451, 490 },
                drive => { Set(drive, 450, 1); Set(drive, 490, 1); },
                set => new MotorSettings(set),
                (drive, view) =>
                {
                    CallParaAppli_Button button = HfViewTests.Find<CallParaAppli_Button>(view, b => b.Name == "callParaAppli_Button1");
                    Assert.True(button.Enabled);
                    Assert.Equal("f88f0e52-d79d-4d1d-a590-926e7ffc0b76", button.Guid);

                    Set(drive, 450, 3);   // DC motor
                    Run(1500);
                    Assert.False(button.Enabled);
                });
        }

        /// <summary>
        /// The last commissioning page shows the encoder summary only for the resolver channel
        /// (520 = 2): encoder, unit and 1.5 times the motor's nominal speed; its finish button ends
        /// the assistant.
        /// </summary>
        [Fact]
        public void Finish_ShowsTheSummaryForTheResolver_AndFinishClosesTheAssistant()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 458, 514, 515, 520, 521, 540, 542, 560, 573, 574, 583, 2246, 2247, 2254, 2255 },
                drive =>
                {
                    drive.Describe(2254, "MPRO_402_GearRatio", StandInParameters.UInt32, 2);
                    drive.Describe(2255, "MPRO_402_FeedConstant", StandInParameters.UInt32, 2);
                    foreach (uint id in new uint[] { 2254, 2255 })
                    {
                        Set(drive, id, 1);
                        drive.Set(id, 1, BitConverter.GetBytes(1u));
                    }
                    Set(drive, 458, 2000);   // nominal speed
                    Set(drive, 520, 3);
                    Set(drive, 521, 2);
                },
                set => new Finish(set),
                (drive, view) =>
                {
                    RichTextBox summary = HfViewTests.Find<RichTextBox>(view, r => true);
                    Assert.False(summary.Visible);
                    Set(drive, 520, 2);
                    Run(1500);
                    Assert.True(summary.Visible);
                    Assert.Contains("X6 (Resolver)", summary.Text);
                    Assert.Contains("Maximal speed:\t\t3000   rpm", summary.Text);

                    HfViewTests.Find<Button>(view, b => b.Name == "finish_button").PerformClick();
                    Assert.True(view.IsDisposed);
                });
        }

        /// <summary>The analog-outputs state view (062) shows the drive's output voltage.</summary>
        [Fact]
        public void AnalogOutputsState_ShowsTheDrivesOutputVoltage()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 134, 2735 },
                drive => Set(drive, 2735, 6),
                set => new IoStateAnalogOutputs(set),
                (drive, view) =>
                {
                    var gauge = HfViewTests.Find<Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1>(view, g => g.IdPara == "2735");
                    gauge.UpdateValue(OnlineAccessPriority.High);
                    gauge.ShowValue();
                    Assert.Equal(6ul, gauge.SubPara.AsUnsigned);
                    Assert.Equal(gauge.SubPara.AsDouble, gauge.ShownValue);
                });
        }

        /// <summary>The digital-inputs state view (062) lights the LED of each input the drive reports set (119).</summary>
        [Fact]
        public void DigitalInputsState_LightsTheSetInputs()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 53, 119 },
                drive => Set(drive, 119, 0x5),
                set => new IoStateDigitalInputs(set),
                (drive, view) =>
                {
                    SubParaProviderPanel provider = HfViewTests.Find<SubParaProviderPanel>(view, p => p.IdPara == "119");
                    provider.UpdateValue(OnlineAccessPriority.High);
                    provider.ShowValue();
                    Provided_LED[] leds = TopViewTests.Find<Provided_LED>(view).Where(l => l.Bit >= 0 && l.Bit <= 2).OrderBy(l => l.Bit).ToArray();
                    Assert.Equal(new[] { true, false, true }, leds.Select(l => l.State).ToArray());
                });
        }

        /// <summary>The digital-outputs state view (062) lights the LED of each output the drive reports set (143).</summary>
        [Fact]
        public void DigitalOutputsState_LightsTheSetOutputs()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 53, 143 },
                drive => Set(drive, 143, 0x2),
                set => new IoStateDigitalOutputs(set),
                (drive, view) =>
                {
                    SubParaProviderPanel provider = HfViewTests.Find<SubParaProviderPanel>(view, p => p.IdPara == "143");
                    provider.UpdateValue(OnlineAccessPriority.High);
                    provider.ShowValue();
                    Provided_LED[] leds = TopViewTests.Find<Provided_LED>(view).Where(l => l.Bit >= 0 && l.Bit <= 2).OrderBy(l => l.Bit).ToArray();
                    Assert.Equal(new[] { false, true, false }, leds.Select(l => l.State).ToArray());
                });
        }

        /// <summary>The warning status (062) lights the LED of each warning bit the drive reports (34).</summary>
        [Fact]
        public void WarningStatus_LightsTheDrivesWarnings()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 34 },
                drive => Set(drive, 34, 0x9),
                set => new WarningStatus((IDmObject)set),
                (drive, view) =>
                {
                    SubParaLedContainer leds = HfViewTests.Find<SubParaLedContainer>(view, c => c.IdPara == "34");
                    leds.UpdateValue(OnlineAccessPriority.High);
                    leds.ShowValue();
                    LabeledLED[] lit = TopViewTests.Find<LabeledLED>(leds).Where(l => l.State).ToArray();
                    Assert.Equal(new[] { 0, 3 }, lit.Select(l => l.Bit).OrderBy(b => b).ToArray());
                });
        }

        /// <summary>The manual-mode state (062) lights the bits of the drive's control word (229).</summary>
        [Fact]
        public void ManualModeState_ShowsTheControlWord()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 229 },
                drive => Set(drive, 229, 0x80),
                set => new ManualModeState((IDmObject)set),
                (drive, view) =>
                {
                    SubParaLedContainer leds = HfViewTests.Find<SubParaLedContainer>(view, c => c.IdPara == "229");
                    leds.UpdateValue(OnlineAccessPriority.High);
                    leds.ShowValue();
                    Assert.Equal(new[] { 7 }, TopViewTests.Find<LabeledLED>(leds).Where(l => l.State).Select(l => l.Bit).ToArray());
                });
        }

        /// <summary>The actual-values display (062) shows the drive's actual values in its instruments.</summary>
        [Fact]
        public void ActualValuesDisplay_ShowsTheDrivesActualValues()
        {
            TopViewTests.OnDrive(SO8, 20001u, new uint[] { 276, 277, 279, 280, 281, 312, 410, 415, 416, 418, 419, 700, 703, 704, 734 },
                drive => Set(drive, 410, 42),
                set => new ActualValuesDisplay((IDmObject)set),
                (drive, view) =>
                {
                    var instrument = HfViewTests.Find<Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument>(view, i => i.IdPara == "410");
                    instrument.UpdateValue(OnlineAccessPriority.High);
                    instrument.ShowValue();
                    Assert.Equal(42.0, instrument.Value);
                });
        }

        /// <summary>
        /// The configurable actual-values display (062) builds its default instruments and shows the
        /// drive's actual values in them.
        /// </summary>
        [Fact]
        public void ActualValuesDisplay2_ShowsTheDrivesActualValuesInItsDefaultInstruments()
        {
            TestService service = TestService.Use();
            service.NewProject(new Vendor.DriveServiceTool.Abstracts.BProject());   // the instruments' texts go through the project's culture manager
            try
            {
                TopViewTests.OnDrive(SO8, 20001u, new uint[] { 276, 277, 279, 280, 281, 297, 312, 338, 410, 415, 416, 418, 419, 456, 457, 458, 460, 700, 703, 704, 734, 740, 741, 743, 747 },
                    drive => Set(drive, 410, 42),
                    set => new ActualValuesDisplay2((IDmObject)set),
                    (drive, view) =>
                    {
                        var instrument = HfViewTests.Find<Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument>(view, i => i.IdPara == "410");
                        instrument.UpdateValue(OnlineAccessPriority.High);
                        instrument.ShowValue();
                        Assert.Equal(42.0, instrument.Value);
                    });
            }
            finally
            {
                service.NewProject(null);
            }
        }

        /// <summary>
        /// The configurable actual-values display (062) takes the mouse on the instruments it builds:
        /// a click on an instrument closes the view's open menu.
        /// </summary>
        [Fact]
        public void ActualValuesDisplay2_AClickOnAnInstrumentClosesItsMenu()
        {
            TestService service = TestService.Use();
            service.NewProject(new Vendor.DriveServiceTool.Abstracts.BProject());   // the instruments' texts go through the project's culture manager
            try
            {
                TopViewTests.OnDrive(SO8, 20001u, new uint[] { 276, 277, 279, 280, 281, 297, 312, 338, 410, 415, 416, 418, 419, 456, 457, 458, 460, 700, 703, 704, 734, 740, 741, 743, 747 },
                    drive => Set(drive, 410, 42),
                    set => new ActualValuesDisplay2((IDmObject)set),
                    (drive, view) =>
                    {
                        var instrument = HfViewTests.Find<Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument>(view, i => i.IdPara == "410");
                        Control gauge = TopViewTests.Find<Control>(instrument).First(c => c.GetType().Name == "AGauge");
                        view.ContextMenuStrip.Show(view, new System.Drawing.Point(10, 10));
                        Assert.True(view.ContextMenuStrip.Visible);
                        typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(gauge, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                        Assert.False(view.ContextMenuStrip.Visible);
                    });
            }
            finally
            {
                service.NewProject(null);
            }
        }

        /// <summary>
        /// The manual mode (062), started in the frame once the user agrees to the safety note,
        /// keeps the drive's settings, sends the manual-mode command (reference and control selectors
        /// 165 = 6, 159 = 2, control word 229 = 1) and on stop switches the watchdog off and writes the
        /// kept settings back.
        /// </summary>
        [Fact]
        public void ManualMode_SendsItsCommandOnStart_AndRestoresTheSettingsOnStop()
        {
            uint[] parameters = { 95, 151, 159, 165, 168, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 297, 300, 301, 328, 329, 330, 331, 333, 334, 335, 458, 460, 2236, 2261, 2263 };
            TopViewTests.OnSet(SO8, 20001u, parameters,
                drive =>
                {
                    drive.Describe(95, "PARA_PSW_ControlMenu", StandInParameters.String, 1);
                    drive.Set(95, 0, new byte[] { 0 });   // no control-menu password
                    drive.Describe(237, "MPRO_PARA_WatchDog", StandInParameters.Int32, 1);
                    Set(drive, 165, 1); Set(drive, 159, 1); Set(drive, 300, 2);
                    Set(drive, 460, 10); Set(drive, 329, 100); Set(drive, 330, 100); Set(drive, 331, 100);   // nominal torque, torque limits in %
                },
                (drive, set) =>
                {
                    SO8Frame frame = new SO8Frame { GlobalUserLevel = 1 };   // the frame the manual mode asks its questions in
                    using (Form form = new Form())
                    {
                        ManualMode view = new ManualMode((IDmObject)set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        Timer agree = new Timer { Interval = 50 };
                        agree.Tick += (s, e) =>
                        {
                            var note = Application.OpenForms.OfType<Vendor.DriveServiceTool.GeneralRessources.SecurityNote>().FirstOrDefault();
                            if (note == null) return;
                            HfViewTests.Find<CheckBox>(note, c => c.Name == "agree_checkBox").Checked = true;
                            HfViewTests.Find<Button>(note, b => b.Name == "Continue_button").PerformClick();
                        };
                        agree.Start();
                        HfViewTests.Find<Button>(view, b => b.Name == "ManualMode_Start").PerformClick();
                        agree.Stop();
                        Assert.Empty(frame.Shown);
                        Assert.Equal(new uint[] { 6, 2, 1 }, new[] { Get(drive, 165), Get(drive, 159), Get(drive, 229) });

                        HfViewTests.Find<Button>(view, b => b.Name == "ManualMode_Stop").PerformClick();
                        Assert.Equal(new uint[] { 1, 1 }, new[] { Get(drive, 165), Get(drive, 159) });
                        Assert.Equal(-1, BitConverter.ToInt32(drive.Get(237, 0), 0));   // watchdog off
                        view.Close();
                    }
                    Assert.Empty(frame.Shown);
                });
        }

        /// <summary>
        /// The manual mode (062) on a drive whose control word (229) the tool cannot write: the start
        /// shows the error and writes the kept reference and control selectors (165, 159) back.
        /// </summary>
        [Fact]
        public void ManualMode_ThatCannotSendItsCommand_RestoresTheSettings()
        {
            uint[] parameters = { 95, 151, 159, 165, 168, 230, 231, 232, 233, 234, 235, 236, 237, 238, 297, 300, 301, 328, 329, 330, 331, 333, 334, 335, 458, 460, 2236, 2261, 2263 };
            TopViewTests.OnSet(SO8, 20001u, parameters,
                drive =>
                {
                    drive.Describe(95, "PARA_PSW_ControlMenu", StandInParameters.String, 1);
                    drive.Set(95, 0, new byte[] { 0 });   // no control-menu password
                    drive.Describe(237, "MPRO_PARA_WatchDog", StandInParameters.Int32, 1);
                    Set(drive, 165, 1); Set(drive, 159, 1); Set(drive, 300, 2);
                    Set(drive, 460, 10); Set(drive, 329, 100); Set(drive, 330, 100); Set(drive, 331, 100);
                },
                (drive, set) =>
                {
                    SO8Frame frame = new SO8Frame { GlobalUserLevel = 1 };
                    using (Form form = new Form())
                    {
                        ManualMode view = new ManualMode((IDmObject)set);
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        Timer agree = new Timer { Interval = 50 };
                        agree.Tick += (s, e) =>
                        {
                            var note = Application.OpenForms.OfType<Vendor.DriveServiceTool.GeneralRessources.SecurityNote>().FirstOrDefault();
                            if (note == null) return;
                            HfViewTests.Find<CheckBox>(note, c => c.Name == "agree_checkBox").Checked = true;
                            HfViewTests.Find<Button>(note, b => b.Name == "Continue_button").PerformClick();
                        };
                        agree.Start();
                        HfViewTests.Find<Button>(view, b => b.Name == "ManualMode_Start").PerformClick();
                        agree.Stop();
                        Assert.Single(frame.Shown);
                        Assert.Equal(new uint[] { 1, 1 }, new[] { Get(drive, 165), Get(drive, 159) });
                        view.Close();
                    }
                });
        }

        /// <summary>
        /// The manual mode's torque slider (066's TorqueTrackBar) shows the drive's torque (234) as a
        /// share of the maximum torque (460 * 329 / 100) within the drive's limits (330, 331): a torque
        /// of 8 of 10 reads 80 %.
        /// </summary>
        [Fact]
        public void ManualModeTorqueSlider_ShowsTheTorqueAsAShareOfTheMaximum()
        {
            TopViewTests.OnSet(SO8, 20001u, new uint[] { 234, 329, 330, 331, 460 },
                drive => { Set(drive, 234, 8); Set(drive, 460, 10); Set(drive, 329, 100); Set(drive, 330, 100); Set(drive, 331, 100); },
                (drive, set) =>
                {
                    var slider = new Vendor.DriveServiceTool.SOC.VisuTools.TorqueTrackBar { ParaSet = set };
                    slider.UpdateValue(OnlineAccessPriority.High);
                    slider.ShowValue(true);
                    Assert.Equal(80, slider.TrackBar.Value);
                });
        }

        /// <summary>
        /// Set default with a name that no data set file has (typed over a listed file's selection, which
        /// enabled the button) leaves the drive's setting as it is: the drive is not reset, which brings
        /// back the value the tool wrote before.
        /// </summary>
        [Fact]
        public void DefaultSettings_WithoutADataSetFile_DoesNotResetTheDrive()
        {
            TopViewTests.OnSet(SO8, 20001u, new uint[] { 11, 2242 }, drive => Set(drive, 2242, 12),
                (drive, set) =>
                {
                    set.Parameter(2242)[0].DirectAsInt = 34;
                    using (Form form = new Form())
                    {
                        DefaultSettings view = new DefaultSettings((IDmObject)set);
                        form.Controls.Add(view);
                        form.Show();
                        HfViewTests.Find<ComboBox>(view, c => c.Name == "encoder_comboBox").Text = "no such data set";
                        Button setDefault = HfViewTests.Find<Button>(view, b => b.Name == "setDefault_button");
                        setDefault.Enabled = true;
                        setDefault.PerformClick();
                        view.Close();
                    }
                    Assert.Equal(34u, Get(drive, 2242));
                });
        }

        /// <summary>
        /// A listed data set picked, then another listed name typed into the box: the typed one is the
        /// data set the view loads.
        /// </summary>
        [Fact]
        public void DefaultSettings_TypedDataSetNameOverAPickedOne_SelectsTheTypedFile()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "A_motdata.csv"), "");
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "B_motdata.csv"), "");
            TopViewTests.OnSet(SO8, 20001u, new uint[] { 11 }, drive => { },
                (drive, set) =>
                {
                    using (Form form = new Form())
                    {
                        DefaultSettings view = new DefaultSettings((IDmObject)set);
                        form.Controls.Add(view);
                        form.Show();
                        view._Directories = new[] { dir };
                        view.Scan();
                        ComboBox box = HfViewTests.Find<ComboBox>(view, c => c.Name == "encoder_comboBox");
                        box.SelectedItem = "A";
                        // the user types into the box's text field
                        ((TextBox)typeof(ComboBox).GetField("textbox_ctrl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box)).Text = "B";
                        Assert.Equal("B", box.Text);
                        Assert.Equal("B_motdata.csv", view._SelectedDataSet.Name);
                        view.Close();
                    }
                });
            System.IO.Directory.Delete(dir, true);
        }
    }

    /// <summary>
    /// The frame the manual mode runs in (the main program's register service): it owns the main form
    /// the manual mode's questions are shown over and collects the exceptions shown to the user.
    /// Creating it makes it the process' service (BService.Instance); the next test's TestService.Use()
    /// sets up a new test service.
    /// </summary>
    public class SO8Frame : Vendor.DriveServiceTool.Abstracts.BService, IRegisterService
    {
        public readonly System.Collections.Generic.List<Exception> Shown = new System.Collections.Generic.List<Exception>();
        public override void ShowException(Exception e, object AnyParent) { Shown.Add(e); }

        public IDmObjectFrame EditObject(IDmObject x) { return null; }
        public IDmObjectFrame EditObject(IDmObject x, bool openAsListView) { return null; }
        public event DeviceChangesHandler AfterDeviceAdded { add { } remove { } }
        public event DeviceChangesHandler BeforeDeviceRemoved { add { } remove { } }
        public event DeviceChangesHandler AfterDeviceRemoved { add { } remove { } }
        public event DeviceChangesHandler DeviceAfterOnlineStateChanged { add { } remove { } }
        public event DeviceChangesHandler DeviceBeforeOnlineStateChanged { add { } remove { } }
        public IRegisterHandler RegisterHandler => null;
        public IServiceHostProgram ServiceHost => null;
        public Form SynchronMainForm => null;
        public bool ExpertMode { get; set; }
        public bool CurserSensitiveObjectProperties { get; set; }
        public string[] RecentFiles => new string[0];
        public void AddRecentFile(string FullFilePath) { }
        public bool OpenAnyFile(string FileName, IParaDevice device = null) { return false; }
        public void ShowObjectProperties(IDmObject obj) { }
        public TreeNode GetFirstAccordingProjectNode(IDmObject obj) { return null; }
        public bool IsDeviceHelpAvailable(IParaDevice device) { return false; }
        public string ManageObjectText(string key, System.Resources.ResourceManager rman, object parent) { return key; }
        public void ManageObjectText(object dialog) { }
        public bool InvalidUserInput(string Error, string note, IParaDevice device) { return false; }
        public bool ShowDeviceError(IParaDevice device, IDeviceError error) { return false; }
        public IHtmlHelpBrowse ShowHelp(IHelpContext help) { return null; }
        public IHtmlHelpBrowse ShowHelp(IHelpContext help, System.Globalization.CultureInfo[] cultures) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey, System.Globalization.CultureInfo cul) { return null; }
        public IHtmlHelpBrowse ShowHelp(IParaDevice device, string HelpKey, bool isAnyText, System.Globalization.CultureInfo[] culs) { return null; }
        public IHtmlHelpBrowse ShowHelp(IHelpBook book) { return null; }
    }
}
