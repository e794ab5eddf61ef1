/*
 * Looks up an element of the master device by a property path and stores it in the shared inputs
 * dictionary under a configured id, so later code can read it by that key. Parse reads the Id and
 * Path attributes and registers the id in inputs with a null value. Evaluate needs
 * ConfigurationMgr and MasterDevice entries of the right types in inputs. It always returns null
 * and reports problems only through error.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.Model;
using SafePLC.Core.Xml;
using SafePLC.Core.Configuration;

namespace SafePLC.MVVM.Model
{
    internal class GetItemInstruction : BaseInstruction
    {
        #region private variables

        /// <summary>
        /// Key for the found element in inputs; stays null when the Id attribute is absent or
        /// empty.
        /// </summary>
        string _id;
        /// <summary>
        /// Property path resolved against the master device; stays null when the Path attribute is
        /// absent or empty.
        /// </summary>
        string _path;

        #endregion

        #region public methods

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // it is possible that configuration manager doesn't exist in inputs when exporting config
            object configMgrObj;
            // Both ConfigurationMgr and MasterDevice must be present with the expected types,
            // otherwise an error line is added and nothing is stored.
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

            LogicalDeviceVM masterDevice = (LogicalDeviceVM)masterDeviceObj;
            if (masterDevice == null)
                return null;

            // if id is not defined, just ignore this setting
            if (string.IsNullOrEmpty(_id))
                return null;

            string error2;
            // The result is cast with as, so a failed lookup or a non-LogicalElementVM stores null
            // under the id; error2 stays local and adds nothing to error.
            inputs[_id] = masterDevice.GetElementObjectFromPropertyPath(_path, out error2, false) as LogicalElementVM;

            return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            GetItemInstruction retVal = new GetItemInstruction();

            retVal.NodeLocationInfo = parentNode.GetLocationInfo();

            XAttribute idAttr = parentNode.Attribute("Id");
            if (idAttr != null && !string.IsNullOrEmpty(idAttr.Value))
            {
                retVal._id = idAttr.Value;
                // Registering the id with null at parse time makes the key exist in inputs before
                // any Evaluate runs.
                inputs[retVal._id] = null;
            }

            XAttribute pathAttr = parentNode.Attribute("Path");
            if (pathAttr != null && !string.IsNullOrEmpty(pathAttr.Value))
            {
                retVal._path = pathAttr.Value;
            }

            return retVal;
        }

        #endregion
    }
}
