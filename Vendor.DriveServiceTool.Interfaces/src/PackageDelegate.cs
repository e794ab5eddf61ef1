/*
 * Callbacks given a package file path, one of them also given an Exception.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void PackageDelegate(String PackageFilePath);
    public delegate void PackageExceptionDelegate(String PackageFilePath,Exception ex);
}
