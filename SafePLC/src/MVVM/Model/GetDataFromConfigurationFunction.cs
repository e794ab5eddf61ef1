/*
 * Scripted function parsed from a GetDataFromConfiguration XML node and bound to one configuration
 * through its Name attribute. Parse checks the node, stores the name and parses the first child
 * element as code. Callers use CanBeCalledForConfiguration to match a configuration by name. They
 * then call GetDataFromConfiguration, which places the data, the mapping and the master device in
 * Inputs and evaluates the code.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using SafePLC.Core.Configuration;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    class GetDataFromConfigurationFunction : BaseFunction
    {
        public string Name { get { return _name; } }
        string _name = "";

        public void GetDataFromConfiguration(LogicalDeviceVM masterDevice, byte[] configurationData, ConfigurationMapping mapping, ref string error)
        {
            if (Code != null)
            {
                // Inputs are overwritten on each call, so Acc and AccDefault restart at 0 and
                // earlier values do not carry over.
                this.Inputs["Acc"] = 0;
                this.Inputs["AccDefault"] = 0;
                this.Inputs["ConfigurationMapping"] = mapping;
                this.Inputs["ConfigurationName"] = _name;
                this.Inputs["ConfigurationData"] = configurationData;
                // The configuration bytes are marked read-only for the evaluated code.
                this.Inputs["ConfigurationDataAreReadOnly"] = true;
                this.Inputs["MasterDevice"] = masterDevice;
                Code.Evaluate(Inputs, ref error);
            }
            else
            {
                // Errors are appended to the error text instead of being thrown.
                this.AddErrorLine(ref error, "Code is null.");
            }
        }

        public bool CanBeCalledForConfiguration(string configurationName)
        {
            // The comparison is exact and case-sensitive; Name is empty when the function was not
            // built by Parse.
            return _name == configurationName;
        }

        public override object GetValue(ref string error)
        {
            // The function has no value of its own; its effect comes only from running the code in
            // GetDataFromConfiguration.
            return null;
        }

        public static GetDataFromConfigurationFunction Parse(XElement parentNode, ref string error)
        {
            GetDataFromConfigurationFunction func = new GetDataFromConfigurationFunction();

            func.NodeLocationInfo = parentNode.GetLocationInfo();

            // A node without child elements yields null, with an error line added to the error
            // text.
            if (!parentNode.HasElements)
            {
                func.AddErrorLine(ref error, "Empty function definition.");
                return null;
            }
            if (parentNode.Elements().All(t => t.NodeType != System.Xml.XmlNodeType.Element))
            {
                return null;
            }

            if (parentNode.Attribute("Name") == null)
            {
                func.AddErrorLine(ref error, "Missing Name attribute in <GetDataFromConfiguration> node.");
                return null;
            }
            func._name = parentNode.Attribute("Name").Value;
            // Set before parsing so that the parsed code is allowed to set property values.
            func.Inputs["AllowToSetPropertyValuesFromCode"] = true;

            // Only the first child element is parsed; any later siblings are ignored.
            func.Code = BaseCode.Parse(parentNode.Elements().First(t => t.NodeType == System.Xml.XmlNodeType.Element), func.Inputs, ref error, func);
            if (func.Code == null)
            {
                func.AddErrorLine(ref error, "Other nodes than Code nodes not yet supported.");
                return null;
            }
            func.Inputs["CurrentObject"] = null;

            return func;
        }
    }
}
