using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Abstracts.Tests
{
    /// <summary>The package of this test assembly, seen as a plug-in by the plug-in manager.</summary>
    public class TestPackage : IPackage
    {
        public static readonly Guid Id = new Guid("6f1d1c2e-3a4b-4c5d-8e9f-0a1b2c3d4e5f");
        /// <summary>Software version the package reports; the kernel is 5.11.0.0.</summary>
        public static string Version = "5.12.0.0";

        public bool ChangePackageStatus(SoftwareStatus New) { return false; }

        public IPlugInDefinition PlugInfo
        {
            get
            {
                APlugInDefinition p = new APlugInDefinition(typeof(TestPackage).Assembly);
                p.Name = "Test package";
                p.Pguid = Id;
                p.SWversionString = Version;
                return p;
            }
        }
    }

    /// <summary>Dialog description of this test assembly, found by the dialog manager.</summary>
    public class TestDialogData : IDialogData
    {
        public static readonly Guid Id = new Guid("0c9a7f3e-1b2d-4e6f-9a8b-7c6d5e4f3a2b");
        public Guid Guid { get { return Id; } }
        public string FullTypeName { get { return typeof(TestDialog).FullName; } }
        public virtual string Description { get { return "Test dialog"; } }
    }

    /// <summary>The dialog: a control shown for a topic of the object tree.</summary>
    public class TestDialog : UserControl
    {
        public IDmObject Topic { get; private set; }
        public TestDialog() { }
        public TestDialog(IDmObject topic) { Topic = topic; }
    }
}
