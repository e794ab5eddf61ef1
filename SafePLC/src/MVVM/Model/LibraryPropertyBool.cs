/*
 * Describes a boolean library property whose default-value, adaptation and migration functions can
 * be set on the instance or come from its definition object. When a function is not set locally,
 * the getters fall back to the definition, and the migration lookup searches the definition for a
 * version it does not hold. Notification updates are passed on to the default-value function as
 * well.
 */
using System.Collections.Generic;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    internal class LibraryPropertyBool : LibraryBaseProperty
    {
        private BoolFunction _defaultValueFunction;
        private BoolFunction _adaptationFunction;
        /// <summary>
        /// Keyed by the version being migrated from.
        /// </summary>
        private Dictionary<int, BoolFunction> _migrationFunctions; //         int               fromVersion, Function

        public BoolFunction DefaultValueFunction
        {
            // A null local function is read from the definition's field, not its property, so the
            // fallback goes only one level; _definition must be a LibraryPropertyBool or the cast
            // throws.
            get { return _defaultValueFunction == null ? DefinitionAsLibraryPropertyBool._defaultValueFunction : _defaultValueFunction; }
            set { _defaultValueFunction = value; }
        }

        public BoolFunction AdaptationFunction
        {
            get { return _adaptationFunction == null ? DefinitionAsLibraryPropertyBool._adaptationFunction : _adaptationFunction; }
            set { _adaptationFunction = value; }
        }

        private LibraryPropertyBool DefinitionAsLibraryPropertyBool
        {
            get { return (LibraryPropertyBool)_definition; }
        }

        public Dictionary<int, BoolFunction> MigrationFunctions
        {
            get { return _migrationFunctions; }
            set { _migrationFunctions = value; }
        }

        /// <summary>
        /// After the base registration, the default-value function, whether local or inherited,
        /// registers for the same destination property.
        /// </summary>
        public override void UpdateNofitications(ElementObjectVM destinationObjectVM, string destinationProperty)
        {
            base.UpdateNofitications(destinationObjectVM, destinationProperty);

            if (DefaultValueFunction != null)
                DefaultValueFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
        }


        public override BaseFunction GetMigrationFunction(int fromVersion)
        {
            if (_migrationFunctions != null && _migrationFunctions.ContainsKey(fromVersion))
                return _migrationFunctions[fromVersion];

            // The recursion stops at a property that is its own definition; for example, an
            // instance with no entry for version 2 returns its definition's version-2 function, or
            // null.
            if (!ReferenceEquals(this, _definition))
                return ((LibraryPropertyBool)_definition).GetMigrationFunction(fromVersion);

            return null;
        }
    }
}
