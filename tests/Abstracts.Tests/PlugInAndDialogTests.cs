/*
 * Checks APlugInManager loading a plug-in, either from the test assembly itself or from an XML
 * description file, and refusing a version the kernel does not accept. Then ADialogManager reads
 * dialog descriptions from an assembly and creates the dialog control for a topic.
 * TestPackage.Version is static and shared, so each loading case sets it first, and the refusing
 * case restores it.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Abstracts.Tests
{
    /// <summary>Plug-in loading and dialogs share TestPackage.Version, so they run in one class.</summary>
    public class PlugInAndDialogTests
    {
        /// <summary>
        /// The file of the assembly these tests run from, which holds TestPackage.
        /// </summary>
        static FileInfo TestAssemblyFile { get { return new FileInfo(typeof(TestPackage).Assembly.Location); } }

        [Fact]
        public void PlugInAssemblyIsLoadedAndItsPackageDescribesIt()
        {
            TestPackage.Version = "5.12.0.0";
            APlugInManager manager = new APlugInManager();

            IPlugInDefinition plug = manager.GetPlugIn(TestAssemblyFile, true);

            Assert.Equal("Test package", plug.Name);
            Assert.Equal(TestPackage.Id, plug.Pguid);
            // The plug-in's executable directory is expected to be the parent of the assembly's
            // folder.
            Assert.Equal(TestAssemblyFile.Directory.Parent.FullName, plug.PlugInExeDirectory.FullName);
            // Once loaded, the resolver answers a request for the assembly's name with that same
            // assembly.
            Assert.Same(typeof(TestPackage).Assembly, manager.AssemblyResolver(typeof(TestPackage).Assembly.GetName()));
        }

        [Fact]
        public void PlugInOlderThanTheKernelIsRefused()
        {
            // A version below the kernel's; the refusal must name the package.
            TestPackage.Version = "4.2.0.0";
            try
            {
                var ex = Assert.ThrowsAny<Exception>(() => new APlugInManager().GetPlugIn(TestAssemblyFile, true));
                Assert.Contains("Test package", ex.ToString());
            }
            finally { TestPackage.Version = "5.12.0.0"; }
        }

        [Fact]
        public void DescriptionFileIsCheckedBeforeAnyAssemblyIsLoaded()
        {
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            // Its relative paths are expected to resolve against the folder of the description
            // file.
            APlugInDefinition description = new APlugInDefinition
            {
                Name = "Described", Pguid = Guid.NewGuid(), SWversionString = "6.0",
                DeviceKernelPathString = new[] { Path.Combine("assemblies", "Missing.Kernel.dll") },
                FirmDataFolderString = "firmdata",
            };
            string xml = Path.Combine(dir.FullName, "package.xml");
            using (StreamWriter w = new StreamWriter(xml))
                new XmlSerializer(typeof(APlugInDefinition)).Serialize(w, description);

            // With false nothing is activated, so the kernel path is read but the file it names,
            // which does not exist, is never loaded.
            IPlugInDefinition read = new APlugInManager().GetPlugIn(new FileInfo(xml), false);
            Assert.Equal("Described", read.Name);
            Assert.Equal(Path.Combine(dir.FullName, "assemblies", "Missing.Kernel.dll"), read.DeviceKernelPath[0].FullName);
            Assert.Equal(Path.Combine(dir.FullName, "firmdata"), read.FirmDataFolder.FullName);

            // A version the kernel does not accept.
            description.SWversionString = "1.0";
            using (StreamWriter w = new StreamWriter(xml))
                new XmlSerializer(typeof(APlugInDefinition)).Serialize(w, description);
            // activate is asked for, but the kernel check refuses first, so the missing kernel is never loaded
            var ex = Assert.ThrowsAny<Exception>(() => new APlugInManager().GetPlugIn(new FileInfo(xml), true));
            Assert.Contains("does not match current kernel", ex.Message);
        }

        [Fact]
        public void DialogIsLoadedFromTheAssemblyAndCreatedForATopic()
        {
            TestPackage.Version = "5.12.0.0";
            ((APlugInManager)BService.Instance.PlugInManager).GetPlugIn(TestAssemblyFile, true);
            ADialogManager dialogs = new ADialogManager();

            dialogs.Add(typeof(TestDialog).Assembly, new BProgressMessage(), 100);

            Assert.Equal("Test dialog", dialogs.Entry(TestDialogData.Id).Description);
            BFolder topic = new BFolder("Topic");
            // Topic is set only by the IDmObject constructor, so the same topic here shows
            // CreateInstance passed it on.
            TestDialog dialog = Assert.IsType<TestDialog>(dialogs.CreateInstance(TestDialogData.Id, topic));
            Assert.Same(topic, dialog.Topic);
            Assert.IsType<TestDialog>(dialogs.CreatePassiveInstance(TestDialogData.Id));
        }

        /// <summary>
        /// Same Guid as TestDialogData but another description, to register that id twice.
        /// </summary>
        class OtherDialogData : TestDialogData
        {
            public override string Description { get { return "Second dialog with the same id"; } }
        }

        [Fact]
        public void SecondDialogWithTheSameIdAndUnknownIdsAreRefused()
        {
            ADialogManager dialogs = new ADialogManager();
            dialogs.Add(new TestDialogData(), typeof(TestDialog).Assembly);
            // A second Add with a known id is ignored; the first entry stays, alone.
            dialogs.Add(new OtherDialogData(), typeof(TestDialog).Assembly);

            Assert.Equal("Test dialog", dialogs.Entry(TestDialogData.Id).Description);
            Assert.Single(dialogs.Entrys);
            // An unknown id gives null, both for the entry and for a passive instance.
            Assert.Null(dialogs.Entry(Guid.NewGuid()));
            Assert.Null(dialogs.CreatePassiveInstance(Guid.NewGuid()));
        }
    }
}
