using System.Linq;
using System.Xml;
using System.Xml.Linq;

using SafePLC.Code.Node;
using SafePLC.Core.Coordinates;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Notifications;
using SafePLC.Core.UndoFw;
using SafePLC.Core.View.Sheet;
using SafePLC.Core.Xml;
using SafePLC.MVVM.View;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.BasicGroup;
using SafePLC.MVVM.ViewModel.CustomGroup;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.CustomObjects;
using SafePLC.MVVM.ViewModel.Document.Export;
using SafePLC.MVVM.ViewModel.Document.Sheet;
using AlneZo;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Function that runs its parsed code to write export elements into an XML document.
    /// </summary>
    internal class WriteExportElementToPeXmlFunction : BaseFunction
    {
        #region Public Methods

        /// <summary>
        /// Writes to XmlDocument.
        /// </summary>
        public void WriteExportElementToPeXml(LogicalDeviceVM masterDevice, XmlDocument doc, XmlElement parent, ref string error)
        {
            if (Code != null)
            {
                // Both accumulator inputs are reset before each evaluation, so one run does not
                // carry over into the next.
                Inputs["Acc"] = 0;
                Inputs["AccDefault"] = 0;
                Inputs["MasterDevice"] = masterDevice;
                Inputs["XmlDocument"] = doc;
                Inputs["ParentXmlElement"] = parent;
                Code.Evaluate(Inputs, ref error);
            }
            else
            {
                // With no code nothing is written; the caller learns this only through the error
                // text.
                AddErrorLine(ref error, "Code is null.");
            }
        }

        /// <summary>
        /// Determines whether this instance can be called for main or safety configuration.
        /// </summary>
        /// <param name="configurationName">The configuration name, which is unique across all configurations.</param>
        /// <returns>Always <c>true</c>.</returns>
        public bool CanBeCalledForConfiguration(string configurationName)
        {
            return true;
        }

        /// <summary>
        /// Returns value depending on the queried function.
        /// </summary>
        /// <param name="error">Filled with error message if any.</param>
        /// <returns>An object with the value, where the type depends on the queried function and its usage.</returns>
        public override object GetValue(ref string error)
        {
            return null;
        }
        #endregion

        #region Parsing

        /// <summary>
        /// Parses the given node and creates a new instance based on parsing.
        /// </summary>
        /// <param name="parentNode">The parent node.</param>
        /// <param name="error">Is filled with any parsing errors.</param>
        /// <returns>
        /// The created object, or <c>null</c> if the creation failed or the node was empty/null.
        /// </returns>
        public static WriteExportElementToPeXmlFunction Parse(XElement parentNode, ref string error)
        {
            var ret = new WriteExportElementToPeXmlFunction();
            // Location info is set before validation so that the errors below can refer to the
            // node.
            ret.NodeLocationInfo = parentNode.GetLocationInfo();
            if (!parentNode.HasElements)
            {
                ret.AddErrorLine(ref error, "Empty function definition.");
                return null;
            }

            // Elements() only returns element nodes, so this check only matches when there are no
            // elements, which the check above already handles.
            if (parentNode.Elements().All(t => t.NodeType != XmlNodeType.Element))
            {
                return null;     // Will only happen for empty elements
            }

            // Only the first child element is parsed; any further elements are ignored.
            ret.Code = BaseCode.Parse(parentNode.Elements().First(t => t.NodeType == XmlNodeType.Element), ret.Inputs, ref error, ret);
            if (ret.Code == null)
            {
                ret.AddErrorLine(ref error, "Other nodes than Code nodes not yet supported.");
                return null;
            }

            // The input slot is created with null so that code can refer to it before a current
            // object is set.
            ret.Inputs["CurrentObject"] = null;

            return ret;
        }
        #endregion
    }
}
