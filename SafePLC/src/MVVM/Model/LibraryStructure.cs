/*
 * Reads one Structure XML element into a LibraryStructure: a required Name, optional scheme and
 * device-group filters, and a root folder filled by LibraryStructureFolder.ParseChildNodes.
 * Problems are appended to the shared error string. A missing name, or a root with neither folders
 * nor items, yields null. Each structure that gets past those checks is registered by name in the
 * caller's dictionary, so names must be unique across calls that share it.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using SafePLC.Core;
using SafePLC.Core.Utilities;
using System.Linq;

namespace SafePLC.MVVM.Model
{
 internal class LibraryStructure
 {
  public string Name { get; set; }

  public List<SchemeTypeM> SchemeFilter { get; set; }
  public List<string> DeviceGroupFilter { get; set; }

  public LibraryStructureFolder RootFolder { get; set; }

  /// <summary>
  /// Without a scheme filter a structure matches nothing, while an absent or empty device-group
  /// filter accepts any group, even a null id; with groups {"A"}, the id "A" passes and null fails.
  /// </summary>
  public bool CheckForFilter(SchemeTypeM schemeType, string deviceGroupId)
  {
   if (SchemeFilter == null || !SchemeFilter.Contains(schemeType))
    return false;
   if (DeviceGroupFilter == null || !DeviceGroupFilter.Any())
    return true;
   return deviceGroupId != null && DeviceGroupFilter.Any(dg => dg == deviceGroupId);
  }

  public static LibraryStructure Parse(XElement parentNode, ref string error, Dictionary<string, LibraryStructureFolder> structureRootFolders, string relPath)
  {
   LibraryStructure structure = new LibraryStructure();

   if (parentNode.Attribute("Name") != null)
   structure.Name = parentNode.Attribute("Name").Value;
   else { XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Missing_Attribute", "Name", "Structure"), relPath, true, parentNode, -1); return null; }

   XElement schemeFilter = parentNode.Element("StructureFilter");
   if (schemeFilter != null)
   {
    foreach (XElement x in schemeFilter.Elements())
    {
     if (x.Name.LocalName == "SchemeFilter")
     {
      SchemeTypeM schemeType;
      // A value that does not parse is only reported, and the remaining filter entries are still
      // read.
      if (System.Enum.TryParse(x.Value, out schemeType))
      {
       if (structure.SchemeFilter == null)
        structure.SchemeFilter = new List<SchemeTypeM>();
       structure.SchemeFilter.Add(schemeType);
      }
      else XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Cannot_Parse_Value", x.Value, "SchemeFilter"), relPath, true, x, -1);
     }
     else if (x.Name.LocalName == "DeviceGroupFilter")
     {
      if (structure.DeviceGroupFilter == null)
       structure.DeviceGroupFilter = new List<string>();
      structure.DeviceGroupFilter.Add(x.Value);
     }
     else if (x.NodeType != XmlNodeType.Comment)
      XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Unexpected_Element", x.Name.LocalName, "StructureFilter"), relPath, true, x, -1);
    }
   }

   structure.RootFolder = new LibraryStructureFolder();

   LibraryStructureFolder.ParseChildNodes(parentNode.Elements(), structure.RootFolder, ref error, structureRootFolders, relPath);

   if (structure.RootFolder.Folders == null && structure.RootFolder.ItemList == null)
   {
    XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Element_No_Children", "Structure"), relPath, true, parentNode, -1);
    return null;
   }

   // A duplicate name is reported but the structure is still returned, and the folder registered
   // first stays in the dictionary.
   if (structureRootFolders.ContainsKey(structure.Name))
    XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Element_With_Same_Name", "Structure", structure.Name), relPath, true, parentNode, -1);
   else structureRootFolders.Add(structure.Name, structure.RootFolder);

   return structure;
  }
 }
}
