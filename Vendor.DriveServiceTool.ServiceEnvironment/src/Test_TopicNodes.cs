/*
 * Builds a parent test over topic objects: groups, devices and axes gathered from a root, or an
 * explicit list. Before anything is opened, PreDetermineTestableClients reports one step per
 * topic, named by its RootPath. DetermineTestableClients then opens each topic through EditObject
 * and keeps the testable views as child tests, closing application views that are not testable.
 * Once the children exist, the capability flags and recommended online status are combined from
 * them, and the auto-test flag is passed on to them.
 */
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using IDmObjectFrame = Vendor.DriveServiceTool.IFrame.IDmObjectFrame;
using IApplication = Vendor.DriveServiceTool.IFrame.IApplication;
using IRegisterService = Vendor.DriveServiceTool.IFrame.IRegisterService;
using IDocument = Vendor.DriveServiceTool.IFrame.IDocument;
using IDataValue = Vendor.DriveServiceTool.Interfaces.IDataValue;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    public class Test_TopicNodes : ADelayedOpenTestParentObject, ITestableObject
    {
        private bool isAutoTestModeActive;
        private List<ITestableObject> tester;

		/// <summary>
		/// Test type last requested through GetTest and returned by GetTestType.
		/// </summary>
		private TestType _testtype;

		/// <summary>
		/// Accepts any type and always returns this instance, recording the requested type.
		/// </summary>
		public ITestObject GetTest(TestType test)
        {
            _testtype = test;
            return this;
        }

        /// <summary>
        /// True until DetermineTestableClients has built the child list; after that, true only if
        /// every child can test offline.
        /// </summary>
        public virtual bool CanTestOffline
        {
            get
            {
                if (tester == null)
                {
                    return true;
                }
                bool res = true;
                foreach (ITestableObject t in tester)
                {
                    res &= t.CanTestOffline;
                }
                return res;
            }
        }

        /// <summary>
        /// Follows the same rule as CanTestOffline, applied to the children's CanTestOnline.
        /// </summary>
        public virtual bool CanTestOnline
        {
            get
            {
                if (tester == null)
                {
                    return true;
                }
                bool res = true;
                foreach (ITestableObject t in tester)
                {
                    res &= t.CanTestOnline;
                }
                return res;
            }
        }

        /// <summary>
        /// Takes a majority vote of the children, with ties going online: 2 online against 2
        /// offline gives true, and 1 against 2 gives false. With no child list yet it returns
        /// false, while an empty list gives 0 against 0 and so true.
        /// </summary>
        public virtual bool GetTestRecommendedOnlineStatus(IDmObject obj)
        {
            int online = 0;
            int offline = 0;
            if (tester == null)
            {
                return false;
            }
            foreach (ITestableObject t in tester)
            {
                if (t.GetTestRecommendedOnlineStatus(obj))
                {
                    online++;
                }
                else
                {
                    offline++;
                }
            }
            if (online < offline)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The setter reaches only children that already exist; DetermineTestableClients does not
        /// apply the stored value to the children it creates later.
        /// </summary>
        public virtual bool IsAutoTestModeActive
        {
            get { return isAutoTestModeActive; }
            set
            {
                if (tester != null)
                {
                    foreach (ITestableObject t in tester)
                    {
                        t.IsAutoTestModeActive = value;
                    }
                }
                isAutoTestModeActive = value;
            }
        }

        /// <summary>
        /// Uses the current project as the root.
        /// </summary>
        public Test_TopicNodes() : this(BService.Instance.Project)
        {
        }

        /// <summary>
        /// The root itself is added by the array constructor. FindTopics does not add it a second
        /// time, so the root appears once.
        /// </summary>
        public Test_TopicNodes(IDmObject root) : this(new IDmObject[] { root })
        {
            FindTopics(root);
        }

        /// <summary>
        /// Initialized before any constructor body runs, so the array constructor can fill it;
        /// entries keep insertion order, with the given roots first.
        /// </summary>
        private List<IDmObject> PotentialTestTopics = new List<IDmObject>();
        public Test_TopicNodes(IDmObject[] nodesToTest)
        {
            PotentialTestTopics.AddRange(nodesToTest);
        }

        /// <summary>
        /// Walks depth first and adds each group, device or axis once. Recursion stops at IPara and
        /// ISubPara objects, so their children are never visited.
        /// </summary>
        private void FindTopics(IDmObject root)
        {
            if (root is IParaGroup
                || root is IParaDevice
                || root is IParaAxis)
            {
                if (!PotentialTestTopics.Contains(root))
                    PotentialTestTopics.Add(root);
            }

            if (root is IPara || root is ISubPara)
            {
                return;
            }

            foreach(IDmObject child in root.Childs)
            {
                FindTopics(child);
            }
        }


        /// <summary>
        /// Rebuilds the child list on each call. Every topic is opened in an editor, and the
        /// testable views become children in topic order.
        /// </summary>
        protected override ITestableObject[] DetermineTestableClients()
        {
            tester = new List<ITestableObject>();
            IDmObjectFrame view;
            foreach(IDmObject test in PotentialTestTopics)
            {
                view = ((BService.Instance as IRegisterService).EditObject(test));
                if (view is ITestableObject)
                {
                    tester.Add(view as ITestableObject);
                }
                else if (view is IApplication)
                {
                    (view as IApplication as IDocument).CloseRegister();
                }
            }
            return tester.ToArray();
        }

        /// <summary>
        /// Needs no open views: the step count is the number of topics, and each step name is the
        /// topic's RootPath.
        /// </summary>
        protected override bool PreDetermineTestableClients(out int testSteps, out string[] testStepNames)
        {
            List<string> lst = new List<string>();
            testSteps = PotentialTestTopics.Count;
            foreach (IDmObject test in PotentialTestTopics)
            {
                lst.Add(test.RootPath);
            }
            testStepNames = lst.ToArray();
            return true;
        }

        public override TestType GetTestType()
        {
            return _testtype;
        }

        /// <summary>
        /// With 3 topics the text reads "Test of 3 concurrently opened topics. ", followed by the
        /// first RootPath and ", ...".
        /// </summary>
        public override string TestIntroduction
        {
            get 
            {
                string res = string.Format("Test of {0} concurrently opened topics", PotentialTestTopics.Count);
                if (PotentialTestTopics.Count > 0)
                {
                    res += string.Format(". {0}, ...", PotentialTestTopics[0].RootPath);
                }
                return res;
            }
        }

        /// <summary>
        /// With 0 topics it gives "0 topics"; with 1, "1 topic." and its TextId; with more, the
        /// count, the first and last TextId, and a trailing comma.
        /// </summary>
        public override string TestPath
        {
            get 
            {
                string res = string.Format("{0} topics", PotentialTestTopics.Count);
                if (PotentialTestTopics.Count == 1)
                {
                    res = string.Format("{0} topic.", PotentialTestTopics.Count);
                    res += string.Format(" {0}", PotentialTestTopics[0].TextId);
                }
                if (PotentialTestTopics.Count > 1)
                {
                    res = string.Format("{0} topics.", PotentialTestTopics.Count);
                    res += string.Format(" {0}, ... {1},", PotentialTestTopics[0].TextId, PotentialTestTopics[PotentialTestTopics.Count-1].TextId);
                }
                return res;
            }
        }

        /// <summary>
        /// Sets the project offline as the recommended status.
        /// </summary>
        public override void SetTestRecommededOnlineStatus()
        {
            (BService.Instance.Project).Online = false;
        }
    }
}
