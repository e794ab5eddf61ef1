/*
 * Callback given a single text.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void TextSequence(string text);
}
