using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa;
using Xunit;
using static SmartEnergy.Tests.SmartEnergyGridPanelsTests;

namespace SmartEnergy.Tests
{
    public class SmartEnergyEveryViewTests
    {
        /// <summary>
        /// Every view that the plug-in registers with the frame (58) opens on the smart-energy device as the
        /// frame opens it (ServiceEnv: the dialog manager's CreateInstance(guid, object), i.e. the view's
        /// IDmObject constructor, here with the device's parameter set; a form shows itself, any other view
        /// goes into a window). Every one opens on the set: none is device-less; the import and export views
        /// (DictionaryImport, SubstitutionImport, EdsExport) ask for their file at once and the user cancels,
        /// and ProtectedPowerStageSettings tells that this device is no small drive (first-commit checks). The device is the
        /// active one of the open project, where the commissioning wizard (a dialog form) finds it; it tells that there is
        /// no initial commissioning data set for the device and closes (first-commit check).
        /// </summary>
        [Fact]
        public void EveryViewThePlugInRegistersOpensOnTheDevice()
        {
            var manager = new ADialogManager();
            manager.Add(typeof(Transformer).Assembly, new BProgressMessage(), 100);
            // Their progress bar (SEProgressBar) paints with ProgressBarRenderer, i.e. visual styles, which
            // Mono has only with MONO_VISUAL_STYLES=gtkplus (then they paint too); their opening is checked.
            string[] unpainted = { nameof(ComplexDeviceState), nameof(Grid_TestConditions) };
            var failed = new List<string>();
            // The user closes the dialogs that a view opens while it starts (a file to pick, a message).
            var user = new System.Windows.Forms.Timer { Interval = 100 };
            user.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) f.Close(); };
            user.Start();
            // The device holds every parameter of the kernel's list and every one the views' controls show,
            // with as many values as the controls and the views (the arrays below) read.
            var counts = manager.Entrys.OfType<Control>().SelectMany(ParaView.ChildControls).OfType<SubParaControl>().Where(c => c.ParaId != uint.MaxValue)
                .Select(c => new { Id = c.ParaId, Count = c.ParaSubId + 1 })
                .Concat("ACT_ENERGY:5 ACT_ENERGY_TOTAL:4 ACT_GRID_PACLIMITS:5 DV_CAL_ACCESSSSAVECALIB:8 DV_CAL_GRIDCURRENT_VOLTAGE:6 DV_CAL_IDC_HIGHRES_VOLTAGE:2 DV_CAL_IP_ADDR:4 DV_CAL_IP_GATEWAY:4 DV_CAL_IP_SUBNET:4 DV_CAL_MACADDRESS:6 GRID_MON_F:7 GRID_MON_VRMS:8 MON_TCURR_DERATINGACTUAL:8 PARA_DISP_FLOAT32:5 PARA_DISP_UINT32:14"
                    .Split(' ').Select(a => new { Id = (uint)typeof(ParaID).GetField(a.Split(':')[0]).GetValue(null), Count = uint.Parse(a.Split(':')[1]) }))
                .Concat(typeof(ParaID).GetFields().Select(f => new { Id = (uint)f.GetValue(null), Count = 1u }))
                .Where(p => !StandInParameters.IsInterface(p.Id)).GroupBy(p => p.Id).ToDictionary(g => g.Key, g => g.Max(p => p.Count));
            // OnDevice opens one view itself (the transformer); every registered view is then opened on its set.
            IDmObject set = null;
            OnDevice(counts.Keys.ToArray(), d => { foreach (var p in counts.Where(p => p.Value > 1)) d.Describe(p.Key, "P" + p.Key, StandInParameters.UInt32, p.Value); }, g => new Transformer(set = g), (first, device) =>
            {
                string current = null;
                ThreadExceptionEventHandler painting = (s, e) =>
                {
                    if (!unpainted.Contains(current) && !failed.Any(f => f.StartsWith(current + " "))) failed.Add(current + " (shown): " + e.Exception);
                };
                Application.ThreadException += painting;
                TestService.Use().SetProject(new BProject { ActualDevice = (IParaDevice)set.SearchBackward(typeof(IParaDevice)) });
                foreach (IDialogData data in manager.Entrys.OrderBy(d => d.FullTypeName))
                {
                    current = data.GetType().Name;
                    try
                    {
                        object view = Activator.CreateInstance(data.GetType(), set);
                        Form form = view as Form ?? new Form();
                        if (form.IsDisposed) continue;   // a dialog that closed itself while it started
                        if (form != view) { ((Control)view).Dock = DockStyle.Fill; form.Controls.Add((Control)view); }
                        using (form)
                        {
                            form.Show();
                            Application.DoEvents();
                            (view as ParaSimpleAppli)?.Close();
                            form.Close();
                        }
                    }
                    catch (Exception e)
                    {
                        failed.Add(current + " : " + (e.InnerException ?? e));
                    }
                }
                Application.ThreadException -= painting;
                TestService.Use().SetProject(null);
            });
            user.Dispose();
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }
    }
}
