// The library code's WriteItem instruction, which BaseCode parses and no first-commit file
// declares: it writes an item that GetItem or LoadItem put into the inputs (attribute Id) to the
// configuration, as ConfigurationMgr.Write does for the scheme's own elements.
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core.Configuration;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Writes one item, taken from the inputs under the id given at parse time, to the
    /// configuration for the master device.
    /// </summary>
    internal class WriteItemInstruction : BaseInstruction
    {
        private string _id;

        /// <summary>
        /// Needs the "ConfigurationMgr", "MasterDevice" and _id inputs, each of the expected type.
        /// The first one missing or of the wrong type adds one error line and stops. The result is
        /// always null; the effect is the write.
        /// </summary>
        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            object configMgrObj;
            if (!inputs.TryGetValue("ConfigurationMgr", out configMgrObj) || !(configMgrObj is ConfigurationMgr))
            {
                AddErrorLine(ref error, "Missing Configuration object for writing configuration.");
                return null;
            }
            object masterDeviceObj;
            if (!inputs.TryGetValue("MasterDevice", out masterDeviceObj) || !(masterDeviceObj is LogicalDeviceVM))
            {
                AddErrorLine(ref error, "Missing MasterDevice object for writing configuration.");
                return null;
            }
            object itemObj;
            if (!inputs.TryGetValue(_id, out itemObj) || !(itemObj is LogicalElementVM))
            {
                AddErrorLine(ref error, "Missing item {" + _id + "} for writing configuration.");
                return null;
            }
            ((LogicalElementVM)itemObj).WriteToConfiguration((LogicalDeviceVM)masterDeviceObj, (ConfigurationMgr)configMgrObj, false, false, ref error);
            return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            WriteItemInstruction ret = new WriteItemInstruction();
            ret.NodeLocationInfo = parentNode.GetLocationInfo();
            XAttribute idAttr = parentNode.Attribute("Id");
            // A non-blank Id attribute wins. Otherwise the element text is used, trimmed of
            // whitespace and then of braces at either end, so " {Sensor1} " gives "Sensor1".
            string id = idAttr != null && !string.IsNullOrWhiteSpace(idAttr.Value) ? idAttr.Value.Trim() : parentNode.Value.Trim().Trim('{', '}');
            if (string.IsNullOrEmpty(id))
            {
                ret.AddErrorLine(ref error, "WriteItem instruction without Id.");
                return null;
            }
            ret._id = id;
            // The id is declared in the inputs with a null value so later steps know the key; a
            // value already present is left unchanged.
            if (!inputs.ContainsKey(id))
                inputs[id] = null;
            return ret;
        }
    }
}
