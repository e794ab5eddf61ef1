using System;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core;

namespace SafePLC.MVVM.Model
{
	/// <summary>
	/// Holds library properties for library properties like; id, display name, visible/enable function.
	internal class LibraryBaseProperty
	{
		/// <summary>
		/// Flags of the properties.
		internal enum PropertyFlags
		{
			None			= 0x0000,
			AcceptsReturn	= 0x0001,
			UpdateSourceOnPropChange = 0x0002,
			DoNotMakeDocumentDirty = 0x0004,
			DoNotMakeCompilationDirty = 0x0008,
			CopyAtReplacingDevice = 0x0010,
			IsMacAddress = 0x0020,
            UpdateLocalPropertiesOnChange = 0x0040,
			UpdatePropertyGridOnChange = 0x0080,
			ZeroBasedResourceIndexing = 0x0100
		};

		/// <summary>
		/// This starts as this object. When a definition is assigned, each getter falls back to its
		/// value for any field left null here. For example, &lt;Main ref="NewProperty"/&gt;
		/// inherits DisplayName from NewProperty.
		/// </summary>
		protected LibraryBaseProperty _definition = null; // We will store the definition from <NewProperty> content. If we have <Main id="Main" ref="NewProperty" /> in XML, all other properties in <Main> will be null and to avoid that all are null we can use definition object.

		private String _id;
		private String _displayName;
		private String _description;
		private BoolFunction _useDefaultValueFunction;
		private BoolFunction _visibleFunction;
		private BoolFunction _enableFunction;
		private BoolFunction _inputValidationFunction;
		private BoolFunction _valueValidationFunction;
		
		private int? _flags = null;


		/// <summary>
		/// Constructor sets definition to this object.
		/// <summary>
		public LibraryBaseProperty()
		{
			// Pointing the definition at itself lets the getters fall back without a null check
			// when no definition is set.
			_definition = this;
		}

		/// <summary>
		/// It will be set from <see cref="Library.Parse"/>.
		/// <summary>
		public LibraryBaseProperty Definition { set { _definition = value; } }

		/// <summary>
		/// Id.
		/// <summary>
		public String Id { get { return _id; } set { _id = value; } }
		/// <summary>
		/// Display name (for name the editor will write).
		/// <summary>
		public String DisplayName { get { return (_displayName != null) ? _displayName : _definition._displayName; } set { _displayName = value; } }
		/// <summary>
		/// Description - so user knows what is that property for.
		/// <summary>
		public String Description { get { string desc = ((_description != null) ? _description : _definition._description); return String.IsNullOrEmpty(desc) ? desc : LocalizationMgr.GetString(desc, true); } set { _description = value; } }
		/// <summary>
		/// UseDefaultValueFunction function.
		/// <summary>
		public BoolFunction UseDefaultValueFunction { get { return (_useDefaultValueFunction != null) ? _useDefaultValueFunction : _definition._useDefaultValueFunction; } set { _useDefaultValueFunction = value;  } }
        /// <summary>
        /// VisibleFunction function.
        /// <summary>
        public BoolFunction VisibleFunction { get { return (_visibleFunction != null) ? _visibleFunction : _definition._visibleFunction; } set { _visibleFunction = value;  } }
        /// <summary>
        /// EnableFunction function.
        /// <summary>
        public BoolFunction EnableFunction { get { return (_enableFunction != null) ? _enableFunction : _definition._enableFunction; } set { _enableFunction = value;  } }
		/// <summary>
		/// InputValidationFunction function.
		/// <summary>
		public BoolFunction InputValidationFunction { get { return (_inputValidationFunction != null) ? _inputValidationFunction : _definition._inputValidationFunction; } set { _inputValidationFunction = value;  } }
		/// <summary>
		/// ValueValidationFunction function.
		/// <summary>
		public BoolFunction ValueValidationFunction { get { return (_valueValidationFunction != null) ? _valueValidationFunction : _definition._valueValidationFunction; } set { _valueValidationFunction = value;  } }

		/// <summary>
		/// Update notification dependency.
		/// <summary>
		/// <param name="destinationObjectVM">Destination ElementObjectVM object.</param>
		/// <param name="destinationProperty">Destination property of destinationObjectVM - that is a function property</param>
		public virtual void UpdateNofitications(ElementObjectVM destinationObjectVM, String destinationProperty)
		{
			if (UseDefaultValueFunction != null)
			{
				UseDefaultValueFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
			}
			if (VisibleFunction != null)
			{
				VisibleFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
			}
			if (EnableFunction != null)
			{
				EnableFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
			}
			if (ValueValidationFunction != null)
			{
				ValueValidationFunction.UpdateNofitications(destinationObjectVM, destinationProperty);
			}
		}

		/// <summary>
		/// Any flags set locally replace the definition's flags completely, with no merging. After
		/// ClearFlags, the local value 0 hides every flag from the definition.
		/// </summary>
		public bool IsFlag(PropertyFlags flag)
		{
			if (this._flags != null)
			{
				return (this._flags & (int)flag) != 0;
			}
			return _definition._flags != null && ((_definition._flags & (int)flag) != 0);
		}

		/// <summary>
		/// The first SetFlag starts from 0, not from the definition's flags, so the definition's
		/// flags stop applying from then on.
		/// </summary>
		public void SetFlag(PropertyFlags flag)
		{
			if (this._flags == null)
			{
				this._flags = 0;
			}
			this._flags |= (int)flag;
		}

		public void ClearFlags()
        {
			this._flags = 0;
		}

		public virtual BaseFunction GetMigrationFunction(int fromVersion)
        {
			return null;
        }
	}
}
