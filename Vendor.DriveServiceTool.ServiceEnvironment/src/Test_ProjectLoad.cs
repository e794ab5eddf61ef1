/*
 * Reloads one fixed project file step after step and checks that the active device, the active
 * axis and the set of open documents come back as they were saved. The first step records the
 * device GUIDs in project order and the open document names. Each later step compares against the
 * state saved by the step before it. After the checks, a step moves to the next device and axis,
 * waits 15 seconds, records the document names again, then saves the layout and the project and
 * closes it, so the next load must restore exactly that state. OpenInnerTest must run first, and
 * ReInitInnerTest clears the recorded state.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    /// <summary>
    /// Keeps its recorded state in fields between steps, so the steps must run in order on one
    /// instance.
    /// </summary>
    public class Test_ProjectLoad : ATestObject, ITestableObject
    {
        private bool oldStatus;
        private int steps;
        /// <summary>
        /// Every step opens this same file, and a failed open ends the step with TestResult.Error.
        /// </summary>
        private const string ProjectFile = @"C:\Users\testuser.EXAMPLEDOMAIN\Documents\ValdeZa DriveManager\Projects\Neues Projekt\Neues Projekt.dmprj";
        /// <summary>
        /// Position in deviceGuids of the device expected to be active after the next load; it
        /// advances by one per step and wraps to 0 after the last device.
        /// </summary>
        private int activeDeviceGuidIndex;
        /// <summary>
        /// Holds the expected ActualAxis.Id, but it also serves as an index into Axis when the axis
        /// is changed, and it wraps against the next device's axis count.
        /// </summary>
        private uint activeAxisIndex;
        /// <summary>
        /// Device GUIDs in AllDevices order, captured on the first step only; later steps find
        /// devices by GUID through this list.
        /// </summary>
        private List<System.Guid> deviceGuids;
        /// <summary>
        /// Document names recorded before the previous save, compared with the names present after
        /// the reload.
        /// </summary>
        private List<string> regs;

        /// <summary>
        /// Returns this instance only when the requested type equals GetTestType, which is
        /// Undefined; otherwise it returns null.
        /// </summary>
        public ITestObject GetTest(TestType test)
        {
            if (test == GetTestType())
            {
                return this;
            }
            return null;
        }

        public virtual bool CanTestOffline
        {
            get { return true; }
        }

        public virtual bool CanTestOnline
        {
            get { return true; }
        }

        public virtual bool GetTestRecommendedOnlineStatus(IDmObject obj)
        {
            return false;
        }

        public virtual bool IsAutoTestModeActive { get; set; }

        protected override void CloseInnerTest()
        {
        }

        public static TestType TestType
        {
            get { return TestType.Undefined; }
        }

        public override TestType GetTestType()
        {
            return TestType;
        }

        /// <summary>
        /// Saves and closes any project already open, so the first step loads from disk. The effort
        /// sets the step count to 5, 20 or 100; any other effort leaves steps unchanged.
        /// </summary>
        protected override bool OpenInnerTest(TestEffort effort)
        {
            if (BService.Instance.Project != null)
            {
                (BService.Instance.MainForm as IFrame.IServiceHostProgram).SaveLayout();
                (BService.Instance.MainForm as IFrame.IServiceHostProgram).SaveProject(false, false);
                (BService.Instance.MainForm as IFrame.IServiceHostProgram).CloseProject();
            }

            switch (effort)
            {
                case TestEffort.Low: 
                    steps = 5;
                    break;
                case TestEffort.Mid: 
                    steps = 20;
                    break;
                case TestEffort.High: 
                    steps = 100;
                    break;
            }

            return true;
        }

        /// <summary>
        /// Runs one load-and-check cycle, and continueTest is always false. The first failed check
        /// returns TestFailed at once, and the state for the next step changes only after every
        /// check has passed.
        /// </summary>
        protected override TestResult PerformInnerTestStep(out bool continueTest)
        {
            continueTest = false;
            if ((BService.Instance.MainForm as IFrame.IServiceHostProgram).OpenProject(ProjectFile, false, true) == false)
            {
                BService.Instance.MessageCollection.AddError("Load of project file failed", ProjectFile, BService.Instance.Project);
                return TestResult.Error;
            }
            (BService.Instance.MainForm as IFrame.IServiceHostProgram).LoadLayout();

            // On the first step only, the device whose reference equals ActualDevice gives
            // activeDeviceGuidIndex. Its axis Id is kept only when it is a multi-axis device with
            // at least one axis.
            if (deviceGuids == null)
            {
                deviceGuids = new List<System.Guid>();
                int i = 0;
                foreach (IParaDevice d in BService.Instance.Project.AllDevices)
                {
                    if (d == BService.Instance.Project.ActualDevice)
                    {
                        activeDeviceGuidIndex = i;
                        if (d is IParaMultiAxisDevice)
                        {
                            if ((d as IParaMultiAxisDevice).Axis.Length > 0)
                            {
                                activeAxisIndex = (BService.Instance.Project.ActualAxis).Id;
                            }
                        }
                    }
                    deviceGuids.Add(d.Guid);
                    i++;
                }
            }

            // On the first step the baseline is taken right after this load, so the name
            // comparison below compares the list with itself on that step.
            if (regs == null)
            {
                regs = new List<string>();
                foreach (IRegister r in (BService.Instance as IRegisterService).RegisterHandler.Registers)
                {
                    // Keeps the text before the first double quote, trimmed: a ShortName of `Drive
                    // "A"` becomes `Drive`, so the quoted part plays no role in comparisons.
                    regs.Add(r.Document.ShortName.Split('"')[0].Trim());
                }
            }

            // The GUID at activeDeviceGuidIndex is the device the previous step made active before
            // saving, and the reloaded project must have it active.
            if (BService.Instance.Project.ActualDevice.Guid != deviceGuids[activeDeviceGuidIndex])
            {
                BService.Instance.MessageCollection.AddError("Test failed: Wrong active device detected", BService.Instance.Project.ActualDevice);
                return TestResult.TestFailed;
            }

            // The axis check applies only when the active device has axes; ActualAxis.Id must then
            // equal the stored activeAxisIndex.
            if (BService.Instance.Project.ActualDevice is IParaMultiAxisDevice 
                && (BService.Instance.Project.ActualDevice as IParaMultiAxisDevice).Axis.Length > 0
                && (BService.Instance.Project.ActualAxis).Id != activeAxisIndex)
            {
                BService.Instance.MessageCollection.AddError("Test failed: Wrong active axis detected", BService.Instance.Project.ActualAxis);
                return TestResult.TestFailed;
            }

            // Each open application document must be linked to the active device; a document with
            // no device found reports an empty path.
            foreach (IRegister r in (BService.Instance as IRegisterService).RegisterHandler.Registers)
            {
                if (r.Document is IApplication)
                {
					IParaDevice d = (r.Document as IApplication).LinkObject.SearchBackward<IParaDevice>();
					if (BService.Instance.Project.ActualDevice != d)
                    {
                        BService.Instance.MessageCollection.AddError("Test failed: Wrong device in application detected", d != null ? d.RootPath : "", r.Document.ShortName);
                        return TestResult.TestFailed;
                    }
                    if (d is IParaMultiAxisDevice && (d as IParaMultiAxisDevice).Axis.Length > 0)
                    {
                        IParaAxis axis = (r.Document as IApplication).LinkObject.SearchBackward<IParaAxis>();
                        // A document with no axis found is not checked for its axis.
                        if (axis != null && axis.Id != activeAxisIndex)
                        {
                            BService.Instance.MessageCollection.AddError("Test failed: Wrong axis in application detected", axis.RootPath, r.Document.ShortName);
                            return TestResult.TestFailed;
                        }
                    }
                }
            }

            List<string> currentRegs = new List<string>();
            foreach (IRegister r in (BService.Instance as IRegisterService).RegisterHandler.Registers)
            {
                currentRegs.Add(r.Document.ShortName.Split('"')[0].Trim());
            }

            // The counts must match first, and then each baseline name must be found. Each match
            // is removed, so duplicates need as many copies: baseline [A, A] against current [A,
            // B] passes the count but fails on the second A.
            if (currentRegs.Count != regs.Count)
            {
                BService.Instance.MessageCollection.AddError("Test failed: Mismatch in number of awaited opened document count",
                    "Awaited count: " + regs.Count, 
                    "Current count: " + currentRegs.Count);
                return TestResult.TestFailed;
            }
            else
            {
                foreach (string reg in regs)
                {
                    if (!currentRegs.Contains(reg))
                    {
                        BService.Instance.MessageCollection.AddError("Test failed: Application missing after load project", 
                            reg,
                            "");
                        return TestResult.TestFailed;
                    }
                    else
                    {
                        currentRegs.Remove(reg);
                    }
                }
            }



            // Moves to the next device in recorded order and wraps to 0; with 3 devices, index 2
            // becomes 0.
            if (++activeDeviceGuidIndex >= deviceGuids.Count)
            {
                activeDeviceGuidIndex = 0;
            }
            // The axis index advances only when the device active now has axes, and it wraps
            // against the next device's axis count. If the next GUID is no longer in the project,
            // the step ends with Error.
            if (BService.Instance.Project.ActualDevice is IParaMultiAxisDevice
                && (BService.Instance.Project.ActualDevice as IParaMultiAxisDevice).Axis.Length > 0)
            {
                bool found = false;
                foreach (IParaDevice d in BService.Instance.Project.AllDevices)
                {
                    if (d.Guid == deviceGuids[activeDeviceGuidIndex])
                    {
                        found = true;
                        if (d is IParaMultiAxisDevice)
                        {
                            // The earlier value is checked against a smaller axis count below. Here
                            // only the incremented value is wrapped.
                            if (++activeAxisIndex >= (d as IParaMultiAxisDevice).Axis.Length)
                            {
                                activeAxisIndex = 0;
                            }
                        }
                    }
                }
                if (found == false)
                {
                    return TestResult.Error;
                }
            }



            // Makes the chosen device active and pumps DoDefault before selecting the axis.
            foreach (IParaDevice d in BService.Instance.Project.AllDevices)
            {
                if (d.Guid == deviceGuids[activeDeviceGuidIndex])
                {
                    (BService.Instance.MainForm as IFrame.IServiceHostProgram).ChangeActualDevice(d);
                    BService.Instance.DoDefault();
                    if (d is IParaMultiAxisDevice && (d as IParaMultiAxisDevice).Axis.Length > 0)
                    {
                        // Covers an index that was not wrapped against this device: an index of 3
                        // on a device with 2 axes selects axis 0.
                        if (activeAxisIndex >= (d as IParaMultiAxisDevice).Axis.Length)
                        {
                            activeAxisIndex = 0;
                        }
                        (BService.Instance.MainForm as IFrame.IServiceHostProgram).ChangeActualAxis((d as IParaMultiAxisDevice).Axis[activeAxisIndex]);
                    }
                }
            }

            // Keeps calling DoDefault for 15 seconds of wall-clock time, with Sleep(30) between
            // calls, before recording the new state.
            System.DateTime tim = System.DateTime.Now + new System.TimeSpan(0, 0, 15);
            while (System.DateTime.Now < tim)
            {
                BService.Instance.DoDefault();
                BService.Instance.Sleep(30);
            }

            // The names recorded here, after the device and axis change, become the baseline that
            // the next step checks after its reload.
            regs = new List<string>();
            foreach (IRegister r in (BService.Instance as IRegisterService).RegisterHandler.Registers)
            {
                regs.Add(r.Document.ShortName.Split('"')[0].Trim());
            }
            (BService.Instance.MainForm as IFrame.IServiceHostProgram).SaveLayout();
            (BService.Instance.MainForm as IFrame.IServiceHostProgram).SaveProject(false, false);
            (BService.Instance.MainForm as IFrame.IServiceHostProgram).CloseProject();

            return TestResult.TestIsOk;
        }

        /// <summary>
        /// Clears both records so the next step rebuilds them from its own load, and the indexes
        /// restart at 0.
        /// </summary>
        public override bool ReInitInnerTest()
        {
            activeDeviceGuidIndex = 0;
            activeAxisIndex = 0;
            deviceGuids = null;
            regs = null;
            return true;
        }

        public override string TestIntroduction
        {
            get { return "Multiple project file load with actual device and axis change"; }
        }

        public override string TestPath
        {
            get { return "Project load test"; }
        }

        public override int TestStepCount
        {
            get { return steps; }
        }

        /// <summary>
        /// Gives one name per step, numbered from 1.
        /// </summary>
        public override string[] TestStepNames
        {
            get 
            {
                List<string> lst = new List<string>();
                for (int i = 0; i < this.TestStepCount; i++)
                {
                    lst.Add(string.Format("{0}. project load sequence", i + 1));
                }
                return lst.ToArray();
            }
        }

        public override void SetTestRecommededOnlineStatus()
        {
        }
    }
}
