using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>Conversions between bytes, hex text and images (icons and streams are stored as hex text).</summary>
    public static class Tools
    {
        /// <summary>Two hex digits a byte, e.g. "0AFF".</summary>
        public static string ConvertByteArrayToHexString(byte[] data)
        {
            if (data == null) return string.Empty;
            StringBuilder sb = new StringBuilder(data.Length * 2);
            foreach (byte b in data) sb.Append(b.ToString("X2", CultureInfo.InvariantCulture));
            return sb.ToString();
        }

        public static byte[] ConvertHexStringToByteArray(string hex)
        {
            if (string.IsNullOrEmpty(hex)) return new byte[0];
            if (hex.Length % 2 != 0) throw new FormatException("Hex text must have an even number of digits");
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = byte.Parse(hex.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return data;
        }

        /// <summary>The image stored as PNG in hex text; no image gives an empty text.</summary>
        public static string ConvertImageToHexString(Image image)
        {
            if (image == null) return string.Empty;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ConvertByteArrayToHexString(ms.ToArray());
            }
        }

        public static Image ConvertHexStringToImage(string hex)
        {
            if (string.IsNullOrEmpty(hex)) return null;
            return Image.FromStream(new MemoryStream(ConvertHexStringToByteArray(hex)));
        }

        /// <summary>
        /// The colour of a tool button image that shows as transparent: its bottom-left pixel (the toolbar
        /// images' convention); none for an image that is not a bitmap.
        /// </summary>
        public static Color GetImageTransparentColor(Image image)
        {
            Bitmap bitmap = image as Bitmap;
            if (bitmap == null || bitmap.Width == 0 || bitmap.Height == 0) return Color.Empty;
            return bitmap.GetPixel(0, bitmap.Height - 1);
        }

        /// <summary>True when the file can be written (see GeneralRessources.Tools.FileSaveCheck).</summary>
        public static bool FileSaveCheck(string fileName, bool showMessage)
        {
            return GeneralRessources.Tools.FileSaveCheck(fileName, showMessage);
        }
    }

    /// <summary>File and folder names and deleting of folders.</summary>
    public static class FileAndFolderTools
    {
        /// <summary>The name with every character that no file name may hold replaced.</summary>
        public static string ConvertToValidFileName(string name, char replacement)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            StringBuilder sb = new StringBuilder(name.Length);
            foreach (char c in name)
                sb.Append(Array.IndexOf(invalid, c) >= 0 || GeneralRessources.Tools.FileNameContainsIllegalCharacters(c.ToString()) ? replacement : c);
            return sb.ToString();
        }

        public static bool IsValidFileName(string name)
        {
            return !string.IsNullOrEmpty(name) && name.Trim().Length > 0
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && !GeneralRessources.Tools.FileNameContainsIllegalCharacters(name);
        }

        /// <summary>
        /// Deletes the folder with everything in it; read-only files are made writeable first.
        /// Failures go to the messages; true when the folder is gone.
        /// </summary>
        public static bool EraseFolder(string dirName, IMessageCollection messages, bool throwExceptionIfNotFinallyDeleted, bool runAsAdmin)
        {
            DirectoryInfo dir = new DirectoryInfo(dirName);
            if (!dir.Exists) return true;
            try
            {
                foreach (FileInfo f in dir.GetFiles("*", SearchOption.AllDirectories))
                    f.Attributes = FileAttributes.Normal;
                dir.Delete(true);
            }
            catch (Exception ex)
            {
                if (messages != null) messages.AddWarning(ex);
            }
            dir.Refresh();
            if (dir.Exists && throwExceptionIfNotFinallyDeleted)
                throw new IOException(string.Format("Folder '{0}' could not be deleted", dirName));
            return !dir.Exists;
        }
    }
}
