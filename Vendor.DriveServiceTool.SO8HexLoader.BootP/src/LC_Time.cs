/*
 * Shows the seconds elapsed since Init in a label as "Zeit: Ns", written through Invoke. Init must
 * run before ShowTime, because it sets the start time.
 */
using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
	public class LC_Time
	{
		private delegate void UpdateShowTimeDelegate(string text);

		private DateTime dt1;
		private Label l;

		public LC_Time(Label l)
		{
			this.l = l;
		}

		public void Init()
		{
			dt1 = new DateTime(DateTime.Now.Ticks);
			l.Invoke(new UpdateShowTimeDelegate(this.UpdateShowTime), new object[] {"Zeit: 0s"});
		}

		private void UpdateShowTime(string text)
		{
			l.Text = text;
		}

		public void ShowTime()
		{
			DateTime dt = new DateTime(DateTime.Now.Ticks);
			TimeSpan ts = dt - dt1;

			// Convert.ToInt32 rounds to the nearest whole second, with halves going to the even
			// number, so 2.5 s shows as 2s.
			l.Invoke(new UpdateShowTimeDelegate(this.UpdateShowTime), new object[] { "Zeit: " + Convert.ToInt32(ts.TotalSeconds).ToString() + "s" });
		}
	}
}
