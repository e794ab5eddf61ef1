/*
 * Holds the test bench's shared run state: the root of the checked tree, the list of project tests
 * with its testable objects, the log, and the Realtime test object that drives a run. TestItem
 * pairs a testable object with its test of one type and is what the test selection list shows and
 * returns as checked items. The State property ties the run state to which buttons and the
 * definition group are enabled.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ServiceEnvironment;

namespace Vendor.DriveServiceTool.Version5
{
  public partial class GlobalTestBench : Form
  {
    /// <summary>
    /// Reference of root object.
    /// </summary>
    private IDmObject _root = null;
    /// <summary>
    /// Current testobject.
    /// </summary>
    private ITestObject _mainTestObject = null;
    private ITestableObject[] allTestObjects = null;
		private ITestLog Logger = null;
		/// <summary>
		/// Complete list of all project tests.
		/// </summary>
		private Test_List AllTests = null;
		private enum KeyState: int 
		{
			MouseLeft=1, MouseRight=2, Shift=4, Ctrl=8, 
			MouseMiddle=16,Alt=32,
		};
    private enum states
    {
      Stopped = 0,
      Started = 1,
      Paused = 2,
    }
    /// <summary>
    /// Entry of test selection list: a testable object with its test of one test type.
    /// </summary>
    private class TestItem
    {
      public ITestableObject TestObject;
      public ITestObject Test;
      /// <summary>
      /// Test is null when the object has no test of that type; InitTestSelection leaves such items
      /// out, and ToString shows a placeholder for them.
      /// </summary>
      public TestItem(ITestableObject testObject, TestType testType)
      {
        TestObject = testObject;
        Test = TestObject.GetTest(testType);
      }
      public override string ToString()
      {
        if(Test != null) return Test.TestIntroduction;
        return "!!No test available!!";
      }
    }
    private List<ITestableObject> involvedTestableObjects = null;
    private bool _OneStep = false;
    private bool _nextChanceStopRequest = false;
    private bool setRecommendedOnlineStatusAutomatically = false;
    private states state = states.Stopped;
    /// <summary>
    /// Setting State enables Start and Single Step unless started, Pause only while started, Stop
    /// unless stopped, and the definition group only when stopped, so test definitions cannot
    /// change during a run; the value is stored afterwards.
    /// </summary>
    private states State
    {
      get { return state; }
      set
      {
        switch(value)
        {
          case states.Stopped:
            _Definition.Enabled = true;
            _Pause.Enabled = false;
            _Start.Enabled = true;
            _SingleStep.Enabled = true;
            _Stop.Enabled = false;
            break;
          case states.Paused:
            _Definition.Enabled = false;
            _Pause.Enabled = false;
            _Start.Enabled = true;
            _SingleStep.Enabled = true;
            _Stop.Enabled = true;
            break;
          case states.Started:
            _Definition.Enabled = false;
            _Pause.Enabled = true;
            _Start.Enabled = false;
            _SingleStep.Enabled = false;
            _Stop.Enabled = true;
            break;
        }
        state = value;
      }
    }
  }
}
