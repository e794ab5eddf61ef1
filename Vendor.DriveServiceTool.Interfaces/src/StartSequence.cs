/*
 * Callback given a text and a flag for whether progress shows as a marquee.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void StartSequence(string text, bool isMarquee);
}
