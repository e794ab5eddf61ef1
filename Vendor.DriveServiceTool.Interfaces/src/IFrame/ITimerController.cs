namespace Vendor.DriveServiceTool.IFrame
{
	/// <summary>
	/// Wraps a window timer of a visualization so that the service can halt all timers at once.
	/// </summary>
	public interface ITimerController
	{
		bool Enabled { get; set; }
		int Interval { get; set; }
		void Start();
		/// <summary>Stops the timer; false when it was not running (another tick is being handled, or it is closed).</summary>
		bool Stop();
		void Close();
		void Unregister();
	}
}
