/*
 * Reports an element's source file path, stored on its document root, and its line number.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.Xml
{
    static class XElementExtension
    {
        public static XElementLocationInfo GetLocationInfo(this XElement element)
        {
            // The element must belong to a document; a root without this attribute gives an empty
            // path.
            XAttribute file = element.Document.Root.Attribute("FilePathForXmlLine");
            var filePath = file != null ? file.Value : string.Empty;
            // Zero unless the document was loaded with line information.
            var lineNumber = (element as IXmlLineInfo).LineNumber;
            return new XElementLocationInfo(filePath, lineNumber);
        }
    }
}
