/*
 * DataClass holds one device's configuration data and its transfers to the hardware. XMLParser
 * sorts the XML sections into four category objects (AchsBG, Supervision, Timer, Configuration),
 * loads them, hangs their elements under a single root Element, and can add the visible categories
 * to a TreeView. ResetTotalToOrigin and UndoTotal rebuild the shared Device.Cfg state and reload
 * the categories. Each Send method follows the same sequence: check that its data is loaded, call
 * StartDevice, require ConnectClass.GotoStop, compare device types, then upload while Boarding
 * holds a status text. The static dllsp100NormCheck overloads pass a value check through to
 * RangeCheckerWrapper.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Globalization;
using System.ComponentModel;

using AlneZo;
using ConnectionClassLibrary;
using static ConnectionClassLibrary.ConnectionConfig;
using LibSMXReport;

namespace LorbeRex
{
    public partial class DataClass : IDisposable
    {
        /// <summary>
        /// Connection used by every state check and upload; DeviceId returns null while this is
        /// null, and the send and safe-mode methods dereference it directly.
        /// </summary>
        private ConnectClass ConnectClass = null;
        public ReportGenerator ReportGen;
        /// <summary>
        /// Status text set just before an upload starts and reset to an empty string once the Send
        /// method finishes its GotoStop block.
        /// </summary>
        public string Boarding = "";
        public bool ReportGeneration = false;

        public uint DeviceSerialNumber = 0;
        public string DeviceFirmwareVersion = "";
        public Firmware DeviceFirmware = new Firmware(0, 0, 0, 0);
        public uint DeviceUploadCounter = 0;

        // Default Variables
        public SupervisionCategory Supervision = null;
        public AchsBGCategory AchsBG = null;
        public PlcTimerCategory Timer = null;
        public Category Configuration = null;

        /// <summary>
        /// Every DynEnums.ValueOf call passes this id, so enum names are resolved for the connected
        /// device.
        /// </summary>
        public string DeviceId { get { return ConnectClass == null ? null : ConnectClass.DeviceId; } }

        public Device MyParentClass = null;

        public string XDVersion = "";
        public bool CompactCase = false;
        public bool ModularCase = false;
        public bool TOCCase = false;
        public Element StartElement;

        public Font DefaultTreeviewFont = new Font("Microsoft Sans Serif", 8);

        /// <summary>
        /// The norm check of one value on the periphery bytes of its axis module: 002 holds it in
        /// managed code (RangeCheckerWrapper), which may change the periphery, so the bytes are
        /// written back.
        /// </summary>
        public static int dllsp100NormCheck(int i_fkt, Byte[] io_pTyp, double i_val, out Config.Range_typ o_rangeTyp, out int o_normVal, double i_Zykluszeit, int i_actAxis, short i_actAcc)
        {
            // Both outputs get values first because the second overload takes them by ref.
            o_rangeTyp = new Config.Range_typ();
            o_normVal = 0;
            // Pinning keeps the array at a fixed address while the structure is read from it and
            // written back; the finally frees the handle even if the check throws.
            GCHandle handle = GCHandle.Alloc(io_pTyp, GCHandleType.Pinned);
            try
            {
                // Reads the caller's bytes as a periphery structure, so the array must be at least
                // as long as that structure.
                smx_cfg.SMXConfigPeripherie_TYP typ = (smx_cfg.SMXConfigPeripherie_TYP)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(smx_cfg.SMXConfigPeripherie_TYP));
                int ret = dllsp100NormCheck(i_fkt, ref typ, i_val, ref o_rangeTyp, ref o_normVal, i_Zykluszeit, i_actAxis, i_actAcc);
                // Copies the possibly changed structure back into the caller's array, which makes
                // the byte overload behave as an in/out parameter.
                Marshal.StructureToPtr(typ, handle.AddrOfPinnedObject(), false);
                return ret;
            }
            finally { handle.Free(); }
        }

        public static int dllsp100NormCheck(int i_fkt, ref smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref Config.Range_typ o_rangeTyp, ref int o_normVal, double i_Zykluszeit, int i_actAxis, short i_actAcc)
        {
            // The wrapper takes the cycle time last, after axis and acc, so the argument order
            // differs from this method's own signature.
            return global::Configuration.RangeCheckerWrapper.dllsp100NormCheckInterface(i_fkt, ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal, i_actAxis, i_actAcc, i_Zykluszeit);
        }

        /// <summary>
        /// Fills charBuff with the norm library's version key, writing at most sizeOfBuffer bytes.
        /// </summary>
        [DllImport("dllsp100Norm.dll", CharSet = CharSet.Ansi, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        public static extern int dllNormGetVersionKey(Byte[] charBuff, int sizeOfBuffer);

        /// <summary>
        /// EntryPoint gives the decorated C++ symbol name that the DLL exports for this function.
        /// </summary>
        [DllImport("dllAxisCfg.dll", CharSet = CharSet.Ansi, EntryPoint = "?dllAxisCfgGetVersionKey@@YAHPADH@Z")]
        public static extern int dllAxisCfgGetVersionKey(Byte[] charBuff, int sizeOfBuffer);

        public Stream Picstream = null;
        /// <summary>
        /// Each category gets a reference back to this instance; none of them has XML until
        /// XMLParser assigns it.
        /// </summary>
        public DataClass(Device P, ConnectClass CC)
        {
            MyParentClass = P;

            ConnectClass = CC;
            AchsBG = new AchsBGCategory(this);
            Supervision = new SupervisionCategory(this);
            Timer = new PlcTimerCategory(this);
            Configuration = new Category(this);
        }

        /// <summary>
        /// Each category is disposed once and then set to null, so a second Dispose skips all of
        /// them, and any later call that uses a category finds null.
        /// </summary>
        public void Dispose()
        {
            if(Timer != null)
            { Timer.Dispose(); Timer = null; }
            if (Supervision != null)
            { Supervision.Dispose(); Supervision = null; }
            if (AchsBG != null)
            { AchsBG.Dispose(); AchsBG = null; }
            if (Configuration != null)
            { Configuration.Dispose(); Configuration = null; }

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only direct children are scanned, and the tag name is compared case-insensitively; if
        /// several VERSION nodes exist, the last one wins.
        /// </summary>
        private void pmt_xml_org_Version(XmlNode document)
        {
                foreach (XmlNode n in document.ChildNodes)
                {
                    switch ((n.Name).ToUpper())
                    {
                        case "VERSION": XDVersion = n.InnerText;
                            break;
                    }
                }
        }

        /// <summary>
        /// Recursively builds a ClassID_Def from a node. A child becomes a Sub_Struct entry only if
        /// it has child nodes and its own ID element. The node itself must carry an ID in hex, with
        /// "0x" removed. For example, "0x1A" becomes "1A", which parses to 26. If there is no ID,
        /// or the ID does not parse (for example "0X1A", whose uppercase prefix is not stripped),
        /// the method returns null and any sub entries already built are discarded.
        /// </summary>
        private ClassID_Def addClassId_Definitions(XmlNode Node)
        {
            ClassID_Def Struct_Def = new ClassID_Def();
            foreach (XmlNode Child in Node)
            {
                // Leaf elements such as ID or Name also have a text child, so HasChildNodes is
                // true for them; they are filtered out because they contain no ID element of their
                // own.
                if (Child.HasChildNodes)
                {
                    if (Child["ID"] == null) continue;
                    ClassID_Def Sub_Struct_Def = addClassId_Definitions(Child);
                    if (Sub_Struct_Def != null)
                        Struct_Def.Sub_Struct.Add(Sub_Struct_Def);
                }
            }

            // This check comes after the children loop, so the children are parsed even when this
            // node later turns out to be invalid.
            if (Node["ID"] == null) return null;
            if (!int.TryParse(Node["ID"].InnerText.Replace("0x", ""), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo, out Struct_Def.ID)) 
                return null;

            if (Node["Name"] != null) Struct_Def.Name = Node["Name"].InnerText;
            if (Node["PMT_name"] != null) Struct_Def.PMT_name = Node["PMT_name"].InnerText;
            if (Node["PMT_Cat"] != null) Struct_Def.PMT_Cat = Node["PMT_Cat"].InnerText;
            if (Node["CStruct"] != null) Struct_Def.CStruct = Node["CStruct"].InnerText;
            return Struct_Def;
        }
        /// <summary>
        /// Clears the parent's dictionary first, so a null document or a missing CLASSID_DEF
        /// section leaves it empty. Entries are keyed by element name: the first node with a given
        /// name wins, later duplicates are skipped, and nodes that fail to parse are left out.
        /// </summary>
        public void loadClassId_Definitions(XmlNode document)
        {
            MyParentClass.ClassId_Definitions.Clear();
            if (document == null || document["CLASSID_DEF"] == null) return;
            foreach (XmlNode Node in document["CLASSID_DEF"].ChildNodes)
            {
                if (MyParentClass.ClassId_Definitions.ContainsKey(Node.Name))
                {
                    continue;
                }

                ClassID_Def Struct_Def = addClassId_Definitions(Node);
                if (Struct_Def != null)
                    MyParentClass.ClassId_Definitions.Add(Node.Name, Struct_Def);
            }
        }

        /// <summary>
        /// Makes a new root Element over Device.Cfg, routes each top-level section to its category,
        /// then loads all categories. Categories can only be loaded after the loop because a
        /// section's Axis and non-Axis parts may appear in any order.
        /// </summary>
        public void XMLParser(XmlNode document, TreeNodeCollection TreeViewNodes = null)
        {
            StartElement = new Element(document, document, null, Device.Cfg, this, "PMT", true);

            foreach (XmlNode n in document.ChildNodes)
            {
                switch ((n.Name).ToUpper())
                {
                    case "CONFIG": pmt_xml_org_Version(n);
                        break;
                    // A section with an Axis attribute holds per-axis fields; a section without
                    // one holds the category description. A repeated section overwrites the
                    // earlier one.
                    case "SUPERVISION":
                        if(n.Attributes["Axis"] == null)
                            Supervision.XML_Category = n;
                        else
                            Supervision.XML_FieldsWithID = n;
                        break;
                    // AchsBG is the only category that collects several Axis sections, appending
                    // each one to a list instead of replacing it.
                    case "ACHSBG":
                        if (n.Attributes["Axis"] != null)
                            AchsBG.XML_FieldsWithID.Add(n);
                        else
                            AchsBG.XML_Category = n;
                        break;
                    case "TIMER":
                        if (n.Attributes["Axis"] != null)
                            Timer.XML_FieldsWithID = n;
                        else Timer.XML_Category = n;
                        break;

                    case "CONFIGURATION":
                        if (n.Attributes["Axis"] != null)
                            Configuration.XML_FieldsWithID = n;
                        else
                            Configuration.XML_Category = n;
                        break;
                }
            }
            // Root children are added in this order: AchsBG, Supervision, Timer, Configuration.
            // Timer adds one element; the others add lists.
            AchsBG.LoadCategoryInfo();
            StartElement.Childs.AddRange(AchsBG.AchsBGs);

            Supervision.LoadCategoryInfo();
            StartElement.Childs.AddRange(Supervision.Elements);

            Timer.LoadCategoryInfo();
            StartElement.Childs.Add(Timer.TimerElement);

            Configuration.LoadCategoryInfo();
            StartElement.Childs.AddRange(Configuration.Elements);

            // The tree is only filled when a collection is given. Used parameters are refreshed
            // for all four categories before any Visiblity flag is read. Tree order is
            // Supervision, AchsBG, Timer, Configuration, which differs from the root child order.
            if (TreeViewNodes != null)
            {

                Supervision.RefreshUsedParameters();
                AchsBG.RefreshUsedParameters();
                Timer.RefreshUsedParameters();
                Configuration.RefreshUsedParameters();
                if (Supervision.Visiblity) TreeViewNodes.Add(Supervision.Tree_Node);
                if (AchsBG.Visiblity) TreeViewNodes.Add(AchsBG.Tree_Node);
                if (Timer.Visiblity) TreeViewNodes.Add(Timer.Tree_Node);
                if (Configuration.Visiblity) TreeViewNodes.Add(Configuration.Tree_Node);
            }
        }

        /// <summary>
        /// Returns at once when no configuration is loaded. The PMT case restores Device.Cfg from
        /// Device.OrgCfg and rebuilds its derived state. The Export case only reloads. Any other
        /// FormCase does nothing, and the Configuration category is not reloaded in either case.
        /// </summary>
        public void ResetTotalToOrigin()
        {
            if (!MyParentClass.IsConfigLoaded) return;

            if (Config.FormCase == Config.ShowingCase.PMT)
            {
                // Without an original buffer there is nothing to restore, so the method stops
                // before touching Cfg.
                if (Device.OrgCfg == null) return;
                // Copies from index 0, which needs Cfg to be at least as long as OrgCfg.
                Device.OrgCfg.CopyTo(Device.Cfg, 0);

                GCHandle gcHandle = GCHandle.Alloc(Device.Cfg, GCHandleType.Pinned);

                // Re-reads SMX from the restored bytes so the structured view matches the buffer
                // again.
                Device.SMX = (smx_cfg.SMXTransfer_TYP)Marshal.PtrToStructure(gcHandle.AddrOfPinnedObject(), typeof(smx_cfg.SMXTransfer_TYP));
                gcHandle.Free();

                // A new handler is built over the restored buffer before the categories reload.
                MyParentClass.binfilehandler = new BinFileHandler(Device.Cfg);

                Supervision.Reload();
                AchsBG.Reload();
                Timer.Reload();
            }
            if (Config.FormCase == Config.ShowingCase.Export)
            {
                Supervision.Reload();
                AchsBG.Reload();
                Timer.Reload();
            }
        }

        /// <summary>
        /// Unlike ResetTotalToOrigin, this leaves the Cfg bytes as they are; it rebuilds the
        /// handler over the current buffer and reloads three categories.
        /// </summary>
        public void UndoTotal()
        {
            if (!MyParentClass.IsConfigLoaded) return;
            MyParentClass.binfilehandler = new BinFileHandler(Device.Cfg);

            Supervision.Reload();
            AchsBG.Reload();
            Timer.Reload();
        }

        /// <summary>
        /// Returns Error when no SMF is loaded or StartDevice refuses, and NotCompatible when the
        /// device types differ after the stop request. It returns Success only for a Compact device
        /// whose upload succeeds. Otherwise it returns None, for example when GotoStop is false or
        /// the device type is Modular.
        /// </summary>
        public UploadState SendSMF(bool ShowSuccess = true, bool warn = true)
        {
            if (MyParentClass.SMF == null)
            {
                if (warn)
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("No SMF Martix loaded !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return UploadState.Error;
            }

            if (!StartDevice(warn)) return UploadState.Error;

            UploadState ret_State = UploadState.None;
            if (ConnectClass.GotoStop)
            {
                // This method waits 500 ms after the stop request; the network, PRF and PDF
                // senders wait 1000 ms.
                ConnectClass.Wait(500);
                if (MyParentClass.Device_Type != ConnectClass.ConnectedDeviceType)
                {
                    if (warn)
                        DiMessageHelper.ShowMessage(FastTranslate.Translate("Hardware is not compatible !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return UploadState.NotCompatible;
                }
                if (ret_State == UploadState.None)
                {
                    Boarding = FastTranslate.Translate("Sending SMF Matrix", MyParentClass.languageID);
                    if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        // The upload result is compared with the device's Success value; any other
                        // upload result leaves ret_State at None.
                        if (ConnectClass.Upload(MyParentClass.SMF, DynEnums.ValueOf("UploadCommand.SMF", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId)) ret_State = UploadState.Success;
                    }
                }
            }
            Boarding = "";
            // The success box needs both warn and ShowSuccess; failures other than missing data,
            // StartDevice refusal or incompatibility show no message here.
            if (warn && ShowSuccess && ret_State == UploadState.Success) DiMessageHelper.ShowMessage(FastTranslate.Translate("Sending Successfull.", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return ret_State;
        }

        /// <summary>
        /// Toggles safe mode, but only while connected. An EncoderBox gets a warning instead.
        /// Otherwise the Safe_Mode flag decides between request and exit. After a request, the
        /// message asks the user to press the acknowledge button within 15 seconds.
        /// </summary>
        public void TriggerSafeMode()
        {
            if (ConnectClass.Connection_State == DynEnums.ValueOf("Connect_State.Connected", DeviceId))
            {
                if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                {
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("This function is not avaliable by connected device type!", MyParentClass.languageID),"", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (!ConnectClass.Safe_Mode)
                {
                    ConnectClass.RequestSafeMode();
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("Please press the <SCP ACK> pushbutton within 15 seconds to activate safe mode", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    ConnectClass.ExitSafeMode();
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("safe mode deactivated.", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        /// <summary>
        /// Same sequence as SendSMF, except that the table goes through UploadFRAM and no
        /// Compact-only restriction applies after the compatibility check.
        /// </summary>
        public UploadState SendNetworkConfig(bool ShowSuccess = true, bool warn = true)
        {

            if (MyParentClass.NetworkConfig == null)
            {
                if  (warn)
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("No Network Configuration loaded !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return UploadState.Error;
            }

            if (!StartDevice(warn)) return UploadState.Error;

            UploadState ret_State = UploadState.None;
            if (ConnectClass.GotoStop)
            {
                ConnectClass.Wait(1000);
                if (MyParentClass.Device_Type != ConnectClass.ConnectedDeviceType)
                {
                    if (warn)
                        DiMessageHelper.ShowMessage(FastTranslate.Translate("Hardware is not compatible !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return UploadState.NotCompatible;
                }
                if (ret_State == UploadState.None)
                {
                    Boarding = FastTranslate.Translate("Sending Network Configuration", MyParentClass.languageID);
                    // Any device type that passed the compatibility check reaches this upload.
                    if (ConnectClass.UploadFRAM(MyParentClass.NetworkConfig) == DynEnums.ValueOf("Upload_State.Success", DeviceId)) ret_State = UploadState.Success;
                }
            }
            Boarding = "";
            if (warn && ShowSuccess && ret_State == UploadState.Success) DiMessageHelper.ShowMessage(FastTranslate.Translate("Sending Successfull.", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return ret_State;
        }
        /// <summary>
        /// Same sequence as SendSMF for the PRF table, with a 1000 ms wait; only Compact devices
        /// upload.
        /// </summary>
        public UploadState SendPRF(bool ShowSuccess = true, bool warn = true)
        {

            if (MyParentClass.PRF == null)
            {
                if (warn)
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("No PRF Table loaded !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return UploadState.Error;
            }

            if (!StartDevice(warn)) return UploadState.Error;

            UploadState ret_State = UploadState.None;
            if (ConnectClass.GotoStop)
            {
                ConnectClass.Wait(1000);
                if (MyParentClass.Device_Type != ConnectClass.ConnectedDeviceType)
                {
                    if (warn)
                        DiMessageHelper.ShowMessage(FastTranslate.Translate("Hardware is not compatible !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return UploadState.NotCompatible;
                }
                if (ret_State == UploadState.None)
                {
                    Boarding = FastTranslate.Translate("Sending PRF Table", MyParentClass.languageID);
                    if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        if (ConnectClass.Upload(MyParentClass.PRF, DynEnums.ValueOf("UploadCommand.PRF", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId)) ret_State = UploadState.Success;
                    }
                }
            }
            Boarding = "";
            if (warn && ShowSuccess && ret_State == UploadState.Success) DiMessageHelper.ShowMessage(FastTranslate.Translate("Sending Successfull.", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return ret_State;
        }

        /// <summary>
        /// Same sequence as SendPRF for the PDF table.
        /// </summary>
        public UploadState SendPDF(bool ShowSuccess = true, bool warn = true)
        {

            if (MyParentClass.PDF == null)
            {
                if (warn)
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("No PDF Table loaded !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return UploadState.Error;
            }

            if (!StartDevice(warn)) return UploadState.Error;

            UploadState ret_State = UploadState.None;
            if (ConnectClass.GotoStop)
            {
                ConnectClass.Wait(1000);
                if (MyParentClass.Device_Type != ConnectClass.ConnectedDeviceType)
                {
                    if (warn)
                        DiMessageHelper.ShowMessage(FastTranslate.Translate("Hardware is not compatible !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return UploadState.NotCompatible;
                }
                if (ret_State == UploadState.None)
                {
                    Boarding = FastTranslate.Translate("Sending PDF Table", MyParentClass.languageID);
                    if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        if (ConnectClass.Upload(MyParentClass.PDF, DynEnums.ValueOf("UploadCommand.PDF", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId)) ret_State = UploadState.Success;
                    }
                }
            }
            Boarding = "";
            if (warn && ShowSuccess && ret_State == UploadState.Success) DiMessageHelper.ShowMessage(FastTranslate.Translate("Sending Successfull.", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return ret_State;
        }

        /// <summary>
        /// Returns silently while an upload is running or when not connected. It does not call
        /// StartDevice, so no Idle check and no confirmation dialog happen here. The result is
        /// reported only through message boxes.
        /// </summary>
        public void UploadConfig()
        {
            ConnectClass.LanguageID = MyParentClass.languageID;
            if (ConnectClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Upload", DeviceId))  return;
            if(ConnectClass.Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId)) return;
            
            if (ConnectClass.GotoStop)
            {
                UploadState ret_State = UploadState.None;
                // The first 500 bytes of Cfg are left out. For example, a 2500-byte Cfg gives a
                // 2000-byte Buffer copied from offset 500. Cfg must be at least 500 bytes long.
                Byte[] Buffer = new byte[Device.Cfg.Length - 500];
                System.Buffer.BlockCopy(Device.Cfg, 500, Buffer, 0, Buffer.Length);
                if (MyParentClass.Device_Type != ConnectClass.ConnectedDeviceType) ret_State = UploadState.NotCompatible;

                if (ret_State == UploadState.None)
                    if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        if (ConnectClass.Upload(Buffer, DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId)) ret_State = UploadState.Success;
                    }
                    else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                    {
                        if (ConnectClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId)))
                            if (ConnectClass.Upload(Buffer, DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId))
                                if (ConnectClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", DeviceId)))
                                    if (ConnectClass.Upload(MyParentClass.ProgBuffer, DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId)) ret_State = UploadState.Success;
                    }


                if (ret_State == UploadState.Success)
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("Send Done Successfully.", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (ret_State == UploadState.NotCompatible)
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("Hardware is not compatible !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // None covers a failed step as well as a device type that is neither Compact nor
                // Modular.
                if (ret_State == UploadState.None)
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("Send Cannot be compeleted !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Gets the connection ready for a send. It tries Connect(0, 0) if not connected, then
        /// requires the Idle transmit state, then a matching device type (skipped when
        /// Device.UnknownStruct is set or HardwareCheck is false), then checks again that the
        /// connection exists, since the connect attempt may have failed.
        /// </summary>
        public bool StartDevice(bool warn = true, bool HardwareCheck = true)
        {
            if (ConnectClass.Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId)) ConnectClass.Connect(0, 0);
            if (ConnectClass.Transmit_State != DynEnums.ValueOf("Transmit_State.Idle", DeviceId))
            {
                if (warn)
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("Device should be in Idle mode!", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (MyParentClass.Device_Type != ConnectClass.ConnectedDeviceType && !Device.UnknownStruct && HardwareCheck)
            {
                if (warn)
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("Hardware is not compatible !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Checked after the Idle and hardware tests, so a failed connect may be reported
            // through one of those messages first.
            if (ConnectClass.Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId))
            {
                if (warn)
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("Device cannot be connected!", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // With warn set, the user must confirm unless the device is already stopped. With warn
            // false, no dialog appears and the method returns true.
            if (warn)
            {
                string msg = FastTranslate.Translate("This action will change device state. are you sure ?", MyParentClass.languageID);
                string capt = FastTranslate.Translate("Confirm", MyParentClass.languageID);
                if (ConnectClass.Device_State != DynEnums.ValueOf("Device_State.Stop", DeviceId))
                    if (DiMessageHelper.ShowMessage(FastTranslate.Translate(msg, MyParentClass.languageID), capt, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return false;
            }
            return true;
        }
    }
}
