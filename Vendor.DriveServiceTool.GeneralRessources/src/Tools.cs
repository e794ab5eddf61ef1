using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.GeneralRessources
{
    /// <summary>
    /// File and text helpers shared by the tool's parts.
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Longest full path the tool writes (the Windows MAX_PATH limit including the terminator).
        /// </summary>
        public const int MaxPathLength = 260;

        private static readonly char[] IllegalFileNameCharacters =
            { '<', '>', ':', '"', '/', '\\', '|', '?', '*' };

        /// <summary>
        /// True when the name has a character no file name may hold: one of &lt; &gt; : " / \ | ? *
        /// or a control character.
        /// </summary>
        public static bool FileNameContainsIllegalCharacters(string fileName)
        {
            foreach (char c in fileName)
            {
                if (c < ' ' || Array.IndexOf(IllegalFileNameCharacters, c) >= 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks that a file can be written under this name: the name is given, its full path is
        /// shorter than MaxPathLength, its file name has no illegal character, its folder exists
        /// and an existing file is not read-only. With showMessage the reason of a failed check is
        /// shown to the user.
        /// </summary>
        public static bool FileSaveCheck(string fileName, bool showMessage)
        {
            string reason = null;
            if (string.IsNullOrEmpty(fileName))
            {
                reason = Text.WrongFormat;
            }
            else if (Path.GetFullPath(fileName).Length >= MaxPathLength)
            {
                reason = Text.NameTooLongCaution;
            }
            else if (FileNameContainsIllegalCharacters(Path.GetFileName(fileName)))
            {
                reason = Text.IllegalCharacter;
            }
            else
            {
                FileInfo fi = new FileInfo(fileName);
                if (!fi.Directory.Exists)
                    reason = Text.BuildTextOf_FileOpenWarning_DosNotExistOrWrongFormat(fi.DirectoryName);
                else if (fi.Exists && fi.IsReadOnly)
                    reason = Text.BuildTextOf_FileOpenWarning_DosNotExistOrWrongFormat(fi.FullName);
            }
            if (reason != null && showMessage)
            {
                MessageBox.Show(reason + "\n" + fileName, Text.Caption_Caution, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return reason == null;
        }

        /// <summary>
        /// Reads a zero-terminated single-byte text, as devices send it; bytes after the first
        /// zero are ignored. Null gives an empty text.
        /// </summary>
        public static string ConvertByteArrayToString(byte[] data)
        {
            if (data == null) return string.Empty;
            int length = Array.IndexOf(data, (byte)0);
            if (length < 0) length = data.Length;
            return Encoding.GetEncoding("iso-8859-1").GetString(data, 0, length);
        }

        /// <summary>
        /// Copies a folder's files and subfolders into the target folder, which is created when
        /// missing. Existing files are replaced only with overwrite; otherwise CopyTo throws.
        /// </summary>
        public static void XCopyDirectoryTo(DirectoryInfo source, DirectoryInfo target, bool overwrite)
        {
            if (!target.Exists) target.Create();
            foreach (FileInfo file in source.GetFiles())
            {
                file.CopyTo(Path.Combine(target.FullName, file.Name), overwrite);
            }
            foreach (DirectoryInfo dir in source.GetDirectories())
            {
                XCopyDirectoryTo(dir, new DirectoryInfo(Path.Combine(target.FullName, dir.Name)), overwrite);
            }
        }
    }
}
