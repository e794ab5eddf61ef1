/*
 * Captures a device type as a value object for a cache. It holds identity data (type ID, family,
 * firmware, article number, axes, variant), the device implementation type and assembly, and the
 * com channel and com manager as type names plus XML produced by their own serialization. Most
 * constructors end in the 21-argument Init, either directly or through the identification-based
 * Init, which reads an IDeviceIdentification and a live or temporarily created device instance to
 * reach the com objects. Equals and GetHashCode use the same ten fields, so equal signatures hash
 * alike. IsCompatible and Merge combine a stored signature with newer data,
 * ConvertToImplicitSignature derives a reduced copy keyed by the compliant number, and GetCom
 * rebuilds an offline com channel and manager from the stored XML.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Represents a signature of the device type detected in application or specified in cache
    /// </summary>
    public class ADeviceCacheSignature : ICachedDeviceTypeSignature
    {
        /// <summary>
        /// Leaves every field at its initializer value: type ID 0, one axis, '???' for name and
        /// family, UNKNOWN hardware and compliant -1.
        /// </summary>
        public ADeviceCacheSignature()
        {
        }
        /// <summary>
        /// One of the ten fields that decide Equals and the hash; Merge always overwrites it with
        /// the other signature's ID, and ConvertToImplicitSignature may replace it with the
        /// compliant number.
        /// </summary>
        private uint deviceTypeID = 0;
        /// <summary>
        /// Held as a double so it can be compared numerically; Merge copies it only together with
        /// the firmware string.
        /// </summary>
        private double firmwareVersionId = 0;
        /// <summary>
        /// Defaults to one axis; Merge treats 0 in the other signature as 'not given', and
        /// ConvertToImplicitSignature lowers anything above 1 to 1.
        /// </summary>
        private uint axisCount = 1;
        /// <summary>
        /// Holds Type.FullName only; the assembly is captured separately from Assembly.FullName
        /// into comFullTypeAssemblyName, and GetCom resolves the name through the plug-in
        /// resolvers.
        /// </summary>
        private string comFullTypeName = "";
        private string comFullTypeAssemblyName = "";
        /// <summary>
        /// UNKNOWN only until an Init runs; the identification-based Init stores NONE when no com
        /// channel with a manager is reachable, and Merge ignores only NONE, not UNKNOWN.
        /// </summary>
        private InterfaceType comHardware = InterfaceType.UNKNOWN;
        private string comManagerFullTypeName = "";
        private string comManagerFullTypeAssemblyName = "";
        private string description = "";
        /// <summary>
        /// The '???' default stays until an Init, the clone constructor or the setter replaces it.
        /// </summary>
        private string deviceName = "???";
        private string deviceFamily = "???";
        private string firmware = "";
        /// <summary>
        /// Runtime type name of the device implementation, taken from dv.GetType() in the
        /// identification-based Init and compared in Equals.
        /// </summary>
        private string fullTypeName = "";
        private string fullTypeAssemblyName = "";
        private string powerStage = "";
        private string mainVoltage = "";
        /// <summary>
        /// Article number, power stage, main voltage and variant all take part in Equals and the
        /// hash; ConvertToImplicitSignature clears the first three.
        /// </summary>
        private string articleNumber = "";
        private string variant = "";
        /// <summary>
        /// XML text written by the com channel's SerializeInnerObject; GetCom feeds it back to
        /// ADmObject.Deserialize together with the resolved comFullTypeName.
        /// </summary>
        private string serialzed_Com = "";
        /// <summary>
        /// XML text of the com manager, written and read in the same way as serialzed_Com but with
        /// the manager's type name.
        /// </summary>
        private string serialzed_ComManager = "";
        /// <summary>
        /// -1 means no compliant set; IsCompatible and ConvertToImplicitSignature only use the
        /// value when it is 0 or greater.
        /// </summary>
        private int compliant = -1;

        /// <summary>
        /// Constructor to create an empty device signature for an unknown type.
        /// </summary>
        public ADeviceCacheSignature(uint deviceID)
        {
            // All other fields keep their initializer values, so the signature carries nothing but
            // a type ID.
            deviceTypeID = deviceID;
        }

        /// <summary>
        /// Sets identity, firmware and axes only; the com fields stay empty and compliant stays -1.
        /// </summary>
        public ADeviceCacheSignature(uint deviceID, string firmware, uint firmwareVersionId, uint axisCount) :
            this(deviceID)
        {
            this.firmware = firmware;
            // The uint version ID widens to the double field without loss.
            this.firmwareVersionId = firmwareVersionId;
            // Goes through the property, which stores the value unchanged, so 0 is kept here
            // rather than replaced by the default of 1.
            AxisCount = axisCount;
        }

        /// <summary>
        /// Clone constructor
        /// </summary>
        /// <exception cref="NullReferenceException">Is thrown when other is null</exception>
        public ADeviceCacheSignature(ICachedDeviceTypeSignature other)
        {
            // Copies every field the 21-argument Init sets, read through the interface getters, so
            // any ICachedDeviceTypeSignature implementation can be turned into this class; the
            // string references are shared, which is harmless since strings are immutable.
            deviceTypeID = other.DeviceTypeID;
            articleNumber = other.ArticleNumber;
            powerStage = other.PowerStage;
            mainVoltage = other.MainVoltage;
            firmware = other.Firmware;
            firmwareVersionId = other.FirmwareVersionId;
            axisCount = other.AxisCount;
            variant = other.Variant;
            description = other.Description;
            fullTypeName = other.FullTypeName;
            comFullTypeName = other.ComFullTypeName;
            deviceName = other.DeviceName;
            deviceFamily = other.DeviceFamily;
            comManagerFullTypeName = other.ComManagerFullTypeName;
            serialzed_Com = other.Serialzed_Com;
            serialzed_ComManager = other.Serialzed_ComManager;
            fullTypeAssemblyName = other.FullTypeAssemblyName;
            comFullTypeAssemblyName = other.ComFullTypeAssemblyName;
            comManagerFullTypeAssemblyName = other.ComManagerFullTypeAssemblyName;
            comHardware = other.ComHardware;
            compliant = other.Compliant;
        }

        /// <summary>
        /// Constructor to create a new device signature if the device instance is not available.
        /// </summary>
        /// <param name="di">Identification instance of the device</param>
        /// <param name="dv">Device instance to extract FullType and attributes of the signature, optional.</param>
        public ADeviceCacheSignature(IDeviceIdentification di, IParaDevice dv = null, ICom com = null)
        {
            // A call with exactly di and dv binds to the two-parameter constructor instead, since
            // C# prefers the overload that fills no optional parameter with a default; both end in
            // the same Init.
            Init(di, dv, com);
        }

        /// <summary>
        /// Collects the com channel and manager for di and hands everything to the
        /// identification-based Init, choosing between an empty-com signature and a full one
        /// depending on whether a com manager is reachable from the com object.
        /// </summary>
        private void Init(IDeviceIdentification di, IParaDevice dv = null, ICom com = null)
        {
            // Records whether dv was created here, so only a self-made instance is disposed and a
            // caller's instance stays alive.
            bool ownsDevice = false;
            if (dv == null)
            {
                // The instance created here is disposed at the end of this method.
                ownsDevice = true;
                // Created from the device ID alone; it is needed for its Introduction, runtime
                // type, Compliant value and com object.
                dv = BService.Instance.DeviceManager.CreateDeviceInstance(di.DeviceID);
            }

            if (com == null)
            {
                // Falls back to the device's own com object; a null result leads into the
                // empty-com branch below.
                com = (dv as IDmComObject).com;
            }

            // The com null check comes first so the cast is never evaluated on null. The manager
            // is found by walking up from the com object with SearchBackward; without one there is
            // nothing for GetCom to rebuild, so the signature stores empty com names, empty XML
            // and InterfaceType.NONE.
            if ((com == null) || ((com as IDmObject).SearchBackward(typeof(IComManager)) == null))
            {
                // dv.Introduction becomes the description, and the device's runtime type and
                // assembly are stored even though no com exists.
                Init(di,
                     dv.Introduction,
                     dv.GetType().FullName,
                     "",
                     "",
                     "",
                     "",
                     dv.GetType().Assembly.FullName,
                     "",
                     "",
                     InterfaceType.NONE,
                     dv.Compliant);
                // Dispose has to run before the early return, since the disposal at the end of the
                // method is skipped on this path.
                if (ownsDevice)
                    dv.Dispose();
                return;
            }


            // Each object writes into its own StringWriter, so Serialzed_Com and
            // Serialzed_ComManager stay separate XML texts that GetCom can deserialize one by one.
            StringWriter sw = new StringWriter();
            XmlTextWriter xwd = new XmlTextWriter(sw);
            (com as IADmObject).SerializeInnerObject(xwd, 0, false);
            StringWriter swComMng = new StringWriter();
            XmlTextWriter xwdComMng = new XmlTextWriter(swComMng);

            ((com as IDmObject).SearchBackward(typeof(IComManager)) as IADmObject).SerializeInnerObject(xwdComMng, 0, false);


            // Runtime types, not declared ones, are recorded so GetCom can rebuild the exact com
            // and manager classes by name.
            Type t = com.GetType();
            // The manager is looked up again the same way as for its XML, so its type name matches
            // the serialized object.
            Type tMng = (com as IDmObject).SearchBackward(typeof(IComManager)).GetType();
            // The hardware kind comes from the live com object and ends up in ComHardware.
            InterfaceType interfaceType = com.InterfaceHardware;

            // Same mapping as the branch above, now with the com and manager type names, their
            // assembly names and the two XML strings.
            Init(di,
                     dv.Introduction,
                     dv.GetType().FullName,
                     t.FullName,
                     tMng.FullName,
                     sw.ToString(),
                     swComMng.ToString(),
                     dv.GetType().Assembly.FullName,
                     t.Assembly.FullName,
                     tMng.Assembly.FullName,
                     interfaceType,
                     dv.Compliant);
            // Disposal waits until both serializations and the Init call have finished reading
            // from dv.
            if (ownsDevice)
                dv.Dispose();
        }

        /// <summary>
        /// Constructor of device signature for a realized device instance
        /// </summary>
        /// <param name="di">Identified device to create signature from</param>
        /// <param name="dv">The device instance</param>
        public ADeviceCacheSignature(IDeviceIdentification di, IParaDevice dv)
        {
            // Same path as the optional-parameter constructor with com left null, so the com
            // object is taken from dv.
            Init(di, dv, null);
        }

        /// <summary>
        /// Initializes the signature from an identified device
        /// </summary>
        public void Init(IDeviceIdentification di,
                         string DeviceDescription,
                         string FullTypeName,
                         string ComFullTypeName,
                         string ComManagerFullTypeName,
                         string Serialzed_Com,
                         string Serialzed_ComManager,
                         string FullTypeAssemblyName,
                         string ComFullTypeAssemblyName,
                         string ComManagerFullTypeAssemblyName,
                         InterfaceType InterfaceHardware,
                         int Compliant)
        {
            // Copies the identification fields and adds the caller's implementation data. A
            // negative AxisCount becomes 1, for example -1 gives 1, while 0 and positive values
            // are converted as they are, so 2 stays 2. SwVersionString fills the firmware string
            // and SwVersion its comparable number.
            Init(di.DeviceID,
                di.DeviceName,
                di.OemFamilyName,
                di.ArticleNumber,
                di.PowerStage,
                di.MainVoltage,
                di.SwVersionString,
                di.SwVersion,
                ((di.AxisCount < 0) ? 1 : Convert.ToUInt32(di.AxisCount)),
                di.Variant,
                DeviceDescription,
                FullTypeName,
                ComFullTypeName,
                ComManagerFullTypeName,
                Serialzed_Com,
                Serialzed_ComManager,
                FullTypeAssemblyName,
                ComFullTypeAssemblyName,
                ComManagerFullTypeAssemblyName,
                InterfaceHardware,
                Compliant);
        }

        /// <summary>
        /// Constructor of device signature for a realized device instance
        /// </summary>
        /// <param name="di">Identified device to create signature from</param>
        /// <param name="DeviceDescription">Detected device name</param>
        /// <param name="FullTypeName">Full qualified device implementation type name</param>
        /// <param name="ComFullTypeName">Full qualified name of used com channel</param>
        /// <param name="ComManagerFullTypeName">Full qualified name of used com manager</param>
        /// <param name="Serialzed_Com">Serialized identification xml code of the com channel with parameters</param>
        /// <param name="Serialzed_ComManager">Serialized identification xml code of the com manager with parameters</param>
        /// <param name="FullTypeAssemblyName">Assembly name of the Device implementation</param>
        /// <param name="ComFullTypeAssemblyName">Assemblyname of the com channel</param>
        /// <param name="ComManagerFullTypeAssemblyName">Assembly name of the com manager</param>
        /// <param name="InterfaceHardware">Hardware type detected</param>
        /// <param name="Compliant">CompliantSet to check if incapsulated devices are compatible</param>
        public ADeviceCacheSignature(IDeviceIdentification di,
                                     string DeviceDescription,
                                     string FullTypeName,
                                     string ComFullTypeName,
                                     string ComManagerFullTypeName,
                                     string Serialzed_Com,
                                     string Serialzed_ComManager,
                                     string FullTypeAssemblyName,
                                     string ComFullTypeAssemblyName,
                                     string ComManagerFullTypeAssemblyName,
                                     InterfaceType InterfaceHardware,
                                     int Compliant)
        {
            // Passes every argument through unchanged; Compliant is the caller's value, not read
            // from di.
            Init(di,
                 DeviceDescription,
                 FullTypeName,
                 ComFullTypeName,
                 ComManagerFullTypeName,
                 Serialzed_Com,
                 Serialzed_ComManager,
                 FullTypeAssemblyName,
                 ComFullTypeAssemblyName,
                 ComManagerFullTypeAssemblyName,
                 InterfaceHardware,
                 Compliant);
        }

        /// <summary>
        /// Initializes all values of the signature
        /// </summary>
        public virtual void Init(uint DeviceTypeID,
                                 string DeviceName,
                                 string DeviceFamily,
                                 string ArticleNumber,
                                 string PowerStage,
                                 string MainVoltage,
                                 string Firmware,
                                 double FirmwareVersionId,
                                 uint AxisCount,
                                 string Variant,
                                 string Description,
                                 string FullTypeName,
                                 string ComFullTypeName,
                                 string ComManagerFullTypeName,
                                 string Serialzed_Com,
                                 string Serialzed_ComManager,
                                 string FullTypeAssemblyName,
                                 string ComFullTypeAssemblyName,
                                 string ComManagerFullTypeAssemblyName,
                                 InterfaceType ComHardware,
                                 int Compliant)
        {
            // Overwrites all 21 stored values. Because the method is virtual and constructors call
            // it, an override in a derived class runs before that class's own constructor body, so
            // it must not rely on fields the derived constructor sets.
            deviceTypeID = DeviceTypeID;
            articleNumber = ArticleNumber;
            powerStage = PowerStage;
            mainVoltage = MainVoltage;
            firmware = Firmware;
            firmwareVersionId = FirmwareVersionId;
            axisCount = AxisCount;
            variant = Variant;
            description = Description;
            fullTypeName = FullTypeName;
            comFullTypeName = ComFullTypeName;
            deviceName = DeviceName;
            deviceFamily = DeviceFamily;
            comManagerFullTypeName = ComManagerFullTypeName;
            serialzed_Com = Serialzed_Com;
            serialzed_ComManager = Serialzed_ComManager;
            fullTypeAssemblyName = FullTypeAssemblyName;
            comFullTypeAssemblyName = ComFullTypeAssemblyName;
            comManagerFullTypeAssemblyName = ComManagerFullTypeAssemblyName;
            comHardware = ComHardware;
            compliant = Compliant;
        }


        /// <summary>
        /// Constructor of device signature for a realized device instance
        /// </summary>
        /// <param name="Description">Detected device name</param>
        /// <param name="FullTypeName">Full qualified device implementation type name</param>
        /// <param name="ComFullTypeName">Full qualified name of used com channel</param>
        /// <param name="ComManagerFullTypeName">Full qualified name of used com manager</param>
        /// <param name="Serialzed_Com">Serialized identification xml code of the com channel with parameters</param>
        /// <param name="Serialzed_ComManager">Serialized identification xml code of the com manager with parameters</param>
        /// <param name="FullTypeAssemblyName">Assembly name of the Device implementation</param>
        /// <param name="ComFullTypeAssemblyName">Assemblyname of the com channel</param>
        /// <param name="InterfaceHardware">Hardware type detected</param>
        /// <param name="ComManagerFullTypeAssemblyName">Assembly name of the com manager</param>
        /// <param name="Compliant">Compliant</param>
        public ADeviceCacheSignature(uint DeviceTypeID,
                                    string DeviceName,
                                    string DeviceFamily,
                                    string ArticleNumber,
                                    string PowerStage,
                                    string MainVoltage,
                                    string Firmware,
                                    double FirmwareVersionId,
                                    uint AxisCount,
                                    string Variant,
                                    string Description,
                                    string FullTypeName,
                                    string ComFullTypeName,
                                    string ComManagerFullTypeName,
                                    string Serialzed_Com,
                                    string Serialzed_ComManager,
                                    string FullTypeAssemblyName,
                                    string ComFullTypeAssemblyName,
                                    string ComManagerFullTypeAssemblyName,
                                    InterfaceType InterfaceHardware,
                                    int Compliant = -1)
        {
            // Compliant defaults to -1, which the shorter overloads below rely on since none of
            // them passes it.
            Init(DeviceTypeID,
                  DeviceName,
                 DeviceFamily,
                  ArticleNumber,
                  PowerStage,
                  MainVoltage,
                  Firmware,
                  FirmwareVersionId,
                  AxisCount,
                  Variant,
                  Description,
                  FullTypeName,
                  ComFullTypeName,
                  ComManagerFullTypeName,
                  Serialzed_Com,
                  Serialzed_ComManager,
                  FullTypeAssemblyName,
                  ComFullTypeAssemblyName,
                  ComManagerFullTypeAssemblyName,
                  InterfaceHardware,
                  Compliant);
        }

        /// <summary>
        /// Fills article number, power stage, main voltage and variant with empty strings and
        /// passes 0 axes, so AxisCount ends up 0 rather than the field default of 1; Compliant
        /// becomes -1.
        /// </summary>
        public ADeviceCacheSignature(uint DeviceTypeID,
                                     string DeviceName,
                                     string DeviceFamily,
                                     string Firmware,
                                     double FirmwareVersionId,
                                     string Description,
                                     string FullTypeName,
                                     string ComFullTypeName,
                                     string ComManagerFullTypeName,
                                     string Serialzed_Com,
                                     string Serialzed_ComManager,
                                     string FullTypeAssemblyName,
                                     string ComFullTypeAssemblyName,
                                     string ComManagerFullTypeAssemblyName,
                                     InterfaceType InterfaceHardware) :
                                        this(DeviceTypeID,
                                    DeviceName,
                                    DeviceFamily,
                                    "",
                                    "",
                                    "",
                                    Firmware,
                                    FirmwareVersionId,
                                    0,
                                    "",
                                    Description,
                                    FullTypeName,
                                    ComFullTypeName,
                                    ComManagerFullTypeName,
                                    Serialzed_Com,
                                    Serialzed_ComManager,
                                    FullTypeAssemblyName,
                                    ComFullTypeAssemblyName,
                                    ComManagerFullTypeAssemblyName,
                                    InterfaceHardware)
        { }

        /// <summary>
        /// Like the overload above but with a caller-supplied axis count; article number, power
        /// stage, main voltage and variant are still empty.
        /// </summary>
        public ADeviceCacheSignature(uint DeviceTypeID,
                                        string DeviceName,
                                        string DeviceFamily,
                                        string Firmware,
                                        double FirmwareVersionId,
                                        uint AxisCount,
                                        string Description,
                                        string FullTypeName,
                                        string ComFullTypeName,
                                        string ComManagerFullTypeName,
                                        string Serialzed_Com,
                                        string Serialzed_ComManager,
                                        string FullTypeAssemblyName,
                                        string ComFullTypeAssemblyName,
                                        string ComManagerFullTypeAssemblyName,
                                        InterfaceType InterfaceHardware) :
                                    this(DeviceTypeID,
                                    DeviceName,
                                    DeviceFamily,
                                    "",
                                    "",
                                    "",
                                    Firmware,
                                    FirmwareVersionId,
                                    AxisCount,
                                    "",
                                    Description,
                                    FullTypeName,
                                    ComFullTypeName,
                                    ComManagerFullTypeName,
                                    Serialzed_Com,
                                    Serialzed_ComManager,
                                    FullTypeAssemblyName,
                                    ComFullTypeAssemblyName,
                                    ComManagerFullTypeAssemblyName,
                                    InterfaceHardware)
        { }

        /// <summary>
        /// Keeps article number, power stage and main voltage but sets 0 axes and an empty variant.
        /// </summary>
        public ADeviceCacheSignature(uint DeviceTypeID,
                                    string DeviceName,
                                    string DeviceFamily,
                                    string ArticleNumber,
                                    string PowerStage,
                                    string MainVoltage,
                                    string Firmware,
                                    double FirmwareVersionId,
                                    string Description,
                                    string FullTypeName,
                                    string ComFullTypeName,
                                    string ComManagerFullTypeName,
                                    string Serialzed_Com,
                                    string Serialzed_ComManager,
                                    string FullTypeAssemblyName,
                                    string ComFullTypeAssemblyName,
                                    string ComManagerFullTypeAssemblyName,
                                    InterfaceType InterfaceHardware) :
                                this(DeviceTypeID,
                              DeviceName,
                              DeviceFamily,
                              ArticleNumber,
                              PowerStage,
                              MainVoltage,
                              Firmware,
                              FirmwareVersionId,
                              0,
                              "",
                              Description,
                              FullTypeName,
                              ComFullTypeName,
                              ComManagerFullTypeName,
                              Serialzed_Com,
                              Serialzed_ComManager,
                              FullTypeAssemblyName,
                              ComFullTypeAssemblyName,
                              ComManagerFullTypeAssemblyName,
                              InterfaceHardware)
        { }

        /// <summary>
        /// Takes an axis count as well; only the variant is left empty.
        /// </summary>
        public ADeviceCacheSignature(uint DeviceTypeID,
                                    string DeviceName,
                                    string DeviceFamily,
                                    string ArticleNumber,
                                    string PowerStage,
                                    string MainVoltage,
                                    string Firmware,
                                    double FirmwareVersionId,
                                    uint AxisCount,
                                    string Description,
                                    string FullTypeName,
                                    string ComFullTypeName,
                                    string ComManagerFullTypeName,
                                    string Serialzed_Com,
                                    string Serialzed_ComManager,
                                    string FullTypeAssemblyName,
                                    string ComFullTypeAssemblyName,
                                    string ComManagerFullTypeAssemblyName,
                                    InterfaceType InterfaceHardware) :
                                this(DeviceTypeID,
                                     DeviceName,
                                     DeviceFamily,
                                     ArticleNumber,
                                     PowerStage,
                                     MainVoltage,
                                     Firmware,
                                     FirmwareVersionId,
                                     AxisCount,
                                     "",
                                     Description,
                                     FullTypeName,
                                     ComFullTypeName,
                                     ComManagerFullTypeName,
                                     Serialzed_Com,
                                     Serialzed_ComManager,
                                     FullTypeAssemblyName,
                                     ComFullTypeAssemblyName,
                                     ComManagerFullTypeAssemblyName,
                                     InterfaceHardware)
        { }

        /// <summary>
        /// Takes a variant but no axis count, so AxisCount becomes 0.
        /// </summary>
        public ADeviceCacheSignature(uint DeviceTypeID,
                             string DeviceName,
                             string DeviceFamily,
                             string ArticleNumber,
                             string PowerStage,
                             string MainVoltage,
                             string Firmware,
                             double FirmwareVersionId,
                             string Variant,
                             string Description,
                             string FullTypeName,
                             string ComFullTypeName,
                             string ComManagerFullTypeName,
                             string Serialzed_Com,
                             string Serialzed_ComManager,
                             string FullTypeAssemblyName,
                             string ComFullTypeAssemblyName,
                             string ComManagerFullTypeAssemblyName,
                             InterfaceType InterfaceHardware) :
                                this(DeviceTypeID,
                                     DeviceName,
                                     DeviceFamily,
                                     ArticleNumber,
                                     PowerStage,
                                     MainVoltage,
                                     Firmware,
                                     FirmwareVersionId,
                                     0,
                                     Variant,
                                     Description,
                                     FullTypeName,
                                     ComFullTypeName,
                                     ComManagerFullTypeName,
                                     Serialzed_Com,
                                     Serialzed_ComManager,
                                     FullTypeAssemblyName,
                                     ComFullTypeAssemblyName,
                                     ComManagerFullTypeAssemblyName,
                                     InterfaceHardware)
        { }



        /// <summary>
        /// Value equality over ten identity fields. Description, device name, family, firmware
        /// version number, serialized XML, assembly names, ComHardware and Compliant do not take
        /// part, so two signatures differing only there are equal.
        /// </summary>
        public override bool Equals(Object obj)
        {
            // Rejects null and unrelated types; an argument of any other
            // ICachedDeviceTypeSignature class is still compared field by field.
            if (!(obj is ICachedDeviceTypeSignature)) return false;
            // The base class is object, so this is a reference-equality shortcut.
            if (base.Equals(obj)) return true;

            ICachedDeviceTypeSignature other = (obj as ICachedDeviceTypeSignature);

            // String comparisons use ==, which is ordinal and case-sensitive.
            return (DeviceTypeID == other.DeviceTypeID) &&
                   (AxisCount == other.AxisCount) &&
                   (ComFullTypeName == other.ComFullTypeName) &&
                   (ComManagerFullTypeName == other.ComManagerFullTypeName) &&
                   (Firmware == other.Firmware) &&
                   (FullTypeName == other.FullTypeName) &&
                   (PowerStage == other.PowerStage) &&
                   (MainVoltage == other.MainVoltage) &&
                   (ArticleNumber == other.ArticleNumber) &&
                   (Variant == other.Variant);
        }

        /// <summary>
        /// Hashes the same ten fields as Equals via GetHashString, so equal signatures get equal
        /// hashes, as dictionary and set keys require.
        /// </summary>
        public override int GetHashCode()
        {
            return GetHashString().GetHashCode();
        }

        public virtual string GetHashString()
        {
            // Values are joined without separators, so different splits give the same text, for
            // example ID 12 with 3 axes and ID 1 with 23 axes both begin with '123'; that only
            // causes hash collisions, which Equals resolves. ToString is called on every string
            // field, so none may be null here.
            return DeviceTypeID.ToString() + AxisCount.ToString() +
                   ComFullTypeName.ToString() + ComManagerFullTypeName.ToString() +
                   Firmware.ToString() + FullTypeName.ToString() +
                   PowerStage.ToString() + MainVoltage.ToString() + ArticleNumber.ToString() + Variant.ToString();
        }

        /// <summary>
        /// Dynamic predecessor implementations should override this method!
        /// </summary>
        /// <param name="sig">Object with signature</param>
        public virtual ICachedDeviceTypeSignature ConvertCachedDeviceTypeSignature(ICachedDeviceTypeSignature sig)
        {

            // Returns a plain copy through the clone constructor, so any derived type of sig is
            // not kept.
            return new ADeviceCacheSignature(sig);
        }

        /// <summary>
        /// Creates an identification object 
        /// </summary>
        public virtual IDeviceIdentification ConvertToDeviceIdentification()
        {
            // Wraps this signature in a new BDeviceIdentification.
            return new BDeviceIdentification(this);
        }

        /// <summary>
        /// Creates a cachedsignature which can be used to create 
        /// the necessary implementation, maybe a predecessor, to read out
        /// the device dynamically
        /// </summary>
        public virtual ICachedDeviceTypeSignature ConvertToImplicitSignature()
        {
            // Works on a copy so this signature stays unchanged.
            ADeviceCacheSignature newSig = new ADeviceCacheSignature(this);
            // With a compliant set, the type ID is replaced by the compliant number, for example
            // Compliant 5 turns ID 2040 into 5; with -1 the ID stays.
            if (newSig.Compliant >= 0)
            {
                newSig.deviceTypeID = (uint)newSig.Compliant;
            }
            IDeviceIdentification di = new BDeviceIdentification(newSig);
            // The temporary device instance is created with this signature's own DeviceTypeID and
            // an identification built from the possibly re-keyed copy, only to read
            // ImplicitDeviceName, and is disposed right after.
            IParaDevice v = BService.Instance.DeviceManager.CreateDeviceInstance(DeviceTypeID, di);
            newSig.deviceName = v.ImplicitDeviceName;
            v.Dispose();
            // Article number, main voltage and power stage are cleared, so the copy no longer
            // carries these specific values.
            newSig.articleNumber = "";
            // Only values above 1 are lowered, for example 4 axes become 1 while 0 stays 0.
            if (newSig.axisCount > 1)
                newSig.axisCount = 1;
            newSig.mainVoltage = "";
            newSig.powerStage = "";
            return newSig;
        }

        /// <summary>
        /// Number of axes of the device (if the device supports multiple axes)
        /// </summary>
        public uint AxisCount
        {
            get { return axisCount; }
            // AxisCount takes part in Equals and the hash, so changing it while the signature is a
            // key in a hash table leaves it under the wrong hash.
            set { axisCount = value; }
        }

        /// <summary>
        /// Full type name of the realized com implementation class
        /// </summary>
        public string ComFullTypeName
        {
            // Read-only; only the Init methods, the constructors and Merge on its copy change the
            // field.
            get { return comFullTypeName; }
        }

        /// <summary>
        /// Assembly name of the com implementation class
        /// </summary>
        public string ComFullTypeAssemblyName
        {
            get { return comFullTypeAssemblyName; }
        }

        /// <summary>
        /// Saved Hardware type of the com channel
        /// </summary>
        public InterfaceType ComHardware
        {
            get { return comHardware; }
        }

        /// <summary>
        /// Full qualified com manager implementation class
        /// </summary>
        public string ComManagerFullTypeName
        {
            get { return comManagerFullTypeName; }
        }

        /// <summary>
        /// Full qualified assembly name of the com manager
        /// </summary>
        public string ComManagerFullTypeAssemblyName
        {
            get { return comManagerFullTypeAssemblyName; }
        }

        /// <summary>
        /// Detected device description of the device
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Oem specific device type ID
        /// </summary>
        public uint DeviceTypeID
        {
            // No setter; ConvertToImplicitSignature and Merge change the field directly on their
            // own copies.
            get { return deviceTypeID; }
        }

        /// <summary>
        /// Device name of the device
        /// </summary>
        public string DeviceName
        {
            get { return deviceName; }
            // Settable and not part of Equals or the hash, so changing it does not affect a
            // signature already used as a key.
            set { deviceName = value; }
        }

        /// <summary>
        /// Device family name of the device
        /// </summary>
        public string DeviceFamily
        {
            get { return deviceFamily; }
            set { deviceFamily = value; }
        }

        /// <summary>
        /// Firmware string of the device
        /// </summary>
        public string Firmware
        {
            get { return firmware; }
        }

        /// <summary>
        /// Comparable firmware version
        /// </summary>
        public double FirmwareVersionId
        {
            // Merge copies it only together with Firmware, taking both or neither.
            get { return firmwareVersionId; }
        }

        /// <summary>
        /// Full qualified name of the device type implementation
        /// </summary>
        public string FullTypeName
        {
            get { return fullTypeName; }
        }

        /// <summary>
        /// Assembly name of the device type implementation
        /// </summary>
        public string FullTypeAssemblyName
        {
            get { return fullTypeAssemblyName; }
        }

        /// <summary>
        /// Power stage rating
        /// </summary>
        public string PowerStage
        {
            get { return powerStage; }
            // Part of Equals and the hash like AxisCount, so it should not change while the
            // signature is used as a key.
            set { powerStage = value; }
        }

        /// <summary>
        /// Main voltage of the device
        /// </summary>
        public string MainVoltage
        {
            get { return mainVoltage; }
            set { mainVoltage = value; }
        }

        /// <summary>
        /// Article Number
        /// </summary>
        public string ArticleNumber
        {
            get { return articleNumber; }
            set { articleNumber = value; }
        }

        /// <summary>
        /// Hardware variant
        /// </summary>
        public string Variant
        {
            get { return variant; }
            set { variant = value; }
        }

        /// <summary>
        /// Serialized identification xml code of the com channel
        /// </summary>
        public string Serialzed_Com
        {
            // GetCom deserializes this text; it is empty when Init found no com manager.
            get { return serialzed_Com; }
        }

        /// <summary>
        /// Serialized identification xml code of the com manager
        /// </summary>
        public string Serialzed_ComManager
        {
            get { return serialzed_ComManager; }
        }

        /// <summary>
        /// Device display name
        /// </summary>
        public override string ToString()
        {
            try
            {
                // The placeholders are out of order, so the text reads family, name, firmware,
                // article number, power stage, main voltage, axis count followed by 'Axis',
                // variant and hardware, for example 'F N 1.0 A1 P V 2Axis X NONE ' with a trailing
                // space.
                return String.Format("{0} {1} {2} {7} {3} {8} {4}Axis {5} {6} ",
                    DeviceFamily,
                    DeviceName,
                    Firmware,
                    PowerStage,
                    AxisCount,
                    Variant,
                    ComHardware,
                    ArticleNumber,
                    MainVoltage);
            }
            catch (Exception)
            {
            }
            // Reached only if formatting throws, and then returns the type name from
            // object.ToString.
            return base.ToString();
        }

        /// <summary>
        /// Compliant set number if applicable.
        /// </summary>
        public int Compliant
        {
            get { return compliant; }
            // Not part of Equals or the hash; it only affects IsCompatible and
            // ConvertToImplicitSignature, and Merge keeps this signature's value.
            set { compliant = value; }
        }

        /// <summary>
        /// Check whether other is compatible to this
        /// </summary>
        /// <param name="other">other signature to check</param>
        public virtual bool IsCompatible(ICachedDeviceTypeSignature other)
        {
            // Compatible when the type IDs match, or when this signature has a compliant set of 0
            // or more and the other has the same one; the family must match in both cases. For
            // example, Compliant 3 here and ID 7 with Compliant 3 in the same family are
            // compatible, while two signatures with Compliant -1 need equal IDs.
            return (((deviceTypeID == other.DeviceTypeID) ||
                    ((Compliant >= 0) && (Compliant == other.Compliant))) &&
                    (DeviceFamily == other.DeviceFamily));
        }

        /// <summary>
        /// Check if other refers to the same hardware as this
        /// </summary>
        public virtual bool IsHardwareCompatible(ICachedDeviceTypeSignature other)
        {
            // Stricter than IsCompatible: the compliant number is ignored, so only the exact type
            // ID and family count.
            return ((deviceTypeID == other.DeviceTypeID) &&
                    (DeviceFamily == other.DeviceFamily));
        }

        /// <summary>
        /// Merge of two signatures
        /// </summary>
        public virtual ICachedDeviceTypeSignature Merge(ICachedDeviceTypeSignature other)
        {
            // Returns null for incompatible input; otherwise starts from a shallow copy of this
            // signature and takes over the other's values field by field.
            if (!IsCompatible(other)) return null;
            // implicit is compliant and other is explicit

            ADeviceCacheSignature sig = (MemberwiseClone() as ADeviceCacheSignature);
            // The ID always comes from other, so a match found through the compliant number ends
            // with the other's ID.
            sig.deviceTypeID = other.DeviceTypeID;

            // A value of exactly '?' in other marks it as unknown and keeps this signature's
            // value; any other text, including an empty string, replaces it.
            if (other.ArticleNumber != "?")
                sig.articleNumber = other.ArticleNumber;
            if (other.PowerStage != "?")
                sig.powerStage = other.PowerStage;
            if (other.MainVoltage != "?")
                sig.mainVoltage = other.MainVoltage;
            if (other.Firmware != "?")
            {
                sig.firmware = other.Firmware;
                // The version number follows the firmware string, so the pair stays consistent.
                sig.firmwareVersionId = other.FirmwareVersionId;
            }
            // For the axis count, 0 plays the role of '?'.
            if (other.AxisCount != 0)
                sig.axisCount = other.AxisCount;
            if (other.Variant != "?")
                sig.variant = other.Variant;
            if (other.Description != "?")
                sig.description = other.Description;
            if (other.FullTypeName != "?")
                sig.fullTypeName = other.FullTypeName;
            if (other.ComFullTypeName != "?")
                sig.comFullTypeName = other.ComFullTypeName;
            if (other.DeviceName != "?")
                sig.deviceName = other.DeviceName;
            // A family mismatch ends the merge with null even if an overriding IsCompatible
            // accepted the other signature.
            if (other.DeviceFamily != sig.deviceFamily)
                return null;

            if (other.ComManagerFullTypeName != "?")
                sig.comManagerFullTypeName = other.ComManagerFullTypeName;
            if (other.Serialzed_Com != "?")
                sig.serialzed_Com = other.Serialzed_Com;
            if (other.Serialzed_ComManager != "?")
                sig.serialzed_ComManager = other.Serialzed_ComManager;
            if (other.FullTypeAssemblyName != "?")
                sig.fullTypeAssemblyName = other.FullTypeAssemblyName;
            if (other.ComFullTypeAssemblyName != "?")
                sig.comFullTypeAssemblyName = other.ComFullTypeAssemblyName;
            if (other.ComManagerFullTypeAssemblyName != "?")
                sig.comManagerFullTypeAssemblyName = other.ComManagerFullTypeAssemblyName;
            // NONE counts as not given, while UNKNOWN and real hardware kinds are taken over.
            // Compliant is never read from other, so the result keeps this signature's compliant
            // number.
            if (other.ComHardware != InterfaceType.NONE)
                sig.comHardware = other.ComHardware;
            return sig;
        }

        /// <summary>
        /// Recreates an instance of the com channel from the stored signature
        /// </summary>
        /// <param name="man">Returns the com manager</param>
        /// <returns>The com channel</returns>
        public static ICom GetCom(ICachedDeviceTypeSignature sig, out IComManager man)
        {
            // Assigned first because C# requires an out parameter to be set before the method
            // returns.
            man = null;


            // Type names are resolved with the Type.GetType overload that takes an assembly
            // resolver and a type resolver, here the plug-in manager's, so types from plug-in
            // assemblies can be found.
            Type t = Type.GetType(sig.ComFullTypeName,
               BService.Instance.PlugInManager.AssemblyResolver,
               BService.Instance.PlugInManager.SoftTypeResolver);

            // The com channel is rebuilt from the stored XML as an instance of the resolved type
            // within its assembly; the signature must come from the branch of Init that found a
            // com manager, since otherwise its type name and XML are empty.
            ADmObject obj = ADmObject.Deserialize(new XmlTextReader(new StringReader(sig.Serialzed_Com)),
               t,
               null,
               t.Assembly,
               false);
            ICom newCom = obj as ICom;

            // Same resolution and deserialization steps for the com manager.
            t = Type.GetType(sig.ComManagerFullTypeName,
               BService.Instance.PlugInManager.AssemblyResolver,
               BService.Instance.PlugInManager.SoftTypeResolver);

            obj = ADmObject.Deserialize(new XmlTextReader(new StringReader(sig.Serialzed_ComManager)),
               t,
               null,
               t.Assembly,
               false);

            man = (obj as IComManager);

            // Both rebuilt objects are set offline; the chained assignment sets man.Online first
            // and then newCom.Online to the same false value.
            newCom.Online = man.Online = false;

            return newCom;
        }

        /// <summary>
        /// Recreates an instance of the com channel from the stored signature
        /// </summary>
        /// <param name="man">Returns the com manager</param>
        /// <returns>The com channel</returns>
        public virtual ICom GetCom(out IComManager man)
        {
            // Instance form of the static GetCom, using this signature's stored type names and
            // XML.
            return GetCom(this, out man);
        }
    }
}
