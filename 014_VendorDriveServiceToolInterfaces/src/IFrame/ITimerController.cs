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
		void Stop();
		void Close();
		void Unregister();
	}
}
