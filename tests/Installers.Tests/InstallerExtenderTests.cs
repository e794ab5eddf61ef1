using System;
using System.Collections;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using InstallerExtender;
using Xunit;

namespace Installers.Tests
{
    /// <summary>
    /// The custom action is driven as the framework's install utility drives it: Context with the
    /// setup's parameters, then Install, Commit and Uninstall. (Mono's TransactedInstaller does not call
    /// nested installers, its installutil passes no parameters, and its InstallContext lowercases
    /// them, hence a lowercase target folder.) The registration tool is found
    /// below %systemroot%; the test puts a small script there that records its calls.
    /// </summary>
    public class InstallerExtenderTests : IDisposable
    {
        readonly string _root = Path.Combine(Path.GetTempPath(), "instexttests_" + Guid.NewGuid().ToString("N"));
        readonly string _oldSystemRoot = Environment.GetEnvironmentVariable("systemroot");
        readonly string _calls;
        readonly string _target;

        public InstallerExtenderTests()
        {
            _target = Path.Combine(_root, "target");
            _calls = Path.Combine(_root, "calls.txt");
            Directory.CreateDirectory(Path.Combine(_target, "SafetyComInterface"));
            // The installer checks the tool at the path it combines with a Windows sub path (here one
            // folder named "Microsoft.NET\Framework\v2.0.50727"); Mono starts it with the backslashes
            // read as folder separators. The tool is put at both places.
            foreach (string tools in new[] { Path.Combine(_root, @"Microsoft.NET\Framework\v2.0.50727"), Path.Combine(_root, "Microsoft.NET", "Framework", "v2.0.50727") })
            {
                Directory.CreateDirectory(tools);
                string regasm = Path.Combine(tools, "regasm.exe");
                File.WriteAllText(regasm, "#!/bin/sh\necho \"$PWD|$*\" >> '" + _calls + "'\necho registered\n");
                Process.Start("chmod", "+x \"" + regasm + "\"").WaitForExit();
            }
            Environment.SetEnvironmentVariable("systemroot", _root);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("systemroot", _oldSystemRoot);
            Directory.Delete(_root, true);
            File.Delete(ProtocolPath);
        }

        Installer CreateInstaller()
        {
            return new Installer1 { Context = new InstallContext(null, new[] { "DP_TargetDir=" + _target }) };
        }

        static string ProtocolPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PlcInstallerProtocol.txt");

        static string Protocol => File.ReadAllText(ProtocolPath);

        [Fact]
        public void InstallRegistersLibrariesAndUninstallRemovesThem()
        {
            var state = new Hashtable();
            Installer installer = CreateInstaller();
            installer.Install(state);
            installer.Commit(state);

            string[] calls = File.ReadAllLines(_calls);
            // Mono's argument splitting drops the backslash of "bin\libsmxreport.dll"
            Assert.Equal(_target + "|binlibsmxreport.dll", calls[0]);
            Assert.Equal(Path.Combine(_target, "SafetyComInterface") + "|service.dll /tlb:service.tlb", calls[1]);
            Assert.Contains("Registration of Safety Communication Type Library finished", Protocol);
            Assert.Contains("Base commit finished", Protocol);

            CreateInstaller().Uninstall(state);
            // the deregistration calls are started without waiting for them
            for (int i = 0; i < 50 && File.ReadAllLines(_calls).Length < 4; i++) System.Threading.Thread.Sleep(100);
            calls = File.ReadAllLines(_calls);
            Assert.Contains(Path.Combine(_target, "SafetyComInterface") + "|service.dll /unregister /tlb:service.tlb", calls);
            Assert.Contains(_target + "|binlibsmxreport.dll /unregister", calls);
            Assert.Contains("Deregistration of PLC libraries finished", Protocol);
        }
    }
}
