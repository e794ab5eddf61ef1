using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows;
using System.Xml.Linq;
using ConnectionClassLibrary;
using Diagnosis;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core;
using SafePLC.Core.Compiler;
using SafePLC.Core.Compiler.OpCode;
using SafePLC.Core.Configuration;
using SafePLC.Core.Diag;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Serialization;
using SafePLC.Core.ToBeMoved;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.DeviceInterface.Diagnosis;
using SafePLC.MVVM.Model.Document;
using SafePLC.MVVM.Model.Document.Libraries;
using SafePLC.MVVM.Model.PLCCode;
using SafePLC.MVVM.View.DeviceInterface;
using SafePLC.MVVM.View;
using SafePLC.MVVM.ViewModel.Base;
using SafePLC.MVVM.ViewModel.Document;
using LorbeRex;

namespace SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis
{
  internal class FunctionBlockVM : ViewModelBase, IDiagnosisTab
  {
    /// <summary>
    /// Added to the list index from GenerateAddressIndexes to get the byte position in the data
    /// buffer.
    /// </summary>
    private const int c_PAE_OFFSET = 16;

    private ConfigurationMgr _configurationMgr;

    private LogicalDeviceVM _masterdevice = null; //!< master device

    private DeviceInterfaceVM _deviceInterfaceVM = null; //!< diagnosis view model

    private bool _isActive = true;
    /// <summary>
    /// Set when PrepareConfiguration fails; Refresh then does nothing.
    /// </summary>
    private bool _hasError = false; //!< opcode definition file can be illegal

    /// <summary>
    /// Loaded lazily by GetOperandCode from the master device's opcode definition file.
    /// </summary>
    private IntFunction _funcOperandCodeTable;

    public FunctionBlockVM(FunctionBlockM model, DeviceInterfaceVM deviceInterfaceVM)
    {
      Model = model;

      _deviceInterfaceVM = deviceInterfaceVM;
      ConnectClass = deviceInterfaceVM.ConnectClassInstance;

      Name = SafePlcApi.Current.LocalizationMgr.GetStringInstance("IDS_Diagnosis_Function_Block");

      DeleteItemsCommand = new RelayCommand<IList>(DeleteItems);

      Items = new ObservableCollection<FunctionBlockTableItem>();
      // The view binds to this instance, so Items and DeleteItemsCommand are reached through it.
      Content = new FunctionBlockV { DataContext = this };

      Initialize(deviceInterfaceVM);
    }

    public ConnectClass ConnectClass { get; set; }
    /// <summary>
    /// DiagnosisVM refreshes only tabs whose IsActive is true; the setter raises a change even when
    /// the value is the same.
    /// </summary>
    public bool IsActive
    {
      get
      {
        return _isActive;
      }
      set
      {
        _isActive = value;
        RaisePropertyChanged("IsActive");
      }
    }

    public string Name { get; private set; }

    public FunctionBlockM Model { get; private set; }

    public FrameworkElement Content { get; private set; }

    public RelayCommand<IList> DeleteItemsCommand { get; set; }

    public ObservableCollection<FunctionBlockTableItem> Items { get; protected set; }

    public void Refresh()
    {
      if (_hasError)
      {
        return;
      }

      // The model reads new data first; if it yields no data, neither the table nor the connectors
      // are touched.
      Model.Refresh(ConnectClass);
      if (Model.Data == null)
      {
        return;
      }

      //refresh the diag window table
      foreach (FunctionBlockTableItem item in Items.ToList())
      {
        // Iterates a copy of Items so the loop isn't broken by changes made to the collection
        // while it runs.
        item.Value = GetAdressState(item.OldSymbAddress, Model.Data);
      }


      //refresh the connectors on masterdevice
      foreach (KeyValuePair<string, List<VisualConnectorVM>> symbolAddressAndConnectors in DeviceInterfaceVM.ActiveSheetConnectors)
      //note: ActiveSheetConnectors doesn't change in the for loop
      {
        string symbolAddress = symbolAddressAndConnectors.Key;
        VisualConnectorVM connectorVM = symbolAddressAndConnectors.Value.First();
        // Only the first connector of each address is used to turn the new-style address into an
        // old one through the master device's ConnectorMap.
        string oldSymbolAddress = Utils.SymbolAddressToOldSymbolAddress(symbolAddress, connectorVM.ParentVisualElementVMWithLogElement.LogicalElementVM.RootAsMasterDevice.ConnectorMap);
        short value = GetAdressState(oldSymbolAddress, Model.Data);

        // The state is read for every address, but only connectors on a master device sheet are
        // forwarded.
        if (connectorVM.ParentVisualItemVM.ParentSheetOwner == _masterdevice)
        {
          //update connectors of masterdevice
          DeviceInterfaceVM.OnValueChanged(symbolAddress, value);
        }
      }

      RaisePropertyChanged("FunctionBlockItems");
    }

    public void AddFunctionBlock(FunctionBlockStruct functionBlock)
    {
      // A connector is identified by pCnctr, so adding one already listed is silently ignored even
      // if its other fields differ.
      if (Items.All(item => item.PCnctr != functionBlock.pCnctr)) //!< each connector can only be added once by checking pCnctr
      {
        Items.Add(new FunctionBlockTableItem(functionBlock.pCnctr, functionBlock.SymbolAddress, functionBlock.OldSymbolAddress, functionBlock.Value, functionBlock.Description));
      }
    }

    public void RemoveFunctionBlock(int index)
    {
      // RemoveAt throws for an index outside the list.
      Items.RemoveAt(index);
    }

    private void Initialize(DeviceInterfaceVM deviceInterfaceVM)
    {
      _hasError = false;

      // Without a master device nothing is prepared and _hasError stays false.
      if (deviceInterfaceVM.MasterVM == null)
      {
        return;
      }

      _masterdevice = deviceInterfaceVM.MasterVM;

      string errorMessage = null;
      _configurationMgr = new ConfigurationMgr(deviceInterfaceVM.MasterVM, ref errorMessage);
      // Fills the configuration the compiler needs for address lookups; a failure disables all
      // later refreshes.
      if (!_configurationMgr.OpCodeCompiler.PrepareConfiguration(deviceInterfaceVM.MasterVM, _configurationMgr, ref errorMessage))
      {
        _hasError = true;
      }
    }

    private void DeleteItems(IList items)
    {
      if (items == null) return;
      // The items are copied before any removal, so a caller may pass a live view of the
      // selection. Any element that isn't a FunctionBlockTableItem makes Cast throw.
      List<FunctionBlockTableItem> itemsToDelete = items.Cast<FunctionBlockTableItem>().ToList();
      foreach (var item in itemsToDelete)
      {
        if (Items.Contains(item))
        {
          Items.Remove(item);
        }
      }
    }

    private short GetAdressState(string symbolAddress, byte[] data)
    {
      if (_configurationMgr.OpCodeCompiler is OpCodeCompiler)
      {
        OpCodeCompiler opCodeCompiler = (OpCodeCompiler) _configurationMgr.OpCodeCompiler;
        int listIndex = -1;
        int deviceInstance = -1;
        string generateAddressIndexesteMessage = null;

        // collect device identifiers
        var deviceIdMap = OpCodeCompiler.GetLogicalDeviceAddressToDeviceIdMap(_masterdevice, ref generateAddressIndexesteMessage);
        var deviceSubIdMap = OpCodeCompiler.GetLogicalDeviceAddressToDeviceSubIdMap(_masterdevice, ref generateAddressIndexesteMessage);

        generateAddressIndexesteMessage = null;
        // Produces the list index (a byte) and deviceInstance (a bit inside it). For example,
        // listIndex 3 and deviceInstance 5 read bit 5 of data[19].
        opCodeCompiler.GenerateAddressIndexes(deviceIdMap, deviceSubIdMap, "ST", symbolAddress, out listIndex, out deviceInstance, ref generateAddressIndexesteMessage);

        listIndex += c_PAE_OFFSET;
        return GetBitValue(data[listIndex], deviceInstance);
      }
      else
      {
        // Any other compiler type falls back to parsing the address text.
        return GetAdressState_Modular200(symbolAddress, data);
      }
    }

    /// <summary>
    /// data[listIndex] arrives boxed as a byte, so its marshalled size is 1 and only bit indexes 0
    /// to 7 are readable; a higher index returns -1.
    /// </summary>
    private short GetBitValue(object obj, int index)//get bits instead of bytes
    {
      int size = Marshal.SizeOf(obj);
      byte[] bytes = new byte[size];

      IntPtr ptr = Marshal.AllocHGlobal(size);
      Marshal.StructureToPtr(obj, ptr, true);
      Marshal.Copy(ptr, bytes, 0, size);
      Marshal.FreeHGlobal(ptr);

      short valueRead = -1;

      if (size <= (index / 8))
      {
        return valueRead;
      }

      // Example: byte 0x24 and index 5 give mask 0x20, so the result is 1; index 3 gives mask
      // 0x08, so the result is 0.
      byte valueMask = (byte)(1 << (index % 8));

      valueRead = 0;

      if (0 != (bytes[index / 8] & valueMask))
      {
        valueRead = 1;
      }

      return valueRead;
    }

    private short GetAdressState_Modular200(string SymbolAddress, byte[] PI)
    {
      short ret = -1;
      //first decode the string
      if (PI == null) return ret;
      if (SymbolAddress.Length == 0) return ret;
      string SAddress = SymbolAddress.Trim();
      if (!SAddress.Contains('.'))
        return ret;
      // The address is split on dots. For "Edge3.1_P" part 0 is "Edge3" and part 1 is "1_P"; an
      // optional third part such as "7" in "Edge3.2.7" becomes VarValue2.
      string SComponent = SAddress.Split(new char[] { '.' })[1];   //either i_p, i_m, T, TE or a variable mentioned in the OpCode definition
      // Splits the first part into a leading run of letters, '-' and '_' and the digits after it.
      // "Edge3" gives VarName "Edge" and VarValue 3; with no digits VarValue stays 0.
      Regex regexObj = new Regex(@"(?<Alpha>[a-zA-Z-_]*)(?<Numeric>[0-9]*)");
      Match matchResults = regexObj.Match(SAddress.Split(new char[] { '.' })[0]);
      string VarName = matchResults.Groups["Alpha"].Value; //either l, o or a variable mentioned in the OpCode definition. only used for the variables in opcode definition
      short VarValue = 0;
      Int16.TryParse(matchResults.Groups["Numeric"].Value, out VarValue);
      short Component = 0; //for comparison later
      short VarValue2 = -1;
      if (SAddress.Split(new char[] { '.' }).Length > 2)
      {
        if (!Int16.TryParse(SAddress.Split(new char[] { '.' })[2], out VarValue2))
          VarValue2 = -1;
      }

      // The "n_P"/"n_M" forms map to 1 to 6. Any other text must be an integer and is used as is,
      // so "2" gives 2, the same as "0_M"; non-numeric text returns -1.
      switch (SComponent)
      {
        case "0_P":
          Component = 1;
          break;
        case "0_M":
          Component = 2;
          break;
        case "1_P":
          Component = 3;
          break;
        case "1_M":
          Component = 4;
          break;
        case "2_P":
          Component = 5;
          break;
        case "2_M":
          Component = 6;
          break;
        default:
          if (!Int16.TryParse(SComponent, out Component))
            return ret;
        break;
      }
      return GetValue_Modular200(VarName, VarValue, VarValue2, Component, PI);
    }

    private void init_OpcodeTable()
    {
      OpcodeCompilerModular200 _codeCompiler = new OpcodeCompilerModular200();
      string _generalErrorMessage = "";
      string sErrorOpCodeDefFile = "";
      // Masters without the definition-file property leave the table null, and the built-in codes
      // are used instead.
      if (_masterdevice.ModelAsElementObjectM.HasDynamicProperty("IDP_OpCodeDefinitionFile"))
      {
        sErrorOpCodeDefFile = _masterdevice["IDP_OpCodeDefinitionFile"] as string;
        if (string.IsNullOrEmpty(sErrorOpCodeDefFile)) return;
        ILibrarySystem libSystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
        if (libSystem == null || !libSystem.FileExists(sErrorOpCodeDefFile)) return;
        XElement EA_OpcodeXML = XmlExtension.LoadXmlWithVersionCheck(null, sErrorOpCodeDefFile, ref _generalErrorMessage, "OpCode");
        if (EA_OpcodeXML == null) return;
        foreach (XElement subelement in EA_OpcodeXML.Elements())
        {
          // If several Func elements are named OperandCodeTable, the last one parsed is kept.
          if (subelement.Name == "Func" && subelement.Attribute("Name") != null && subelement.Attribute("Name").Value.Equals("OperandCodeTable"))
            _funcOperandCodeTable = IntFunction.Parse(subelement, ref _generalErrorMessage);
        }
        // Each early return leaves whatever table was parsed in place; GetOperandCode still uses
        // it if it isn't null.
        if (_funcOperandCodeTable == null || _funcOperandCodeTable.Code == null) return;
        _funcOperandCodeTable.GetIntValue(ref _generalErrorMessage);
        if (!string.IsNullOrEmpty(_generalErrorMessage)) return;
      }
    }

    private byte GetOperandCode(string varName)
    {
      // While no table could be loaded, loading is tried again on every call.
      if (_funcOperandCodeTable == null)
      {
        init_OpcodeTable();
      }

      byte value = 0;
      object varValue = null;
      // A name found in the table's Inputs with a non-null value takes precedence over the
      // built-in codes below.
      if (_funcOperandCodeTable != null && _funcOperandCodeTable.Inputs.TryGetValue(varName, out varValue) && varValue != null)
      {
        value = Convert.ToByte(varValue);
        return value;
      }

      const int DriveSAC = 1;
      const int DriveSDI = 2;
      const int DriveSLI = 3;
      const int DriveSEL = 4;
      const int DriveSSX = 5;
      const int DriveBase = 6;
      const int DriveSLP = 7;
      const int DriveSLS = 8;
      const int DriveSCA = 9;
      const int DriveEOS = 10;
      const int DriveSOS = 11;
      const int DriveECS = 12;
      const int DriveACS = 13;
      const int DriveICS = 14;
      const int DriveDEM = 15;
      const int DriveEDM = 16;
      const int DriveESA = 17;
      const int DriveSBT = 18;
      const int PLCTimer = 19;
      const int ETimer = 20;
      const int Starttest = 21;
      const int Twohand = 22;
      const int Masterswitch = 23;
      const int Edge = 24;
      const int Restart = 25;
      const int SDI = 26;
      const int EAddress = 27;
      const int FE = 28;
      const int SCO_Status = 29;
      const int DriveSZMc = 30;
      const int DriveSLSc = 31;
      const int DriveSCUc = 32;
      const int DriveSOM = 33;
      const int DriveSAC_EN = 34;
      const int DriveSDI_EN = 35;
      const int DriveSLI_EN = 36;
      const int DriveSEL_EN = 37;
      const int DriveSSX_EN = 38;
      const int DriveBase_EN = 39;
      const int DriveSLP_EN = 40;
      const int DriveSLS_EN = 41;
      const int DriveSCA_EN = 42;
      const int DriveEOS_EN = 43;
      const int DriveSOS_EN = 44;
      const int DriveECS_EN = 45;
      const int DriveACS_EN = 46;
      const int DriveICS_EN = 47;
      const int DriveDEM_EN = 48;
      const int DriveEDM_EN = 49;
      const int DriveESA_EN = 50;
      const int PLCTimer_EN = 51;
      const int ETimer_EN = 52;
      const int Starttest_EN = 53;
      const int Twohand_EN = 54;
      const int Masterswitch_EN = 55;
      const int Edge_EN = 56;
      const int Restart_EN = 57;
      const int DO = 58;
      const int SDO = 59;
      const int SRO = 60;
      const int DOut = 61;
      const int S_Hi = 62;
      const int S_Lo = 63;
      const int AAddress = 64;
      const int MX = 65;
      const int SCO_cmd = 66;
      const int DriveSZMc_EN = 67;
      const int DriveSLSc_EN = 68;
      const int DriveSCUc_EN = 69;
      const int DriveSOM_EN = 70;
      const int EAE = 71;
      const int EAA = 72;
      const int FA = 73;
      const int CBool = 74;
      const int CFlipFlop = 75;
      const int CFlipFlop_EN = 76;
      const int DriveFDB = 77;
      const int DriveFDB_EN = 78;
      const int DriveSRX = 79;
      const int DriveSRX_EN = 80;
      const int DriveSRS = 81;
      const int DriveSRS_EN = 82;
      const int DriveSRTc = 83;
      const int DriveSRTc_EN = 84;
      const int DriveSLA = 85;
      const int DriveSLA_EN = 86;
      const int FBus_In = 87;
      const int FBus_Out = 88;

      // Each name below is compared in turn; a name that matches none of them yields operand code
      // 0.
      if (varName == "DriveSAC")
        value = DriveSAC;
      if (varName == "DriveSDI")
        value = DriveSDI;
      if (varName == "DriveSLI")
        value = DriveSLI;
      if (varName == "DriveSEL")
        value = DriveSEL;
      if (varName == "DriveSSX")
        value = DriveSSX;
      if (varName == "DriveBase")
        value = DriveBase;
      if (varName == "DriveSLP")
        value = DriveSLP;
      if (varName == "DriveSLS")
        value = DriveSLS;
      if (varName == "DriveSCA")
        value = DriveSCA;
      if (varName == "DriveEOS")
        value = DriveEOS;
      if (varName == "DriveSOS")
        value = DriveSOS;
      if (varName == "DriveECS")
        value = DriveECS;        
      if (varName == "DriveACS")
        value = DriveACS;
      if (varName == "DriveICS")
        value = DriveICS;
      if (varName == "DriveDEM")
        value = DriveDEM;
      if (varName == "DriveEDM")
        value = DriveEDM;
      if (varName == "DriveESA")
        value = DriveESA;
      if (varName == "DriveSBT")
        value = DriveSBT;
      if (varName == "PLCTimer")
        value = PLCTimer;
      if (varName == "ETimer")
        value = ETimer;
      if (varName == "Starttest")
        value = Starttest;
      if (varName == "Twohand")
        value = Twohand;
      if (varName == "Masterswitch")
        value = Masterswitch;
      if (varName == "Edge")
        value = Edge;
      if (varName == "Restart")
        value = Restart;
      if (varName == "SDI")
        value = SDI;
      if (varName == "EAddress")
        value = EAddress;
      if (varName == "FE")
        value = FE;
      if (varName == "SCO_Status")
        value = SCO_Status;
      if (varName == "DriveSZMc")
        value = DriveSZMc;
      if (varName == "DriveSLSc")
        value = DriveSLSc;
      if (varName == "DriveSCUc")
        value = DriveSCUc;
      if (varName == "DriveSOM")
        value = DriveSOM;
      if (varName == "DriveSAC_EN")
        value = DriveSAC_EN;
      if (varName == "DriveSDI_EN")
        value = DriveSDI_EN;
      if (varName == "DriveSLI_EN")
        value = DriveSLI_EN;
      if (varName == "DriveSEL_EN")
        value = DriveSEL_EN;
      if (varName == "DriveSSX_EN")
        value = DriveSSX_EN;
      if (varName == "DriveBase_EN")
        value = DriveBase_EN;
      if (varName == "DriveSLP_EN")
        value = DriveSLP_EN;
      if (varName == "DriveSLS_EN")
        value = DriveSLS_EN;
      if (varName == "DriveSCA_EN")
        value = DriveSCA_EN;
      if (varName == "DriveEOS_EN")
        value = DriveEOS_EN;
      if (varName == "DriveSOS_EN")
        value = DriveSOS_EN;
      if (varName == "DriveECS_EN")
        value = DriveECS_EN;        
      if (varName == "DriveACS_EN")
        value = DriveACS_EN;
      if (varName == "DriveICS_EN")
        value = DriveICS_EN;
      if (varName == "DriveDEM_EN")
        value = DriveDEM_EN;
      if (varName == "DriveEDM_EN")
        value = DriveEDM_EN;
      if (varName == "DriveESA_EN")
        value = DriveESA_EN;
      if (varName == "PLCTimer_EN")
        value = PLCTimer_EN;
      if (varName == "ETimer_EN")
        value = ETimer_EN;
      if (varName == "Starttest_EN")
        value = Starttest_EN;
      if (varName == "Twohand_EN")
        value = Twohand_EN;
      if (varName == "Masterswitch_EN")
        value = Masterswitch_EN;
      if (varName == "Edge_EN")
        value = Edge_EN;
      if (varName == "Restart_EN")
        value = Restart_EN;
      if (varName == "DO")
        value = DO;
      if (varName == "SDO")
        value = SDO;
      if (varName == "SRO")
        value = SRO;
      if (varName == "DOut")
        value = DOut;
      if (varName == "S_Hi")
        value = S_Hi;
      if (varName == "S_Lo")
        value = S_Lo;
      if (varName == "AAddress")
        value = AAddress;
      if (varName == "MX")
        value = MX;
      if (varName == "SCO_cmd")
        value = SCO_cmd;
      if (varName == "DriveSZMc_EN")
        value = DriveSZMc_EN;
      if (varName == "DriveSLSc_EN")
        value = DriveSLSc_EN;
      if (varName == "DriveSCUc_EN")
        value = DriveSCUc_EN;
      if (varName == "DriveSOM_EN")
        value = DriveSOM_EN;
      if (varName == "EAE")
        value = EAE;
      if (varName == "EAA")
        value = EAA;
      if (varName == "FA")
        value = FA;
      if (varName == "CBool")
        value = CBool;
      if (varName == "CFlipFlop")
        value = CFlipFlop;
      if (varName == "CFlipFlop_EN")
        value = CFlipFlop_EN;
      if (varName == "DriveFDB")
        value = DriveFDB;
      if (varName == "DriveFDB_EN")
        value = DriveFDB_EN;
      if (varName == "DriveSRX")
        value = DriveSRX;
      if (varName == "DriveSRX_EN")
        value = DriveSRX_EN;
      if (varName == "DriveSRS")
        value = DriveSRS;
      if (varName == "DriveSRS_EN")
        value = DriveSRS_EN;
      if (varName == "DriveSRTc")
        value = DriveSRTc;
      if (varName == "DriveSRTc_EN")
        value = DriveSRTc_EN;
      if (varName == "DriveSLA")
        value = DriveSLA;
      if (varName == "DriveSLA_EN")
        value = DriveSLA_EN;
      if (varName == "FBus_In")
        value = FBus_In;
      if (varName == "FBus_Out")
        value = FBus_Out;

      return value;
    }

    private short GetValue_Modular200(string VarName, short VarValue, short VarValue2, short Component, byte[] PI)
    {
      // Without the device's AWL list the state is reported as 0, not -1.
      if (ConnectClass == null || ConnectClass.AWL_SCP == null)
      {
        return 0;
      }
      short ReturnValue = -1;
      byte OpCode = 0;
      OpCode = GetOperandCode(VarName);

      // Every entry is scanned and the loop doesn't stop at a match, so the last matching entry
      // sets the result; if nothing matches, the result is -1.
      for (int i = 0; i < ConnectClass.AWL_SCP.Plc_len; i++)
      {
        if (ConnectClass.AWL_SCP.Awl[i].BitAdr == OpCode)
        {
          bool bSelected = false;
          // An entry must match both the operand code (stored in BitAdr) and the component (stored
          // in PseudoAdr) before its byte address is compared.
          if (ConnectClass.AWL_SCP.Awl[i].PseudoAdr == Component)
          {
            if (VarName == "PLCT_EN" || VarName == "PLCT")
            {
              // For these names VarValue counts from 1, so "MX4" matches low byte 3.
              if ((ConnectClass.AWL_SCP.Awl[i].ByteAdr & 0xFF) == VarValue - 1)
              {
                bSelected = true;
              }
            }
            else if(VarName == "MX")
            {
              if ( (ConnectClass.AWL_SCP.Awl[i].ByteAdr & 0xFF) == VarValue - 1)
              {
                bSelected = true;
              }
            }
            else if (VarName == "CBool")
            {
              if ((ConnectClass.AWL_SCP.Awl[i].ByteAdr & 0xFF) == VarValue)
              {
                bSelected = true;
              }
            }
            else if (VarValue2 != -1)
            {
              // With a third address part the whole ByteAdr must match. For example,
              // "DriveSLS5.2.7" needs ByteAdr (5 << 8) + 7 = 1287.
              if (ConnectClass.AWL_SCP.Awl[i].ByteAdr == (VarValue << 8) + VarValue2)
              {
                bSelected = true;
              }
            }
            else if ((ConnectClass.AWL_SCP.Awl[i].ByteAdr & 0xFF) == VarValue)
            {
              bSelected = true;
            }
          }
          if (bSelected)
          {
            if (ConnectClass.AWL_Trans_SCP == null)
              return ReturnValue;
            // The byte and bit to read come from the entry at the same index in AWL_Trans_SCP. For
            // example, trans ByteAdr 4 and BitAdr 3 test PI[22] against mask 8.
            byte PIValue = PI[ConnectClass.AWL_Trans_SCP.Awl[i].ByteAdr + 18];
            byte ValueMask = (byte)Math.Pow(2, ConnectClass.AWL_Trans_SCP.Awl[i].BitAdr);
            if ((PIValue & ValueMask) == ValueMask)
            {
              ReturnValue = 1;
            }
            else
            {
              ReturnValue = 0;
            }
          }
        }
      }
      return ReturnValue;
    }
  }
}
