namespace Vendor.DriveServiceTool.DataSet
{
    /// <summary>A line of the protocol written while a setting is loaded into a device.</summary>
    public delegate void ParaAccessMessage(string message);

    /// <summary>Progress of copying the parameters of a setting, in percent.</summary>
    public delegate void Progress(int percent);
}
