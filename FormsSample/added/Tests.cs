using System;
using Vendor.DriveServiceTool.Apps.ComLib;

namespace FormsSample
{
    /// <summary>
    /// Written for the test sequence that the Start button runs (Form1.StartTestSequence), which no
    /// file held: it reads the description of the project's first device and logs it on the form.
    /// Returns false when the project holds no device, so the form builds the project again.
    /// </summary>
    static class Tests
    {
        public static bool StartTest(DriveServiceEnvironment env, Form1 form)
        {
            if (!env.Device_IsValid(0))
            {
                form.AddLog("No device in the project");
                return false;
            }
            Descriptor_Device desc = env.Device_GetDescription(0);
            form.AddLog(string.Format("Device = {0} ({1})\nSW: {2}\nSN: {3}", desc.ProductName, desc.AliasName, desc.Version, desc.SerialNumber));
            return true;
        }
    }
}
