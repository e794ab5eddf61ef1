using SafePLC.Core.XMLReaders;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Windows;
using SafePLC.MVVM.View.Document;

namespace SafePLC.Core
{
	/// <summary>
	/// The current editing mode; paste and other commands reset it to None.
	/// </summary>
	public enum ActionModes
	{
		// Summary:
		//     The view model is not in a special action mode.
		None = 0,
		PanMode = 1,
		DrawingConnectionMode = 2,
		PastingMode = 3,
		InsertMode = 4,
		Drag = 5,
		NormalMode = None,
		Selection = None,
	}
	
	internal enum ActionSubModes
	{
		// Summary:
		//     The view model is not in a special action mode.
		None = 0,
		PanningMode = 1,

	}
	
	/// <summary>
	/// How a flag value is applied to existing flags.
	/// </summary>
	internal enum BitOperators
	{
		None = 0,
		Set = 1,
		Add = 2,
		Remove = 3,
	}
	
	
	internal enum ElementTypes
	{
		NotDefined = 0,
		Element = 1,
		LogicalElement = 2,
		LogicalDevice = 3,
		LogicalTitle = 4,
		VisualChildItem = 5,
		VisualTextItem = 6,
		VisualTitleItem = 7,
		VisualItem = 8,
		ElementGroup = 9,
		VisualConnector = 10,
		Network = 11,
		StoredGroup = 12,
		StoredProfile = 13,
		DiagnosisTab = 14,
		DiagnosisWindow = 15,
		ExportElement = 16,

	}
	
	



	// Description:
	//     Defines the available types of filters for files.

	internal enum FilterKind
	{
		// Summary:
		//     FilterKind category for elements assembly file.
		Elements = 0,
		//     FilterKind category for defaults file.
		Others = 1,
		//     FilterKind unknown category.
		Unknown = 2,
	}

	// Summary:
	//     Specifies identifiers to indicate flag states.

	[Flags]
	internal enum Flags : ulong
	{
		// Summary:
		//     The flag is not set.
		None = (ulong)0,
		//     Element is disabled.
		Disabled = (ulong)1,
		//     Read only - hovering, selecting, showing selected, moving, resizing is disabled.
		//     Remove element is allowed
		Read_Only = (ulong)2,
		//     Element is invisible.
		Invisible = (ulong)4,
		//     Element is designed to use accepts return.
		AcceptsReturn = (ulong)8,
		//     Flag to re evaluate Source.
		UpdateSourceOnPropChange = (ulong)16,
		//     Element can be selected.
		Selectable = (ulong)64,
		//     Element can be moved.
		Moveable = (ulong)128,
		//     Element can be resized.
		Resizeable = (ulong)256,
		//     Element has default properties.
		DefaultItem = (ulong)448,
		//     Element can be selected.
		DefaultChild = 64,
		//     Item will be placed with a diagonal shift
		NotAlignedToGrid = (ulong)512,
		/// <summary>
		/// Next free bit; bit 32 is unused.
		/// </summary>
		Next = 1024,
	}


	// Summary:
	//     The interface needs to be implemented by models in order to be able to clone
	//     them deeply.
	internal interface ICloneableObj
	{
		// Summary:
		//     Clones a model.
		//
		// Parameters:
		//   mgr:
		//     Manager with information about all mapping of clones responding to original
		//     items.
		//
		// Returns:
		//     Cloned model.
		ICloneableObj Clone(CloneMgr mgr);
	}

	internal enum LogicalDeviceTypeM
	{
		Unknown = 0,
		Master = 1,
		Slave = 2,
		Complex = 3
	}
	
	
	internal enum LogicalOperators
	{
		None = 0,
		AND = 1,
		OR = 2,
	}


	public enum MessageWindowOutputType
	{
		Application = 0x0,     // Application message
		Compilation = 0x1,     // Compilation message
		DeviceInterface = 0x2
	}

	internal enum Operators
	{
		None = 0,
		Equal = 1,
		NotEqual = 2,
		Less = 3,
		LessEqual = 4,
		More = 5,
		MoreEqual = 6,

		Add = 7,
		Subtract = 8,
		Contains = 9,
	}


	internal enum Orientation
	{
		None = 0,
		Left = 1,
		Top = 2,
		Right = 3,
		Bottom = 4
	}

	// Summary:
	//     Defines if connectors are located to top/bottom
	[Flags]
	internal enum OrientationFlag
	{
		// Summary:
		//     Undefined orientation.
		None = 0,
		//     Elements are located horizontally.
		Horizontal = 1,
		//     Elements are located vertically.
		Vertical = 2,
		//     Elements are located in both orientations.
		Both = 3,
	}


	/// <summary>
	/// How a property is shown and edited in the property grid.
	/// </summary>
	internal enum PropertyType
	{
			PropertyUnknown = 0,
			PropertyBool = 1,
			PropertyEnum = 2,
			/// <summary>
			/// DefaultItem is 448 = Selectable 64 | Moveable 128 | Resizeable 256.
			/// </summary>
			PropertyEnumDynamic = 3,				// Enum list, where displayed text match enum. usefull when need display human-readable names. Values are stored in XML file
			PropertyEnumDynamicDisplayName = 4,		// Same as PropertyEnumDynamic, but displayed text does not match enum. Display names are stored in XML file, not enum names
			PropertyInt = 5,
			PropertyFloat = 6,
			PropertyString = 7,						// string property with one line editor
			PropertyIcon = 8,
			PropertyContent = 9,					// for item description. ContentControl in property grid
			PropertyDialog = 10,
			PropertyTable = 11,
			PropertyUInt = 12,						// unsigned integer property
	}


	internal enum SelectionModes
	{
		Normal = 0,
		Add = 1,
		Remove = 2,
		Reverse = 3,
		RubberBand = 4
	}


	internal enum ValueType
	{
		EBool = 0,
		EEnum = 1,
		EInt = 2,
		EFloat = 3,
		EString = 4,
		EId = 5,
	}
}
