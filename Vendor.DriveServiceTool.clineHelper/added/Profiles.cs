// Added: the two profile readers the loader files use and no file of this part declared.
namespace Vendor.DriveServiceTool.clineHelper
{
    /// <summary>Gateway profile (device names, parameter information files): "Key : Value".</summary>
    public class GwProfile : Profile
    {
        public GwProfile(string filename) : base(filename, ':') { }
    }

    /// <summary>Windows INI file (device loader information): "Key = Value".</summary>
    public class WinIniProfile : Profile
    {
        public WinIniProfile(string filename) : base(filename, '=') { }
    }
}
