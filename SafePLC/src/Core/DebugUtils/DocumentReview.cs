using System;
using System.Linq;
using SafePLC.MVVM.Model;
using SafePLC.Core;
using System.Windows;
using SafePLC.Core.Utilities;
using System.IO;

namespace SafePLC.Core.DebugUtils
{
    /// <summary>
    /// Debug helpers that check and dump the model tree of a document.
    /// </summary>
    class DocumentReview
    {
        /// <summary>
        /// Walk through model and find object with missing parent
        /// The search is performed recursively
        /// If the obj.LogicalElementM.ParentM == null then remove this obj
        /// </summary>
        /// <param name="obj">ObjectM object</param>
        /// <returns>True if object does not contain missing parent, otherwise False</returns>
        public static bool ReviewForMissingParents(ObjectM obj)
        {
            // The result of the search.
            bool result = true;

            // If the obj is null exit the function
            if (obj == null)
            {
                // A null node counts as failed, so a null child is also passed to RemoveChild by
                // the caller's loop.
                return false;
            }

            // Check if the Missing Parent exist
            if (obj is VisualItemM)
            {
                VisualItemM testObj = (VisualItemM)obj;
                if (testObj.LogicalElementM != null && testObj.LogicalElementM.ParentM == null)
                {
                    string error = "LogicalElementM with null parent referenced from " + 
                                   obj.GetType().Name + 
                                   " was found." +
                                   "\r\n" + 
                                   "VisualItemM: " + testObj.ElementData.LibraryObjectId + 
                                   "\r\n" + 
                                   "LogicalElementM: " + testObj.LogicalElementM.ElementData.LibraryObjectId +
                                   "\r\n\r\n" +
                                   "Please log a bug with used workflow.";
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(error, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    // The node is still descended into below, so broken children are reported even
                    // when this node fails.
                    result = false;
                }
            }
            else if (obj is VisualChildItemM)
            {
                VisualChildItemM testObj = (VisualChildItemM)obj;
                if (testObj.LogicalElementM != null && testObj.LogicalElementM.ParentM == null)
                {
                    string error = "LogicalElementM with null parent referenced from " +
                                   obj.GetType().Name +
                                   " was found." +
                                   "\r\n" +
                                   "VisualChildItemM: " + testObj.ElementData.LibraryObjectId +
                                   "\r\n" +
                                   "LogicalElementM: " + testObj.LogicalElementM.ElementData.LibraryObjectId +
                                   "\r\n\r\n" +
                                   "Please log a bug with used workflow.";
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(error, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    result = false;
                }
      
            }

            // Find the missing parent in all children of this object
            for (int i = obj.ChildrenM.Count - 1; i >= 0; i--)
            {
                // Test if the child object contains and indicates the Non-existent Parent
                if (!ReviewForMissingParents(obj.ChildrenM[i]))
                {
                    // Remove the child
                    obj.RemoveChild(obj.ChildrenM[i]);
                }
            }

            // Return result
            return result;
        }

        /// <summary>
        /// Save the tree structure of document to the TXT file
        /// If the FILENAME-file exists, it will be deleted.
        /// </summary>
        /// <param name="doc">DocumentM object</param>
        /// <param name="filename">Name of TXT output file with full path</param>
        public static void SaveDocumentReview(DocumentM doc, string filename)
        {
            // Delete the file if it exists
            if (File.Exists(filename))
            {
                // Deleting first makes each dump start from an empty file, since every line is
                // logged to the same path.
                File.Delete(filename);
            }

            // Create output
            SaveObjectMTree("", doc, filename);
        }


        /// <summary>
        /// Save the ObjectM tree in the TXT file. It contains
        /// Name and type of ObjectM and its children.
        /// It is called recursively.
        /// </summary>
        /// <param name="spaces">Formatting tabelator string</param>
        /// <param name="obj">The ObjectM tested</param>
        /// <param name="filename">Path to TXT file</param>
        public static void SaveObjectMTree(string spaces, ObjectM obj, string filename)
        {
            // Invalid reference to ObjectM
            if (obj == null)
            {
                // Null nodes are written as "null" rather than skipped, so gaps in the tree stay
                // visible.
                SimpleLog.Log(filename, spaces + "null");
                return;
            }

            // For different kind of Qbject, save information from the object
            // Different kind of ObjectM
            if (obj is VisualTreeM)
            {
                SimpleLog.Log(filename, spaces + obj.GetType().Name + " (" + obj.ChildrenM.Count + " schemes)");
            }
            else if (obj is SchemeM)
            {
                SchemeM testObj = (SchemeM)obj;
                SimpleLog.Log(filename, spaces + testObj.SchemeTypeM.ToString() + " (" + obj.GetType().Name + ")");
            }
            else if (obj is SheetM)
            {
                SheetM testObj = (SheetM)obj;
                SimpleLog.Log(filename, spaces + obj.GetType().Name + " " + obj.Name);
            }
            else if (obj is ConnectionManagerM)
            {
                ConnectionManagerM testObj = (ConnectionManagerM)obj;
                SimpleLog.Log(filename, spaces + obj.GetType().Name + " " + obj.Name + " (" + testObj.Connections.Count() + " connections)");
            }
            else if (obj is VisualItemM)
            {
                VisualItemM testObj = (VisualItemM)obj;
                string visualItemMInfo = spaces + obj.GetType().Name + " " + testObj.ElementData.LibraryObjectId;
                if (testObj.LogicalElementM != null)
                {
                    visualItemMInfo += " LogicalElement: " + testObj.LogicalElementM.ElementData.LibraryObjectId;
                }
                if (testObj.LogicalElementM != null && testObj.LogicalElementM.ParentM == null)
                {
                    visualItemMInfo += " LogicalElement.ParentM is null!";
                    // The dump also alerts on a parentless logical element, with the same text
                    // written to the file.
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("LogicalElementM with null parent referenced from\r\n" + visualItemMInfo, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
 
                }
                SimpleLog.Log(filename, visualItemMInfo);
            }
            else if (obj is VisualConnectorM)
            {
                VisualConnectorM testObj = (VisualConnectorM)obj;
                string visualConnectorMInfo = spaces + obj.GetType().Name + " " + testObj.ConnectionType.ToString() + " " + testObj.Pos.ToString() + " " + testObj.ElementData.LibraryObjectId;
                SimpleLog.Log(filename, visualConnectorMInfo);
            }
            else if (obj is VisualChildItemM)
            {
                VisualChildItemM testObj = (VisualChildItemM)obj;
                string visualChildItemMInfo = spaces + obj.GetType().Name + " " + testObj.ElementData.LibraryObjectId;
                if (testObj.LogicalElementM != null)
                {
                    visualChildItemMInfo += " LogicalElement: " + testObj.LogicalElementM.ElementData.LibraryObjectId;
                }
                if (testObj.LogicalElementM != null && testObj.LogicalElementM.ParentM == null)
                {
                    visualChildItemMInfo += " LogicalElement.ParentM is null!";
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("LogicalElementM with null parent referenced from\r\n" + visualChildItemMInfo, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                SimpleLog.Log(filename, visualChildItemMInfo);
            }
            else if (obj is LogicalTreeM)
            {
                LogicalTreeM testObj = (LogicalTreeM)obj;
                SimpleLog.Log(filename, spaces + obj.GetType().Name + " (" + obj.ChildrenM.Count + " children)");
            }
            else if (obj is LogicalDeviceM)
            {
                LogicalDeviceM testObj = (LogicalDeviceM)obj;
                string logicalTitleMInfo = spaces + obj.GetType().Name + " " + testObj.DevType + " " + testObj.ElementData.LibraryObjectId;
                SimpleLog.Log(filename, logicalTitleMInfo);
            }
            else if (obj is LogicalItemM)
            {
                LogicalItemM testObj = (LogicalItemM)obj;
                string logicalItemMInfo = spaces + obj.GetType().Name;
                if (!String.IsNullOrEmpty(obj.Name))
                {
                    logicalItemMInfo += " " + obj.Name;
                }
                logicalItemMInfo += " " + testObj.InstanceLogicalType + " " + testObj.ElementData.LibraryObjectId;
                SimpleLog.Log(filename, logicalItemMInfo);
            }
            else
            {
                // Default for other ObjectM class
                SimpleLog.Log(filename, spaces + obj.GetType().Name + " " + obj.Name);
            }

            // Create the output for all children of the ObjectM
            foreach(ObjectM objM in obj.ChildrenM)
            {
                // Each level adds one space of indentation; a node three levels deep starts with
                // three spaces.
                SaveObjectMTree(spaces + " ", objM, filename);
            }
        }
    }
}
