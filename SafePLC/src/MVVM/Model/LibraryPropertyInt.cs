/*
 * Integer library property whose default, minimum, maximum, unit, complex and adaptation functions
 * can each be set locally or taken from the definition in _definition. Each getter returns its own
 * function when set and otherwise the definition's backing field. That fallback reaches one level
 * only and needs _definition to be a LibraryPropertyInt. UpdateNofitications forwards to the base
 * and then to each resolved function that exists, and GetMigrationFunction walks up the definition
 * chain.
 */
namespace SafePLC.MVVM.Model
{
	using System.Collections.Generic;
	using MVVM.ViewModel.Document.Base;

	internal class LibraryPropertyInt : LibraryBaseProperty
	{
		private IntFunction _defaultValueFunction;
		public IntFunction DefaultValueFunction
		{
			get
			{
				if (_defaultValueFunction != null)
					return _defaultValueFunction;
				return DefinitionAsLibraryPropertyInt._defaultValueFunction;
			}
			set { _defaultValueFunction = value; }
		}

		private IntFunction _minimumFunction;
		public IntFunction MinimumFunction
		{
			get
			{
				if (_minimumFunction != null)
					return _minimumFunction;
				return DefinitionAsLibraryPropertyInt._minimumFunction;
			}
			set { _minimumFunction = value; }
		}

		private IntFunction _maximumFunction;
		public IntFunction MaximumFunction
		{
			get
			{
				if (_maximumFunction != null)
					return _maximumFunction;
				return DefinitionAsLibraryPropertyInt._maximumFunction;
			}
			set { _maximumFunction = value; }
		}

		private StringFunction _unitFunction;
		public StringFunction UnitFunction
		{
			get
			{
				if (_unitFunction != null)
					return _unitFunction;
				return DefinitionAsLibraryPropertyInt._unitFunction;
			}
			set { _unitFunction = value; }
		}

		private StringFunction _complexFunction;
		public StringFunction ComplexFunction
		{
			get
			{
				if (_complexFunction != null)
					return _complexFunction;
				return DefinitionAsLibraryPropertyInt._complexFunction;
			}
			set { _complexFunction = value; }
		}

		private IntFunction _adaptationFunction;
		public IntFunction AdaptationFunction
		{
			get
			{
				if (_adaptationFunction != null)
					return _adaptationFunction;
				return DefinitionAsLibraryPropertyInt._adaptationFunction;
			}
			set { _adaptationFunction = value; }
		}

		/// <summary>
		/// The cast throws InvalidCastException when the definition is a different property type.
		/// </summary>
		private LibraryPropertyInt DefinitionAsLibraryPropertyInt
		{
			get { return (LibraryPropertyInt)_definition; }
		}

		private Dictionary<int, IntFunction> _migrationFunctions;
		/// <summary>
		/// new hides the base member of the same name, so code reaching this object through the
		/// base type sees the base member instead.
		/// </summary>
		public new Dictionary<int, IntFunction> MigrationFunctions
		{
			get { return _migrationFunctions; }
			set { _migrationFunctions = value; }
		}

		public override void UpdateNofitications(ElementObjectVM destinationObjectVM, string destinationProperty)
		{
			base.UpdateNofitications(destinationObjectVM, destinationProperty);
			if (DefaultValueFunction != null)
				DefaultValueFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
			if (MinimumFunction != null)
				MinimumFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
			if (MaximumFunction != null)
				MaximumFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
			if (UnitFunction != null)
				UnitFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
			if (ComplexFunction != null)
				ComplexFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
		}

		/// <summary>
		/// Checks this property's migration map first, then asks the definition, which repeats the
		/// lookup up its own chain. The walk stops at a property that is its own definition. With
		/// no entry for version 2 here but one in the definition, the definition's function is
		/// returned.
		/// </summary>
		public override BaseFunction GetMigrationFunction(int fromVersion)
		{
			if (_migrationFunctions != null && _migrationFunctions.ContainsKey(fromVersion))
				return _migrationFunctions[fromVersion];

			if (!ReferenceEquals(this, _definition))
				return ((LibraryPropertyInt)_definition).GetMigrationFunction(fromVersion);

			return null;
		}
	}
}
