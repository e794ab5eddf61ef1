// Written for the gap `OdefsFileAbilities`: the bits of a controller file system entry's access state
// (xFsBasicEntryStatus.accessState), which the parameter-based file system (xFS_*) reads.
using System;

namespace Vendor.DriveServiceTool.belsabex
{
    [Flags]
    public enum OdefsFileAbilities : uint
    {
        ReadableFile = 0x01,
        WritableFile = 0x02,
        ExecuteableFile = 0x04,
        DeletableFile = 0x08,
        StealthFile = 0x10,
        TextFile = 0x20,
        SubDirectory = 0x40,
    }
}
