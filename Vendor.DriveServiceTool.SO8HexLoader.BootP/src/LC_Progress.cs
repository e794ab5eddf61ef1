/*
 * Wraps the ProgressBar given to the constructor and changes its range and value only through
 * Invoke, so callers can run on another thread. The limit checks in SetVal and AddVal read the bar
 * passed to them, while the value is written on the wrapped bar.
 */
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
	public class LC_Progress
	{
		private delegate void AddValDelegate(int val);
		private delegate void InitDelegate(int min, int max, int step);
		private delegate void SetValDelegate(int val);


		private ProgressBar _progress;

		public LC_Progress(ProgressBar progress)
		{
			_progress = progress;
		}


		/// <summary>
		/// Fills the bar by setting its value to Maximum, not to zero.
		/// </summary>
		public void Reset(ProgressBar progress)
		{
			progress.Invoke(new SetValDelegate(this.SetProgress), new object[] {progress.Maximum});
		}


		private void SetProgress(int val)
		{
			_progress.Value = val;
		}


		private void AddProgress(int val)
		{
			_progress.Value += val;
		}


		/// <summary>
		/// Value is set to 0 whatever minVal is.
		/// </summary>
		private void InitProgress(int minVal, int maxVal, int stepVal)
		{
			_progress.Minimum = minVal;
			_progress.Maximum = maxVal;
			_progress.Step = stepVal;
			_progress.Value = 0;
		}
		
		

		public void Init(ProgressBar progress, int minVal, int maxVal, int stepVal)
		{
			_progress.Invoke(new InitDelegate(this.InitProgress), new object[] {minVal, maxVal, stepVal});
		}

		/// <summary>
		/// A value above Maximum is skipped, not clamped. With Maximum 100, SetVal(…, 120) changes
		/// nothing.
		/// </summary>
		public void SetVal(ProgressBar progress, int currVal)
		{
			if (currVal <= progress.Maximum)
			{
				_progress.Invoke(new SetValDelegate(this.SetProgress), new object[] { currVal });
			}
		}

		/// <summary>
		/// With value 95 and Maximum 100, adding 10 is skipped completely, so the bar stays at 95.
		/// </summary>
		public void AddVal(ProgressBar progress, int addVal)
		{
			if (addVal+progress.Value <= progress.Maximum)
			{
				_progress.Invoke(new AddValDelegate(this.AddProgress), new object[] { addVal });
			}
		}

		

	}
}
