/*
 * Runs a parsed code body that writes one named mapping item of a device configuration. Parse
 * reads the Name attribute and takes the first child element as code. WriteToConfiguration fills
 * the shared inputs with the configuration manager, the mapping and data for that name, the master
 * device and the preset flag, then evaluates the code. CanBeCalledForConfiguration lets callers
 * skip the call when the manager has no mapping under that name.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using SafePLC.Core.Configuration;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    [Serializable]
    internal class ConfigurationFunction : BaseFunction
    {
        #region Methods

        /// <summary>
        /// Writes value to configuration.
        /// </summary>
        public void WriteToConfiguration(LogicalDeviceVM masterDevice, ConfigurationMgr configurations, bool usePresetValues, ref string error)
        {
            if (Code != null)
            {
                // Inputs are refilled on every call, overwriting values left from the previous
                // device. The accumulators start as int 0, and PRESET is passed as the text "True"
                // or "False".
                Inputs["Acc"] = 0;
                Inputs["AccDefault"] = 0;
                Inputs["ConfigurationMgr"] = configurations;
                Inputs["ConfigurationMapping"] = configurations[_name];
                Inputs["ConfigurationData"] = masterDevice.ModelAsLogicalDeviceM.DeviceConfiguration[_name];
                Inputs["MasterDevice"] = masterDevice;
                if (usePresetValues)
                {
                    Inputs["PRESET"] = "True";
                }
                else
                {
                    Inputs["PRESET"] = "False";
                }

                Code.Evaluate(Inputs, ref error);

                //Backing up DataType changes
                foreach (var item in Inputs)
                {
                    // Element view models that the code placed in the inputs without attaching
                    // them to a parent are marked not alive once evaluation finishes.
                    if (item.Value is ElementObjectVM && (item.Value as ElementObjectVM).ParentVM == null)
                    {
                        (item.Value as ElementObjectVM).IsAlive = false;
                    }
                }
            }
            else
            {
                AddErrorLine(ref error, "Code is null.");
            }
        }
        /// <summary>
        /// Method tells, whether the function should be called to write the value to configuration.
        /// If the mapping item doesn't exist, the function doesn't have to be called.
        /// </summary>
        /// <param name="configurations"></param>
        /// <returns></returns>
        public bool CanBeCalledForConfiguration (ConfigurationMgr configurations)
        {
            return configurations[_name] != null;
        }

        /// <summary>
        /// Produces no value; results are written through the inputs during WriteToConfiguration.
        /// </summary>
        public override object GetValue(ref string error)
        {
            return null; 
        }

        public static ConfigurationFunction Parse(XElement parentNode, ref string error)
        {
            ConfigurationFunction function = new ConfigurationFunction();
            // Set first so that every error below reports this node's file and line.
            function.NodeLocationInfo = parentNode.GetLocationInfo();

            if (!parentNode.HasElements)
            {
                function.AddErrorLine(ref error, "Empty function definition.");
                return null;
            }

            if (parentNode.Elements().All(t => t.NodeType != XmlNodeType.Element))
            {
                return null;
            }

            if (parentNode.Attribute("Name") == null)
            {
                function.AddErrorLine(ref error, "Missing Name attribute in <Configuration> node.");
                return null;
            }
            function._name = parentNode.Attribute("Name").Value;

            // These keys exist before BaseCode.Parse receives the dictionary, so the code body can
            // refer to them.
            function.Inputs["AllowToSetPropertyValuesFromCode"] = true;
            function.Inputs["CurrentObject"] = null;

            function.Code = BaseCode.Parse(parentNode.Elements().First(t => t.NodeType == XmlNodeType.Element), function.Inputs, ref error, function);
            
            if (function.Code == null)
            {
                function.AddErrorLine(ref error, "Other nodes than Code nodes not yet supported.");
                return null;
            }
            return function;
        }



        #endregion

        #region State

        //name of the mapping item in the configuration
        private string _name = "";

        #endregion
    }
}
