// The offline device of tests/Abstracts.Tests (copied): the data set tests save and load its setting.
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Framework.Services.Tests
{
    /// <summary>
    /// An offline device of the tests: one parameter set "Set" with
    /// P100 "Speed" (two unsigned sub parameters, 0..1000) and P200 "Mode" (one, 0..3).
    /// </summary>
    public class TestDevice : AParaDevice
    {
        /// <summary>
        /// Identifies drive type 4711 in version 1.0. Builds one parameter set with id 0 holding
        /// P100 with sub parameters 0 and 1, and P200 with sub parameter 0, each added to its
        /// parameter before the parameter joins the set.
        /// </summary>
        public TestDevice() : base(1u, new BDeviceIdentification(4711u, 1.0, "Alias", "TestDrive", "TestFamily", "SN1", "OEM1", "Vendor", "ART-1"))
        {
            AParaSet set = new TestParaSet(0u, "Set");
            Add(set);
            APara speed = new TestPara(100u, "Speed");
            speed.Add(new BSubParaUInt32(0u, "Speed[0]", ShowTypes.Normal, 0u, 1000u, 10u));
            speed.Add(new BSubParaUInt32(1u, "Speed[1]", ShowTypes.Normal, 0u, 1000u, 20u));
            set.Add(speed);
            APara mode = new TestPara(200u, "Mode");
            mode.Add(new BSubParaUInt32(0u, "Mode[0]", ShowTypes.Normal, 0u, 3u, 0u));
            set.Add(mode);
        }

        /// <summary>
        /// The factories always return the test types and ignore levels, save groups and streams,
        /// so loaded parameters behave like those built in the constructor.
        /// </summary>
        public override IAParaGroup ParaGroupFactory(string textId) { return new BParaGroup(textId); }
        /// <summary>
        /// This overload always gives the new set id 0, whatever level is passed.
        /// </summary>
        public override IAParaSet ParaSetFactory(string textId, uint level) { return new TestParaSet(0u, textId); }
        public override IAParaSet ParaSetFactory(uint Id, string textId) { return new TestParaSet(Id, textId); }
        public override IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups) { return new TestPara(id, textId); }
        public override IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream) { return new TestPara(id, textId); }
        /// <summary>
        /// No device picture exists, so callers get null for every view.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig) { return null; }
        /// <summary>
        /// One save group; the text and introduction arrays each hold one entry to match that
        /// count.
        /// </summary>
        public override int SaveGroupCount { get { return 1; } }
        public override string[] SaveGroupText() { return new[] { "All" }; }
        public override string[] SaveGroupIntroduction() { return new[] { "All parameters" }; }
        public override void CheckDeviceName() { }
        public override void UpdateDeviceIdentification() { }
        /// <summary>
        /// The device is always offline with no active error, and an empty history is returned as a
        /// new array each time.
        /// </summary>
        public override string DeviceState { get { return "Offline"; } }
        public override bool ErrorState { get; set; }
        public override IDeviceError ActualError { get { return null; } }
        public override IDeviceError[] ErrorHistory { get { return new IDeviceError[0]; } }
        public override bool DeviceActive_Cached { get { return false; } }
        public override void DeviceActive_UpdateCache() { }
        /// <summary>
        /// Each cached value is the uncached constant and each update does nothing, so cached and
        /// direct reads never differ.
        /// </summary>
        public override string DeviceState_Cached { get { return DeviceState; } }
        public override void DeviceState_UpdateCache() { }
        public override bool ErrorState_Cached { get { return false; } }
        public override void ErrorState_UpdateCache() { }
        public override IDeviceError ActualError_Cached { get { return null; } }
        public override void ActualError_UpdateCache() { }
        public override IDeviceError[] ErrorHistory_Cached { get { return new IDeviceError[0]; } }
        public override void ErrorHistory_UpdateCache() { }
        public override uint[] FrameParameterList { get { return new uint[0]; } }
        public override uint[] OptionalFrameParameterList { get { return new uint[0]; } }
    }

    /// <summary>
    /// Save and Reset do nothing, so tests that call them change no device.
    /// </summary>
    public class TestParaSet : AParaSet, IAParaSet
    {
        public TestParaSet(uint id, string textId) : base(id, textId) { }
        protected override int CopyTimeOut { get { return 1000; } }
        public override void Save() { }
        public override void Save(bool[] saveGroups) { }
        public override void Save(uint level) { }
        public override void Save(bool[] saveGroups, uint level) { }
        public override void Reset() { }
        public override void Reset(uint level) { }
    }

    public class TestPara : APara
    {
        /// <summary>
        /// Read and write levels are 0, with one save-group flag set to true, matching the device's
        /// single save group.
        /// </summary>
        public TestPara(uint id, string textId) : base(id, textId, 0u, 0u, new[] { true }) { }
    }
}
