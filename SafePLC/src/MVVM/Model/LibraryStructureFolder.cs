/*
 * Builds a tree of library folders from XML elements, adding each problem as a message to a shared
 * error string instead of stopping. ParseChildNodes walks an element's children and fills the
 * given folder. For each Folder or ComboFolder child it calls ParseFolder, which calls
 * ParseChildNodes on that child's own children, so nesting recurses to any depth. Item elements
 * become item names, and Structure elements splice in the folders and items of an earlier parsed
 * root folder, looked up by DefinitionId. A folder that ends up with neither subfolders nor items
 * is reported and dropped.
 */
using SafePLC.Core;
using SafePLC.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace SafePLC.MVVM.Model
{
    internal class LibraryStructureFolder
    {
        #region Properties
        public string DisplayName { get; set; }
        public string Icon { get; set; }
        public List<LibraryStructureFolder> Folders { get; set; }
        public List<string> ItemList { get; set; }
        public string HelpKeyword { get; set; }
        /// <summary>
        /// Set for ComboFolder elements; such a folder may hold items but no subfolders.
        /// </summary>
        public bool IsComboFolder { get; private set; }
        /// <summary>
        /// Text of the last Item in a combo folder whose Default attribute is true; null when none
        /// is marked.
        /// </summary>
        public string DefaultComboItem { get; private set; }
        public string ComboItemNameProperty { get; private set; }
        public bool IsExpanded { get; private set; }
        #endregion

        #region Parsing
        /// <summary>
        /// Reads the folder's attributes and then its children. It returns null when no subfolder
        /// or item was added, and the caller then skips the folder.
        /// </summary>
        private static LibraryStructureFolder ParseFolder(XElement parentNode, ref string error, Dictionary<string, LibraryStructureFolder> structureRootFolders, bool isComboFolder, string relPath)
        {
            var lsRootFolder = new LibraryStructureFolder();
            lsRootFolder.IsComboFolder = isComboFolder;

            if (parentNode.Attribute("DisplayName") != null) lsRootFolder.DisplayName = parentNode.Attribute("DisplayName").Value;
            else
            {
                // A missing DisplayName is reported, but parsing goes on with a placeholder name.
                XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Missing_Attribute", "DisplayName", parentNode.Name.LocalName), relPath, true, parentNode, -1);
                lsRootFolder.DisplayName = "Unknown";
            }

            if (parentNode.Attribute("IsExpanded") != null)
            {
                // StringToBool gives null for text it cannot read; IsExpanded then stays false and
                // an error is recorded.
                var isExpanded = parentNode.Attribute("IsExpanded").Value.StringToBool();
                if (isExpanded != null) lsRootFolder.IsExpanded = (bool)isExpanded;
                else XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Cannot_Parse_Value", parentNode.Attribute("IsExpanded").Value, "bool"), relPath, true, parentNode, -1);
            }

            if (parentNode.Attribute("Icon") != null) lsRootFolder.Icon = parentNode.Attribute("Icon").Value;
            else lsRootFolder.Icon = "Icon_LibraryFolder_32";

            if (parentNode.Attribute("HelpKeyword") != null) lsRootFolder.HelpKeyword = parentNode.Attribute("HelpKeyword").Value;

            var itemPropAtt = parentNode.Attribute("ItemNameProperty");
            if (itemPropAtt != null) lsRootFolder.ComboItemNameProperty = itemPropAtt.Value;

            LibraryStructureFolder.ParseChildNodes(parentNode.Elements(), lsRootFolder, ref error, structureRootFolders, relPath);

            //Make sure either folders or items elements with children have been added
            if (lsRootFolder.Folders == null && lsRootFolder.ItemList == null)
            {
                // Folders is created only once a child folder parses, and ItemList only once a
                // non-empty Item is seen. Both being null means nothing usable was found, as with
                // a Folder that holds only empty Item elements.
                XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Element_No_Children", parentNode.Name.LocalName), relPath, true, parentNode, -1);
                return null;
            }

            return lsRootFolder;
        }
        /// <summary>
        /// Fills libFolder from the child elements; elements with any other name are ignored
        /// without an error. Any id that a Structure child refers to must already be in
        /// structureRootFolders.
        /// </summary>
        public static void ParseChildNodes(IEnumerable<XElement> childNodes, LibraryStructureFolder libFolder, ref string error, Dictionary<string, LibraryStructureFolder> structureRootFolders, string relPath)
        {
            foreach (XElement childNode in childNodes)
            {
                if (childNode.Name.LocalName == "Folder" || childNode.Name.LocalName == "ComboFolder")
                {
                    // A folder nested in a combo folder is reported and skipped, and the loop goes
                    // on with the next child.
                    if (libFolder.IsComboFolder)
                    {
                        XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Cannot_Have_Child_Type", "ComboFolder", "Folder"), relPath, true, childNode, -1);
                    }
                    else
                    {
                        var isComboFolder = childNode.Name.LocalName == "ComboFolder";
                        var newFolder = LibraryStructureFolder.ParseFolder(childNode, ref error, structureRootFolders, isComboFolder, relPath);
                        if (newFolder != null)
                        {
                            if (libFolder.Folders == null) libFolder.Folders = new List<LibraryStructureFolder>();
                            libFolder.Folders.Add(newFolder);
                        }
                    }
                }
                else if (childNode.Name.LocalName == "Item")
                {
                    // XElement.Value joins all text inside the element, so an Item without text is
                    // reported and not added.
                    if (!string.IsNullOrEmpty(childNode.Value))
                    {
                        if (libFolder.ItemList == null) libFolder.ItemList = new List<string>();
                        if (libFolder.IsComboFolder)
                        {
                            var isDefault = childNode.Attribute("Default");
                            if (isDefault != null)
                            {
                                var bValue = isDefault.Value.StringToBool();
                                if (bValue != null)
                                {
                                    // A false value leaves any earlier default in place; when
                                    // several items are true, the last one wins.
                                    if ((bool)bValue) libFolder.DefaultComboItem = childNode.Value;
                                }
                                else XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Cannot_Parse_Value", isDefault.Value, "bool"), relPath, true, childNode, -1);
                            }
                        }
                        // The item is added even if its Default attribute could not be parsed.
                        libFolder.ItemList.Add(childNode.Value);
                    }
                    else
                    {
                        XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Missing_Value", "Item"), relPath, true, childNode, -1);
                    }
                }
                else if (childNode.Name.LocalName == "Structure")
                {
                    if (childNode.Attribute("DefinitionId") != null)
                    {
                        var id = childNode.Attribute("DefinitionId").Value;
                        if (structureRootFolders.ContainsKey(id))
                        {
                            // The referenced folder's subfolders are added as the same objects,
                            // not copies, so both trees share them.
                            var lsFolder = structureRootFolders[id];
                            // Only non-null lists are merged; if the referenced folder has neither
                            // list, the Structure element adds nothing.
                            if (lsFolder.Folders != null)
                            {
                                if (libFolder.Folders == null) libFolder.Folders = new List<LibraryStructureFolder>();
                                libFolder.Folders.AddRange(lsFolder.Folders);
                            }
                            if (lsFolder.ItemList != null)
                            {
                                if (libFolder.ItemList == null) libFolder.ItemList = new List<string>();
                                libFolder.ItemList.AddRange(lsFolder.ItemList);
                            }
                        }
                        else XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Not_Found_In", id, "DefinitionId"), relPath, true, childNode, -1);
                    }
                    else
                    {
                        XmlExtension.AddError(ref error, LocalizationMgr.GetStringFormat("IDS_Error_Xml_Missing_Attribute", "DefinitionId", "Structure"), relPath, true, childNode, -1);
                    }
                }
            }
        }
        #endregion
    }
}
