/*
 * Holds a project file path and a lowercased projects directory, and turns the path into a display
 * name.
 */
using System;
using System.Globalization;
using System.IO;

namespace Vendor.DriveServiceTool.OEM_Dialogs;

internal class ProjectEntry
{
    public string PathName;


    private string dirProjects;

    public ProjectEntry(string path, string directoryProjects)
    {
        PathName = path;
        DirProjects = directoryProjects.ToLower(CultureInfo.InvariantCulture);
    }

    public string DirProjects
    {
        get => dirProjects;
        set => dirProjects = value;
    }

    public override string ToString()
    {
        try
        {
            var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(PathName);
            // Goes two levels up, so C:\p\Demo\Demo.prj gives C:\p; lowercasing both sides makes
            // the match case-insensitive.
            var directoryName = Path.GetDirectoryName(Path.GetDirectoryName(PathName));
            if (directoryName.ToLower(CultureInfo.InvariantCulture).Equals(DirProjects))
                return fileNameWithoutExtension;
            // Projects elsewhere also show that directory in parentheses.
            return $"{fileNameWithoutExtension}     ({directoryName})";
        }
        catch
        {
            // A null PathName gives a null directoryName, whose ToLower call throws and lands
            // here.
            return base.ToString();
        }
    }
}
