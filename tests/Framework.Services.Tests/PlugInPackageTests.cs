/*
 * Exercises the plug-in package manager, the plug-in manager, the package command line and the
 * plug-in assembly index against a throw-away working folder per test. The constructor points the
 * BasicWorkingPath variable at that folder, gives the shared TestService a fresh device manager
 * and moves the default repository file aside; Dispose undoes all three. Tests build zipped
 * packages with Package, install them directly or through InstallAll, steer loading with XML
 * profiles from WriteProfile and Entry, and drive the command line in a child process with
 * RunPackageCli. Tests share the process environment, the repository file and the BService
 * singleton, so they must not run in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DomainBase;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.PlugInManager;
using Xunit;

namespace Framework.Services.Tests
{
    /// <summary>
    /// Lays out a working folder with the plug-in folder where the tool looks for it
    /// (BasicWorkingPath/1Kernel\3PlugInManager\install\plug-in) and a folder of plug-in packages
    /// (.dstpackage: the zipped package folder with its description and assemblies). The kernel
    /// assembly of the packages is this test assembly, whose IpTestKernel declares drive 4711.
    /// The default repository of the plug-in manager is set aside during each test.
    /// </summary>
    public class PlugInPackageTests : IDisposable
    {
        /// <summary>
        /// A fixed id is used so that the two kernel versions, the child's parent link and the
        /// assertions all name the same plug-in.
        /// </summary>
        static readonly Guid KernelId = new Guid("6d1c1f0e-37a4-4c59-9a43-0f5b5c3a2e11");
        /// <summary>
        /// CodeBase is a URI; GetFileName still returns its last segment, the bare assembly file
        /// name used inside packages and installed folders.
        /// </summary>
        static readonly string KernelFile = Path.GetFileName(typeof(IpTestKernel).Assembly.CodeBase);

        /// <summary>
        /// The field initializer creates a random folder under the temp path before the constructor
        /// body runs; Dispose deletes it recursively.
        /// </summary>
        readonly DirectoryInfo root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        readonly DirectoryInfo plugInDir;
        readonly DirectoryInfo packages;
        readonly FileInfo repository;
        /// <summary>
        /// Stays null when no repository existed at start, which tells Dispose to delete whatever
        /// repository the test wrote instead of restoring one.
        /// </summary>
        readonly string savedRepository;
        /// <summary>
        /// Captured before the constructor overwrites the variable, so Dispose can put back the
        /// caller's value, including null.
        /// </summary>
        readonly string savedWorkingPath = Environment.GetEnvironmentVariable("BasicWorkingPath");

        public PlugInPackageTests()
        {
            // Use reuses the BService instance when it already is a TestService. Replacing its
            // device manager keeps drives plugged by an earlier test's load out of this one.
            TestService service = TestService.Use();
            service.Devices = new Vendor.DriveServiceTool.DeviceManager.DeviceManager();
            plugInDir = Directory.CreateDirectory(Path.Combine(root.FullName, "1Kernel\\3PlugInManager\\install\\plug-in"));
            packages = Directory.CreateDirectory(Path.Combine(root.FullName, "packages"));
            // The variable is set to root, so the plug-in folder created above is the one the
            // tool's code finds under it.
            Environment.SetEnvironmentVariable("BasicWorkingPath", root.FullName);
            // The previous repository content is kept in memory and the file is deleted, so every
            // test starts with no installed entries.
            repository = PackageManager.DefaultRepository;
            if (repository.Exists)
            {
                savedRepository = File.ReadAllText(repository.FullName);
                repository.Delete();
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("BasicWorkingPath", savedWorkingPath);
            // FileInfo caches Exists from the constructor, and the test may have written the
            // repository since, so it is refreshed first.
            repository.Refresh();
            if (savedRepository != null) File.WriteAllText(repository.FullName, savedRepository);
            else if (repository.Exists) repository.Delete();
            root.Delete(true);
        }

        /// <summary>
        /// Builds one package zip. The description goes to
        /// build/&lt;name&gt;&lt;version&gt;/PlugIn/&lt;id&gt;.package.xml. When withKernel is set,
        /// this test assembly is copied to assemblies/ and listed by its relative path. Example:
        /// ("IpKernel", KernelId, "6.0", ...) writes build/IpKernel6.0/PlugIn and returns
        /// packages/IpKernel_6.0.dstpackage. CreateFromDirectory throws if that zip already exists,
        /// so one name and version can be built only once per test.
        /// </summary>
        FileInfo Package(string name, Guid id, string version, Guid parent, PlugInType type, bool withKernel)
        {
            // the package folder as the package command line builds it: <root>/PlugIn/<description>
            DirectoryInfo folder = Directory.CreateDirectory(Path.Combine(root.FullName, "build", name + version, "PlugIn"));
            APlugInDefinition description = new APlugInDefinition { Name = name, Pguid = id, SWversionString = version, ParentPlugIn = parent, PlugInType = type };
            if (withKernel)
            {
                DirectoryInfo assemblies = folder.CreateSubdirectory("assemblies");
                // Uri.LocalPath turns the CodeBase URI into a file system path that File.Copy
                // accepts.
                File.Copy(new Uri(typeof(IpTestKernel).Assembly.CodeBase).LocalPath, Path.Combine(assemblies.FullName, KernelFile));
                description.DeviceKernelPathString = new[] { Path.Combine("assemblies", KernelFile) };
            }
            using (StreamWriter w = new StreamWriter(Path.Combine(folder.FullName, id + ".package.xml")))
                new XmlSerializer(typeof(APlugInDefinition)).Serialize(w, description);
            FileInfo package = new FileInfo(Path.Combine(packages.FullName, name + "_" + version + ".dstpackage"));
            // Without a base-directory flag the zip entries are relative to the PlugIn folder, so
            // the description sits at the zip's top level.
            ZipFile.CreateFromDirectory(folder.FullName, package.FullName);
            return package;
        }

        /// <summary>
        /// Two versions of one kernel plus a child that names the kernel as its parent, all
        /// installed into the same plug-in folder.
        /// </summary>
        [Fact]
        public void PackagesOfAFolderAreInstalledLoadedAndTheirAssembliesIndexed()
        {
            Guid childId = Guid.NewGuid();
            Package("IpKernel", KernelId, "6.0", Guid.Empty, PlugInType.Full, true);
            Package("IpKernel", KernelId, "6.1", Guid.Empty, PlugInType.Full, true);
            Package("IpKernelAddOn", childId, "6.0", KernelId, PlugInType.ChildPlugIn, false);

            PackageManager installer = new PackageManager(plugInDir);
            foreach (FileInfo package in packages.GetFiles("*.dstpackage"))
            {
                // Each package is checked just before its own install, so the second kernel
                // version is still reported as not installed although 6.0 already is.
                Assert.False(installer.IsPackageInstalled(package));
                installer.Install(package);
            }
            // The repository is written here; the PlugInManager below reads only this file, not
            // the installer object.
            installer.SaveRepository();

            Assert.True(installer.IsInstalled(KernelId, new AnyVersion("6.0")));
            Assert.True(installer.IsInstalled(KernelId, new AnyVersion("6.1")));
            // The installed layout is <plug-in folder>/<plug-in id>/<version>/ followed by the
            // package's own relative paths.
            Assert.True(File.Exists(Path.Combine(plugInDir.FullName, KernelId.ToString(), "6.1", "assemblies", KernelFile)));

            // the tool's start: the newest version of each plug-in is loaded, its kernel's drives plugged
            PlugInManager manager = new PlugInManager(PackageManager.DefaultRepository);
            // PlugList is keyed by plug-in id with one definition each, so reading 6.1 here shows
            // that the newer version won.
            IDictionary<Guid, IPlugInDefinition> loaded = manager.PlugList;
            Assert.Equal("6.1", loaded[KernelId].SWversionString);
            Assert.True(loaded.ContainsKey(childId));
            // The kernel's drive is found in the device manager set up in the constructor, which
            // shows that loading the kernel plugged it.
            Assert.Equal("IP test drive", BService.Instance.DeviceManager.Entry(IpTestKernel.DeviceTypeID).Description);

            // a new application domain resolves assemblies from the installed plug-ins
            Dictionary<string, string> dlls = DomainBaseServices.DeterminePlugInDlls();
            // The index maps an assembly's full name to a file path, and the path must lie inside
            // the installed kernel folder.
            string path = dlls[typeof(IpTestKernel).Assembly.FullName];
            Assert.StartsWith(Path.Combine(plugInDir.FullName, KernelId.ToString()), path);
            Assert.Equal(KernelFile, Path.GetFileName(path));
        }
            /// <summary>
            /// Walks the BService message collection and returns true at the first description that
            /// contains the text; it returns false for an empty collection.
            /// </summary>
            static bool Logged(string text)
        {
            Vendor.DriveServiceTool.BaseTools.MessageCollection messages = (Vendor.DriveServiceTool.BaseTools.MessageCollection)BService.Instance.MessageCollection;
            for (int i = 0; i < messages.Count; i++)
                if (messages[i].Description.Contains(text)) return true;
            return false;
        }

        /// <summary>
        /// Always writes root/profile.xml, overwriting the previous one, so each PlugInManager sees
        /// only the entries passed in that call. Example: WriteProfile(Entry(id, "Oldest")) writes
        /// &lt;PlugInProfile&gt;&lt;TB_Entry&gt;…&lt;/TB_Entry&gt;&lt;/PlugInProfile&gt;.
        /// </summary>
        FileInfo WriteProfile(params string[] entries)
        {
            FileInfo profile = new FileInfo(Path.Combine(root.FullName, "profile.xml"));
            File.WriteAllText(profile.FullName, "<PlugInProfile>" + string.Concat(entries) + "</PlugInProfile>");
            return profile;
        }

        /// <summary>
        /// The ExactVersion element is written only when a version is given; Entry(id, "Exact")
        /// with no version is the case a test uses for an invalid profile entry.
        /// </summary>
        static string Entry(Guid id, string condition, string exactVersion = null)
        {
            return string.Format("<TB_Entry><Guid>{0}</Guid><Condition>{1}</Condition>{2}</TB_Entry>", id, condition,
                exactVersion == null ? "" : "<ExactVersion>" + exactVersion + "</ExactVersion>");
        }

        /// <summary>
        /// Installs every package without checking first, then saves the repository so a later
        /// PlugInManager can read it.
        /// </summary>
        void InstallAll()
        {
            PackageManager installer = new PackageManager(plugInDir);
            foreach (FileInfo package in packages.GetFiles("*.dstpackage"))
                installer.Install(package);
            installer.SaveRepository();
        }

        [Fact]
        public void PackageCommandLineBuildsInstallsAnswersWhetherAPlugInIsInstalledAndUninstalls()
        {
            // The zip is deleted and the build folder kept, so the command line below starts from
            // an unpacked plug-in folder.
            Package("IpKernel", KernelId, "6.0", Guid.Empty, PlugInType.Full, true).Delete();
            DirectoryInfo build = new DirectoryInfo(Path.Combine(root.FullName, "build", "IpKernel6.0"));
            FileInfo reply = new FileInfo(Path.Combine(root.FullName, "reply.xml"));

            // The exit code answers each call: 0 succeeded, 1 refused or bad arguments, -2
            // installed, -1 not installed.
            Assert.Equal(0, RunPackageCli("-buildpackage", Path.Combine(build.FullName, "PlugIn", KernelId + ".package.xml")));
            // The built package lands in the folder above PlugIn and is named
            // <name>_<version>.dstpackage, taken from the description.
            Assert.True(File.Exists(Path.Combine(build.FullName, "IpKernel_6.0.dstpackage")));
            Assert.Equal(0, RunPackageCli("-installany", build.FullName));
            // For an installed plug-in the reply file is also written; it is read back below as a
            // PlugInInfo data set.
            Assert.Equal(-2, RunPackageCli("-isinstalled", KernelId.ToString(), "6.0", reply.FullName));
            Vendor.DriveServiceTool.PAMCLI.PlugInInfo info = new Vendor.DriveServiceTool.PAMCLI.PlugInInfo();
            info.ReadXml(reply.FullName);
            Assert.Equal("IpKernel", info.TB_PluginInfo.Rows[0]["Name"]);
            Assert.Equal(-1, RunPackageCli("-isinstalled", KernelId.ToString(), "7.0"));
            // With no id and version the call fails with 1 instead of answering.
            Assert.Equal(1, RunPackageCli("-isinstalled"));
            Assert.Equal(0, RunPackageCli("-uninstall", KernelId.ToString(), "6.0"));
            Assert.Equal(-1, RunPackageCli("-isinstalled", KernelId.ToString(), "6.0"));
        }

        /// <summary>The kernel version option, written as the help shows it, puts the kernel's version into the reply file.</summary>
        [Fact]
        public void PackageCommandLineWritesTheKernelVersion()
        {
            FileInfo reply = new FileInfo(Path.Combine(root.FullName, "kernel.txt"));
            Assert.Equal(0, RunPackageCli("-getKernelVersion", reply.FullName));
            // The reply file holds the version text, which may be followed by whitespace or a
            // newline, hence the Trim.
            Assert.Equal(BService.KernelVersion.ToString(), File.ReadAllText(reply.FullName).Trim());
        }

        /// <summary>A file in a sub-folder of the plug-in whose path would be too long once installed refuses the build.</summary>
        [Fact]
        public void PackageCommandLineRefusesAFileInASubFolderWhosePathWouldBeTooLong()
        {
            Package("IpKernel", KernelId, "6.0", Guid.Empty, PlugInType.Full, true).Delete();
            DirectoryInfo build = new DirectoryInfo(Path.Combine(root.FullName, "build", "IpKernel6.0"));
            // The file name alone is 154 characters, which together with the install folder prefix
            // would exceed the path length the build checks.
            File.WriteAllText(Path.Combine(build.FullName, "PlugIn", "assemblies", new string('a', 150) + ".txt"), "");

            Assert.Equal(1, RunPackageCli("-buildpackage", Path.Combine(build.FullName, "PlugIn", KernelId + ".package.xml")));
        }

        /// <summary>A file without an extension is packed; one named as a reserved device refuses the build.</summary>
        [Fact]
        public void PackageCommandLinePacksAFileWithoutExtensionAndRefusesAReservedDeviceName()
        {
            Package("IpKernel", KernelId, "6.0", Guid.Empty, PlugInType.Full, true).Delete();
            DirectoryInfo build = new DirectoryInfo(Path.Combine(root.FullName, "build", "IpKernel6.0"));
            string definition = Path.Combine(build.FullName, "PlugIn", KernelId + ".package.xml");
            // A file with no extension at the top of the plug-in folder must still be accepted.
            File.WriteAllText(Path.Combine(build.FullName, "PlugIn", "README"), "");
            Assert.Equal(0, RunPackageCli("-buildpackage", definition));

            // COM1 is a reserved Windows device name, even with an extension, so the same build
            // must now fail.
            File.WriteAllText(Path.Combine(build.FullName, "PlugIn", "assemblies", "COM1.txt"), "");
            Assert.Equal(1, RunPackageCli("-buildpackage", definition));
        }

        /// <summary>Runs the package command line (099) in its own process; its exit code is the answer.</summary>
        static int RunPackageCli(params string[] args)
        {
            // The command line is the assembly that defines PlugInInfo, run as an executable.
            string exe = new Uri(typeof(Vendor.DriveServiceTool.PAMCLI.PlugInInfo).Assembly.CodeBase).LocalPath;
            // Each argument is wrapped in double quotes so paths with spaces stay one argument.
            string line = string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\""));
            // Under Mono an .exe is not run directly; the mono runtime is started with the exe
            // path as its first argument.
            bool mono = Type.GetType("Mono.Runtime") != null;
            var start = new System.Diagnostics.ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + line : line)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true };
            using (System.Diagnostics.Process cli = System.Diagnostics.Process.Start(start))
            {
                // Standard output is drained before WaitForExit, so a child that fills the
                // redirected pipe cannot block both processes.
                cli.StandardOutput.ReadToEnd();
                cli.WaitForExit();
                // The low byte is read as signed, so Unix exit codes 255 and 254 become -1 and -2,
                // the same values Windows reports.
                return (sbyte)cli.ExitCode;
            }
        }

        /// <summary>
        /// Each PlugInManager reads the same installed repository but a different profile, so only
        /// the profile decides the result.
        /// </summary>
        [Fact]
        public void ProfileChoosesTheVersionOrLeavesAPlugInOut()
        {
            Guid childId = Guid.NewGuid();
            Package("IpKernel", KernelId, "6.0", Guid.Empty, PlugInType.Full, true);
            Package("IpKernel", KernelId, "6.1", Guid.Empty, PlugInType.Full, true);
            Package("IpKernelAddOn", childId, "6.0", KernelId, PlugInType.ChildPlugIn, false);
            InstallAll();

            // Oldest picks 6.0 of the two kernel versions, and Exclude leaves the child out
            // entirely.
            PlugInManager oldest = new PlugInManager(PackageManager.DefaultRepository, WriteProfile(Entry(KernelId, "Oldest"), Entry(childId, "Exclude")));
            Assert.Equal("6.0", oldest.PlugList[KernelId].SWversionString);
            Assert.False(oldest.PlugList.ContainsKey(childId));

            // The child is not in this profile, so it follows the default and is loaded.
            PlugInManager exact = new PlugInManager(PackageManager.DefaultRepository, WriteProfile(Entry(KernelId, "Exact", "6.1")));
            Assert.Equal("6.1", exact.PlugList[KernelId].SWversionString);
            Assert.True(exact.PlugList.ContainsKey(childId)); // not in the profile: the newest

            // Exact without a version: no valid version, the plug-in (and so its child) is not loaded
            PlugInManager none = new PlugInManager(PackageManager.DefaultRepository, WriteProfile(Entry(KernelId, "Exact")));
            // A kernel that is not loaded also takes its child plug-in out, so the list is empty.
            Assert.Empty(none.PlugList);

            // an unknown condition name fails that plug-in's registration only; the load goes on
            PlugInManager unknown = new PlugInManager(PackageManager.DefaultRepository, WriteProfile(Entry(KernelId, "Latest")));
            // Latest is not a condition the profile knows; the test checks only that the kernel is
            // missing, not that loading stopped.
            Assert.False(unknown.PlugList.ContainsKey(KernelId));
        }

        [Fact]
        public void ProfileNamingAVersionThatIsNotInstalledLeavesOnlyThatPlugInOut()
        {
            Guid childId = Guid.NewGuid();
            Package("IpKernel", KernelId, "6.0", Guid.Empty, PlugInType.Full, true);
            Package("IpKernelAddOn", childId, "6.0", KernelId, PlugInType.ChildPlugIn, false);
            InstallAll();

            // The child asks for 6.1 while only 6.0 is installed; its parent kernel is not in the
            // profile.
            PlugInManager manager = new PlugInManager(PackageManager.DefaultRepository, WriteProfile(Entry(childId, "Exact", "6.1")));
            // The parent still loads its newest (and only) version, showing the failure stays with
            // the child.
            Assert.Equal("6.0", manager.PlugList[KernelId].SWversionString);
            Assert.False(manager.PlugList.ContainsKey(childId));
        }

        [Fact]
        public void MissingOrBrokenPackageIsRefusedAndAReinstallReplacesTheOldFiles()
        {
            PackageManager installer = new PackageManager(plugInDir);
            // A package path that does not exist throws; the message text is checked as the tool
            // writes it.
            var missing = Assert.ThrowsAny<Exception>(() => installer.Install(new FileInfo(Path.Combine(packages.FullName, "none.dstpackage"))));
            Assert.Contains("doesn´t exist", missing.Message);

            FileInfo broken = new FileInfo(Path.Combine(packages.FullName, "broken.dstpackage"));
            File.WriteAllText(broken.FullName, "not a zip");
            Exception error;
            // The overload with an out parameter reports a file that is not a zip by returning
            // null and handing back the error instead of throwing.
            Assert.Null(installer.Install(broken, out error));
            Assert.Contains("is invalid", error.Message);

            FileInfo package = Package("IpKernel", KernelId, "6.0", Guid.Empty, PlugInType.Full, true);
            installer.Install(package);
            string installed = Path.Combine(plugInDir.FullName, KernelId.ToString(), "6.0");
            // A file that the package does not contain is planted in the installed version folder.
            File.WriteAllText(Path.Combine(installed, "assemblies", "stale.dll"), "left over");
            Assert.True(installer.IsPackageInstalled(package));
            // Installing the same package again deletes the version folder's old content first, so
            // the stale file is gone and the kernel assembly is present again.
            installer.Install(package);
            Assert.False(File.Exists(Path.Combine(installed, "assemblies", "stale.dll")));
            Assert.True(File.Exists(Path.Combine(installed, "assemblies", KernelFile)));
            // The reinstall reuses the one repository entry instead of adding a second.
            Assert.Single(installer.installedDicPathes);
        }

        [Fact]
        public void UninstallRemovesTheVersionAndTheEmptyPlugInFolder()
        {
            Package("IpKernel", KernelId, "6.0", Guid.Empty, PlugInType.Full, true);
            Package("IpKernel", KernelId, "6.1", Guid.Empty, PlugInType.Full, true);
            InstallAll();
            // A new PackageManager rebuilds its state from the saved repository and finds both
            // versions.
            PackageManager installer = new PackageManager(plugInDir);
            Assert.Equal(2, installer.installedDicPathes.Count);

            // An unknown package name is ignored without an exception.
            installer.UnInstall("no such package");
            // This overload takes the plug-in id and version joined with no separator, e.g.
            // "<id>6.0".
            installer.UnInstall(KernelId.ToString() + "6.0");
            Assert.False(installer.IsInstalled(KernelId, new AnyVersion("6.0")));
            Assert.True(installer.IsInstalled(KernelId, new AnyVersion("6.1")));
            Assert.Equal(new AnyVersion("6.1"), Assert.Single(installer.installedDic[KernelId]));

            // Removing the last version also deletes the plug-in's id folder and its dictionary
            // key.
            installer.UnInstall(KernelId, new AnyVersion("6.1"));
            Assert.False(Directory.Exists(Path.Combine(plugInDir.FullName, KernelId.ToString())));
            Assert.Empty(installer.installedDic);
        }

        [Fact]
        public void RepositoryEntryWithoutItsPackageIsSkippedAndLogged()
        {
            Package("IpKernel", KernelId, "6.0", Guid.Empty, PlugInType.Full, true);
            InstallAll();
            PlugInRepository reg = new PlugInRepository();
            reg.ReadXml(PackageManager.DefaultRepository.FullName);
            // The entry points to a description in a folder that was never created.
            string gone = Path.Combine(plugInDir.FullName, Guid.NewGuid().ToString(), "1.0", "gone.package.xml");
            reg.TB_Entry.AddTB_EntryRow(gone);
            reg.WriteXml(PackageManager.DefaultRepository.FullName);

            // The constructor skips the dangling entry, keeps the valid kernel and logs the
            // missing path, which Logged finds in the message collection.
            PackageManager installer = new PackageManager(plugInDir);
            Assert.Single(installer.installedDic);
            Assert.True(installer.installedDic.ContainsKey(KernelId));
            Assert.True(Logged(gone));
        }

        [Fact]
        public void WithoutThePlugInFolderNoAssemblyIsIndexed()
        {
            // BasicWorkingPath points at a folder that does not exist, so there is no plug-in
            // folder to index.
            Environment.SetEnvironmentVariable("BasicWorkingPath", Path.Combine(root.FullName, "elsewhere"));
            Assert.Empty(DomainBaseServices.DeterminePlugInDlls());
            // With nothing indexed, the resolve handler returns null even for an assembly that is
            // loaded, and it accepts a null sender.
            Assert.Null(DomainBaseServices.domain_AssemblyResolve(null, new ResolveEventArgs(typeof(IpTestKernel).Assembly.FullName)));
        }
    }
}
