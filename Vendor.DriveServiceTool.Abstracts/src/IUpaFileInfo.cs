/*
 * Declares a contract with a settable File string and a method that builds an IUpaFileInfo from a
 * stream and file name.
 */
using System.IO;

namespace Vendor.DriveServiceTool.Abstracts
{
    public interface IUpaFileInfo
    {
        string File { get; set; }
        IUpaFileInfo ReadInformation(Stream fs, string filename);
    }
}
