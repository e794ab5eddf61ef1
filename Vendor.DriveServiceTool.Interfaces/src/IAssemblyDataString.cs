namespace Vendor.DriveServiceTool.Interfaces
{
    using System.Reflection;

    /// <summary>
    /// Represents an Assembly instance, multiple attributes and optionally the corresponding
    /// Dialog Control ID.
    /// </summary>
    public interface IAssemblyDataString : IDialogID
    {
        /// <summary>
        /// Location and FullAssemblyName can be set, while Assembly is read-only.
        /// </summary>
        System.Reflection.Assembly Assembly { get; }
        string Location { get; set; }

        /// <summary>
        /// Holds the full name of the assembly as a string.
        /// </summary>
        string FullAssemblyName { get; set; }
    }
}
