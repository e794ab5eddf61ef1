/*
 * Declares the timeout, tolerance, loop count and application header address values a flashable
 * device exposes.
 */
using System;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    public interface IDeviceFlash
    {
        double EraseTimeOut { get;}
        double WriteTimeOut { get;}
        double ReadTimeOut { get;}
        double Tolerance { get;}
        Int32 LoopCount { get;}
        uint AppHeaderAddr { get;}

    }

}
