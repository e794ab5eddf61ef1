/*
 * Central store of fixed keys and settings shared across the program: library object type names,
 * dynamic property ids with their postfixes, property-path fragments, scheme drawing sizes and
 * assorted defaults. Three static helpers classify a library log type string by testing it against
 * the type-name constants, mostly by substring match, so any type whose name embeds one of those
 * names is classified the same way. Most members are const and are compiled into the code that
 * uses them. A few are static fields or properties, either because their types cannot be const or
 * because a fresh object is returned on every read.
 */
using System;

namespace SafePLC.Core
{
    public static class Constants
    {
        /// <summary>
        /// Library log type names. The classifier methods below match most of these by substring,
        /// so a new name that contains an existing one, such as anything containing "Peripheral",
        /// passes the same test without further changes.
        /// </summary>
        public const string LibLogType_Compact = "Compact";
        public const string LibLogType_Modular = "Modular";
        public const string LibLogType_MasterDevice = "MasterDevice";
        public const string LibLogType_SlaveDevice = "SlaveDevice";
        public const string LibLogType_ComplexDevice = "ComplexDevice";
        public const string LibLogType_SlaveDeviceIO = "SlaveDeviceIO";
        public const string LibLogType_SlaveDeviceAxis = "SlaveDeviceAxis";
        public const string LibLogType_SlaveDeviceDecentralIO = "SlaveDeviceDecentralIO";
        public const string LibLogType_SlaveDeviceDecentralAxis = "SlaveDeviceDecentralAxis";
        public const string LibLogType_SlaveDeviceNetworkInterface = "SlaveDeviceNetworkInterface";
        public const string LibLogType_Peripheral = "Peripheral";
        public const string LibLogType_InputPeripheral = "InputPeripheral";
        public const string LibLogType_OutputPeripheral = "OutputPeripheral";
        public const string LibLogType_EncoderPeripheral = "EncoderPeripheral";
        /// <summary>
        /// The stored value is "EncoderCombination", without the word "Peripheral", which is why
        /// IsPeripheral has to test for it separately.
        /// </summary>
        public const string LibLogType_EncoderCombinationPeripheral = "EncoderCombination";
        public const string LibLogType_SDBusGroupPeripheral = "SDBusGroupPeripheral";
        public const string LibLogType_ProfileBlock = "ProfileBlock";
        public const string LibLogType_TerminalIn = "TerminalIn"; //for both inputs and outputs use the same prefix, same for names of library objects
        public const string LibLogType_TerminalOut = "TerminalOut";
        public const string LibLogType_LogicalBlock = "LogicalBlock";
        public const string LibLogType_SafeMonitoringBlock = "SafeMonitoringBlock";
        public const string LibLogType_MutingFunction = "MutingFunction";
        public const string LibLogType_TimerBlock = "TimerBlock";
        /// <summary>
        /// Axis and Group also occur inside other names here (SlaveDeviceAxis,
        /// SlaveDeviceDecentralAxis, GroupInput, StoredGroup, SDBusGroupPeripheral), so
        /// IsFunctionalBlock compares these two by equality rather than with Contains.
        /// </summary>
        public const string LibLogType_Axis = "Axis";
        public const string LibLogType_Group = "Group";
        public const string LibLogType_GroupInput = "GroupInput";
        public const string LibLogType_GroupOutput = "GroupOutput";
        public const string LibLogType_AnalogAdder = "AnalogAdder";
        public const string LibLogType_FunctionalInput = "FunctionalInput";
        public const string LibLogType_FunctionalOutput = "FunctionalOutput";
        public const string LibLogType_SafeMonitoringChild = "SafeMonitoringChild";
        public const string LibLogType_Network = "Network";
        public const string LibLogType_SDBusElement = "SDBusElement";
        public const string LibLogType_LogicalTitle = "LogicalTitle";
        /// <summary>
        /// None of the four stored names is a substring of another; for example "StoredGroup" does
        /// not occur in "StoredUserGroup", so IsStoredObject has to test each one.
        /// </summary>
        public const string LibLogType_StoredGroup = "StoredGroup";
        public const string LibLogType_StoredUserGroup = "StoredUserGroup";
        public const string LibLogType_StoredProfile = "StoredProfile";
        public const string LibLogType_StoredUserProfile = "StoredUserProfile";
        /// <summary>
        /// The three connector ids all begin with "ID_Base_Connector", so a prefix test on the
        /// first one also matches the labelled and terminal variants.
        /// </summary>
        public const string LibraryObjectID_BaseConnector = "ID_Base_Connector";
        public const string LibraryObjectID_BaseConnector_With_Label = "ID_Base_Connector_With_Label";
        public const string LibraryObjectID_TerminalConnector = "ID_Base_Connector_Terminal";
        public const string LibraryObjectID_ConnectionEnd = "IDE_ConnectionEnd";
        public const string LibraryObjectID_MasterToMasterNetwork = "ID_Network_Master_To_Master";

        /// <summary>
        /// Returns true when logType contains "Peripheral", which covers the Input, Output, Encoder
        /// and SDBusGroup peripherals, or contains "EncoderCombination" or "ProfileBlock". logType
        /// must not be null, since Contains is called on it.
        /// </summary>
        public static bool IsPeripheral(string logType)
        {
            // Example: "OutputPeripheral" gives true, "SlaveDeviceIO" gives false, and
            // "StoredProfile" gives false because it lacks "ProfileBlock".
            return (logType.Contains(LibLogType_Peripheral) || logType.Contains(LibLogType_EncoderCombinationPeripheral) || logType.Contains(LibLogType_ProfileBlock));
        }

        /// <summary>
        /// Returns true for terminal, logic, monitoring, muting, timer, group-port, adder and
        /// functional input/output types by substring, and for the exact strings "Axis" and
        /// "Group". logType must not be null.
        /// </summary>
        public static bool IsFunctionalBlock(string logType)
        {
            // Example: "Group" gives true, "StoredGroup" gives false, and "SlaveDeviceAxis" gives
            // false, because no substring test matches it and Axis only counts on an exact match.
            return (logType.Contains(LibLogType_TerminalIn) ||
                    logType.Contains(LibLogType_TerminalOut) ||
                    logType.Contains(LibLogType_LogicalBlock) ||
                    logType.Contains(LibLogType_SafeMonitoringBlock) ||
                    logType.Contains(LibLogType_MutingFunction) ||
                    logType.Contains(LibLogType_TimerBlock) ||
                    logType == LibLogType_Axis ||
                    logType == LibLogType_Group ||
                    logType.Contains(LibLogType_GroupInput) ||
                    logType.Contains(LibLogType_GroupOutput) ||
                    logType.Contains(LibLogType_AnalogAdder) ||
                    logType.Contains(LibLogType_FunctionalInput) ||
                    logType.Contains(LibLogType_FunctionalOutput) ||
                    logType.Contains(LibLogType_SafeMonitoringChild));
        }

        /// <summary>
        /// True when logType contains any of the four stored group or profile names, and false for
        /// everything else, null excepted, which throws on Contains.
        /// </summary>
        public static bool IsStoredObject(string logType)
        {
            // Example: "StoredUserProfile" gives true and "ProfileBlock" gives false. Stored names
            // are also rejected by IsPeripheral and IsFunctionalBlock, since "StoredGroup" is not
            // exactly "Group" and "StoredProfile" lacks "ProfileBlock".
            return (logType.Contains(LibLogType_StoredGroup) || logType.Contains(LibLogType_StoredUserGroup) || logType.Contains(LibLogType_StoredProfile) || logType.Contains(LibLogType_StoredUserProfile));
        }

        /// <summary>
        /// Each postfix has its length and final character as separate constants, and these must
        /// match the string exactly: "_WITH_UNIT" has 10 characters and ends in 'T'. Changing a
        /// postfix without its two companions puts them out of step.
        /// </summary>
        public const string DynProperty_WithUnitPostfix = "_WITH_UNIT";
        public const int DynProperty_WithUnitPostfixLength = 10;
        public const char DynProperty_WithUnitPostfixLastLetter = 'T';
        /// <summary>
        /// 17 comes from "_VALUE" (6 characters) plus "_VALIDATION" (11 characters), and the last
        /// letter is 'N'.
        /// </summary>
        public const string DynProperty_WithValueValidationPostfix = "_VALUE_VALIDATION";
        public const int DynProperty_WithValueValidationPostfixLength = 17;
        public const char DynProperty_WithValueValidationPostfixLastLetter = 'N';
        /// <summary>
        /// "_TOOLTIP" has 8 characters ending in 'P', and "_VALUES" below has 7 ending in 'S'.
        /// </summary>
        public const string DynProperty_WithTooltipPostfix = "_TOOLTIP";
        public const int DynProperty_WithTooltipPostfixLength = 8;
        public const char DynProperty_WithTooltipPostfixLastLetter = 'P';
        public const string DynProperty_WithValuesPostfix = "_VALUES";
        public const int DynProperty_WithValuesPostfixLength = 7;
        public const char DynProperty_WithValuesPostfixLastLetter = 'S';


        /// <summary>
        /// Dynamic property ids. All of them start with "IDP_" except RESOURCE_, RESOURCEOWNER_,
        /// ENCODER_COMBINATIONS_AXIS_, EMU_SIGNALS_ and _Active_Users.
        /// </summary>
        public const string DynPropertyID_Height = "IDP_Height";
        public const string DynPropertyID_Width = "IDP_Width";
        public const string DynPropertyID_Padding_Left = "IDP_Padding_Left";
        public const string DynPropertyID_Padding_Top = "IDP_Padding_Top";
        public const string DynPropertyID_Padding_Right = "IDP_Padding_Right";
        public const string DynPropertyID_Padding_Bottom = "IDP_Padding_Bottom";
        public const string DynPropertyID_Fixed_Position = "IDP_Fixed_Position";
        public const string DynPropertyID_Comment = "IDP_Comment";
        public const string DynPropertyID_ConnectorInpOut = "IDP_BaseConnector_Inp_Out";
        public const string DynPropertyID_ConnectorType = "IDP_BaseConnector_Type";
        public const string DynPropertyID_ConnectorId = "IDP_Connector_Id";
        public const string DynPropertyID_VisualConnectorName = "IDP_Visual_Connector_Name";
        public const string DynPropertyID_AssemblyCode = "IDP_AssemblyCode";
        public const string DynPropertyID_AssemblyCode_For_Sorting_Blocks = "IDP_AssemblyCode_For_Sorting_Blocks";
        public const string DynPropertyID_SymbolAddress = "IDP_Symbol_Address";
        public const string DynPropertyID_Preset_SymbolAddress = "IDP_Preset_Symbol_Address";
        public const string DynPropertyID_ValidOnlyIfConnected = "IDP_ValidOnlyIfConnected";
        public const string DynPropertyID_LogicalConnectorId = "IDP_Logical_Connector_Id";
        public const string DynPropertyID_IsInactive = "IDP_IsInactive";
        public const string DynPropertyID_Local_Network_Enabled = "IDP_Local_Network_Enabled";
        public const string DynPropertyID_TerminalIn = "IDP_TerminalIn";
        public const string DynPropertyID_LogicalDeviceAddress = "IDP_LogDevAddr";
        public const string DynPropertyID_LogicalSMMCMasterAddress = "IDP_LogSMMCMasterAddr";
        public const string DynPropertyID_MyTerminalOutLibId = "IDP_My_TerminalOut_LibId";
        public const string DynPropertyID_ConnectedElementName = "IDP_Connected_Element_Name";
        public const string DynPropertyID_TypeOfSignal = "IDP_Type_Of_Signal";
        public const string DynPropertyID_EncoderIndex = "IDP_EncoderIndex";
        /// <summary>
        /// Same string as DynPropertyID_TerminalInOut_Connector_Orientation below, so both names
        /// address one and the same property.
        /// </summary>
        public const string DynPropertyID_ConnectorOrientation = "IDP_Connector_Orientation";
        public const string DynPropertyId_InputOutput = "IDP_Input_Output"; //Any input or output
        public const string DynPropertyId_IsCircleVisible = "IDP_Is_Circle_Visible";
        public const string IDP_Is_Label_Visible = "IDP_Is_Label_Visible";
        public const string DynPropertyID_Text = "IDP_Text";
        public const string DynPropertyID_emptyPropertyStringInsteadVoluntaryProperty = "IDP_empty_property_string_instead_voluntary_property";
        public const string DynPropertyID_Start_Test = "IDP_Start_Test";
        public const string DynPropertyID_Start_Test_Symbol_Address = "IDP_Start_Test_Symbol_Address";
        public const string DynPropertyID_OutputSymbolAddress = "IDP_OutputSymbolAddress";
        public const string DynPropertyID_OutputSymbolAddressIndex = "IDP_OutputSymbolAddressIndex";
        public const string DynPropertyID_ConfigDefinitionFile = "IDP_ConfigDefinitionFile";
        public const string DynPropertyID_OpCodeDefinitionFile = "IDP_OpCodeDefinitionFile";
        public const string DynPropertyID_Group_EAA0_1_EAA0_6 = "IDP_Group_EAA0_1_EAA0_6";
        public const string DynPropertyID_Group_EAA0_7_EAA0_10 = "IDP_Group_EAA0_7_EAA0_10";
        public const string DynPropertyID_Group_EAA1_1_EAA1_2 = "IDP_Group_EAA1_1_EAA1_2";
        public const string DynPropertyID_Group_EAA1_1_EAA1_6 = "IDP_Group_EAA1_1_EAA1_6";
        public const string DynPropertyID_Group_EAA1_7_EAA1_8 = "IDP_Group_EAA1_7_EAA1_8";
        public const string DynPropertyID_Group_EAA1_7_EAA1_10 = "IDP_Group_EAA1_7_EAA1_10";
        public const string DynPropertyID_BlockType = "IDP_BlockType";
        public const string DynPropertyID_TerminalInOut_Connector_Orientation = "IDP_Connector_Orientation";
        public const string DynPropertyID_NetworkName = "IDP_Network_Name";
        public const string DynPropertyID_Label = "IDP_Label";
        /// <summary>
        /// "RESOURCE_" is not a prefix of "RESOURCEOWNER_": the ninth character is '_' in one and
        /// 'O' in the other. A StartsWith test on the resource prefix therefore does not also catch
        /// owner keys.
        /// </summary>
        public const string DynPropertyID_Resource_Prefix = "RESOURCE_";
        public const string DynPropertyID_Resource_Owner_Prefix = "RESOURCEOWNER_";
        public const string DynPropertyID_EncoderCombinationsAxis_Prefix = "ENCODER_COMBINATIONS_AXIS_";
        public const string DynPropertyID_EMUSignals_Prefix = "EMU_SIGNALS_";
        public const string DynPropertyID_AxisAndDeviceForEncoderComb = "IDP_AXIS_AND_DEVICE_FOR_ENCODER_COMB";
        public const string DynPropertyID_AxisCount = "IDP_Axis_Count";
        public const string DynPropertyID_DeviceId = "IDP_Device_Id";
        public const string DynPropertyID_DeviceSubId = "IDP_Device_Var";
        public const string DynPropertyID_DeviceConfigId = "IDP_DeviceConfigId";
        public const string DynPropertyID_AxisIndex = "IDP_AxisIndex";
        public const string DynPropertyID_Pulse_DeviceId = "IDP_Pulse_DeviceId";
        public const string DynPropertyID_SDBusElementAddress = "IDP_Slave_Address";
        public const string DynPropertyID_SDBusElementAddressesMin = "IDP_Element_Addresses_Min";
        public const string DynPropertyID_SDBusElementAddressesMax = "IDP_Element_Addresses_Max";
        public const string DynPropertyID_SDBusElementsCountInGroup = "IDP_Elements_Count_In_Group";
        public const string DynPropertyID_SDBusElementsCountTotal = "IDP_Elements_Count_Total";
        public const string DynPropertyID_SupportsExtendedProcessImage = "IDP_Supports_Extended_Process_Image";
        public const string DynPropertyIDP_Connection_DeviceAddress = "IDP_Connection_DeviceAddress";
        public const string DynProperty_ID_Signal_Label = "IDP_Signal_Label";
        public const string DynProperty_ID_HighActive = "IDP_HighActive";
        /// <summary>
        /// Every key with the lock prefix "IDP_DESC_LOCK_" also starts with "IDP_DESC_", so a check
        /// for the shorter prefix matches both unless the lock prefix is tested first.
        /// </summary>
        public const string DynPropertyID_Desc_Prefix = "IDP_DESC_";
        public const string DynPropertyID_Desc_Lock_Prefix = "IDP_DESC_LOCK_";
        public const string DynPropertyID_Drop_To_Functional_Scheme_Blocked = "IDP_Is_Drop_To_Functional_Scheme_Blocked";
        public const string DynPropertyID_RangeCheckerDll = "IDP_RangeCheckerDll";
        public const string DynPropertyID_DiagnosisId = "IDP_Diagnosis_Id";
        public const string DynPropertyID_Device_Series = "IDP_Device_Series";
        public const string DynPropertyID_Active_Users_Postfix = "_Active_Users";

        public const string ChildrenArrayOrientationProp = "IDP_ChildrenArrayProp_Orientation";
        public const string ChildrenArrayOffsetProp = "IDP_ChildrenArrayProp_Offset";
        public const string ChildrenArrayOrderNumberProp = "IDP_ChildrenArrayProp_OrderNumber";
        public const string XmlAttribute_LibraryObjectId = "LibraryObjectId";
        
        

        /// <summary>
        /// A plain static field rather than const, so its value can be reassigned while the program
        /// runs. The same holds for the default file names further down.
        /// </summary>
        public static string ProgramDataFolderName = "SafePLC2";

        #region Scheme

        /// <summary>
        /// Default element size of 60 by 60. SpaceInNetworkScheme and SpaceInTerminalScheme are
        /// both built from these two values.
        /// </summary>
        public const double ElementDefaultHeight = 60d;
        public const double ElementDefaultWidth = 60d;
        public const string OpenDialogString = "OpenDialog";


        public const double ConnectorSize = 7d;
        /// <summary>
        /// ConnectionThumbTranslate equals minus half of this size (10 / 2 = 5, giving -5), so the
        /// two values are linked that way.
        /// </summary>
        public const double ConnectionThumbSize = 10;
        public const double ConnectionThumbTranslate = -5;
        public const double OffsetDistance = 18.5;
        public const int MagnetPower = 5;
        public const int Repulse = 0;
        public const double PointMargin = 1.5;
        public const double PointSize = 8d;
        /// <summary>
        /// 11 is PointSize 8 plus twice PointMargin 1.5.
        /// </summary>
        public const double PointActualSize = 11d;
        public const double DefaultZoom = 0.75;
        public const double ClickRegion = 3d;
        public const double DoubleClickTimems = 500d;

        public const double Epsilon = 0.00001d;

        public const string TextItemLibraryId = "IDE_Text_All";
        public const string TextItemDefaultFontFamily = "Segoe UI";
        /// <summary>
        /// static readonly instead of const, because FontWeight and Color are structs and C# allows
        /// const only for built-in simple types, string, enums and null references.
        /// </summary>
        static public readonly System.Windows.FontWeight TextItemDefaultFontWeight = System.Windows.FontWeights.Normal;
        static public readonly System.Windows.Media.Color TextItemDefaultFontColor = System.Windows.Media.Colors.Black;
        static public readonly System.Windows.Media.Color TextItemDefaultBackgroundColor = System.Windows.Media.Colors.Transparent;
        public const double TextItemDefaultItemBorderThickness = 0d;
        static public readonly System.Windows.Media.Color TextItemDefaultBorderColor = System.Windows.Media.Colors.DimGray;
        public const double TextItemMinScaledFontSize = 10d;
        public const double TextItemDefaultFontSize = 20d;
        public const int TextItemNamePostfixLength = 20;
        public const double TitleItemDefaultFontSize = 14d;
        static public readonly System.Windows.Media.Color TitleItemDefaultBackgroundColor = System.Windows.Media.Colors.White;
        


        public const string TextFilterParameter = "Text";
        public const string TitleFilterParameter = "Title";

        /// <summary>
        /// Explicit values 0 to 6 fix the order: selected items (2) rank above unselected ones (1),
        /// and connections (4) rank above both.
        /// </summary>
        internal enum ZIndex
        {
            ZIndex_TitleItem = 0,
            ZIndex_Item_Not_Selected = 1,
            ZIndex_Item_Selected = 2,
            ZIndex_Item_Preview = 3,
            ZIndex_Connection = 4,
            ZIndex_PointItem = 5,
            ZIndex_TextItem = 6
        };


        #endregion



        public const string FunctionalOutputFunctionalLibraryId = "IDE_Functional_Output_Functional";
        /// <summary>
        /// Starts with the "RESOURCE_" prefix defined above.
        /// </summary>
        public const string NonSafeLogicDataOutputResourceName = "RESOURCE_NonSafeLogicDataOutput";

        /// <summary>
        /// Indices 0 and 1 tell the visual and logical trees of a document apart, so the two must
        /// stay distinct.
        /// </summary>
        public const int DocumentVisualTreeIndex = 0;
        public const int DocumentLogicalTreeIndex = 1;

        public const string BlockTypeControlprogram = "Controlprogram";

        public const double BrowserAutoScrollTolerance = 20;
        public const double BrowserAutoScrollOffset = 40;
        public const int SwitchTabSheetAtMovementMiliSec = 500;

        public const string TerminalOutNaString = "N/A";


        //Property names for Property grid
        public const string PropUseDefaultValue = "UseDefaultValue";//special property
        public const string PropVisible = "Visible";
        public const string PropEnable = "Enable";
        public const string PropInputValidationCloseRange = "InputValidationCloseRange";
        public const string PropInputValidation = "InputValidation";
        public const string PropValueValidation = "ValueValidation";
        public const string PropValidationResult = "ValidationResult";
        public const string PropDefaultValue = "DefaultValue";
        public const string PropMinimum = "Minimum";
        public const string PropMaximum = "Maximum";
        public const string PropUnit = "Unit";
        public const string PropDescription = "Description";
        public const string PropComplexFunction = "ComplexFunction";
        public const string PropAdaptionFunction = "AdaptionFunction";
        public const string PropAdaptationFunction = "AdaptationFunction";
        public const string PropMigrationFunction = "MigrationFunction";
        public const string PropFromVersion = "FromVersion";
        public const string PropListedValues = "ListedValues";
        public const string PropRowCount = "RowCount";
        public const string PropColumnCount = "ColumnCount";
        public const string PropObject = "Object";
        public const string PropDisplayName = "DisplayName";

        /// <summary>
        /// Fragments of property path strings. Those ending in '[' are followed by an index, and
        /// those ending in '.' by a member name.
        /// </summary>
        public const string PropPathConnectors = "Connectors[";

        public const string PropPathMyMasterDeviceDot = "MyMasterDevice.";
        public const string PropPathMyAxisDeviceDot = "MyAxisDevice.";
        public const string PropPathMyAxisDot = "MyAxis.";
        public const string PropPathMyMyEncoder1Dot = "MyEncoder1.";
        public const string PropPathMyMyEncoder2Dot = "MyEncoder2.";

        public const string PropPathParentDot = "Parent.";

        public const string PropPathLogicalParentDot = "LogicalParent.";

        public const string PropPathVisualParentDot = "VisualParent.";

        public const string PropPathConnectionDot = "Connection.";

        public const string PropPathConnectedBlockBracket = "ConnectedBlock[";

        public const string PropResourceSlotsSquareBracket = "ResourceSlots[";

        public const string PropGlobalResourceAbsoluteFirstSlotIndexBracket = "GlobalResourceAbsoluteFirstSlotIndex[";
        public const string PropGlobalResourceRelativeFirstSlotIndexBracket = "GlobalResourceRelativeFirstSlotIndex[";
        public const string PropGlobalResourceSlotOwnerLogicalMasterAddressBracket = "GlobalResourceSlotOwnerLogicalMasterAddress[";
        public const string PropGlobalResourceSlotOwner = "GlobalResourceSlotOwner[";

        public const string PropResourceSlotCountSquareBracket = "ResourceSlotCount[";
        public const string PropResourceSlotCountForCurrentOwnerBracket = "ResourceSlotCountForCurrentOwner[";

        public const string PropResourceUsedSlotCountSquareBracket = "ResourceUsedSlotCount[";

        public const string PropResourceSlotOwnerSquareBracket = "ResourceSlotOwner[";
        public const string PropResourceSlotUserSquareBracket = "ResourceSlotUser[";
        public const string PropResourceSlotCustomSlotName = "ResourceSlotCustomName[";
        public const string PropResourceSlotCustomSlotNameForOwner = "ResourceSlotCustomNameForOwner[";
        public const string PropChildrenSquareBracket = "Children[";
        public const string PropChildrenArrayChildSquareBracket = "ChildrenArrayChild[";

        public const string PropPathLogicalConnectors = "LogicalConnectors[";
        
        public const string PropPathFreeLogicalConnectorsCount = "FreeLogicalConnectorsCount[";

        public const string PropLinkedConnectorDot = "LinkedConnector.";
        public const string PropVisualWiringConnectorDot = "VisualWiringConnector.";

        public const string PropEncoderCombination1Dot = "EncoderCombination1.";
        public const string PropEncoderCombination2Dot = "EncoderCombination2.";

        public const string PropDeviceSquareBracket = "Device[";

        public const string PropMastersSquareBracket = "Masters[";
        public const string PropDongleSerialNumber = "DongleSerialNumber";

        public const string PropGlobalNetworkSquareBracket = "GlobalNetwork[";

        public const string PropVisualElementSquareBracket = "VisualElement[";

        /// <summary>
        /// Key under which ReadDataInstruction expects the ExportElementVM being processed when it
        /// writes a configuration cache.
        /// </summary>
        public const string PropCurrentObject = "CurrentObject";
        public const string PropCurrentPropertyName = "CurrentPropertyName";
        public const string PropName = "Name";

        public const string AllowToSetPropertyValuesFromCode = "AllowToSetPropertyValuesFromCode";

        public const char DeviceTooltipSeparatorChar = '*';

        /// <summary>
        /// Keys under which configuration objects are placed in the inputs dictionary of evaluated
        /// code. ReadDataInstruction looks up ConfigurationMapping and ConfigurationData by these
        /// names.
        /// </summary>
        public const string ConfigurationParameter_ConfigurationMgr = "ConfigurationMgr";
        public const string ConfigurationParameter_ConfigurationMapping = "ConfigurationMapping";
        public const string ConfigurationParameter_ConfigurationName = "ConfigurationName";
        public const string ConfigurationParameter_ConfigurationData = "ConfigurationData";
        public const string ConfigurationParameter_ConfigurationDataAreReadOnly = "ConfigurationDataAreReadOnly";
        /// <summary>
        /// Same text, "MasterDevice", as LibLogType_MasterDevice.
        /// </summary>
        public const string ConfigurationParameter_MasterDevice = "MasterDevice";
        public const string ConfigurationParameter_PRESET = "PRESET";
        
        
        public const string WriteExportElementToPeXmlFunctionParameter_XmlDocument = "XmlDocument";
        public const string WriteExportElementToPeXmlFunctionParameter_ParentXmlElement = "ParentXmlElement";

        //Autorecovery
        public const int AutoRecoveryMinimumInterval = 1; // in minutes
        /// <summary>
        /// Together with the minimum above, this bounds the auto-recovery interval to 1 to 60
        /// minutes.
        /// </summary>
        public const int AutoRecoveryMaximumInterval = 60; // in minutes

        //Diagnosis
        public const int MaxDiOutputLines = 100;
        /// <summary>
        /// The application output cap of 500 lines is five times the diagnosis output cap of 100.
        /// </summary>
        public const int MaxAppOutputLines = 500;

        
        /// <summary>
        /// static readonly rather than const, so code that references it reads the value at run
        /// time instead of having 5 compiled in.
        /// </summary>
        public static readonly int MinimumLengthOfPassword = 5;

        public static readonly bool AllowEncoderCombReplace = true;
        public static string DocumentDefaultFileName = "default";
        public static string LibraryDefaultFileName = "library";
        public static string LibraryZipDefaultName = "library.splib";

        /// <summary>
        /// Builds a new list on every read, so a caller that changes the returned list affects no
        /// other caller. Each of the five multipliers doubles the previous one, from a quarter up
        /// to four.
        /// </summary>
        public static System.Collections.Generic.List<double> GridSizesMultipliers
        {
            get
            {
                return new System.Collections.Generic.List<double> { 0.25, 0.5, 1, 2, 4 };
            }
        }

        /// <summary>
        /// Both scheme spacings return a new Vector of (60, 60) built from the element default
        /// width and height, so changing those defaults changes both spacings.
        /// </summary>
        public static System.Windows.Vector SpaceInNetworkScheme
        {
            get
            {
                return new System.Windows.Vector(Constants.ElementDefaultWidth, Constants.ElementDefaultHeight);
            }
        }

        public static System.Windows.Vector SpaceInTerminalScheme
        {
            get
            {
                return new System.Windows.Vector(Constants.ElementDefaultWidth, Constants.ElementDefaultHeight);
            }
        }

        /// <summary>
        /// Returns a new array of six view-model types on each read, so a caller can modify it
        /// without affecting later reads.
        /// </summary>
        public static System.Type[] BrowserIgnoredVMTypes
        {
            get
            {
                return new Type[] { typeof(MVVM.ViewModel.Document.VisualTreeVM),
                                    typeof(MVVM.ViewModel.Document.VisualConnectorVM),
                                    typeof(MVVM.ViewModel.Document.ConnectionManagerVM),
                                    typeof(MVVM.ViewModel.Document.LogicalConnectorVM),
                                    typeof(MVVM.ViewModel.Document.VisualChildItemVM),
                                    typeof(MVVM.ViewModel.Document.VisualTitleItemVM),
                };
            }
        }
    }
}
