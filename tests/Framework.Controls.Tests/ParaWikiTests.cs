/*
 * Tests the parameter wiki's search over a test device. Describe gives two parameters and their
 * sub-parameters an introduction text, the wiki is given the device, and a search for Speed fills
 * its FlowLayoutPanel with WikiEntry controls. The entries arrive after TextSearch returns, so
 * WaitFor pumps messages until one exists. Texts then gathers every text the entries show, to
 * check what matched and how.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Abstracts.Tests;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Framework.Controls.Tests
{
    public class ParaWikiTests
    {
        /// <summary>
        /// Polls every 20 ms while pumping window messages, for up to 15 seconds, and returns
        /// without error on timeout.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (!done() && w.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Walks depth first, parent before children: a control's own Text, then the texts of all
        /// its descendants.
        /// </summary>
        private static string[] Texts(Control c)
        {
            return new[] { c.Text }.Concat(c.Controls.Cast<Control>().SelectMany(Texts)).ToArray();
        }

        /// <summary>
        /// Sets the introduction on the parameter and on each direct child. The casts throw if
        /// either is not an ADmObject.
        /// </summary>
        private static void Describe(IPara para, string introduction)
        {
            ((Vendor.DriveServiceTool.Abstracts.ADmObject)para).Introduction = introduction;
            foreach (IDmObject sub in para.Childs) ((Vendor.DriveServiceTool.Abstracts.ADmObject)sub).Introduction = introduction;
        }

        [Fact]
        public void ParaWikiListsTheDeviceParametersMatchingTheSearch()
        {
            var device = new TestDevice();
            var set = (IParaSet)device.Search<IParaSet>()[0];
            // the texts a device's culture dictionary would give
            Describe(set.GetParaIdDictionary()[100], "Motor speed setpoint");
            Describe(set.GetParaIdDictionary()[200], "Operating mode");
            using (Form form = new Form { Size = new Size(500, 400) })
            {
                var wiki = new ParaWiki { Dock = DockStyle.Fill };
                form.Controls.Add(wiki);
                form.Show();
                wiki.Device = device;
                wiki.TextSearch("Speed");
                FlowLayoutPanel list = wiki.Controls.OfType<FlowLayoutPanel>().Single();
                WaitFor(() => list.Controls.OfType<WikiEntry>().Any());
                // One more pass of the message loop lets queued work on the entries run before
                // their texts are read.
                Application.DoEvents();

                WikiEntry[] entries = list.Controls.OfType<WikiEntry>().ToArray();
                string[] shown = entries.SelectMany(Texts).ToArray();

                // one entry for the group (the set) with the matching parameter, how it matched and its path
                Assert.Equal(new[] { "Set" }, entries.Select(e => e.LinkText));
                Assert.Contains("Speed", shown);
                Assert.Contains("Parameter (Name)", shown);
                Assert.Contains(shown, t => t.EndsWith("Speed/Speed[0]"));   // the parameter's path
                // The sub-parameter is shown as id[sub]-introduction: here 100[0] followed by the
                // text that Describe gave it.
                Assert.Contains(shown, t => t.StartsWith("100[0]-Motor speed setpoint"));
                // Parameter 200 does not match Speed, so neither its name nor its introduction
                // appears.
                Assert.DoesNotContain(shown, t => t.Contains("Mode") || t.Contains("Operating"));
            }
        }
    }
}
