using System.Collections.Generic;
using System.Xml.Linq;

using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.BaseElements;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Float property rule whose functions fall back to those of the shared _definition when not
    /// set locally.
    /// </summary>
    class LibraryPropertyFloat : LibraryBaseProperty
    {
        #region native properties

        private FloatFunction _defaultValueFunction;
        private FloatFunction _minimumFunction;
        private FloatFunction _maximumFunction;
        private StringFunction _unitFunction;
        private StringFunction _complexFunction;
        private FloatFunction _adaptationFunction;

        /// <summary>
        /// Function for property with value type float that returns the value after conversion library version X to recent version.
        /// Key in dictionary is library version X, value of function is function that return converted value.
        /// </summary>
        private Dictionary<int, FloatFunction> _migrationFunctions;

        #endregion

        #region properties shortcut

        /// <summary>
        /// If default function value is defined in this => return it.
        /// In other case return instance of default function value property in _definition.
        /// </summary>
        public FloatFunction DefaultValueFunction
        {
            get
            {
                // A local value overrides the definition. A local null means "inherit", so
                // assigning null restores the definition's function rather than clearing it.
                return _defaultValueFunction ?? DefinitionAsLibraryPropertyFloat._defaultValueFunction;
            }
            set
            {

                _defaultValueFunction = value;
            }
        }

        /// <summary>
        /// If _minimumFunction value is defined in this => return it.
        /// In other case return instance of _minimumFunction property in _definition.
        /// </summary>
        public FloatFunction MinimumFunction
        {
            get
            {
                return _minimumFunction ?? DefinitionAsLibraryPropertyFloat._minimumFunction;
            }
            set
            {
                _minimumFunction = value;
            }
        }

        /// <summary>
        /// If _maximumFunction value is defined in this => return it.
        /// In other case return instance of _maximumFunction property in _definition.
        /// </summary>
        public FloatFunction MaximumFunction
        {
            get
            {
                return _maximumFunction ?? DefinitionAsLibraryPropertyFloat._maximumFunction;
            }
            set
            {
                _maximumFunction = value;
            }
        }

        /// <summary>
        /// If _unitFunction value is defined in this => return it.
        /// In other case return instance of _unitFunction property in _definition.
        /// </summary>
        public StringFunction UnitFunction
        {
            get
            {
                return _unitFunction ?? DefinitionAsLibraryPropertyFloat._unitFunction;
            }
            set
            {
                _unitFunction = value;
            }
        }

        /// <summary>
        /// If _complexFunction value is defined in this => return it.
        /// In other case return instance of _complexFunction property in _definition.
        /// </summary>
        public StringFunction ComplexFunction
        {
            get
            {
                return _complexFunction ?? DefinitionAsLibraryPropertyFloat._complexFunction;
            }
            set
            {
                _complexFunction = value;
            }
        }

        /// <summary>
        /// If _adaptationFunction value is defined in this => return it.
        /// In other case return instance of _adaptationFunction property in _definition.
        /// </summary>
        public FloatFunction AdaptationFunction
        {
            get
            {
                return _adaptationFunction ?? DefinitionAsLibraryPropertyFloat._adaptationFunction;
            }
            set
            {
                _adaptationFunction = value;
            }
        }

        /// <summary>
        /// Assumes _definition is always a LibraryPropertyFloat. Any other type throws
        /// InvalidCastException, and a null _definition throws when a getter falls through to it.
        /// </summary>
        private LibraryPropertyFloat DefinitionAsLibraryPropertyFloat
        {
            get { return (LibraryPropertyFloat)_definition; }
        }


        /// <summary>
        /// Function for property with value type float that returns the value after conversion library version X to recent version.
        /// Key in dictionary is library version X, value of function is function that return converted value.
        /// </summary>
        public Dictionary<int, FloatFunction> MigrationFunctions
        {
            get { return _migrationFunctions; }
            set { _migrationFunctions = value; }
        }

        #endregion

        #region Public functions

        /// <summary>
        /// Register event EvaluationNeeded to all functions used in this after element is finaly created.
        /// </summary>
        /// <param name="destinationObjectVM"></param>
        public override void UpdateNofitications(ElementObjectVM destinationObjectVM, string destinationProperty)
        {
            // Uses the shortcut getters, so functions inherited from the definition are registered
            // as well as local ones.
            base.UpdateNofitications(destinationObjectVM, destinationProperty);

            // All function that can be defined
            if (DefaultValueFunction != null)
            {
                DefaultValueFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
            }

            if (MinimumFunction != null)
            {
                MinimumFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
            }

            if (MaximumFunction != null)
            {
                MaximumFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
            }

            if (UnitFunction != null)
            {
                UnitFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
            }

            if (ComplexFunction != null)
            {
                ComplexFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
            }
        }

        /// <summary>
        /// Returns migration function for type and specified version.
        /// If definition instance is here, first process checks if function for requested version exists.
        /// If it is not instance of definition, method is called on definition.
        /// If nothing found => return null.
        /// </summary>
        /// <param name="fromVersion"></param>
        /// <returns></returns>
        public override BaseFunction GetMigrationFunction(int fromVersion)
        {
            // A local entry for the version wins over the definition's entry, even if the
            // definition also has one.
            if (this._migrationFunctions != null && this._migrationFunctions.ContainsKey(fromVersion))
            {
                return this._migrationFunctions[fromVersion];
            }

            // A definition refers to itself, so the recursion stops at the definition after at
            // most one extra call.
            if (!object.ReferenceEquals(this, _definition))
            {
                return ((LibraryPropertyFloat)_definition).GetMigrationFunction(fromVersion);
            }

            // No migration function is defined for this version.
            return null;
        }

        #endregion
    }
}
