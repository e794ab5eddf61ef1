/*
 * Generates a CANopen EDS text file that describes the connected device's parameters as
 * object-dictionary entries. The constructor works out the device family and which info parameter
 * to query. CreateEdsFile then opens the writer and writes the fixed FileInfo and DeviceInfo
 * sections. Next, CollectBusInfo asks the device, parameter by parameter, for its CAN index,
 * object type and access, and sorts each entry into a mandatory, optional or manufacturer group
 * while counting them. After sorting the list by group and index, MandatoryObjects writes each
 * group as a contiguous slice of that list, so the counters and the sort order must agree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.SE.ZalleZa.Properties;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses
{
    /// <summary>
    /// Holds one device and one target file; the collected list and group counters are filled
    /// during a single CreateEdsFile run and are not cleared inside this class.
    /// </summary>
    public class Eds
    {
        #region Definitions
      
        /// <summary>
        /// Numeric CANopen data type codes; the byte value is what gets written after "DataType=0x"
        /// as four hex digits, e.g. DEFTYPE_UNSIGNED16 (6) becomes "0x0006".
        /// </summary>
        public enum CAN_DATATYPE:byte
        {
            DEFTYPE_UNKNOWN      = 0,
            DEFTYPE_BOOLEAN      = 1,
            DEFTYPE_INTEGER8     = 2,
            DEFTYPE_INTEGER16    = 3,
            DEFTYPE_INTEGER32    = 4,
            DEFTYPE_UNSIGNED8    = 5,
            DEFTYPE_UNSIGNED16   = 6,
            DEFTYPE_UNSIGNED32   = 7,
            DEFTYPE_REAL32       = 8,
            DEFTYPE_VISIBLESTRING = 9,
            DEFTYPE_OCTETSTRING  = 10,
            DEFTYPE_REAL64       = 17,
            DEFTYPE_UNSIGNED24   = 22,
            DEFTYPE_UNSIGNED40   = 24,
            DEFTYPE_UNSIGNED48   = 25,
            DEFTYPE_UNSIGNED56   = 26,
            DEFTYPE_UNSIGNED64   = 27,
            DEFTYPE_PDOCOMPAR    = 32,
            DEFTYPE_PDOMAPPING   = 33,
            DEFTYPE_IDENTITY     = 35,
            DEFTYPE_COMMAND      = 37,
            DEFTYPE_ENUM         = 38,
            DEFTYPE_SMPAR        = 39,
            DEFTYPE_MAN_COMPLEX_DT=0x40
        }

        /// <summary>
        /// CANopen object codes; the two Ex members are the plain Array/Record codes with bit 0x80
        /// set, and that bit is masked off before writing and tested to choose the SubNumber rule.
        /// </summary>
        public enum CAN_OBJECTTYPES:byte
        {
            OtNull = 0x00,
            OtDefstruct = 0x06,
            OtVar = 0x07,
            OtArray = 0x08,
            OtRecord = 0x09,
            OtArrayEx = 0x88,
            OtRecordEx = 0x89
        }
        /// <summary>
        /// Matched against the device ID rounded down to a multiple of 1000, so only members whose
        /// value is such a multiple can ever be selected.
        /// </summary>
        public enum DeviceType
        {
            MLineDevice = 10000,
            BelsaBexDevice = 10001,
            OLineDevice = 10002,
            PLineDevice = 30000,
        }
        #endregion

        #region Fields
        /// <summary>
        /// The ALVERO parameter set
        /// </summary>
        private readonly IParaSet _oPara;
        /// <summary>
        /// The device that hast to be analized
        /// </summary>
        private readonly SmartEnergy _device;
        /// <summary>
        /// Full path of the output file; its last path segment is also written as FileName in the
        /// FileInfo section.
        /// </summary>
        private readonly string _fileName;
        /// <summary>
        /// Opened in CreateEdsFile and shared by every writer method, so those methods must only
        /// run while CreateEdsFile holds it open.
        /// </summary>
        private StreamWriter _sw;
        /// <summary>
        /// List that contains the Bus Informations
        /// </summary>
        private readonly List<CanBusInfo> _canBusInfo;
        /// <summary>
        /// Culture dictionary picked by the device's culture manager for the UI culture; progress
        /// texts use it, while error texts go through the Dic property instead.
        /// </summary>
        private readonly ICultureDictionary _dic;

        /// <summary>
        /// Group counters bumped by IterateObjectType; MandatoryObjects uses them both as section
        /// sizes and as start offsets into the sorted list.
        /// </summary>
        private uint _supportedMandatoryObjects;
        private uint _supportedOptionalObjects;
        private uint _supportedManufecturerObjects;


        /// <summary>
        /// Returns a fresh dictionary from SmartEnergyHelper on every read, which is separate from
        /// the _dic field.
        /// </summary>
        public ICultureDictionary Dic
        {
            get
            {


                return SmartEnergyHelper.GetCultureDictionary();
            }
        }
        /// <summary>
        /// Both initial values are overwritten in the constructor; the info parameter ID here is
        /// the parameter that is written to select an object and then read back for its CAN data.
        /// </summary>
        private readonly uint _pnCanBusInfo = ParaID.CAN_BUSINFO_MLINE;
        private readonly DeviceType _dvT = DeviceType.MLineDevice;
        #endregion

        #region Properties
        /// <summary>
        /// The Can Id of a parameter object as specified by DS301
        /// </summary>
        public class CanBusInfo
        {
            /// <summary>
            /// ALVERO parameter ID, used later to look the parameter up again for its TextId.
            /// </summary>
            public uint Id;
            /// <summary>
            /// CANopen object index read from the device, e.g. 0x6064; it decides the group and is
            /// written as the section key.
            /// </summary>
            public uint CanId;
            public CAN_OBJECTTYPES ObjectType;
            public uint AccessType;
            /// <summary>
            /// 0 = mandatory, 1 = optional, 2 = manufacturer, as set by IterateObjectType;
            /// SortBusInfo orders by this first.
            /// </summary>
            public uint ObjectGroup;
            public CAN_DATATYPE DataType;
            public bool PdoMapping;

            /// <summary>
            /// One entry per sub-parameter; it is only filled when the object type is not OtVar.
            /// </summary>
            public List<CanBusSubInfo> OBusSubInfo;
        }

        /// <summary>
        /// The Can Id  of a parameter subobject as specified by DS301
        /// </summary>
        public class CanBusSubInfo
        {
            /// <summary>
            /// Zero-based position of the sub-parameter; the written sub-index is this plus one for
            /// Record/Array objects, because sub0 is then generated separately.
            /// </summary>
            public uint SubId;
            public uint CanId;
            public CAN_OBJECTTYPES ObjectType;
            public uint AccessType;
            public uint ObjectGroup;
            public CAN_DATATYPE DataType;
            public bool PdoMapping;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a edstool instance
        /// </summary>
        public Eds(IParaSet oPara, SmartEnergy device, string fileName)
        {
            // Keeps the parameter set, device and path for later use; nothing is read from the
            // device here except identification and culture.
            _oPara = oPara;
            _fileName = fileName;
            
            _canBusInfo = new List<CanBusInfo>();
            _device = device;
            // Resolves the best culture match for the application's UI culture and fetches its
            // dictionary, used for the progress texts.
            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(((IBaseService) BService.Instance).UiCulture));

            //init devicetype
            _dvT = (DeviceType)((_device.DeviceIdentification.DeviceID / 1000) * 1000);
            // Each supported family has its own info parameter; any other family stops
            // construction with an exception, so an Eds object always has a valid _pnCanBusInfo.
            switch (_dvT)
            {
                case DeviceType.MLineDevice:
                    _pnCanBusInfo = ParaID.CAN_BUSINFO_MLINE;
                    break;
                case DeviceType.PLineDevice:
                    _pnCanBusInfo = ParaID.CAN_BUSINFO_PLINE;
                    break;
                default:
                    throw new Exception(Dic.Translate("Unsupported device for EDS file creation"));
            }
        }

       
        #endregion

        #region Methodes

        /// <summary>
        /// Creates a eds file for parameter sets and writes the needed Can Information in it
        /// </summary>
        public void CreateEdsFile()
        {
            // Sections must be written in this order, because the optional and manufacturer
            // sections index the list using the counts gathered earlier.
            try
            {
                // Passing false overwrites any existing file at the path instead of appending.
                _sw = new StreamWriter(_fileName, false);
                // Lets the UI message loop run between steps so the progress view can repaint
                // during this long synchronous job.
                Application.DoEvents();
                ((IBaseService) BService.Instance).ProgressView.Show();
                ((IBaseService) BService.Instance).ProgressView.Text = _dic.Translate("please wait,... writing file info...");

                //Create "FileInfo" section
                if (!WriteFileInfo())
                    throw new Exception(Dic.Translate("Create EDS file failed"));

                Application.DoEvents();
                ((IBaseService) BService.Instance).ProgressView.Text = _dic.Translate("please wait,... writing device info...");
                //Create "DeviceInfo" section
                if (!WriteDeviceInfo())
                    throw new Exception(Dic.Translate("Create EDS file failed"));

                // Collection has to finish before any object section is written, since it fills
                // the list and the three counters those sections depend on.
                Application.DoEvents();
                ((IBaseService) BService.Instance).ProgressView.Text = _dic.Translate("please wait,... collecting bus data...");
                //Collect Can Information
                CollectBusInfo();

                // Sorting puts all group 0 entries first, then group 1, then group 2, each ordered
                // by CAN index, which is what makes the offset slicing below work.
                Application.DoEvents();
                ((IBaseService) BService.Instance).ProgressView.Text = _dic.Translate("please wait,... Sorting collecting bus data...");

                //Sort CanInfo by Can Id
                _canBusInfo.Sort(SortBusInfo);


                //PDS isn't suported
                if (_dvT == DeviceType.MLineDevice)
                {
                    // For M-line devices the mandatory and optional sections are generated from
                    // the collected data; the optional slice starts right after the mandatory
                    // entries.
                    Application.DoEvents();
                    ((IBaseService) BService.Instance).ProgressView.Text = _dic.Translate("please wait,... writing mandatory objects...");
                    //Create "MandetoryObject" section
                    if (!MandatoryObjects("[MandatoryObjects]", _supportedMandatoryObjects, 0))
                        throw new Exception(Dic.Translate("Create EDS file failed"));


                    Application.DoEvents();
                    ((IBaseService) BService.Instance).ProgressView.Text = _dic.Translate("please wait,... writing optional objects...");
                    //Create "OptionalObject" section
                    if (!MandatoryObjects("[OptionalObjects]", _supportedOptionalObjects,
                                     (int) _supportedMandatoryObjects))
                        throw new Exception(Dic.Translate("Create EDS file failed"));
                }
                else if (_dvT == DeviceType.PLineDevice)
                {
                    // For P-line devices the mandatory and optional sections are taken verbatim
                    // from embedded resource text rather than from the collected list.
                    Application.DoEvents();
                    WritepLineMandatoryObjects();
                    WritepLineOptionalObjects();
                }

                // The offset always skips the mandatory and optional entries, e.g. 3 mandatory
                // plus 20 optional means the manufacturer slice starts at index 23; on P-line
                // those skipped entries are simply not written from the list.
                Application.DoEvents();
                ((IBaseService) BService.Instance).ProgressView.Text = _dic.Translate("please wait,... writing manufacturer objects...");                
                //Create "ManufacturerObject" section
               
                if (!MandatoryObjects("[ManufacturerObjects]", _supportedManufecturerObjects,
                                 (int) (_supportedMandatoryObjects + _supportedOptionalObjects)))
                    throw new Exception(Dic.Translate("Create EDS file failed"));
            }
            catch (Exception ex)
            {
                // Any failure, including a false return from a section writer, ends up wrapped
                // here with the original exception kept as the inner exception.
                throw new Exception(Dic.Translate("Create EDS file failed"), ex);
            }
            finally
            {
                ((IBaseService) BService.Instance).ProgressView.Close();
                // The finally block closes the progress view and, if it was opened, the writer, so
                // the file is flushed even after a failure partway through.
                if (_sw != null)
                    _sw.Close();
              
            }
        }



        /// <summary>
        /// Writes the given information in the FileInfo section
        /// </summary>
        /// <returns>true if write operation successful, otherwise false</returns>
        private bool WriteFileInfo()
        {
            // Failures are reported to the message collection and turned into a false return;
            // CreateEdsFile then raises its own exception.
            try
            {
                _sw.WriteLine("[FileInfo]");
                // Only the last segment after the platform directory separator is kept as the file
                // name.
                String[] fileName = _fileName.Split(Path.DirectorySeparatorChar);
                _sw.WriteLine("FileName="+fileName[fileName.Length-1]);
                _sw.WriteLine("FileVersion=1");
                _sw.WriteLine("EDSVersion=4.0");
                _sw.WriteLine("FileRevision=1");
                // Uses the same thousand rounding as the constructor, so the description names the
                // device family, e.g. "EDS for MLineDevice".
                _sw.WriteLine("Description=EDS for " + Enum.GetName(typeof(DeviceType), (_device.DeviceIdentification.DeviceID / 1000) * 1000));


                // Get Formatted Time
                String timeformat = "hh:mm";
                // The "hh:mm" pattern is 12-hour without a marker, so AM/PM is added separately
                // from the 24-hour Hour value, e.g. 14:05 gives "02:05" plus "PM".
                var offset = "AM";

                if(DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Local).Hour >= 12)
                    offset = "PM";
                String time = DateTime.SpecifyKind(DateTime.Now,DateTimeKind.Local).ToString(timeformat);
                // Removes any spaces the formatted time might contain so the value stays a single
                // token.
                time = time.Replace(" ", "");


                // The same time and date values are reused below for the modification fields, so
                // creation and modification always match.
                _sw.WriteLine("CreationTime=" + time + offset);


                // Month-day-year order with dashes, built from the same local clock.
                string dateformat = "MM-dd-yyyy";
                var date = DateTime.SpecifyKind(DateTime.Now,DateTimeKind.Local).ToString(dateformat);
                _sw.WriteLine("CreationDate=" + date);

                _sw.WriteLine("CreatedBy=" + OEM.CompanyName);
                _sw.WriteLine("ModificationTime=" + time + offset);
                _sw.WriteLine("ModificationDate=" + date);
                _sw.WriteLine("ModifiedBy=" + OEM.CompanyName);
                // A blank line separates this section from the next one.
                _sw.WriteLine("");

                return true;
            }
            catch (Exception ex)
            {
                ((IBaseService) BService.Instance).MessageCollection.AddError(new Exception("Create EDS [FileInfo] failed", ex));
            }
            return false;
        }

        /// <summary>
        /// Writes the given information in the DeviceInfo section
        /// </summary>
        /// <returns>true if write operation successful, otherwise false</returns>
        private bool WriteDeviceInfo()
        {
            try
            {
                // All DeviceInfo values are fixed except the vendor and product names; the product
                // name uses the same device-family lookup as the description.
                _sw.WriteLine("[DeviceInfo]");
                _sw.WriteLine("VendorName="+OEM.CompanyName);
                _sw.WriteLine("VendorNumber=0");
                _sw.WriteLine("ProductName=" + Enum.GetName(typeof(DeviceType), (_device.DeviceIdentification.DeviceID / 1000) * 1000));
                _sw.WriteLine("ProductNumber=0");
                _sw.WriteLine("RevisionNumber=1");
                _sw.WriteLine("OrderCode=0");
                _sw.WriteLine("LSS_Supported=0");

                // One flag per bit rate in kbit/s; 10 kbit/s is the only rate marked unsupported.
                _sw.WriteLine("BaudRate_10=0");
                _sw.WriteLine("BaudRate_20=1");
                _sw.WriteLine("BaudRate_50=1");
                _sw.WriteLine("BaudRate_125=1");
                _sw.WriteLine("BaudRate_250=1");
                _sw.WriteLine("BaudRate_500=1");
                _sw.WriteLine("BaudRate_800=1");
                _sw.WriteLine("BaudRate_1000=1");
                _sw.WriteLine("Granularity=8");
                _sw.WriteLine("DynamicChannelsSupported=0");
                _sw.WriteLine("GroupMessaging=0");
                _sw.WriteLine("SimpleBootUpSlave=1");
                _sw.WriteLine("SimpleBootUpMaster=0");
                _sw.WriteLine("NrOfRxPdo=4");
                _sw.WriteLine("NrOfTxPdo=4");

                _sw.WriteLine("");
                // Writes the DummyUsage and Comments sections with fixed content as part of this
                // same step.
                _sw.WriteLine("[DummyUsage]");
                _sw.WriteLine("Dummy0001=0");
                _sw.WriteLine("Dummy0002=0");
                _sw.WriteLine("Dummy0003=0");
                _sw.WriteLine("Dummy0004=0");
                _sw.WriteLine("Dummy0005=0");
                _sw.WriteLine("Dummy0006=0");
                _sw.WriteLine("Dummy0007=0");
                _sw.WriteLine("");

                _sw.WriteLine("[Comments]");
                _sw.WriteLine("Lines=0");

                _sw.WriteLine("");

                return true;
            }
            catch (Exception ex)
            {
                ((IBaseService) BService.Instance).MessageCollection.AddError(new Exception("Create EDS [DeviceInfo] failed", ex));
            }
            return false;
        }

        private void WritepLineMandatoryObjects()
        {
            // Writes the embedded resource text as-is and then ends the line, so the next section
            // starts on a fresh line.
            _sw.Write(Properties.Resource.MandatoryObjects);
            _sw.WriteLine();
        }

        private void WritepLineOptionalObjects()
        {
            // Blank lines before and after the resource text keep the sections apart in the file.
            _sw.WriteLine();
            _sw.Write(Properties.Resource.OptionalObjects);
            _sw.WriteLine();
            _sw.WriteLine();
            _sw.WriteLine();
        }

        /// <summary>
        /// Only the nine listed simple sub-parameter types count as non-complex; every other type
        /// is treated as complex and makes CollectBusInfo skip the whole parameter.
        /// </summary>
        private bool IsComplexPara(ISubPara spara)
        {
            if (spara is BSubParaUInt8 || spara is BSubParaUInt16 || spara is BSubParaUInt32 ||
                spara is BSubParaInt8 || spara is BSubParaInt16 || spara is BSubParaInt32 || spara is BSubParaBool32 ||
                spara is BSubParaFloat || spara is BSubParaDouble)
                return false;
            return true;
        }

        /// <summary>
        /// The DataTypeName check runs first, so any sub-parameter named "bool" (any letter case)
        /// becomes BOOLEAN whatever its class. On a false return cDt keeps its current value; the
        /// callers ignore the result, so an unmatched type leaves DEFTYPE_UNKNOWN (0) in a new
        /// object.
        /// </summary>
        private bool ParaToCanDataType(ISubPara spara, ref CAN_DATATYPE cDt)
        {
            if (spara.DataTypeName.ToLower() == "bool")
                cDt = CAN_DATATYPE.DEFTYPE_BOOLEAN;
            else if (spara is BSubParaUInt8)
                cDt = CAN_DATATYPE.DEFTYPE_UNSIGNED8;
            else if (spara is BSubParaUInt16)
                cDt = CAN_DATATYPE.DEFTYPE_UNSIGNED16;
            else if (spara is BSubParaUInt32)
                cDt = CAN_DATATYPE.DEFTYPE_UNSIGNED32;
            else if (spara is BSubParaInt8)
                cDt = CAN_DATATYPE.DEFTYPE_INTEGER8;
            else if (spara is BSubParaInt16)
                cDt = CAN_DATATYPE.DEFTYPE_INTEGER16;
            else if (spara is BSubParaInt32)
                cDt = CAN_DATATYPE.DEFTYPE_INTEGER32;
            else if (spara is BSubParaFloat)
                cDt = CAN_DATATYPE.DEFTYPE_REAL32;
            else if (spara is BSubParaDouble)
                cDt = CAN_DATATYPE.DEFTYPE_REAL64;
            else
                return false;

            return true;
        }

        /// <summary>
        /// Groups by CAN index and counts each group. 0x1000, 0x1001 and 0x1018 are mandatory. The
        /// rest of 0x1000–0x1FFF and everything from 0x6000 up is optional. Anything else, e.g.
        /// 0x2010 or 0x5FFF, counts as manufacturer. It must be called exactly once per collected
        /// object so the counters match the list.
        /// </summary>
        private void IterateObjectType(ref CanBusInfo oCanInfo)
        {
            if (oCanInfo.CanId == 0x1000 || oCanInfo.CanId == 0x1001 || oCanInfo.CanId == 0x1018)
            {
                oCanInfo.ObjectGroup = 0;
                _supportedMandatoryObjects++;
            }
            else if (oCanInfo.CanId >= 0x1000 && oCanInfo.CanId <= 0x1fff
                || oCanInfo.CanId >= 0x6000)
            {
                oCanInfo.ObjectGroup = 1;
                _supportedOptionalObjects++;
            }
            else
            {
                oCanInfo.ObjectGroup = 2;
                _supportedManufecturerObjects++;
            }
        }

        /// <summary>
        /// Collects the Can Information from the device by reading them from its device para specifyed in the Device Para enum
        /// </summary>
        private void CollectBusInfo()
        {
            try
            {
                // Change detection is turned off while the info parameter is written and read
                // repeatedly, and it is turned back on in the finally block even on failure.
                _device.com.ParameterChangesDetectionEnabled = false;
                //Get all parameter from the paraset
                IPara[] paraList = _oPara.Parameters;
                ((IBaseService) BService.Instance).ProgressView.ValueInPercent = 0;
#region List
                for (int id = 0; id < paraList.Length; id++)
                {
                    try
                    {
                        // Updates progress every tenth parameter, e.g. 250 parameters at index 50
                        // gives 100/250*50 = 20 percent.
                        if(id%10==0) 
                            ((IBaseService) BService.Instance).ProgressView.ValueInPercent = (int) ((100d/paraList.Length*id));
                        // if the id is a DSC parameter id then continue
                        if (paraList[id][0].ParaId == (ParaID.PN_PARA_DSC_PARA))
                            continue;

                        // if the id is a DSC subparameter id then continue
                        if (paraList[id][0].ParaId == ParaID.PN_PARA_DSC_SUBPARA)
                            continue;

                        // The info parameter itself and the DSC description parameters are never
                        // described in the EDS.
                        if (paraList[id][0].ParaId == _pnCanBusInfo)
                            continue;

                        //complex data types arent supported by eds file
                        if (IsComplexPara(paraList[id][0]))
                            continue;

                        //if the parameter has more the 0xff (255) SubIndexes continue
                        uint subIndexCount =
                            (uint) paraList[id].Childs.Where(x => x is ISubPara).Count();
                        // A CANopen sub-index is one byte, so a parameter with more sub-entries
                        // than 255 cannot be expressed and is skipped.
                        if (subIndexCount > 0xff)
                            continue;

                        // Skip, if the parameter contains complex datatypes
                        bool bComplex = false;
                        // Every sub-parameter must also be a simple type; one complex sub-entry
                        // excludes the whole parameter.
                        for (uint j = 0; j < subIndexCount; j++)
                        {

                            if (IsComplexPara(paraList[id][j]))
                            bComplex = true;
                        }
                        if (bComplex)
                            continue;

                        // Writing the parameter ID into sub 0 of the info parameter selects the
                        // object the following reads describe; if the device rejects it, the
                        // parameter is left out.
                        if (!_device.SetParaVal((uint) _pnCanBusInfo, 0, paraList[id][0].ParaId))
                            continue;

                        //At this point there is the ALVERO object id for which we ar looking for its corresponding 
                        // Can Object Id
                        var canData = new CanBusInfo();

                        // Get Info parameter is: CAN Object Dictionary Index(4Bytes)+Sub Value(1Byte)+ATR(1Byte)+PDS/PDO(2bit)
                        uint[] iCanData = new uint[4];
                        // Reads subs 2 to 5 of the info parameter into slots 0 to 3: CAN index,
                        // object type, access type, and a value used below as a filter.
                        for (uint i = 0; i < 4; i++)
                        {
                            iCanData[i] = _device.GetParaVal<uint>((uint) _pnCanBusInfo, 2 + i);
                        }

                        canData.Id = paraList[id][0].ParaId;
                        canData.CanId = iCanData[0];
                        // Only the low byte of the read value is used as the object code.
                        canData.ObjectType = (CAN_OBJECTTYPES) ((byte) iCanData[1]);
                        canData.AccessType = iCanData[2];
                        // On P-line devices only objects whose fourth value equals 2 are kept;
                        // this check happens before IterateObjectType, so skipped objects are not
                        // counted.
                        if (_dvT == DeviceType.PLineDevice && iCanData[3] != 2)
                            continue;
                        // The PDO flag comes from the parameter's own IsProcessSuitable, not from
                        // the data read over the bus.
                        canData.PdoMapping = paraList[id].IsProcessSuitable;

                        ParaToCanDataType(paraList[id][0], ref canData.DataType);

                        canData.OBusSubInfo = new List<CanBusSubInfo>();

                        // Called only for objects that reach this point, so every counted object
                        // is also added to the list below.
                        IterateObjectType(ref canData);

                        //if the object is a complex data type we need to get information for them and add it to the list as sub information
                        if (canData.ObjectType != CAN_OBJECTTYPES.OtVar)
                        {
                            for (uint subId = 0; subId < subIndexCount; subId++)
                            {
                                // For non-array objects each sub-parameter is selected through sub
                                // 1 and its own index, type and access are read back. Array
                                // sub-entries reuse the slots already in iCanData, so they get the
                                // parent's CAN index and access.
                                if (canData.ObjectType != CAN_OBJECTTYPES.OtArray)
                                {
                                    //get bus subinfo for each subparameter
                                    if (!_device.SetParaVal((uint) _pnCanBusInfo, 1, subId))
                                        continue;
                                    iCanData = new uint[3];
                                    for (uint i = 0; i < 3; i++)
                                    {
                                        iCanData[i] = _device.GetParaVal<uint>((uint) _pnCanBusInfo, 2 + (uint) i);
                                    }
                                }

                                var oSubInfo = new CanBusSubInfo();
                                oSubInfo.SubId = subId;
                                oSubInfo.CanId = iCanData[0];
                                // Sub-entries are always written as plain variables, whatever the
                                // parent's type.
                                oSubInfo.ObjectType = CAN_OBJECTTYPES.OtVar;
                                oSubInfo.AccessType = iCanData[2];
                                ParaToCanDataType(paraList[id][subId], ref oSubInfo.DataType);

                                if (canData.CanId == 0x1000 || canData.CanId == 0x1001 || canData.CanId == 0x1018)
                                    canData.ObjectGroup = 0;
                                else if (canData.CanId >= 0x1000 && canData.CanId <= 0x1fff || canData.CanId >= 0x6000)
                                    canData.ObjectGroup = 1;
                                else
                                    canData.ObjectGroup = 2;

                                oSubInfo.PdoMapping = paraList[id].IsProcessSuitable;

                                canData.OBusSubInfo.Add(oSubInfo);
                            }
                        }

                        // An object is added only after all its sub-entries are gathered; a thrown
                        // exception ends the whole collection.
                        _canBusInfo.Add(canData);
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
#endregion
                // Ends the DeviceInfo and Comments block with a blank line before the object
                // sections follow.
                _sw.WriteLine("");

                ((IBaseService) BService.Instance).ProgressView.ValueInPercent =100;

            }
            catch (Exception ex)
            {
                // Only the inner exception's message text is carried into the new exception; the
                // inner exception object is not attached.
                throw new Exception("Create EDS [DeviceInfo] failed. " + ex.Message);
            }
            finally
            {
                _device.com.ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// Sort two CanBusInfo objects together 
        /// </summary>
        /// <param name="c1">First CanBusInfo</param>
        /// <param name="c2">Second CanBusInfo</param>
        /// <returns></returns>
        private int SortBusInfo(CanBusInfo c1, CanBusInfo c2)
        {
            //if both are in the same object group then sort them by Id
            if (c1.ObjectGroup == c2.ObjectGroup)
            {
                if (c1.CanId > c2.CanId)
                    return 1;
                if (c1.CanId < c2.CanId)
                    return -1;
                return 0;
            }

            if (c1.ObjectGroup > c2.ObjectGroup)
                return 1;
            if (c1.ObjectGroup < c2.ObjectGroup)
                return -1;

            return 0;
        }

        /// <summary>
        /// Writes all mandatory Object informations in the section for the EDS file
        /// </summary>
        /// <param name="ObjectType">Mandatory or MAnufacturer</param>
        /// <param name="SupportedObjectCount">Count of the informations that have to be written</param>
        /// <param name="SupportedObjectCountOffset">Offset that is needed to identyfy if informations are mandatory , optional or manfacturer</param>
        /// <returns></returns>
        private bool MandatoryObjects(string ObjectType, uint SupportedObjectCount,
                                      int SupportedObjectCountOffset)
        {
            // Writes one section header, its object count, a numbered index list, and then one
            // block per object plus its sub-entries. It reads the sorted list from
            // SupportedObjectCountOffset onward for SupportedObjectCount entries, so those values
            // must match the sorted group sizes.
            try
            {
                // Init user access dictionaries for "special" objects
                    // Add user access to dictionary
                var dicOAcc = new Dictionary<string, string>();
                dicOAcc.Add("1000",    "ro");
                dicOAcc.Add("1001",    "ro");              // error register
                dicOAcc.Add("1003sub1","ro");              // 1st error message is for internal use only
                dicOAcc.Add("1016sub0","ro");
                dicOAcc.Add("1018sub1","ro");
                dicOAcc.Add("1018sub2","ro");
                dicOAcc.Add("1018sub3","ro");
                dicOAcc.Add("1018sub4","ro");
                dicOAcc.Add("6064",    "ro");              // position actual value
                dicOAcc.Add("606C",    "ro");              // velocity actual value
                dicOAcc.Add("607A",    "rww");             // target position
                dicOAcc.Add("6081",    "rww");             // profile velocity
                dicOAcc.Add("6083",    "rww");             // profile acceleration
                dicOAcc.Add("6084",    "rww");             // profile deceleration
                dicOAcc.Add("60FF",    "rww");             // target velocity

                // Data type overrides take precedence over the type derived from the parameter
                // class.
                var dicODatType = new Dictionary<string, CAN_DATATYPE>();
                dicODatType.Add("1016sub0", CAN_DATATYPE.DEFTYPE_UNSIGNED8);

                    // Add default values to dictionary
                var dicODefVal = new Dictionary<string, string>();
                dicODefVal.Add("1003sub0", "0x0");
                dicODefVal.Add("1003sub1", "0x0");
                dicODefVal.Add("1005",     "0x80");
                dicODefVal.Add("1006",     "0x0");
                dicODefVal.Add("1007",     "0x0");
                dicODefVal.Add("100C",     "0x0");
                dicODefVal.Add("100D",     "0x0");
                dicODefVal.Add("1014",     "$NODEID+0x80");    // CAN-ID of emergency message
                dicODefVal.Add("1016sub0", "0x1");
                dicODefVal.Add("1016sub1", "0x0");
                dicODefVal.Add("1017",     "0x0");
                dicODefVal.Add("1400sub1", "$NODEID+0x200");    // CAN-ID recieved PDO1  
                dicODefVal.Add("1400sub3", "0x0");
                dicODefVal.Add("1400sub5", "0x0");
                dicODefVal.Add("1401sub1", "$NODEID+0x300");    // CAN-ID recieved PDO2
                dicODefVal.Add("1401sub3", "0x0");
                dicODefVal.Add("1401sub5", "0x0");
                dicODefVal.Add("1402sub1", "$NODEID+0x400");    // CAN-ID recieved PDO3
                dicODefVal.Add("1402sub3", "0x0");
                dicODefVal.Add("1402sub5", "0x0");
                dicODefVal.Add("1403sub1", "$NODEID+0x500");    // CAN-ID recieved PDO4
                dicODefVal.Add("1403sub3", "0x0");
                dicODefVal.Add("1403sub5", "0x0");
                dicODefVal.Add("1800sub1", "$NODEID+0x180");    // CAN-ID send PDO1
                dicODefVal.Add("1800sub3", "0x0");
                dicODefVal.Add("1800sub5", "0x0");
                dicODefVal.Add("1801sub1", "$NODEID+0x280");    // CAN-ID send PDO2
                dicODefVal.Add("1801sub3", "0x0");
                dicODefVal.Add("1801sub5", "0x0");
                dicODefVal.Add("1802sub1", "$NODEID+0x380");    // CAN-ID send PDO3
                dicODefVal.Add("1802sub3", "0x0");
                dicODefVal.Add("1802sub5", "0x0");
                dicODefVal.Add("1803sub1", "$NODEID+0x480");    // CAN-ID send PDO4
                dicODefVal.Add("1803sub3", "0x0");
                dicODefVal.Add("1803sub5", "0x0");
                

                _sw.WriteLine(ObjectType);
                _sw.WriteLine("SupportedObjects=" + Convert.ToString(SupportedObjectCount));
                // i walks the list from the offset while j numbers the lines from 1, e.g. offset 3
                // with 2 objects writes "1=0x…" and "2=0x…" from list entries 3 and 4.
                int i = SupportedObjectCountOffset;
                for (int j = 0; i < SupportedObjectCount + SupportedObjectCountOffset;)
                {
                    _sw.WriteLine(Convert.ToString(j + 1) + "=0x" + _canBusInfo[i].CanId.ToString("X4"));
                    i++;
                    j++;
                }

                _sw.WriteLine("");

                for (int j = SupportedObjectCountOffset;
                     j < SupportedObjectCount + SupportedObjectCountOffset;
                     j++)
                {
                    // The bracketed four-digit hex index opens the object's block, e.g. "[1018]".
                    string key = "[" + _canBusInfo[j].CanId.ToString("X4") + "]";
                    _sw.WriteLine(key);
                    _sw.WriteLine("ParameterName=" + _oPara.Parameter(_canBusInfo[j].Id).TextId);
                    // Masking with 0x7f drops the extended bit, so OtArrayEx (0x88) is written as
                    // 0x8.
                    _sw.WriteLine("ObjectType=0x" + ((byte) _canBusInfo[j].ObjectType & 0x7f).ToString("X"));

                    // Objects with sub-entries only get a SubNumber line here; objects without
                    // them get their type, access, default and PDO lines directly in the block.
                    if (_canBusInfo[j].OBusSubInfo.Count > 0)
                    {
                        // Extended types (bit 0x80) count only their own sub-entries. Other types
                        // add one for the sub0 "number of entries" block, e.g. a record with 3
                        // sub-entries gets SubNumber=4.
                        if ((_canBusInfo[j].ObjectType & (CAN_OBJECTTYPES) 0x80) ==
                            (CAN_OBJECTTYPES) 0x80) // if Index is an Array
                            _sw.WriteLine("SubNumber=" + _canBusInfo[j].OBusSubInfo.Count.ToString());
                        else                           // if Index = Var or Record
                            _sw.WriteLine("SubNumber=" + (_canBusInfo[j].OBusSubInfo.Count + 1).ToString());

                        _sw.WriteLine("");
                    }
                    else
                    {
                        // Brackets are removed so the key matches the form used in the lookup
                        // dictionaries.
                        key = key.Replace("[", "").Replace("]", "");

                        // Write datatype
                        if (dicODatType.ContainsKey(key))
                            _sw.WriteLine("DataType=0x" + ((byte)dicODatType[key]).ToString("X4"));
                        else
                            _sw.WriteLine("DataType=0x" + ((byte) _canBusInfo[j].DataType).ToString("X4"));

                        // Write access
                        if (dicOAcc.ContainsKey(key))
                        {
                            _sw.WriteLine(String.Format("AccessType={0}",dicOAcc[key]));
                        }
                        else
                        {
                            // Device access codes 0 to 5 map to EDS access strings; any other code
                            // writes no AccessType line.
                            switch (_canBusInfo[j].AccessType)
                            {
                                case 0:
                                    _sw.WriteLine("AccessType=rw");
                                    break;
                                case 1:
                                    _sw.WriteLine("AccessType=wo");
                                    break;
                                case 2:
                                    _sw.WriteLine("AccessType=ro");
                                    break;
                                case 3:
                                    _sw.WriteLine("AccessType=Const");
                                    break;
                                case 4:
                                    _sw.WriteLine("AccessType=rwr");
                                    break;
                                case 5:
                                    _sw.WriteLine("AccessType=rww");
                                    break;
                            }
                        }

                        // Write default value
                        if (dicODefVal.ContainsKey(key))
                        {
                            _sw.WriteLine("DefaultValue=" + dicODefVal[key]);
                        }


                        // Write PDO mapping
                        _sw.WriteLine("PDOMapping=" + Convert.ToInt32(_canBusInfo[j].PdoMapping).ToString());
                    }

                    _sw.WriteLine("");

                    int k = 0;
                    
                    // Only plain Record and Array objects get a generated sub0 entry, and k then
                    // shifts the following sub-indices by one; extended types start their
                    // sub-entries at sub0.
                    if (_canBusInfo[j].ObjectType == CAN_OBJECTTYPES.OtRecord || _canBusInfo[j].ObjectType == CAN_OBJECTTYPES.OtArray)
                    {
                        _sw.WriteLine("[" + _canBusInfo[j].CanId.ToString("X4") + "sub0]");
                        _sw.WriteLine("ParameterName=number of entries");
                        _sw.WriteLine("ObjectType=0x" + ((byte) CAN_OBJECTTYPES.OtVar).ToString("X"));
                        // On M-line devices sub0 is always UNSIGNED8; other devices can take an
                        // override from the type dictionary, looked up with the current value of
                        // key.
                        if (_dvT == DeviceType.MLineDevice)
                        {
                            if (_canBusInfo[j].ObjectType == CAN_OBJECTTYPES.OtRecord)
                                _sw.WriteLine("DataType=0x" + ((byte) CAN_DATATYPE.DEFTYPE_UNSIGNED8).ToString("X4"));
                            else
                                _sw.WriteLine("DataType=0x" + ((byte) CAN_DATATYPE.DEFTYPE_UNSIGNED8).ToString("X4"));
                        }
                        else
                        {
                            if (dicODatType.ContainsKey(key))
                                _sw.WriteLine("DataType=0x" + ((byte)dicODatType[key]).ToString("X4"));
                            else
                                _sw.WriteLine("DataType=0x" + ((byte) CAN_DATATYPE.DEFTYPE_UNSIGNED8).ToString("X4"));
                        }

                        _sw.WriteLine("AccessType=ro");
                        // The default value of sub0 is the sub-entry count in hex, e.g. 4
                        // sub-entries give "0x4".
                        _sw.WriteLine("DefaultValue=0x" + _canBusInfo[j].OBusSubInfo.Count.ToString("X"));
                        _sw.WriteLine("PDOMapping=0");
                        _sw.WriteLine("");
                        k = 1;
                    }

                    for (int SubObj = 0; SubObj < _canBusInfo[j].OBusSubInfo.Count; SubObj++)
                    {
                        _sw.WriteLine("");
                        // Sub-entry keys use the sub-entry's own CAN index and the shifted hex
                        // sub-index, e.g. record 0x1400 with k = 1 gives "[1400sub1]" for the
                        // first sub-entry.
                        key = "[" + _canBusInfo[j].OBusSubInfo[SubObj].CanId.ToString("X4") + "sub" +
                                    (SubObj + k).ToString("X") + "]";
                        _sw.WriteLine(key);
                        // The name comes from the matching sub-parameter of the original ALVERO
                        // parameter, indexed by the unshifted position.
                        _sw.WriteLine("ParameterName=" + _oPara.Parameter(_canBusInfo[j].Id)[(uint) SubObj].TextId);
                        _sw.WriteLine("ObjectType=0x" +
                                                ((byte) (_canBusInfo[j].OBusSubInfo[SubObj].ObjectType)).ToString("X"));
                        key = key.Replace("[", "").Replace("]", "");
                        // Each sub-entry is checked against the same override dictionaries as
                        // top-level objects, using the key without brackets.
                        if (dicODatType.ContainsKey(key))
                            _sw.WriteLine("DataType=0x" + ((byte)dicODatType[key]).ToString("X4"));
                        else
                            _sw.WriteLine("DataType=0x" +
                                                ((byte) (_canBusInfo[j].OBusSubInfo[SubObj].DataType)).ToString("X4"));
                        if (dicOAcc.ContainsKey(key))
                        {
                            _sw.WriteLine(String.Format("AccessType={0}", dicOAcc[key]));
                        }
                        else
                        {
                            // Same access mapping as for top-level objects; unknown codes again
                            // produce no AccessType line.
                            switch (_canBusInfo[j].OBusSubInfo[SubObj].AccessType)
                            {
                                case 0:
                                    _sw.WriteLine("AccessType=rw");
                                    break;
                                case 1:
                                    _sw.WriteLine("AccessType=wo");
                                    break;
                                case 2:
                                    _sw.WriteLine("AccessType=ro");
                                    break;
                                case 3:
                                    _sw.WriteLine("AccessType=Const");
                                    break;
                                case 4:
                                    _sw.WriteLine("AccessType=rwr");
                                    break;
                                case 5:
                                    _sw.WriteLine("AccessType=rww");
                                    break;
                            }
                        }
                        if (dicODefVal.ContainsKey(key))
                        {
                            _sw.WriteLine("DefaultValue=" + dicODefVal[key]);
                        }
                        

                        _sw.WriteLine("PDOMapping=" + Convert.ToInt32(_canBusInfo[j].OBusSubInfo[SubObj].PdoMapping).ToString());
                        _sw.WriteLine("");
                    }
                }

                // Any exception is logged with the section name and turned into a false return,
                // which CreateEdsFile converts into a thrown error.
                return true;
            }
            catch (Exception ex)
            {
                ((IBaseService) BService.Instance).MessageCollection.AddError(new Exception(String.Format(Dic.Translate("Create EDS {0} failed"),ObjectType), ex));
            }
            return false;
        }

        private bool WriteDeviceInfo1()
        {
            try
            {
                

                _sw.WriteLine("");
                return true;
            }
            catch (Exception ex)
            {
                ((IBaseService) BService.Instance).MessageCollection.AddError(new Exception(Dic.Translate("Create EDS [DeviceInfo] failed"), ex));
            }
            return false;
        }

        #endregion
    }
}
