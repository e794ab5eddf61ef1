/*
 * Presents one step of an ITestObject as display data: a step position plus a name and a status,
 * both read live from the test's step-name and previous-result arrays. The getters turn bad
 * indexes and exceptions into text instead of throwing, so only the Index setter throws.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
	public class TestObjectStepsVisuData
	{
		private ITestObject _test;

		private int _index;

		public int Index
		{
			get
			{
				return _index;
			}
			set
			{
				// The index must fit both arrays, although the error message reports TestStepCount
				// - 1 as the maximum.
				if (value >= _test.PreviousTestResults.Length || value >= _test.TestStepNames.Length)
				{
					throw new Exception(string.Format("Invalid index {0} for test step context. Max is {1} ({2}).", value, _test.TestStepCount - 1, _test.TestStepNames[_test.TestStepCount - 1]));
				}
				_index = value;
			}
		}

		public string Name
		{
			get
			{
				try
				{
					if (_index >= _test.TestStepNames.Length)
					{
						return string.Format("Invalid index {0} (Max={1})", _index, _test.TestStepNames.Length - 1);
					}
					return _test.TestStepNames[_index];
				}
				catch (Exception ex)
				{
					return ex.Message;
				}
			}
			// Assigned values are discarded, so the name always comes from the test object.
			set
			{
			}
		}

		public string Status
		{
			get
			{
				try
				{
					if (_index >= _test.PreviousTestResults.Length)
					{
						return string.Format("Invalid index {0} (Max={1})", _index, _test.PreviousTestResults.Length - 1);
					}
					// The current step shows "Running" until the import-finished status bit is
					// set; after that its stored result is shown.
					if (_index == _test.CurrentTestStep && !_test.IsStatusBit(TestStatusMap.TestObjectImportFinished))
					{
						return "Running";
					}
					return _test.PreviousTestResults[_index].ToString();
				}
				catch (Exception ex)
				{
					return ex.Message;
				}
			}
			set
			{
			}
		}

		public TestObjectStepsVisuData(ITestObject test, int index)
		{
			_test = test;
			// The index is stored as given here; if it is out of range, Name and Status return
			// "Invalid index" text.
			_index = index;
		}
	}
}
