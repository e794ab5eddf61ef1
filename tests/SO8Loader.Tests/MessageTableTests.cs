using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Vendor.DriveServiceTool.SO8HexLoader;
using Xunit;

namespace SO8Loader.Tests
{
    public class MessageTableTests
    {
        /// <summary>
        /// Each message number that the boot loader's code writes (Info log, busy window, error boxes) has its text in the
        /// table it ships, with a "*" where the call appends a value.
        /// </summary>
        [Fact]
        public void EveryMessageTheLoaderWritesHasItsText()
        {
            HexFileTests.UseMessageTable();
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "Vendor.DriveServiceTool.SO8HexLoader.BootP")))
                root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            var missing = new List<string>();
            int calls = 0;
            foreach (string file in Directory.GetFiles(Path.Combine(root, "Vendor.DriveServiceTool.SO8HexLoader.BootP"), "*.cs", SearchOption.AllDirectories))
                foreach (Match m in Regex.Matches(File.ReadAllText(file),
                    @"LC_Msg\.(?:WriteStatusMsg|ShowError|ShowMsg|GetStatusMessage)\(\s*(?:null\s*,\s*)?(?:\(ushort\)\s*)?(\d+)\s*(?:,\s*LC_Msg\.MSG_TYPE\.\w+\s*(,))?"))
                {
                    calls++;
                    string text = LC_Msg.GetStatusMessage(int.Parse(m.Groups[1].Value));
                    if (text == "---Message not found!---" || m.Groups[2].Success && !text.Contains("*"))
                        missing.Add(Path.GetFileName(file) + ": " + m.Value + " -> " + text);
                }
            Assert.True(calls > 100, calls + " calls found");
            Assert.True(missing.Count == 0, string.Join("\n", missing));
        }
    }
}
