namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Enum that defines the image view directions.
    /// </summary>
    public enum DeviceImageViewDirection
    {
        Front,
        Top,
        /// <summary>
        /// The spelling is kept as it stands, since renaming the member breaks callers that use its
        /// name.
        /// </summary>
        Buttom,
        // Further names the callers use; FRONT and e_frontView name the front view, and so does UnknownView (the view the
        // device help asks each device's picture in: as a value of its own, past Buttom, no device had an image for it).
        FRONT = Front, e_frontView = Front, UnknownView = Front, left = Buttom + 1,
    }
}
