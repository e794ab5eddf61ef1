// Written for the gap `TestSignalFunctions` of the stacker-crane visualisation (058): TransmissionSettings2
// keeps an instance of the drive's test-signal functions but calls none of them, so only the class is here.
namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    /// <summary>The test-signal functions of the drive (none is used by the stacker-crane views yet).</summary>
    public class TestSignalFunctions
    {
    }
}
