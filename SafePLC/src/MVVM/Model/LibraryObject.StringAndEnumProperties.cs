/*
 * Holds an XML instruction that writes a value into a configuration header, plus string and enum
 * library properties that fall back to a shared definition object. WriteHeaderInstruction.Parse
 * builds the instruction from an element's text and Path attribute. Evaluate later resolves both
 * against the runtime inputs and writes through ConfigurationMapping.SetHeaderValue. Each property
 * reads its default-value, adaptation and migration settings from itself first and from
 * _definition otherwise, so an instance only stores what it overrides.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Xml.Linq;
using SafePLC.Configuration.Management;
using SafePLC.Core;
using SafePLC.Core.Configuration;
using static SafePLC.Core.Constants;
using SafePLC.Core.Utilities;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Undoable;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Device;
using SafePLC.MVVM.ViewModel.Library;
using SafePLC.MVVM.ViewModel.Library.LibraryParameters;

namespace SafePLC.MVVM.Model
{
    internal class WriteHeaderInstruction : BaseInstruction
    {
        /// <summary>
        /// This is the header path template from the Path attribute. It may contain {name}
        /// placeholders that Evaluate fills from the inputs.
        /// </summary>
        private string _path;
        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // Evaluate key, check success
            var value = EvaluateInputAsString(Right, inputs, ref error);
            if (value == null)
            {
                AddErrorLine(ref error, "Cannot convert configuration parameter: " + Right + ".");
                return null;
            }

            // Evaluate configuration path, check success
            var header = this._path;
            // Each input key replaces its {key} placeholder with the value's ToString, or "null"
            // for a null value. For example, the path Slot{Index} with Index = 2 becomes Slot2.
            foreach (var item in inputs)
            {
                header = header.Replace("{" + item.Key + "}", item.Value == null ? "null" : item.Value.ToString());
            }

            // This happens when the path consists only of placeholders that resolve to empty text,
            // such as {Name} with an empty Name.
            if (String.IsNullOrEmpty(header))
            {
                AddErrorLine(ref error, "Resolving configuration path failed.");
                return null;
            }

            object configMapping;
            if (!inputs.TryGetValue("ConfigurationMapping", out configMapping) || !(configMapping is ConfigurationMapping))
            {
                AddErrorLine(ref error, "No Configuration object for writing configuration to.");
                return null;
            }

            // Write state into configuration
            object configData;
            // The earlier failures return null, but missing data and read-only data return false.
            // Success also returns null, so callers must read error rather than the return value
            // to tell success from failure.
            if (!inputs.TryGetValue("ConfigurationData", out configData) || !(configData is Byte[]))
            {
                error += "No data object for writing configuration to." + "\r\n";
                return false;
            }
            
            var dataBytes = (Byte[])configData;

            object configDataAreReadonly;
            // The write is refused only when the flag is present, boolean and true. An absent or
            // non-boolean flag means the data is writable.
            if (inputs.TryGetValue("ConfigurationDataAreReadOnly", out configDataAreReadonly) && configDataAreReadonly is Boolean && (Boolean)configDataAreReadonly)
            {
                AddErrorLine(ref error, "Cannot write to configuration data because they are read only. Probably caused by writing to configuration in export element.");
                return false;
            }
            
            ((ConfigurationMapping)configMapping).SetHeaderValue(dataBytes, header, value, ref error);

            return null;
        }

        /// <summary>
        /// Empty element text, or a missing or empty Path attribute, rejects the instruction with
        /// null and an error line. Otherwise the value text and the path template are both passed
        /// to FillInputs with this instruction.
        /// </summary>
        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref String error)
        {
            var code = new WriteHeaderInstruction();
            code.NodeLocationInfo = parentNode.GetLocationInfo();
            code.Right = parentNode.Value;

            if (code.Right.Length == 0)
            {
                code.AddErrorLine(ref error, "Empty WriteHeader instruction.");
                return null;
            }

            var pathAttr = parentNode.Attribute("Path");
            if (pathAttr == null || String.IsNullOrEmpty(pathAttr.Value))
            {
                code.AddErrorLine(ref error, "Path attribute in WriteHeader instruction missing or empty.");
                return null;
            }

            code._path = pathAttr.Value;

            BaseCode.FillInputs(code.Right, inputs, ref error, code);
            BaseCode.FillInputs(code._path, inputs, ref error, code);
            return code;
        }
    }

    internal class LibraryPropertyString : LibraryBaseProperty
    {
        private StringFunction _defaultValueFunction;
        /// <summary>
        /// Returns this instance's function if set, otherwise the definition's field directly, so
        /// the fallback goes only one level deep. _definition must be a LibraryPropertyString, or
        /// the cast throws.
        /// </summary>
        public StringFunction DefaultValueFunction 
        { 
            get
            {
                if (_defaultValueFunction != null)
                {
                    return _defaultValueFunction;
                }

                return ((LibraryPropertyString)_definition)._defaultValueFunction;
            }
            set { _defaultValueFunction = value; }
        }

        private StringFunction _adaptationFunction;
        public StringFunction AdaptationFunction 
        { 
            get
            {
                if (_adaptationFunction != null)
                {
                    return _adaptationFunction;
                }

                return DefinitionAsLibraryPropertyString._adaptationFunction;
            }
            set { _adaptationFunction = value; }
        }

        private LibraryPropertyString DefinitionAsLibraryPropertyString 
        {
            get { return (LibraryPropertyString)_definition; } 
        }


        private Dictionary<Int32, StringFunction> _migrationFunctions;
        public Dictionary<Int32, StringFunction> MigrationFunctions 
        { 
            get { return _migrationFunctions; }
            set { _migrationFunctions = value; }
        }

        /// <summary>
        /// After the base registration, it passes the destination on to the effective default-value
        /// function, whether own or inherited.
        /// </summary>
        public override void UpdateNofitications(ElementObjectVM destinationObjectVM, string destinationProperty)
        {
            base.UpdateNofitications(destinationObjectVM, destinationProperty);
            if(DefaultValueFunction != null)
            {
                DefaultValueFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
            }
        }

        /// <summary>
        /// Looks up the source version in this instance's table, then asks the definition. The
        /// definition recurses until an object is its own definition. For example, with no entry
        /// for version 3 anywhere, the chain ends in null.
        /// </summary>
        public override BaseFunction GetMigrationFunction(Int32 fromVersion)
        {
            if(_migrationFunctions != null && _migrationFunctions.ContainsKey(fromVersion))
            {
                return _migrationFunctions[fromVersion];
            }
            if(!ReferenceEquals(this, _definition))
            {
                return ((LibraryPropertyString)_definition).GetMigrationFunction(fromVersion);
            }
            return null;
        }
    }

    internal class LibraryPropertyEnum : LibraryBaseProperty
    {
        /// <summary>
        /// Maps stored enum values to display strings. The getter returns this instance's table,
        /// then the definition's, and otherwise lazily creates an empty table of its own.
        /// </summary>
        private Dictionary<string, String> _valueToDisplayValue;
        public Dictionary<string, String> ValueToDisplayValue 
        { 
            get
            {
                if (_valueToDisplayValue != null)
                {
                    return _valueToDisplayValue;
                }

                if (DefinitionAsLibraryPropertyEnum._valueToDisplayValue != null)
                {
                    return DefinitionAsLibraryPropertyEnum._valueToDisplayValue;
                }
                
                // The new table belongs to this instance alone and is returned on later calls, so
                // from then on it hides the definition's table.
                _valueToDisplayValue = new Dictionary<string, String>();
                return _valueToDisplayValue;
            }
        }

        private StringFunction _defaultValueFunction;
        public StringFunction DefaultValueFunction 
        { 
            get
            {
                if (_defaultValueFunction != null)
                {
                    return _defaultValueFunction;
                }

                return DefinitionAsLibraryPropertyEnum._defaultValueFunction;
            }
            set { _defaultValueFunction = value; }
        }

        private StringFunction _adaptationFunction;
        public StringFunction AdaptationFunction 
        { 
            get
            {
                if (_adaptationFunction != null)
                {
                    return _adaptationFunction;
                }

                return DefinitionAsLibraryPropertyEnum._adaptationFunction;
            }
            set { _adaptationFunction = value; }
        }

        private LibraryPropertyEnum DefinitionAsLibraryPropertyEnum 
        {
            get { return (LibraryPropertyEnum)_definition; } 
        }


        private Dictionary<Int32, StringFunction> _migrationFunctions;
        public Dictionary<Int32, StringFunction> MigrationFunctions 
        { 
            get { return _migrationFunctions; }
            set { _migrationFunctions = value; }
        }

        /// <summary>
        /// Adds through the resolved table. If this instance has no table but the definition has
        /// one, the entry goes into the definition's table and every instance sharing it sees the
        /// entry. Dictionary.Add throws on a duplicate value.
        /// </summary>
        public void AddEnum(string value, String displayValue)
        {
            ValueToDisplayValue.Add(value, displayValue);
        }

        public override void UpdateNofitications(ElementObjectVM destinationObjectVM, string destinationProperty)
        {
            base.UpdateNofitications(destinationObjectVM, destinationProperty);
            if(DefaultValueFunction != null)
            {
                DefaultValueFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
            }
        }

        /// <summary>
        /// Resolves the same way as the string property: this instance's table by version, then the
        /// definition chain, else null.
        /// </summary>
        public override BaseFunction GetMigrationFunction(Int32 fromVersion)
        {
            if(_migrationFunctions != null && _migrationFunctions.ContainsKey(fromVersion))
            {
                return _migrationFunctions[fromVersion];
            }
            if(!ReferenceEquals(this, _definition))
            {
                return ((LibraryPropertyEnum)_definition).GetMigrationFunction(fromVersion);
            }
            return null;
        }
    }
}
