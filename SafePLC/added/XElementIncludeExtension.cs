// The library code's <Include File="..."/> element, which BaseCode resolves through
// TryParseIncludeNode and no first-commit file declares.
using System.IO;
using System.Xml.Linq;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.Xml
{
    internal static class XElementIncludeExtension
    {
        /// <summary>
        /// Loads the library file named by the include node's File (or Path) attribute, relative
        /// to basePath, and returns its root element; null and an error line when it cannot.
        /// The file name gets fileNamePrefix in front of it when one is given.
        /// </summary>
        public static XElement TryParseIncludeNode(this XElement includeNode, string basePath, string fileNamePrefix, ref string error)
        {
            XAttribute fileAttr = includeNode.Attribute("File") ?? includeNode.Attribute("Path");
            if (fileAttr == null || string.IsNullOrWhiteSpace(fileAttr.Value))
            {
                XmlExtension.AddError(ref error, "Include without File attribute.", null, true, includeNode);
                return null;
            }
            string fileName = fileAttr.Value.Trim();
            if (!string.IsNullOrEmpty(fileNamePrefix))
                fileName = Path.Combine(Path.GetDirectoryName(fileName) ?? "", fileNamePrefix + Path.GetFileName(fileName));
            string relPath = string.IsNullOrEmpty(basePath) ? fileName : Path.Combine(basePath, fileName);
            return XmlExtension.LoadXmlWithVersionCheck(null, relPath, ref error);
        }
    }
}
