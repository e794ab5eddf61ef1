extern alias InstallerBaseLib;
using System;
using IB = InstallerBaseLib::InstallerBase;

namespace StartProductSetup
{
    /// <summary>
    /// The remaining-time computer and the console output of the setup are the installer base's
    /// (InstallerBase/SecondCopy, InstallerBase); here they report to the product setup's own types.
    /// </summary>
    public class ProgressRemainTimeComputer : IB.ProgressRemainTimeComputer
    {
        public new event ProgressRemainTime_delegate RemainTimeTextChanged;

        public ProgressRemainTimeComputer()
        {
            base.RemainTimeTextChanged += (instance, text) => RemainTimeTextChanged?.Invoke(this, text);
        }
    }

    public static class xConsole
    {
        public static void ShowBanner(string packageName, string version, string vendor) { IB.xConsole.ShowBanner(packageName, version, vendor); }
        public static void ShowOnlineMessage(string message) { IB.xConsole.ShowOnlineMessage(message); }
        public static void ShowOnlineMessage(string message, ConsoleColor color) { IB.xConsole.ShowOnlineMessage(message, color); }
        public static void ShowException(Exception ex) { IB.xConsole.ShowException(ex); }
        public static void Close() { IB.xConsole.Close(); }
    }
}
