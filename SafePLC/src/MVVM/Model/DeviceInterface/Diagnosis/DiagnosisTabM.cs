/*
 * Models one diagnosis tab whose content is defined by an XML protocol file. The constructor
 * parses that file into an optional data script, an optional visibility script, and a map of named
 * fields, each with a byte offset and a numeric type. Refresh runs the data script against the
 * view model and its connection and stores the bytes it returns. GetPropertyFromData then decodes
 * a single field from those bytes as a double. Data stays null, and every field reads 0, until a
 * refresh returns bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;

using SafePLC.Core.Configuration;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model.Library.Categories;
using SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis;

namespace SafePLC.MVVM.Model.DeviceInterface.Diagnosis
{
    [DataContract(IsReference = false)]
    internal class DiagnosisTabM : VisualElementM, SafePLC.Core.Interfaces.IDiagnosisTabM
    {
        #region Public constants

        /// <summary>
        /// Property paths starting with this prefix address fields of Data. One separator character
        /// follows the prefix, so "Data.Speed" names the DataDefinition entry "Speed".
        /// </summary>
        public const string ProtocolPropertyPathPrefix = "Data";

        #endregion

        #region Constructors

        public DiagnosisTabM(string protocolFilePath, ElementData elementData,
                             Dictionary<string, TableViewCategory> tableViewCategories)
            : base(0, elementData, new VisualData(null))
        {
            // Parsing runs before TableViewCategories is set. When the file is absent or
            // malformed, the scripts and DataDefinition simply stay null.
            TryParseProtocolFile(protocolFilePath);

            TableViewCategories = tableViewCategories;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Raw bytes from the last refresh that returned non-null; only Refresh writes this
        /// property.
        /// </summary>
        public byte[] Data
        {
            get; private set;
        }

        public ScriptFunction DataFunction
        {
            get; set;
        }

        public ScriptFunction VisibilityFunction
        {
            get; set;
        }

        /// <summary>
        /// Maps field names to their offset and type within Data. It stays null when the protocol
        /// file has no DataDefinition node.
        /// </summary>
        public Dictionary<string, CfgProperty2> DataDefinition
        {
            get; set;
        }

        public Dictionary<string, TableViewCategory> TableViewCategories
        {
            get; set;
        }

        #endregion

        #region Public methdos

        /// <summary>
        /// Returns 0 for null Data, a path without the prefix, a missing DataDefinition or an
        /// unknown field name, so a caller cannot tell a missing field from a real zero.
        /// </summary>
        public double GetPropertyFromData(string propertyPath)
        {
            if (Data == null)
            {
                return 0.0d;
            }

            // Analyze Data propperty
            if (propertyPath.StartsWith(ProtocolPropertyPathPrefix) && Data != null && DataDefinition != null)
            {
                // Skips the prefix length plus one; for "Data.Speed" that is 5 characters, leaving
                // "Speed". The skipped character is not checked, so "DataXSpeed" also resolves to
                // "Speed".
                string dataProperty = new string(propertyPath.Skip(ProtocolPropertyPathPrefix.Length + 1).ToArray());
                if (DataDefinition.ContainsKey(dataProperty))
                {
                    CfgProperty2 cfgProeprty = DataDefinition[dataProperty];

                    return ConvertByteArrayToDouble(Data, cfgProeprty.Offset, cfgProeprty.TypeString);
                }
            }

            return 0;
        }

        public void Refresh(DiagnosisTabVM viewModel)
        {
            // A null DataFunction makes Refresh a no-op. A script that returns null leaves the
            // previous Data in place, so the last bytes received stay readable.
            if (DataFunction == null)
            {
                return;
            }

            object data = DataFunction.Evaluate(new object[] { viewModel, viewModel.ConnectClass });
            if (data != null)
            {
                // The cast throws if the script returns a non-null object that is not a byte
                // array.
                Data = (byte[])data;
            }
        }

        #endregion

        #region Private methods

        private bool TryParseProtocolFile(string configurationFilePath)
        {
            // Parsing stops with false at the first missing piece: an empty path, no library
            // system, a file not found, an unreadable root, or no DiagnosisProtocol element.
            if (string.IsNullOrEmpty(configurationFilePath))
            {
                return false;
            }

            Core.Interfaces.ILibrarySystem librarySystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            if (librarySystem == null)
            {
                return false;
            }

            if (!librarySystem.FileExists(configurationFilePath))
            {
                return false;
            }

            string error = string.Empty;
            XElement root = SafePLC.Core.Utilities.XmlExtension.LoadXmlWithVersionCheck(null, configurationFilePath, ref error, "Root");
            if (root == null)
            {
                return false;
            }

            XElement ProtocolFile = root.Element("DiagnosisProtocol");
            if (ProtocolFile == null)
            {
                return false;
            }

            // Analyze DataFunction node
            XElement dataFunctionNode = ProtocolFile.Element("DataFunction");
            if (dataFunctionNode != null)
            {
                // A DataFunction node without a ScriptFunction child ends parsing here, so
                // VisibilityFunction and DataDefinition are not read either.
                if (dataFunctionNode.Element("ScriptFunction") == null)
                {
                    return false;
                }

                // The as-cast leaves DataFunction null if Parse returns something other than a
                // ScriptFunction.
                DataFunction = ScriptFunction.Parse(dataFunctionNode.Element("ScriptFunction"), null, ref error) as ScriptFunction;
            }

            // Analyze VisibilityFunction node
            XElement visibilityFunctionNode = ProtocolFile.Element("VisibilityFunction");
            if (visibilityFunctionNode != null)
            {
                if (visibilityFunctionNode.Element("ScriptFunction") == null)
                {
                    return false;
                }

                VisibilityFunction = ScriptFunction.Parse(visibilityFunctionNode.Element("ScriptFunction"), null, ref error) as ScriptFunction;
            }

            // Analyze DataDefinition node
            XElement dataDefinitionNode = ProtocolFile.Element("DataDefinition");
            if (dataDefinitionNode != null)
            {
                // Each field is keyed by its element's local name, and a repeated name makes
                // Dictionary.Add throw. Entries that lack Offset or Type are skipped without
                // error.
                DataDefinition = new Dictionary<string, CfgProperty2>(dataDefinitionNode.Elements().Count());
                foreach (XElement propertyNode in dataDefinitionNode.Elements())
                {
                    if (propertyNode.Attribute("Offset") == null || propertyNode.Attribute("Type") == null)
                    {
                        continue;
                    }

                    int offset;
                    string type = propertyNode.Attribute("Type").Value;
                    // An entry is kept only if its offset parses as an int and "System." plus its
                    // type resolves. "UInt16" resolves to System.UInt16 and is kept, while
                    // "Double" also resolves but later reads as 0 in ConvertByteArrayToDouble.
                    if (!int.TryParse(propertyNode.Attribute("Offset").Value, out offset) || Type.GetType(string.Format("System.{0}", type)) == null)
                    {
                        continue;
                    }

                    DataDefinition.Add(propertyNode.Name.LocalName,
                                       new CfgProperty2
                                           {
                                               Offset = offset,
                                               TypeString = type
                                           });
                }
            }

            return true;
        }

        /// <summary>
        /// Decodes one value with BitConverter in machine byte order, returning 0 for an offset
        /// outside the array, a value that would run past its end, or a type other than the five
        /// listed. Example: an Int32 at offset 8 of a 10-byte array needs 8 + 4 = 12 bytes, more
        /// than 10, so the result is 0.
        /// </summary>
        private double ConvertByteArrayToDouble(byte[] array, int start, string typeName)
        {
            if (start < 0 || start >= array.Length)
            {
                return 0.0d;
            }

            switch (typeName)
            {
                case "Byte":
                    return (double)array[start];
                case "Int16":
                    return start + sizeof(short) <= array.Length ? (double)BitConverter.ToInt16(array, start) : 0.0d;
                case "UInt16":
                    return start + sizeof(ushort) <= array.Length ? (double)BitConverter.ToUInt16(array, start) : 0.0d;
                case "Int32":
                    return start + sizeof(int) <= array.Length ? (double)BitConverter.ToInt32(array, start) : 0.0d;
                case "UInt32":
                    return start + sizeof(uint) <= array.Length ? (double)BitConverter.ToUInt32(array, start) : 0.0d;
                default:
                    return 0.0d;
            }
        }

        #endregion
    }
}
