namespace Vendor.DriveServiceTool.Interfaces
{
    using System;

    /// <summary>
    /// Interface for asynchronous online status change operations.
    /// Object-oriented async operations.
    /// </summary>
    public interface IAsyncOnlineChange
    {
        /// <summary>
        /// Begin_ChangeOnlineStatus
        /// </summary>
        /// <param name="newOnlineStatus">Desired status.</param>
        void Begin_ChangeOnlineStatus(bool newOnlineStatus);

        /// <summary>
        /// End_ChangeOnlineStatus
        /// </summary>
        /// <param name="exceptions">Array of exceptions.</param>
        /// <returns>true if all nodes had the requested status, false if an error occurred for at least one node.</returns>
        bool End_ChangeOnlineStatus(out Exception[] exceptions);
    }
}
