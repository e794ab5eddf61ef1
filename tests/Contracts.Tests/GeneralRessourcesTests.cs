/*
 * Tests for the help launcher and for the file and text helpers. HelpToolsTests sets the static
 * client and default help path that ShowHelp reads. It then checks which book the client's help
 * system loaded and which topics it showed. ToolsTests runs each helper against a fresh temporary
 * folder from TempDir.
 */
using System;
using System.IO;
using MadCap.HelpViewerEmbeddedClient;
using Vendor.DriveServiceTool.GeneralRessources;
using Xunit;

namespace Contracts.Tests
{
    public class HelpToolsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards. HelpTools keeps
        /// its client and default path in static members, so resetting them here keeps one test's
        /// settings from reaching the next.
        /// </summary>
        public void Dispose()
        {
            HelpTools.HelpSystemClient = null;
            HelpTools.DM5HelpPath = "";
        }

        [Fact]
        public void WithoutATopicTheDefaultBookOpensAtTheOverview()
        {
            var client = new HelpViewerEmbeddedClient();
            HelpTools.HelpSystemClient = client;
            HelpTools.DM5HelpPath = "help/main.mchelp";

            // An empty book and an empty topic: the test expects the default path set above to be
            // loaded and topic 5001 to be shown once.
            HelpTools.ShowHelp("", "");

            Assert.Equal("help/main.mchelp", client.HelpSystem.LoadedFile);
            Assert.Equal(new[] { "5001" }, client.HelpSystem.ShownTopics);
        }

        [Fact]
        public void AGivenBookAndTopicAreShown()
        {
            var client = new HelpViewerEmbeddedClient();
            HelpTools.HelpSystemClient = client;

            // The topic is passed as the enum member's number in text, and the assertion below
            // expects Trigger to give 8004. No default path is set here, so the loaded book can
            // only come from the first argument.
            HelpTools.ShowHelp("other.mchelp", ((int)HelpTools.OnlineHelpSystemCSHID.Trigger).ToString());

            Assert.Equal("other.mchelp", client.HelpSystem.LoadedFile);
            Assert.Equal(new[] { "8004" }, client.HelpSystem.ShownTopics);
        }

        [Fact]
        public void WithoutAClientNothingHappens()
        {
            HelpTools.HelpSystemClient = null;
            // Passes as long as ShowHelp returns without throwing when no client is set.
            HelpTools.ShowHelp("", "4001");
        }

        [Fact]
        public void AMissingTopicIdThrows()
        {
            HelpTools.HelpSystemClient = new HelpViewerEmbeddedClient();
            // With a client present, a null topic id ends in a NullReferenceException rather than
            // being handled like an empty one.
            Assert.Throws<NullReferenceException>(() => HelpTools.ShowHelp("book", null));
        }
    }

    public class ToolsTests
    {
        [Fact]
        public void AWritableNameInAnExistingFolderPasses()
        {
            using (var dir = new TempDir())
            {
                // Checked both before the file exists and after it has been written, so an
                // existing writable file passes too.
                Assert.True(Tools.FileSaveCheck(dir.File("plot.dsr"), false));
                File.WriteAllText(dir.File("plot.dsr"), "x");
                Assert.True(Tools.FileSaveCheck(dir.File("plot.dsr"), false));
            }
        }

        [Fact]
        public void NamesThatCannotBeWrittenFail()
        {
            using (var dir = new TempDir())
            {
                Assert.False(Tools.FileSaveCheck("", false));
                // A 300-character name, longer than common file systems accept for a single name.
                Assert.False(Tools.FileSaveCheck(dir.File(new string('n', 300)), false));
                Assert.False(Tools.FileSaveCheck(dir.File("a?b.txt"), false));
                Assert.False(Tools.FileSaveCheck(Path.Combine(dir.Path, "missing", "a.txt"), false));

                string readOnly = dir.File("ro.txt");
                File.WriteAllText(readOnly, "x");
                // The flag is reset in finally so TempDir.Dispose can remove the file. A read-only
                // file could otherwise keep the folder from being deleted, and Dispose would
                // swallow that error.
                new FileInfo(readOnly).IsReadOnly = true;
                try { Assert.False(Tools.FileSaveCheck(readOnly, false)); }
                finally { new FileInfo(readOnly).IsReadOnly = false; }
            }
        }

        [Fact]
        public void IllegalCharactersAreFound()
        {
            Assert.False(Tools.FileNameContainsIllegalCharacters("Scope record 1.dsr"));
            Assert.True(Tools.FileNameContainsIllegalCharacters("a:b"));
            // A colon and a control character count as illegal, while the spaces and the dot in
            // the first name do not.
            Assert.True(Tools.FileNameContainsIllegalCharacters("tab\there"));
        }

        [Fact]
        public void DeviceTextEndsAtTheFirstZero()
        {
            // The expected results show four things: conversion stops at the first zero byte and
            // drops what follows, a lone 0xB0 becomes one character, and null gives an empty
            // string.
            Assert.Equal("E12 Overcurrent", Tools.ConvertByteArrayToString(new byte[] { 0x45, 0x31, 0x32, 0x20, 0x4f, 0x76, 0x65, 0x72, 0x63, 0x75, 0x72, 0x72, 0x65, 0x6e, 0x74, 0, 0x41 }));
            Assert.Equal("\u00b0C", Tools.ConvertByteArrayToString(new byte[] { 0xb0, 0x43 }));
            Assert.Equal("", Tools.ConvertByteArrayToString(null));
        }

        [Fact]
        public void AFolderTreeIsCopiedAndOnlyReplacedWithOverwrite()
        {
            using (var dir = new TempDir())
            {
                var src = new DirectoryInfo(Path.Combine(dir.Path, "src"));
                src.CreateSubdirectory("deep");
                File.WriteAllText(Path.Combine(src.FullName, "a.bin"), "1");
                File.WriteAllText(Path.Combine(src.FullName, "deep", "b.bin"), "2");
                var dst = new DirectoryInfo(Path.Combine(dir.Path, "dst"));

                // dst does not exist yet, and the copy creates it together with the nested folder.
                Tools.XCopyDirectoryTo(src, dst, false);
                Assert.Equal("2", File.ReadAllText(Path.Combine(dst.FullName, "deep", "b.bin")));

                // Copying again without overwrite meets the files already there and throws. With
                // overwrite, the changed a.bin replaces the old copy.
                Assert.Throws<IOException>(() => Tools.XCopyDirectoryTo(src, dst, false));
                File.WriteAllText(Path.Combine(src.FullName, "a.bin"), "new");
                Tools.XCopyDirectoryTo(src, dst, true);
                Assert.Equal("new", File.ReadAllText(Path.Combine(dst.FullName, "a.bin")));
            }
        }
    }
}
