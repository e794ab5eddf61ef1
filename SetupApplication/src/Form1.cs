using System;
using System.IO;
using System.Windows.Forms;

namespace SetupApplication
{
    /// <summary>
    /// The setup application's main window came without its code; these are the members its
    /// components call: where the setup runs from, how command lines and paths are read, and how
    /// errors are shown.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>The folder of the setup program; setup, uninstaller and archive paths are relative to it.</summary>
        public static string ApplicationDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static bool Is64Bit
        {
            get { return Environment.Is64BitOperatingSystem; }
        }

        /// <summary>
        /// Splits a command line into the program (left in <paramref name="commandLine"/>, quotes
        /// removed) and its arguments (returned, empty if there are none).
        /// </summary>
        public static string SplitCommandLine(ref string commandLine)
        {
            string line = (commandLine ?? "").Trim();
            int end;
            if (line.StartsWith("\""))
            {
                end = line.IndexOf('"', 1);
                if (end < 0)
                {
                    commandLine = line.Substring(1);
                    return "";
                }
                commandLine = line.Substring(1, end - 1);
                return line.Substring(end + 1).Trim();
            }
            end = line.IndexOf(' ');
            if (end < 0)
            {
                commandLine = line;
                return "";
            }
            commandLine = line.Substring(0, end);
            return line.Substring(end + 1).Trim();
        }

        /// <summary>Expands environment variables such as %ProgramFiles% in a path of the setup description.</summary>
        public static string ConvertPath(string path)
        {
            return Environment.ExpandEnvironmentVariables(path ?? "");
        }

        public static void ShowExecption(Exception ex)
        {
            ShowExecption(ex, "");
        }

        public static void ShowExecption(Exception ex, string programName)
        {
            MessageBox.Show(ex.Message, programName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
