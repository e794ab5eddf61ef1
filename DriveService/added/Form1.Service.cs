// Written for a gap of this part: the service that Form1.DeviceChanges.cs and Form1.ClosingAndUserLevels.cs reach as Service (no file declared
// the member); it is the running service environment, seen as its base service. Those files name the
// type Service as well (Service.Instance), so they alias Service to ABaseService and both readings meet.
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1
    {
        private static ABaseService Service { get { return ABaseService.Instance as ABaseService; } }
    }
}
