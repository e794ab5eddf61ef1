/*
 * Holds a license file and an optional file that uses it, and shows the license by its file name
 * without extension.
 */
using System.IO;

namespace Vendor.DriveServiceTool.OEM_Dialogs;

internal class License
{
    private FileInfo usedBy;
    private FileInfo file;

    public License(FileInfo file, FileInfo usedBy = null)
    {
        this.file = file;
        this.usedBy = usedBy;
    }

    public FileInfo UsedBy => usedBy;

    public FileInfo File => file;

    public override string ToString()
    {
        try
        {
            return Path.GetFileNameWithoutExtension(file.FullName);
        }
        catch
        {
            // A null file throws on FullName and lands here, giving the type name instead.
            return base.ToString();
        }
    }
}
