/*
 * Declares handler signatures for loader events and for loader journal events.
 */
namespace Vendor.DriveServiceTool.Applications
{
	public delegate void LoaderDelegate             (object sender, LoaderEventArgs        args);
	public delegate void LoaderJournalDelegate      (object sender, LoaderJournalEventArgs args);
}
