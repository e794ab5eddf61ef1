using System;
using System.IO;
using Vendor.DriveServiceTool.Apps.ComLib;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.PlugInManager;
using Xunit;

namespace ComLib.Tests
{
    /// <summary>
    /// One library environment for the class: creating one locks the other environments for a few seconds.
    /// Its plug-ins are none, as beside this test: where the main program has installed its plug-in
    /// repository, the environment is given a profile that leaves each of the repository's plug-ins out.
    /// </summary>
    public class EnvironmentFixture : IDisposable
    {
        private const string Profile = "ComLib.Tests.EnvironmentTests";
        private readonly FileInfo profile;

        public DriveServiceEnvironment Env { get; private set; }

        public EnvironmentFixture()
        {
            PlugInManager repository = new PlugInManager();
            if (repository.DefaultRepository.Exists)
            {
                repository.RegisterRepositoryFile(false);
                PlugInProfile none = new PlugInProfile();
                foreach (Guid plugIn in repository.installedDic.Keys)
                    none.TB_Entry.Rows.Add(plugIn, PlugInManager.ProfileEntryCondition.Exclude.ToString());
                profile = new FileInfo(Path.Combine(repository.DefaultProfileDirectory.FullName, Profile + ".xml"));
                none.WriteXml(profile.FullName);
            }
            Env = new DriveServiceEnvironment(false, Profile, "?????");
        }

        public void Dispose()
        {
            Env.Dispose();
            if (profile != null)
                profile.Delete();
        }
    }

    /// <summary>The calls of DriveServiceEnvironment that the console samples make before and without a device.</summary>
    public class EnvironmentTests : IClassFixture<EnvironmentFixture>
    {
        private readonly DriveServiceEnvironment env;

        public EnvironmentTests(EnvironmentFixture fixture)
        {
            env = fixture.Env;
        }

        [Fact]
        public void EmptyProject_HoldsNoDevice()
        {
            env.BuildProject_Empty();
            try
            {
                Assert.False(env.Device_IsValid(0));
                Assert.False(env.Device_IsValid(1));
            }
            finally
            {
                env.Project_Close();
            }
        }

        [Fact]
        public void DeviceDescription_OfAnAddressWithoutDevice_IsEmpty()
        {
            // 127.0.0.1 with no device listening: the sample prints "No device found" for this.
            env.BuildProject_Empty();
            try
            {
                Descriptor_Device desc = env.Device_GetDescription(InterfaceType.TCP_IP, "127.0.0.1", 20100);
                Assert.Null(desc.ProductName);
            }
            finally
            {
                env.Project_Close();
            }
        }

        [Fact]
        public void BuildProject_ForADeviceTypeWithoutItsKernel_IsRefused()
        {
            // The samples build their project for a ServoOneCM over TCP/IP; no plug-in for it is
            // registered here, so the library names what is missing.
            Exception exc = Assert.ThrowsAny<Exception>(() => env.BuildProject(InterfaceType.TCP_IP, "127.0.0.1", (uint)DriveServiceEnvironment.DeviceTypeID.ServoOneCM));
            Assert.Contains("no plug-in for device '20100'", exc.Message);
            env.Project_Close();
        }

        [Fact]
        public void TestException_ThrowsTheExceptionViewerText()
        {
            Exception exc = Assert.Throws<Exception>(() => env.Test_Exception());
            Assert.Equal("Test exception of the exception viewer", exc.Message);
        }

        [Fact]
        public void TestDM5Exception_ThrowsTheExceptionViewerText()
        {
            Exception exc = Assert.ThrowsAny<Exception>(() => env.Test_DM5Exception());
            Assert.Equal("Test exception of the exception viewer (object error)", exc.Message);
        }

        [Fact]
        public void TryBuildProject_ForADeviceTypeWithoutItsKernel_TellsTheExceptionHandler()
        {
            // A host that handles only the plain Exception event gets the refusal of a Try call.
            string told = null;
            SystemExceptionHandler handler = (message, type) => { told = message; return false; };
            env.Exception += handler;
            try
            {
                Assert.False(env.TryBuildProject(InterfaceType.TCP_IP, "127.0.0.1", (uint)DriveServiceEnvironment.DeviceTypeID.ServoOneCM));
                Assert.Contains("no plug-in for device '20100'", told);
            }
            finally
            {
                env.Exception -= handler;
                env.Project_Close();
            }
        }

        [Fact]
        public void RS232_CallsOnAPortNotOpened_AreRefused()
        {
            Assert.False(env.RS232_IsOpen(77));
            Assert.False(env.RS232_Close(77));
            Exception exc = Assert.Throws<Exception>(() => env.RS232_Enquiry(77, new byte[] { 0x31 }));
            Assert.Contains("COM77", exc.Message);
        }

        [Fact]
        public void CreateDomain_GivesADomainOnTheProgramFolder()
        {
            AppDomain domain = DriveServiceEnvironment.CreateDomain("ComLibTest");
            try
            {
                Assert.Equal("ComLibTest", domain.FriendlyName);
                Assert.Equal(Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/', '\\'),
                             Path.GetFullPath(domain.BaseDirectory).TrimEnd('/', '\\'));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
