/*
 * Declares a result frame kind enum and a read-only result entry contract.
 */
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// Unknown is the zero and default value.
    /// </summary>
    public enum WikiResultFrameType{Unknown, DmObject, HelpUri}
    public interface IResultEntry
    {
        string What { get; }
        string Context { get; }
        string Text { get; }
        string Name { get; }
        double MatchFactor { get; }
    }
}
