// Library info and branding checks the editor's files call (LibraryBaseSystem, LibraryProvider,
// OpenDocumentCommand, 104's SettingsVM) and no first-commit file declares; written from their callers.
// The library info file (library_info.xml) holds Branding, Version, DefaultTheme, BrandingKey and
// RPCActivate, each as an attribute of the root or as a child element.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ZipLib;

namespace SafePLC.Core.Utilities
{
    public static class PublicUtils
    {
        /// <summary>
        /// The XAML text of a library's description (Desc\desc.&lt;culture&gt;.xaml) in the current
        /// culture, else the default one; the library is a folder or a zip file.
        /// </summary>
        public static string GetLibraryDescriptionXamlText(string rootPath, ref string error)
        {
            string culture = SafePlcApi.Current.LocalizationMgr.CurrentCultureName;
            if (ZipMgr.IsZipFile(rootPath))
                return LibraryZipSystem.GetLibraryDescriptionXamlText(rootPath, culture, Settings.MainSettings.DefaultCulture, ref error);
            return LibraryFileSystem.GetLibraryDescriptionXamlText(rootPath, culture, Settings.MainSettings.DefaultCulture, ref error);
        }

        private static string Read(XElement root, string name)
        {
            XAttribute attr = root.Attributes().FirstOrDefault(a => string.Equals(a.Name.LocalName, name, StringComparison.OrdinalIgnoreCase));
            if (attr != null)
                return attr.Value.Trim();
            XElement element = root.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase));
            return element == null ? null : element.Value.Trim();
        }

        private static XElement LoadInfo(string rootPath, string infoRelPath, ref string error)
        {
            try
            {
                if (!string.IsNullOrEmpty(rootPath) && Directory.Exists(rootPath))
                {
                    string path = Path.Combine(rootPath, infoRelPath);
                    if (File.Exists(path))
                        return XElement.Load(path);
                }
                else if (ZipMgr.IsZipFile(rootPath))
                {
                    string zipError = null;
                    using (MemoryStream stream = ZipMgr.GetStreamFromZip(rootPath, infoRelPath, ref zipError))
                        if (stream != null)
                            return XElement.Load(stream);
                }
                if (error != null)
                    error += "Library info not found: " + Path.Combine(rootPath ?? "", infoRelPath) + "\r\n";
            }
            catch (Exception ex)
            {
                if (error != null)
                    error += "Library info cannot be read: " + ex.Message + "\r\n";
            }
            return null;
        }

        /// <summary>Reads the library info; values missing from the file come back empty (false for the keys).</summary>
        public static bool ParseLibraryInfo(string rootPath, string infoRelPath, out string branding, out string version, out string defaultTheme, out bool brandingKey, out bool rpcActivate, ref string error)
        {
            XElement root = LoadInfo(rootPath, infoRelPath, ref error);
            branding = root == null ? "" : Read(root, "Branding") ?? "";
            version = root == null ? "" : Read(root, "Version") ?? "";
            defaultTheme = root == null ? "" : Read(root, "DefaultTheme") ?? "";
            bool flag;
            brandingKey = root != null && bool.TryParse(Read(root, "BrandingKey"), out flag) && flag;
            rpcActivate = root != null && bool.TryParse(Read(root, "RPCActivate"), out flag) && flag;
            return root != null;
        }

        private static bool SameBranding(string a, string b)
        {
            return string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b) || string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>A library whose branding is not the program's branding cannot be loaded.</summary>
        public static bool ValidateLibraryBranding(string rootPath, ref string error)
        {
            string branding, version, theme;
            bool key, rpc;
            string infoError = null;
            ParseLibraryInfo(rootPath, "library_info.xml", out branding, out version, out theme, out key, out rpc, ref infoError);
            if (SameBranding(branding, AppInfo.BrandingNameOrDefault) || string.Equals(branding, "Default", StringComparison.OrdinalIgnoreCase))
                return true;
            if (error != null)
                error += LocalizationMgr.GetString("IDS_Library_Branding_Mismatch") + " " + branding + "\r\n";
            return false;
        }

        /// <summary>
        /// A document opens with the loaded library when both have the same branding and the
        /// document was not made with a newer library version.
        /// </summary>
        public static bool ValidateDocumentBrandingAndVersion(string documentBranding, string documentLibraryVersion, string libraryBranding, string libraryVersion, ref string error)
        {
            if (!SameBranding(documentBranding, libraryBranding))
            {
                error += LocalizationMgr.GetString("IDS_Library_Branding_Mismatch") + " " + documentBranding + " / " + libraryBranding + "\r\n";
                return false;
            }
            Version docVersion, libVersion;
            if (Version.TryParse(documentLibraryVersion ?? "", out docVersion) && Version.TryParse(libraryVersion ?? "", out libVersion) && docVersion > libVersion)
            {
                error += LocalizationMgr.GetString("IDS_Library_Version_Too_Old") + " " + libraryVersion + " < " + documentLibraryVersion + "\r\n";
                return false;
            }
            return true;
        }
    }
}
