/*
 * A progress indicator that keeps text, percent, marquee, abort and tag state, passes changes to
 * subscribers through events, and logs them to BService.Instance.MessageCollection. Show raises
 * Start when idle and marks the object active. Calling Show while active runs Close, which raises
 * End and then Reset, and starts again. ValueInPercent logs the 25, 50 and 75 percent marks once
 * each until Reset clears the flags. Dispose detaches every event handler.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	public class BProgressMessage : IProgressView, IDisposable
	{
		#region PRIVATES

		private bool isActive;
		private string text;
		private int percent;
		/// <summary>
		/// Flags that stop each quarter mark from being logged more than once per session; only
		/// Reset clears them.
		/// </summary>
		private bool t25;
		private bool t50;
		private bool t75;
		private bool isMarquee;
		private bool abortable;
		private object tag;

		#endregion

		#region CTOR

		public BProgressMessage()
		{
			isActive = false;
			text = "";
			percent = 0;
		}

		#endregion


		/// <summary> Closes it. </summary>
		public void Close()
		{
			// End is raised before Reset, so its handlers still see the current text and percent.
			End?.Invoke();

			Reset();
		}


		#region EVENTS

		public event TextSequence TextChanged;

		public event StartSequence Start;

		public event EndSequence End;

		public event ProgressSequence Progress;

		public event ProgressViewHandler AfterUserAborted;

		#endregion EVENTS

		#region METHODS

		/// <summary> Shows this object. </summary>
		public void Show()
		{
			if (text != "")
			{
				BService.Instance.MessageCollection.AddInformation(text, "Show", "Progress message");
			}

			if (!isActive)
			{
				Start?.Invoke(text, IsMarquee);

				isActive = true;

				return;
			}

			// Close clears text through Reset, so the text is saved here and restored before
			// restarting; the recursive Show then finds isActive false and takes the Start branch,
			// so it recurses only one level.
			string current = text;

			Close();

			text = current;

			Show();
		}

		public void Show(string Text)
		{
			if (Text != "")
			{
				BService.Instance.MessageCollection.AddInformation(Text, "Show", "Progress message");
			}

			if (!isActive)
			{
				Start?.Invoke(Text, IsMarquee);

				isActive = true;

				return;
			}

			// Close leaves isActive false, so the following Show(Text) raises Start with the same
			// text instead of looping.
			Close();

			Show(Text);
		}

		#endregion

		#region PROPERTIES

		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				// The log entry and TextChanged fire only on a real change, so setting the same
				// text twice raises nothing.
				bool checkChanged = text != value;

				text = value;

				if (checkChanged)
				{
					BService.Instance.MessageCollection.AddInformation(text, "Text changed", "Progress message");

					TextChanged?.Invoke(value);
				}
			}
		}

		public int ValueInPercent
		{
			get
			{
				return percent;
			}
			set
			{
				if (value != percent)
				{

					// Each range has an upper bound, so a jump skips lower marks: going from 0 to
					// 60 logs only "50% done", and t25 stays false.
					if (value >= 25 && value < 50 && !t25)
					{
						t25 = true;
						BService.Instance.MessageCollection.AddLog("25% done", Text, "Progress message");
					}

					if (value >= 50 && value < 75 && !t50)
					{
						t50 = true;
						BService.Instance.MessageCollection.AddLog("50% done", Text, "Progress message");
					}

					if (value >= 75 && value < 100 && !t75)
					{
						t75 = true;

						BService.Instance.MessageCollection.AddLog("75% done", Text, "Progress message");
					}

					if (value >= 100)
					{
						// Values above 100 are clamped, so setting 150 logs "100% done" and
						// Progress receives 100.
						value = 100;

						BService.Instance.MessageCollection.AddLog("100% done", Text, "Progress message");
					}

					percent = value;

					Progress?.Invoke(value);

					if (percent == 100)
					{
						// After 100 is reported, percent drops back to 0, so a later value of 100
						// counts as a change and is reported again.
						percent = 0;
					}
				}
			}
		}

		public virtual bool IsMarquee
		{
			get
			{
				return isMarquee;
			}
			set
			{
				isMarquee = value;
			}
		}

		/// <summary> Executes the user abort action. </summary>
		public void OnUserAbort()
		{
			// The event fires only when Abortable is true and at least one handler is attached;
			// otherwise the call does nothing.
			if (Abortable && AfterUserAborted != null)
				AfterUserAborted((IProgressView)this);
		}

		public virtual bool Abortable
		{
			get
			{
				return abortable;
			}
			set
			{
				abortable = value;
			}
		}

		public virtual object Tag
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}

		#endregion

		#region "KERNEL"

		/// <summary> Resets this object. </summary>
		public virtual void Reset()
		{
			isActive = false;

			text = "";
			percent = 0;
			Tag = null;
			isMarquee = false;
			t25 = false;
			t50 = false;
			t75 = false;
		}

		private bool _disposed = false;

		/// <summary> Disposes the given doIt. </summary>
		/// <param name="doIt">True to do, false to not.</param>
		public virtual void Dispose(bool doIt)
		{
			if (_disposed)
			{
				return;
			}

			// Each delegate in every invocation list is removed, so no subscriber stays referenced
			// by this object. The _disposed flag makes repeat calls do nothing, and doIt is never
			// read.
			if (TextChanged != null) foreach (var d in TextChanged.GetInvocationList()) TextChanged -= (TextSequence)d;
			if (Start != null) foreach (var d in Start.GetInvocationList()) Start -= (StartSequence)d;
			if (End != null) foreach (var d in End.GetInvocationList()) End -= (EndSequence)d;
			if (Progress != null) foreach (var d in Progress.GetInvocationList()) Progress -= (ProgressSequence)d;
			if (AfterUserAborted != null) foreach (var d in AfterUserAborted.GetInvocationList()) AfterUserAborted -= (ProgressViewHandler)d;

			_disposed = true;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
