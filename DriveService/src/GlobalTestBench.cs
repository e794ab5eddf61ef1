/*
 * Runs dialog tests on a project tree: the user checks tree nodes and test types, a request timer
 * rebuilds the list of available tests, and Start opens the checked tests and drives them step by
 * step from timer1. Init has to run before the form is shown; each Show and ShowDialog overload
 * calls it, and it loads the project as root, fills the type and effort lists and attaches the
 * step handler. Per-type settings live in _testData; they are loaded into the spinners when a type
 * is selected and written back from them before each rebuild. Start, Halt and Stop move between
 * Stopped, Started and Paused, and closing the form stops the run and clears the auto-test flag on
 * the objects that took part.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.belsabexControls;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Version5.Properties;

namespace Vendor.DriveServiceTool.Version5
{
  /// <summary>
  /// Global test bench for project topic dialogs.
  /// </summary>
  public partial class GlobalTestBench : Form
  {
    /// <summary>
    /// Holds definition of each registred testtype.
    /// </summary>
    private Dictionary<TestType, Test_List.testData> _testData = new Dictionary<TestType, Test_List.testData>();
    /// <summary>
    /// Constructor.
    /// </summary>
    public GlobalTestBench()
    {
      InitializeComponent();
    }
    /// <summary>
    /// 'ShowDialog'.
    /// </summary>
    /// <param name="parent">IWin32Window</param>
    /// <returns>DialogResult</returns>
    public new DialogResult ShowDialog(IWin32Window parent)
    {
      // Init runs before the base show so the tree, type list and settings are in place before the
      // form appears.
      Init();
      return base.ShowDialog(parent);
    }
    /// <summary>
    /// 'ShowDialog'.
    /// </summary>
    /// <returns>DialogResult</returns>
    public new DialogResult ShowDialog()
    {
      Init();
      return base.ShowDialog();
    }

    /// <summary>
    /// 'Show'.
    /// </summary>
    public new void Show()
    {
      Init();
      base.Show();
    }
    /// <summary>
    /// 'Show'.
    /// </summary>
    /// <param name="form">Parent form</param>
    public new void Show(Form1 form)
    {
      Init();
      base.Show(form);
    }
    /// <summary>
    /// Gets/sets Root oject of property tree.
    /// </summary>
    private IDmObject Root
    {
      get { return _root; }
      set
      {
        // A new root ends an active run through Stop before the tree is rebuilt.
        if(Root != null && state != states.Stopped) Stop();
        if(value != null)
        {
          dmStaticCheckedTreeView1.NewObjectTree(value, BService.Instance.GlobalUserLevel);
          // Sub-parameter, digital scope and parameter nodes are removed, so they cannot be
          // checked as test topics.
          dmStaticCheckedTreeView1.DeleteNodes(typeof(ISubPara));
          dmStaticCheckedTreeView1.DeleteNodes(typeof(IDigitalScope));
          dmStaticCheckedTreeView1.DeleteParameterNodes(BService.Instance.GlobalUserLevel);
					dmStaticCheckedTreeView1.treeView1.Nodes[0].Checked = true;
	        // Assigns the field, not State, so the buttons keep their current enabled state.
	        state = states.Stopped;
        }
        else dmStaticCheckedTreeView1.treeView1.Nodes.Clear();
        _root = value;
      }
    }
    /// <summary>
    /// Initialization of classes testdata.
    /// </summary>
    private void Init()
    {
      // Setting the spinners raises ValueChanged, which only queues a rebuild; while no type is
      // selected, OvertakeTestData leaves _testData untouched.
      _LingerTime.Value = (decimal)Convert.ToInt32(3000);
      _SimultanDialogCount.Value = Convert.ToDecimal(1);
      _SequenceCount.Value = Convert.ToDecimal(1);

      Root = BService.Instance.Project;

      // Only the five type names handled in the switch get a _testData entry; these numbers are
      // the defaults later shown in and read back from the spinners.
      foreach(string t in Enum.GetNames(typeof(TestType)))
      {
        _TestTypeList.Items.Add(t);
        switch((TestType)Enum.Parse(typeof(TestType), t))
        {
          case TestType.Realtime:
            _testData.Add(TestType.Realtime, new Test_List.testData(1000, 1, 1));
            break;

          case TestType.Scan:
            _testData.Add(TestType.Scan, new Test_List.testData(1500, 1, 1));
            break;

          case TestType.Systembus:
            _testData.Add(TestType.Systembus, new Test_List.testData(300, 15, 1));
            break;

          case TestType.DataSet:
            _testData.Add(TestType.DataSet, new Test_List.testData(1000, 1, 1));
            break;

          case TestType.XScope:
            _testData.Add(TestType.XScope, new Test_List.testData(300, 1, 1));
            break;
        }
      }
			// Checks every type and queues a selection rebuild.
			SetAllTestTypes(true);

      foreach(string t in Enum.GetNames(typeof(TestEffort)))
        _TestEffort.Items.Add(t);
      // Selecting index 0 raises SelectedIndexChanged, which requests another rebuild; because all
      // of this runs before the request timer ticks, both requests end in one rebuild.
      _TestEffort.SelectedIndex = 0;

      timer1.Tick += new EventHandler(timer1_Tick);
    }
    /// <summary>
    /// Init list of available tests.
    /// </summary>
    private void InitTestSelection()
    {
			// Writes the spinner values into the selected type's entry first, so the Test_List
			// built next sees the latest step time and counts.
			OvertakeTestData();

      // Built on every rebuild, from the checked tree nodes, _testData and the online-status flag
      // as they are at that moment.
      AllTests = new Test_List(HighestChecked, GetCheckTopics(), _testData, (BService.Instance as IRegisterService).MainForm as IMainForm, setRecommendedOnlineStatusAutomatically);
      _testSelection.Items.Clear();
      // Each testable object is paired with every checked type, and pairs whose GetTest returns
      // null are left out. Example: two objects with Realtime and Scan checked, where only the
      // first supports Scan, give three entries.
      allTestObjects = AllTests.GetTestObjects();
      foreach(ITestableObject to in allTestObjects)
        foreach(string sel in _TestTypeList.CheckedItems)
        {
          TestItem ti = new TestItem(to, (TestType)Enum.Parse(typeof(TestType), sel));
          if(ti.Test != null) _testSelection.Items.Add(ti);
        }
			// Every new entry starts checked; earlier check marks are not kept across rebuilds.
			Set_AllTests_CheckStatus(true);
    }
    /// <summary>
    /// Request to initialize test selection.
    /// </summary>
    private void InitTestSelection_Request()
    {
      // Starting a WinForms timer that is already running does not restart it, so all requests
      // made before the next tick of the 300 ms interval set in the designer are served by one
      // InitTestSelection call.
      _InitSelectionRequestTimer.Start();
    }
		/// <summary>
		/// Get checked toppics of project tree as master node for test.
		/// </summary>
		/// <returns>Array of IDmObjects</returns>
		private IDmObject[] GetCheckTopics()
		{
			List<IDmObject> checks = new List<IDmObject>();
			// An object is kept only if it is an IParaGroup and none of the five excluded
			// interfaces; the result may be empty.
			foreach (IDmObject dmo in dmStaticCheckedTreeView1.GetAllByCheckedStatus(Root, true))
				if (dmo is IParaGroup &&
          !(dmo is IProject) &&
          !(dmo is IComManager) &&
          !(dmo is ICom) &&
          !(dmo is IParaDevice) && 
          !(dmo is IParaAxis)) checks.Add(dmo);
			return checks.ToArray();
		}
		/// <summary>
		/// Asynchron initialization of test list.
		/// </summary>
		/// <returns>'true' if succesful</returns>
    private bool InitTests()
    {
      // The interval starts from the spinner, i.e. the step time last selected or entered, until
      // the first tick replaces it with the focused test's own step time.
      timer1.Interval = (int)_LingerTime.Value;
      // Clears a deferred stop request left from an earlier run.
      _nextChanceStopRequest = false;
      return InitTestSequence();
    }
    /// <summary>
    /// Asynchron initialization of test list.
    /// </summary>
    /// <returns>'true' if succesful</returns>
    private bool InitTestSequence()
    {
      // The wait message is closed in the finally block whether opening succeeds, returns false or
      // throws.
      IWaitMessage wm = BService.Instance.WaitMessage;
      wm.ShowMessage("Please wait, opening test in progress...");
      try
      {
        // The list is created once and only grows, so at form close it holds every object marked
        // for auto-test in any run, possibly several times.
        if(involvedTestableObjects == null) involvedTestableObjects = new List<ITestableObject>();
        // setSel is index-aligned with allTestObjects. Example: objects [A, B, C] with checked
        // items A/Realtime, A/Scan and C/Realtime give setSel [true, false, true] and add A, A, C
        // to the involved list.
        bool[] setSel = new bool[allTestObjects.Length];
        foreach(TestItem ti in _testSelection.CheckedItems)
          for(int i = 0; i < allTestObjects.Length; i++)
            if(ti.TestObject == allTestObjects[i])
            {
              setSel[i] = true;
              ti.TestObject.IsAutoTestModeActive = true;
              involvedTestableObjects.Add(ti.TestObject);
            }
        AllTests.SetSelection(setSel);

        // This Realtime test from the list is the object the timer steps, the log is attached to
        // and Stop closes.
        _mainTestObject = AllTests.GetTest(TestType.Realtime);

        // A new tab-writer log is made for each run and kept in Logger so Stop can close it and
        // the save button can write it out.
        _mainTestObject.Logger = Logger = new BTestLog_TabWriter();
        Logger.Open();
        Logger.SetTestLogTitle(OEM.ProgramName + " test", OEM.ProgramDescription);

        // The combo index is turned into a TestEffort by numeric value, which matches the names
        // listed in Init while the enum's values run 0, 1, 2 in order.
        bool open = _mainTestObject.OpenTest((TestEffort)Enum.ToObject(typeof(TestEffort), _TestEffort.SelectedIndex), null);

        timer1.Interval = (int)_LingerTime.Value;

        // Runs even when open is false; the online status is set and the monitor connected before
        // Start reports the failure.
        _mainTestObject.SetTestRecommededOnlineStatus();

        _testMonitor.Test = _mainTestObject;
        _testMonitor.Update();

        return open;
      }
      finally
      {
        wm.Close();
      }
    }
    /// <summary>
		/// Test step timer.
		/// </summary>
		/// <param name="sender">Sender of event</param>
		/// <param name="e">Type of event</param>
    private void timer1_Tick(object sender, EventArgs e)
    {
      // The timer stays off for the whole step because a message box shown here keeps processing
      // messages and could let another tick run inside this one; it is restarted only at the end
      // if the run goes on.
      timer1.Stop();
      try
      {
        _testMonitor.Update();
      }
      catch(Exception Exp)
      {
        BService.Instance.MessageCollection.AddError(new Exception("Update of test monitor failed!", Exp));
      }
      try
      {
        try
        {
          // Stopped ends the tick without a step, Paused steps only when a single step is pending,
          // and Started steps.
          switch(state)
          {
            case states.Stopped:
              return;
            case states.Paused:
              if(!_OneStep) return;	// Wait for external stop event!
              break;
          }
          // Perform test step
          TestResult result;
				  bool ok = false;
				  // A false return from PerformTestStep stops the test at once; ok then holds
				  // Stop's result, and if it is true the Stop call further down returns true
				  // immediately because state is already Stopped.
				  if(_mainTestObject.PerformTestStep(out result) == false)
		  	    ok = Stop();
          // Finished?
          if(_nextChanceStopRequest && result != TestResult.Running)
          {
            if(Stop()) _nextChanceStopRequest = false;
            return;
          }
          if(result == TestResult.FatalError)
          {
            MessageBox.Show(this,"Test stopped because of fatal error! For more information see test protocol.",
                            "Fatal error",MessageBoxButtons.OK,MessageBoxIcon.Error);
            Stop();
            return;
          }
          if(ok)
          {
            Stop();
            return;
          }
        }
        catch(Exception e2)
        {
          BService.Instance.ShowException(e2, this);
        }
			  // A single step pauses after one step; Halt leaves the test open so Start or Single
			  // Step can continue it.
			  if(_OneStep) 
			  {
				  _OneStep = false;
				  Halt();
				  return;
			  }
			  // Get step time
			  try
			  {
          // Follows FocusedChildTestObject down to the innermost test and uses its type's step
          // time. Example: a Realtime test focused on a Systembus child gets
          // _testData[Systembus].StepTime; a type missing from _testData only adds a warning and
          // keeps the old interval.
          ITestObject to = _mainTestObject;
          while(to.FocusedChildTestObject != null) to = to.FocusedChildTestObject;
          timer1.Interval = _testData[to.GetTestType()].StepTime;
			  }
			  catch(Exception Exp)
			  {
          BService.Instance.MessageCollection.AddWarning(Exp);
			  }
        timer1.Start();
      }
      finally
      {
        try
        {
          // The monitor is refreshed on every exit path, including the early returns after a stop.
          _testMonitor.Update();
        }
        catch(Exception Exp)
        {
          BService.Instance.MessageCollection.AddError(new Exception("Update of test monitor failed!", Exp));
        }
      }
    }
    /// <summary>
    /// Event handler for button 'Start'.
    /// </summary>
    /// <param name="sender">Sender of event</param>
    /// <param name="e">Type of event</param>
    private void _Start_Click(object sender,EventArgs e)
    {
      try
      {
        // Start(true) goes through InitTests, which also loads the interval and clears a deferred
        // stop before opening the sequence.
        Start(true);
      }
      catch(Exception e2)
      {
        BService.Instance.ShowException(e2, this);
      }
    }
    /// <summary>
    /// Event handler for button 'Single Step'.
    /// </summary>
    /// <param name="sender">Sender of event</param>
    /// <param name="e">Type of event</param>
    private void _SingleStep_Click(object sender, EventArgs e)
    {
      try
      {
        SingleStep();
      }
      catch(Exception e2)
      {
        BService.Instance.ShowException(e2, this);
      }
    }
    /// <summary>
    /// Event handler for button 'Pause'.
    /// </summary>
    /// <param name="sender">Sender of event</param>
    /// <param name="e">Type of event</param>
    private void _Pause_Click(object sender,EventArgs e)
    {
      try
      {
        Halt();
      }
      catch(Exception e2)
      {
        BService.Instance.ShowException(e2, this);
      }
    }
    /// <summary>
    /// Event handler for button 'Stop'.
    /// </summary>
    /// <param name="sender">Sender of event</param>
    /// <param name="e">Type of event</param>
    private void _Stop_Click(object sender,EventArgs e)
    {
      try
      {
        Stop();
      }
      catch(Exception e2)
      {
        BService.Instance.ShowException(e2, this);
      }
    }
    /// <summary>
    /// Event handler for button 'Close'.
    /// </summary>
    /// <param name="sender">Sender of event</param>
    /// <param name="e">Type of event</param>
    private void _Close_Click(object sender,EventArgs e)
    {
      try
      {
        Close();
      }
      catch(Exception e2)
      {
        BService.Instance.ShowException(e2, this);
      }
    }
    private void SingleStep()
    {
      // The flag is set before Start because the first tick reads it right after its step and then
      // pauses; from Paused, Start only restarts the timer and the next tick performs one step.
      _OneStep = true;
      Start(true);
    }
    /// <summary>
    /// Starting test state machine.
    /// </summary>
    private void Start(bool complete)
    {
      switch(state)
      {
        // A second Start during a run does nothing; after a failed initialization the state stays
        // Stopped and the timer stays off.
        case states.Started: return;
        case states.Stopped:
          if(complete)
          {
            if(!InitTests())
            {
              MessageBox.Show(this, "Test initialization failed!\nFor more information see test protocol.",
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
              return;
            }
          }
          else
            if(!InitTestSequence())
            {
              MessageBox.Show(this, "Test initialization failed!\nFor more information see test protocol.",
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
              return;
            }
          timer1.Start();
          break;
        case states.Paused:
          timer1.Start();
          break;
      }
      State = states.Started;
    }
    /// <summary>
    /// Stop test state machine.
    /// </summary>
    private bool Stop()
    {
      try
      {
        // Stop in Stopped reports success without touching the test; in Paused the timer is
        // already off.
        if(state == states.Stopped) return true;
        if(state == states.Started) timer1.Stop();
        // Close test
        TestResult result = TestResult.FatalError;
        try
        {
          result = _mainTestObject.CloseTest();
        }
        catch(Exception Exp)
        {
          BService.Instance.MessageCollection.AddError(Exp);
        }
        _testMonitor.Update();
        // Running means the test could not close yet; Yes sets _nextChanceStopRequest, No or
        // Cancel leaves it, and in every case Stop returns false and the log stays open.
        if(result == TestResult.Running)	// Asynchron stop!
        {
          if(MessageBox.Show(this, "Previous test is still running!\nDo you want to stop test a next chance automatically?",
            "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes) 
            _nextChanceStopRequest = true;
          return false;
        }
        else if(result == TestResult.FatalError)
        {
          MessageBox.Show(this, "Fatal error after close test! For more information see test protocol.",
            "Fatal error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }
        // The log is closed only after a clean close.
        Logger.Close();
        return true;
      }
      finally
      {
	      // The finally block sets Stopped and its buttons on every path, including the returns
	      // that report false.
	      State = states.Stopped;
      }
    }
    /// <summary>
    /// Pause test process.
    /// </summary>
    private void Halt()
    {
      timer1.Stop();
      State = states.Paused;
    }
    /// <summary>
    /// Event handler when form is closed.
    /// </summary>
    private void GlobalTestBench_FormClosing(object sender,FormClosingEventArgs e)
    {
      try
      {
        // Only Yes lets the form close, and No is the default button. No and Cancel both keep it
        // open.
        if(!Stop() && MessageBox.Show(this, "Cannot close running test!\nMay be that some resources are not disposed!\n\nDo you want to leave anyway?", "Warning",
          MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) e.Cancel = true;
      }
      catch(Exception exp)
      {
        BService.Instance.ShowException(exp, this);
      }
      finally
      {
        // timer1 is stopped even when closing was cancelled.
        if(timer1 != null) timer1.Stop();
      }
    }
    private void GlobalTestBench_FormClosed(object sender,FormClosedEventArgs e)
    {
      // Each object's flag is reset in its own try, so one failure is logged as a warning and the
      // rest are still reset.
      if(involvedTestableObjects != null)
        foreach(ITestableObject ito in involvedTestableObjects)
        {
          try
          {
            ito.IsAutoTestModeActive = false;
          }
          catch(Exception Exp)
          {
            BService.Instance.MessageCollection.AddWarning(Exp);
          }
        }
    }
		/// <summary>
		/// Gets uppermost selected tree node of check view of list.
		/// </summary>
		/// <returns>IDmObject</returns>
		private IDmObject HighestChecked
		{
			get 
			{ 
				try
				{
					// The search starts below the top node, which is never returned itself; with
					// no checked node FindHighestSelected returns null, .Tag then throws and the
					// empty catch turns that into null.
					if(dmStaticCheckedTreeView1.treeView1.Nodes.Count > 0) return FindHighestSelected(dmStaticCheckedTreeView1.treeView1.Nodes[0]).Tag as IDmObject;
				}
				catch{}
				return null;
			}
		}

    private IDmObject[] AllChecked
    {
      get
      {
				if(dmStaticCheckedTreeView1.treeView1.Nodes.Count > 0)
					return dmStaticCheckedTreeView1.GetAllByCheckedStatus(Root, true);
				else
					return new IDmObject[0];
      }
    }
    /// <summary>
		/// Finds uppermost tree view node that is checked.
		/// </summary>
		/// <param name="parent">Root node to start search</param>
		/// <returns>Uppermost node or 'null'</returns>
    private TreeNode FindHighestSelected(TreeNode parent)
    {
      // All direct children are checked before any subtree, so a checked node nearer the top wins
      // over an earlier deeper one. Example: top nodes [A, B] with only A's child A1 and B checked
      // returns B, not A1.
      foreach(TreeNode tn in parent.Nodes) if(tn.Checked) return tn;
      foreach(TreeNode tn in parent.Nodes)
      {
        TreeNode tn2 = FindHighestSelected(tn);
        if(tn2 != null) return tn2;
      }
      return null;
    }
    private void dmTreeView_Project_DragDrop(object sender,DragEventArgs e)
    {
      try
      {
        // Dragged tree nodes and ObjectNodes become the root when they carry a parameter group,
        // device or project; signal arrays are ignored.
        if(e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) 
        {
          System.Windows.Forms.TreeNode tn = (System.Windows.Forms.TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
          if(tn != null && (tn.Tag is IParaGroup || tn.Tag is IParaDevice || tn.Tag is IProject)) Root = tn.Tag as IDmObject;
        }
        else if(e.Data.GetDataPresent(typeof(ISignal[])) == true)
        { // Do nothing!
        }
        else if(e.Data.GetDataPresent("Vendor.DriveServiceTool.Controls.ObjectNode", false)) 
        {
          ObjectNode tn = (ObjectNode)e.Data.GetData("Vendor.DriveServiceTool.Controls.ObjectNode");
          if(tn != null && (tn.Tag is IParaGroup || tn.Tag is IParaDevice || tn.Tag is IProject)) Root = tn.Tag as IDmObject;
        }
        else if(e.Data.GetDataPresent(typeof(C1.Win.C1FlexGrid.RowCollection)))
        {
          foreach(C1.Win.C1FlexGrid.Row r in (C1.Win.C1FlexGrid.RowCollection)e.Data.GetData(typeof(C1.Win.C1FlexGrid.RowCollection)))
          {
            try
            {
              if(r.UserData != null && r.UserData is IParaGroup)
              {
                // Among flex grid rows, the first one carrying an IParaGroup becomes the root;
                // rows that throw are skipped.
                Root = r.UserData as IDmObject;
                return;
              }
            }
            catch{}
          }
        }
      }
      catch(Exception exp)
      {
        BService.Instance.ShowException(exp, this);
      }
      finally
      {
        // A rebuild is queued after every drop, including ignored or failed ones.
        InitTestSelection_Request();
      }
    }
    private void dmTreeView_Project_DragEnter(object sender,DragEventArgs e)
    {
      // Link is offered as soon as anything enters; DragOver sets Link for accepted data and None
      // for signal arrays.
      e.Effect = DragDropEffects.Link;
    }
    private void dmTreeView_Project_DragOver(object sender,DragEventArgs e)
    {
      try
      {
        if(e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) 
        {
          System.Windows.Forms.TreeNode tn = (System.Windows.Forms.TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
          if(tn != null && (tn.Tag is IParaGroup || tn.Tag is IParaDevice || tn.Tag is IProject))
            e.Effect = DragDropEffects.Link;
        }
        else if(e.Data.GetDataPresent(typeof(ISignal[]))) e.Effect = DragDropEffects.None;
        else if(e.Data.GetDataPresent("Vendor.DriveServiceTool.Controls.ObjectNode", false)) 
        {
          ObjectNode tn = (ObjectNode)e.Data.GetData("Vendor.DriveServiceTool.Controls.ObjectNode");
          if(tn != null && (tn.Tag is IParaGroup || tn.Tag is IParaDevice || tn.Tag is IProject))
            e.Effect = DragDropEffects.Link;
        }
        else if(e.Data.GetDataPresent(typeof(C1.Win.C1FlexGrid.RowCollection)))
        {
          foreach(C1.Win.C1FlexGrid.Row r in (C1.Win.C1FlexGrid.RowCollection)e.Data.GetData(typeof(C1.Win.C1FlexGrid.RowCollection)))
          {
            try
            {
              if(r.UserData != null && r.UserData is IParaGroup)
              {
                e.Effect = DragDropEffects.Link;
                return;
              }
            }
            catch{}
          }
        }
      }
      catch(Exception exp)
      {
        BService.Instance.ShowException(exp, this);
      }
    }
    /// <summary>
    /// Save test log as.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Event type</param>
    private void button1_Click(object sender, EventArgs e)
    {
      try
      {
        // Saving needs Logger to be a BTestLog_TabWriter, which a run assigns; the file is then
        // opened with the program registered for its extension, XLS by default.
        if(saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
          if(Logger is BTestLog_TabWriter) ((BTestLog_TabWriter)Logger).SaveAs(saveFileDialog1.FileName);
          Process.Start(saveFileDialog1.FileName);
        }
      }
      catch(Exception exp)
      {
					BService.Instance.ShowException(exp, this);
      }
    }

    /// <summary>
    /// Clicking in the type list, including checking a box, queues a rebuild so the test list
    /// follows the checked types.
    /// </summary>
    private void _TestType_SelectedIndexChanged(object sender, EventArgs e)
    {
      InitTestSelection_Request();
    }

    /// <summary>
    /// An effort change also queues a rebuild; the effort itself is read only when a run is opened.
    /// </summary>
    private void _TestEffort_SelectedIndexChanged(object sender, EventArgs e)
    {
      InitTestSelection_Request();
    }
    private void _InitSelectionRequestTimer_Tick(object sender, EventArgs e)
    {
      // Stopping first makes the timer fire once per batch of requests.
      _InitSelectionRequestTimer.Stop();
      try
      {
        InitTestSelection();
      }
      catch(Exception exp)
      {
        BService.Instance.ShowException(exp, this);
      }
    }
		private void SetAllTestTypes(bool checkstatus)
		{
			for(int i = 0; i < _TestTypeList.Items.Count; i++) 
			  _TestTypeList.SetItemChecked(i, checkstatus);
			// Only type changes rebuild; Set_AllTests_CheckStatus changes check marks in place,
			// and those are read only when a run starts.
			InitTestSelection_Request();
		}
		private void Set_AllTests_CheckStatus(bool checkstatus)
		{
      for(int i = 0; i < _testSelection.Items.Count; i++)
        _testSelection.SetItemChecked(i, checkstatus);
		}

		private void _UnselectAllTestTypes_Click(object sender, EventArgs e)
		{
			SetAllTestTypes(false);
		}

		private void _SelectAllTestTypes_Click(object sender, EventArgs e)
		{
			SetAllTestTypes(true);
		}

		private void _UnselectAllTests_Click(object sender, EventArgs e)
		{
			Set_AllTests_CheckStatus(false);
		}

		private void _SelectAllTests_Click(object sender, EventArgs e)
		{
			Set_AllTests_CheckStatus(true);
		}

		/// <summary>
		/// Wired to all three spinners in the designer, so any change to step time, dialog count or
		/// sequence count queues a rebuild whose OvertakeTestData stores the new values for the
		/// selected type.
		/// </summary>
		private void _LingerTime_ValueChanged(object sender, EventArgs e)
		{
			InitTestSelection_Request();
		}

		private void OvertakeTestData()
		{
			// With no type selected, the spinner values are not stored anywhere.
			if(_TestTypeList.SelectedItem != null)
			{
        TestType tt = (TestType)Enum.Parse(typeof(TestType), _TestTypeList.SelectedItem.ToString());

				_testData[tt].StepTime = Convert.ToInt32(_LingerTime.Value);
        _testData[tt].DialogCount = Convert.ToInt32(_SimultanDialogCount.Value);
        _testData[tt].SequenceCount = Convert.ToInt32(_SequenceCount.Value);
			}
		}

    private void _testSelection_ItemCheck(object sender, ItemCheckEventArgs e)
    {
    }

    private void _TestTypeList_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Loading a type's values raises ValueChanged; the rebuild that follows writes the same
      // values back to that type, so selecting a type alone leaves _testData as it was.
      TestType tt = (TestType)Enum.Parse(typeof(TestType), _TestTypeList.SelectedItem.ToString());

      _LingerTime.Value = Convert.ToDecimal(_testData[tt].StepTime);
      _SimultanDialogCount.Value = Convert.ToDecimal(_testData[tt].DialogCount);
      _SequenceCount.Value = Convert.ToDecimal(_testData[tt].SequenceCount);
    }

    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
      // Test_List receives this flag when it is rebuilt in InitTestSelection.
      setRecommendedOnlineStatusAutomatically = checkBox1.Checked;
      InitTestSelection_Request();
    }
  }
}
