/*
 * Builds an XML description of a project's active parameters and description fields, pushes the
 * configuration, offset table and CRC to a connected compact or modular device, and maps report
 * file names to report types. BuildPEXML writes its result into the parent's peXml document and
 * does not touch the device. PMTExport calls BuildPEXML first, then runs a fixed chain of device
 * steps: firmware check, configuration upload, offset table, CRC, and CRC table read-back. Every
 * device step reports failure through error_message and an optional message box, and stops the
 * chain with false. The two methods share the parent's outputFilename, peXml, Device_Type and CRC
 * table fields, plus the ConnectClass connection.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using ConnectionClassLibrary;
using static ConnectionClassLibrary.ConnectionConfig;
using Diagnosis;
using LibSMXReport;
using Simple.Packager;
using static LorbeRex.smx100_cfg;
using static LorbeRex_Conf.smx_cfg;
using LorbeRex;
using AlneZo;

namespace LorbeRex
{
	public partial class DataClass : IDisposable
	{
		/// <summary>
		/// Replaces the parent's peXml with a new document: a PEX root with a VendorID attribute,
		/// one element per active parameter, and a Description element appended last.
		/// useDynamicDescriptions chooses the Description content: either value/lock pairs from the
		/// dynamic description list, or the fixed set of named fields and lock flags. The PMT flags
		/// and the Device element are written in both cases.
		/// </summary>
		public void BuildPEXML(bool useDynamicDescriptions = false)
		{
            // Assigning a new XmlDocument drops whatever an earlier build produced, so readers of
            // peXml only ever see the latest build.
            this.MyParentClass.peXml = new XmlDocument();
            // The loaded text has the root element followed by a comment holding the current local
            // time in current-culture format. XML allows a comment after the root element.
            // VendorID is inserted as its ToString text directly into the attribute.
            this.MyParentClass.peXml.LoadXml(string.Concat(new string[]
				{
					"<PEX VendorID=\"",
                    this.MyParentClass.VendorID.ToString(),
					"\" > </PEX>\n<!--Created by Pmt-Export: ",
                    DateTime.Now.ToString(),
					"-->"
				}));
			// A declaration created with null encoding and standalone carries only the version.
			// Inserting it before the root element puts it first, because the loaded document
			// starts with the root.
			XmlDeclaration newChild = this.MyParentClass.peXml.CreateXmlDeclaration("1.0", null, null);
			// The root is captured once. All parameter nodes and the Description node are appended
			// to it in order, so the output order follows the loops below.
			XmlElement documentElement = this.MyParentClass.peXml.DocumentElement;
            this.MyParentClass.peXml.InsertBefore(newChild, documentElement);
			// index is a single running index shared by all four parameter groups, in this order:
			// Supervision, AchsBG, Timer, Configuration. Only active parameters use up an index.
			// For example, with 3 active supervision parameters the first active AchsBG parameter
			// gets index 3. Overflow throws because of the checked block.
			int index = 0;
			checked
			{
				// CreateXML gets peXml itself, so the returned nodes belong to this document.
				// AppendChild rejects nodes owned by a different XmlDocument.
				foreach (Parameter param in this.Supervision.TotalParameters)
				{
					if (param.Active)
					{
						documentElement.AppendChild(param.CreateXML(this.MyParentClass.peXml, index, this.MyParentClass.languageID));
						index++;
					}
				}
				foreach (Parameter param in this.AchsBG.TotalParameters)
				{
					if (param.Active)
					{
						documentElement.AppendChild(param.CreateXML(this.MyParentClass.peXml, index, this.MyParentClass.languageID));
						index++;
					}
				}
				foreach (Parameter param in this.Timer.TotalParameters)
				{
					if (param.Active)
					{
						documentElement.AppendChild(param.CreateXML(this.MyParentClass.peXml, index, this.MyParentClass.languageID));
						index++;
					}
				}
				foreach (Parameter param in this.Configuration.TotalParameters)
				{
					if (param.Active)
					{
						documentElement.AppendChild(param.CreateXML(this.MyParentClass.peXml, index, this.MyParentClass.languageID));
						index++;
					}
				}
				// The Description element is filled completely before it is attached to the root
				// at the end of the block, so it follows every parameter element.
				XmlNode xmlNode = this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Description", "");
				if (useDynamicDescriptions)
				{
					// Each dynamic description adds two children, a value element and a lock
					// element, named by its own keys. The indexer returns the first child with
					// that name. If two descriptions share a key, the second assignment overwrites
					// the first element's text, and the later element stays empty.
					foreach (DynamicDescription dynamicDescription in this.MyParentClass.Description.DynamicDescriptions)
					{
						xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, dynamicDescription.XmlValueKey, ""));
						xmlNode[dynamicDescription.XmlValueKey].InnerText = dynamicDescription.Value;
						xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, dynamicDescription.XmlLockKey, ""));
						xmlNode[dynamicDescription.XmlLockKey].InnerText = dynamicDescription.IsLocked;
					}
				}
				else
				{
					// Each field follows the same two steps: append an empty element, then look it
					// up by name to set its text. Some element names differ from their properties:
					// Phone comes from Phone1, Fax from Fax1, PhoneLock from PhoneLock1 and
					// FaxLock from FaxLock1.
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Installation", ""));
					xmlNode["Installation"].InnerText = this.MyParentClass.Description.Installation;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Customer", ""));
					xmlNode["Customer"].InnerText = this.MyParentClass.Description.Customer;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Supplier", ""));
					xmlNode["Supplier"].InnerText = this.MyParentClass.Description.Supplier;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Installer", ""));
					xmlNode["Installer"].InnerText = this.MyParentClass.Description.Installer;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Version", ""));
					xmlNode["Version"].InnerText = this.MyParentClass.Description.Version;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Phone", ""));
					xmlNode["Phone"].InnerText = this.MyParentClass.Description.Phone1;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Phone2", ""));
					xmlNode["Phone2"].InnerText = this.MyParentClass.Description.Phone2;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Phone3", ""));
					xmlNode["Phone3"].InnerText = this.MyParentClass.Description.Phone3;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Phone4", ""));
					xmlNode["Phone4"].InnerText = this.MyParentClass.Description.Phone4;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "AKZ", ""));
					xmlNode["AKZ"].InnerText = this.MyParentClass.Description.AKZ;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Fax", ""));
					xmlNode["Fax"].InnerText = this.MyParentClass.Description.Fax1;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Fax2", ""));
					xmlNode["Fax2"].InnerText = this.MyParentClass.Description.Fax2;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Fax3", ""));
					xmlNode["Fax3"].InnerText = this.MyParentClass.Description.Fax3;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Fax4", ""));
					xmlNode["Fax4"].InnerText = this.MyParentClass.Description.Fax4;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "FunctionalCharacteristic", ""));
					xmlNode["FunctionalCharacteristic"].InnerText = this.MyParentClass.Description.FunctionalCharacteristic;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Desc", ""));
					xmlNode["Desc"].InnerText = this.MyParentClass.Description.Desc;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "EndCustomer", ""));
					xmlNode["EndCustomer"].InnerText = this.MyParentClass.Description.EndCustomer;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Labelling", ""));
					xmlNode["Labelling"].InnerText = this.MyParentClass.Description.Labelling;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Location", ""));
					xmlNode["Location"].InnerText = this.MyParentClass.Description.Location;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "InstallerDesc", ""));
					xmlNode["InstallerDesc"].InnerText = this.MyParentClass.Description.InstallerDesc;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Configuration", ""));
					xmlNode["Configuration"].InnerText = this.MyParentClass.Description.Configuration;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Date", ""));
					xmlNode["Date"].InnerText = this.MyParentClass.Description.Date;
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Hardware", ""));
					xmlNode["Hardware"].InnerText = this.MyParentClass.Description.Hardware;
					// The lock flags that follow are written as their ToString text, in the same
					// order as the text fields above.
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "InstallationLock", ""));
					xmlNode["InstallationLock"].InnerText = this.MyParentClass.Description.InstallationLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "CustomerLock", ""));
					xmlNode["CustomerLock"].InnerText = this.MyParentClass.Description.CustomerLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "SupplierLock", ""));
					xmlNode["SupplierLock"].InnerText = this.MyParentClass.Description.SupplierLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "InstallerLock", ""));
					xmlNode["InstallerLock"].InnerText = this.MyParentClass.Description.InstallerLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "VersionLock", ""));
					xmlNode["VersionLock"].InnerText = this.MyParentClass.Description.VersionLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PhoneLock", ""));
					xmlNode["PhoneLock"].InnerText = this.MyParentClass.Description.PhoneLock1.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PhoneLock2", ""));
					xmlNode["PhoneLock2"].InnerText = this.MyParentClass.Description.PhoneLock2.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PhoneLock3", ""));
					xmlNode["PhoneLock3"].InnerText = this.MyParentClass.Description.PhoneLock3.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PhoneLock4", ""));
					xmlNode["PhoneLock4"].InnerText = this.MyParentClass.Description.PhoneLock4.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "AKZLock", ""));
					xmlNode["AKZLock"].InnerText = this.MyParentClass.Description.AKZLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "FaxLock", ""));
					xmlNode["FaxLock"].InnerText = this.MyParentClass.Description.FaxLock1.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "FaxLock2", ""));
					xmlNode["FaxLock2"].InnerText = this.MyParentClass.Description.FaxLock2.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "FaxLock3", ""));
					xmlNode["FaxLock3"].InnerText = this.MyParentClass.Description.FaxLock3.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "FaxLock4", ""));
					xmlNode["FaxLock4"].InnerText = this.MyParentClass.Description.FaxLock4.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "FunctionalCharacteristicLock", ""));
					xmlNode["FunctionalCharacteristicLock"].InnerText = this.MyParentClass.Description.FunctionalCharacteristicLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "DescLock", ""));
					xmlNode["DescLock"].InnerText = this.MyParentClass.Description.DescLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "EndCustomerLock", ""));
					xmlNode["EndCustomerLock"].InnerText = this.MyParentClass.Description.EndCustomerLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "LabellingLock", ""));
					xmlNode["LabellingLock"].InnerText = this.MyParentClass.Description.LabellingLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "LocationLock", ""));
					xmlNode["LocationLock"].InnerText = this.MyParentClass.Description.LocationLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "InstallerDescLock", ""));
					xmlNode["InstallerDescLock"].InnerText = this.MyParentClass.Description.InstallerDescLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "ConfigurationLock", ""));
					xmlNode["ConfigurationLock"].InnerText = this.MyParentClass.Description.ConfigurationLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "DateLock", ""));
					xmlNode["DateLock"].InnerText = this.MyParentClass.Description.DateLock.ToString();
					xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "HardwareLock", ""));
					xmlNode["HardwareLock"].InnerText = this.MyParentClass.Description.HardwareLock.ToString();
				}
				// The PMT action flags below are written whether or not dynamic descriptions were
				// used, so both Description layouts end with the same trailing elements.
				xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PMTSaveProject", ""));
				xmlNode["PMTSaveProject"].InnerText = this.MyParentClass.Description.PMTSaveProject.ToString();
				xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PMTSendConfiguration", ""));
				xmlNode["PMTSendConfiguration"].InnerText = this.MyParentClass.Description.PMTSendConfiguration.ToString();
				xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PMTSendPRF", ""));
				xmlNode["PMTSendPRF"].InnerText = this.MyParentClass.Description.PMTSendPRF.ToString();
				xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PMTSendPDF", ""));
				xmlNode["PMTSendPDF"].InnerText = this.MyParentClass.Description.PMTSendPDF.ToString();
				xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PMTSendSMF", ""));
				xmlNode["PMTSendSMF"].InnerText = this.MyParentClass.Description.PMTSendSMF.ToString();
				xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PMTGeneratePMTReport", ""));
				xmlNode["PMTGeneratePMTReport"].InnerText = this.MyParentClass.Description.PMTGeneratePMTReport.ToString();
				xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PMTGenerateCompleteReport", ""));
				xmlNode["PMTGenerateCompleteReport"].InnerText = this.MyParentClass.Description.PMTGenerateCompleteReport.ToString();
				// The PMTGeneratePMTReportType element is always created. When the value is null
				// its text is simply not set, so readers see an empty element rather than a
				// missing one.
				xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PMTGeneratePMTReportType", ""));
				if (this.MyParentClass.Description.PMTGeneratePMTReportType != null)
				{
					xmlNode["PMTGeneratePMTReportType"].InnerText = this.MyParentClass.Description.PMTGeneratePMTReportType.ToString();
				}
				xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PMTLockConfiguration", ""));
				xmlNode["PMTLockConfiguration"].InnerText = this.MyParentClass.Description.PMTLockConfiguration.ToString();
				xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "PMTAllowCP", ""));
				xmlNode["PMTAllowCP"].InnerText = this.MyParentClass.Description.PMTAllowCP.ToString();
				xmlNode.AppendChild(this.MyParentClass.peXml.CreateNode(XmlNodeType.Element, "Device", ""));
				// Device holds the project's Device_Type, not the type reported by the connected
				// hardware.
				xmlNode["Device"].InnerText = this.MyParentClass.Device_Type.ToString();
				documentElement.AppendChild(xmlNode);
                // BuildPEXML does not save the document. The flag is set here so it takes effect
                // whenever the caller later saves or reloads peXml.
                this.MyParentClass.peXml.PreserveWhitespace = true;
			}
		}

		/// <summary>
		/// Returns true only when every step succeeds. On a failed check, error_message gets a
		/// translated text, and warn decides whether a message box is also shown. The steps run in
		/// this order: idle check, filename and XML preparation, device start, hardware match,
		/// firmware check, CRC set into the configuration, offset table build, stop mode,
		/// configuration upload, offset table upload, CRC upload, CRC table read-back, and finally
		/// restoring the earlier run/stop state. useDynamicDesc is passed straight to BuildPEXML.
		/// </summary>
		public bool PMTExport(out string error_message, bool warn = true, bool useDynamicDesc = false)
		{
			// Cleared first, so a successful run returns an empty message.
			error_message = "";
			checked
			{
                // Transmission must be idle before anything changes. This check comes before
                // outputFilename and peXml are modified, so a busy connection leaves them
                // untouched.
                if (this.ConnectClass.Transmit_State != DynEnums.ValueOf("Transmit_State.Idle", DeviceId))
				{
					error_message = FastTranslate.Translate("Device should be in Idle mode!", this.MyParentClass.languageID);
					if (warn)
					{
						DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
                // Drops the extension from outputFilename and rebuilds it from GetDirectoryNameX
                // plus the bare file name. No separator is inserted between the two parts.
                this.MyParentClass.outputFilename = this.MyParentClass.GetDirectoryNameX(this.MyParentClass.outputFilename) + Path.GetFileNameWithoutExtension(this.MyParentClass.outputFilename);
				// The XML is built before the device is contacted, so peXml reflects this export
				// even when a later device step fails.
				this.BuildPEXML(useDynamicDesc);
                // The device state is recorded before StartDevice and GotoStop change it. The last
                // step uses it to return the device to stop or run.
                int device_State = this.ConnectClass.Device_State;
                // A failed start returns false without setting error_message, so the message stays
                // empty in that case.
                if (!this.StartDevice(warn, true))
				{
					return false;
				}
                // The project's device type must match what the connection reports. Because of
                // this check, the later branches can switch to ConnectClass.ConnectedDeviceType
                // and still pick the same case.
                if (this.MyParentClass.Device_Type != this.ConnectClass.ConnectedDeviceType)
				{
					error_message = FastTranslate.Translate("Hardware is not compatible !", this.MyParentClass.languageID);
					if (warn)
					{
						DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
                // Boarding carries the progress text shown during the export. Only the two
                // firmware-check exits below clear it. The other exits leave the last progress
                // text in place.
                this.Boarding = FastTranslate.Translate("Checking Firmware Version ...", this.MyParentClass.languageID);
				// supportState starts at 0. A device type that is neither compact nor modular therefore
				// ends up in the "cannot be retrieved" branch below.
				int supportState = 0;
                // IsSupportVersion compares against a per-type minimum from Config. A result of 2
                // means unsupported and 0 means no information. Any other value lets the export
                // continue.
                if (this.MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
				{
					supportState = this.IsSupportVersion(Config.MinPMTSupportVersion_Compact);
				}
                else if (this.MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
				{
					supportState = this.IsSupportVersion(Config.MinPMTSupportVersion_Modular);
				}
				if (supportState == 2)
				{
					error_message = FastTranslate.Translate("This firmware version does not support PMT functions!", this.MyParentClass.languageID);
					if (warn)
					{
						DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
                    this.Boarding = "";
					return false;
				}
				if (supportState == 0)
				{
					error_message = FastTranslate.Translate("Device information cannot be retrived!", this.MyParentClass.languageID);
					if (warn)
					{
						DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
                    this.Boarding = "";
					return false;
				}
				// The configuration part of Device.Cfg starts at byte 500 and runs to the end; the
				// "- 1 + 1" cancels out. For a Cfg of 1500 bytes, bytes 500 to 1499 are copied
				// into a 1000-byte buffer. A Cfg shorter than 500 bytes makes the array size
				// negative and throws.
				byte[] buffer = new byte[Device.Cfg.Length - 500 - 1 + 1];
				Buffer.BlockCopy(Device.Cfg, 500, buffer, 0, buffer.Length);
                if (this.MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
				{
                    // For compact devices, SetCRC_Compact returns a structure. It is turned back
                    // into bytes and written over Device.Cfg at offset 500, so the buffer and
                    // Device.Cfg both carry the CRC set here.
                    buffer = Device.StructureToByteArray(this.MyParentClass.SetCRC_Compact(buffer), 0);
					Buffer.BlockCopy(buffer, 0, Device.Cfg, 500, buffer.Length);
				}
                else if (this.MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
				{
                    // For modular devices, SetCRC_Modular updates buffer and ProgBuffer by
                    // reference. This method does not write Device.Cfg back in this case.
                    this.MyParentClass.SetCRC_Modular(ref buffer, ref this.MyParentClass.ProgBuffer);
				}
                this.Boarding = FastTranslate.Translate("Preparing Device ...", this.MyParentClass.languageID);
				int offset;
                // The offset table is built before the device is stopped, so a null table aborts
                // the export while the device is still in its started state.
                PMT_OFFSET_TYPE pDT_OFFSET_TYPE = this.Get_Offset_Table(out offset, false);
				// uploadState carries the result from one stage to the next. Each stage sets it,
				// and it is checked before the next stage runs.
				DataClass.UploadState uploadState = DataClass.UploadState.None;
				if (pDT_OFFSET_TYPE == null)
				{
					error_message = FastTranslate.Translate("Cannot generate offset table !", this.MyParentClass.languageID);
					if (warn)
					{
						DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
                // Reading GotoStop performs the switch to stop mode, and the uploads that follow
                // require it. The wait gives the device a short pause before the first upload.
                if (!this.ConnectClass.GotoStop)
				{
					error_message = FastTranslate.Translate("Cannot goto Stop mode !", this.MyParentClass.languageID);
					if (warn)
					{
						DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
				ConnectClass.Wait(500);
                this.Boarding = FastTranslate.Translate("Sending Configuration", this.MyParentClass.languageID);
                // A compact device takes the configuration in one upload. For a modular device the
                // && chain runs four steps in order: select flash sector 1, upload buffer, select
                // flash sector 2, upload ProgBuffer. The chain ends at the first failed step, and
                // uploadState then stays None.
                if (this.MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
				{
                    if (this.ConnectClass.Upload(buffer, DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId))
					{
						uploadState = DataClass.UploadState.Success;
					}
				}
                else if (this.MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
				{
                    if (this.ConnectClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId)) && this.ConnectClass.Upload(buffer, DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId) && this.ConnectClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", DeviceId)) && this.ConnectClass.Upload(this.MyParentClass.ProgBuffer, DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId))
					{
						uploadState = DataClass.UploadState.Success;
					}
				}
				// A device type that is neither compact nor modular also leaves uploadState at
				// None and fails here. The firmware check has already rejected such types with
				// supportState 0.
				if (uploadState != DataClass.UploadState.Success)
				{
					error_message = FastTranslate.Translate("Cannot send configuration !", this.MyParentClass.languageID);
					if (warn)
					{
						DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
                this.Boarding = FastTranslate.Translate("Sending Offset Table", this.MyParentClass.languageID);
                // The offset table structure is turned into bytes through unmanaged memory:
                // allocate the structure's marshalled size, marshal the structure into it, copy it
                // into the managed buffer, then free the memory.
                buffer = new byte[Marshal.SizeOf(pDT_OFFSET_TYPE) - 1 + 1];
				IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(pDT_OFFSET_TYPE));
				Marshal.StructureToPtr(pDT_OFFSET_TYPE, intPtr, true);
				Marshal.Copy(intPtr, buffer, 0, Marshal.SizeOf(pDT_OFFSET_TYPE));
				Marshal.FreeHGlobal(intPtr);
                if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
				{
                    // On a modular device this stage starts with uploadState at Success from the
                    // configuration stage. A failed sector selection sets Error, which skips the
                    // upload and fails the check below.
                    if (!this.ConnectClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_PMT_OFFSETS", DeviceId)))
					{
						uploadState = DataClass.UploadState.Error;
					}
					if (uploadState == DataClass.UploadState.Success)
					{
						if (this.ConnectClass.Upload(buffer, DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId))
						{
							uploadState = DataClass.UploadState.Success;
						}
						else
						{
							uploadState = DataClass.UploadState.Error;
						}
					}
				}
                else if (this.ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
				{
                    // Compact devices take the table with their own Offset_Table upload command.
                    // Modular devices use the generic Config command after selecting the offsets
                    // sector.
                    if (this.ConnectClass.Upload(buffer, DynEnums.ValueOf("UploadCommand.Offset_Table", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId))
					{
						uploadState = DataClass.UploadState.Success;
					}
					else
					{
						uploadState = DataClass.UploadState.Error;
					}
				}
				if (uploadState != DataClass.UploadState.Success)
				{
					error_message = FastTranslate.Translate("Cannot send Offset Table !", this.MyParentClass.languageID);
					if (warn)
					{
						DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
                this.Boarding = FastTranslate.Translate("Sending CRC table", this.MyParentClass.languageID);
				PMT_CRC_Compact pMT_CRC_Compact = new PMT_CRC_Compact();
				PMT_CRC_Modular pMT_CRC_Modular = new PMT_CRC_Modular();
				// The configuration bytes are read again from Device.Cfg at offset 500 so the CRC
				// stored there can be taken out of the marshalled structure.
				buffer = new byte[Device.Cfg.Length - 500 - 1 + 1];
				Buffer.BlockCopy(Device.Cfg, 500, buffer, 0, buffer.Length);
				if (this.ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
				{
					// Pinning keeps the buffer at a fixed address while PtrToStructure reads it.
					// The handle is freed right after the structure has been copied out.
					GCHandle gCHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
					SMXTransfer_TYP_NoHeader sMXTransfer_TYP_NoHeader = (SMXTransfer_TYP_NoHeader)Marshal.PtrToStructure(gCHandle.AddrOfPinnedObject(), typeof(SMXTransfer_TYP_NoHeader));
					gCHandle.Free();
					pMT_CRC_Compact.CRC_AFB = sMXTransfer_TYP_NoHeader.CRC_Rahmen;
					// The complement is taken in int and cast back to ushort in unchecked context,
					// because the enclosing checked block would otherwise throw. For example, a
					// CRC of 0x1234 gives 0xEDCB.
					pMT_CRC_Compact.INV_CRC_AFB = unchecked((ushort)(~pMT_CRC_Compact.CRC_AFB));
					pMT_CRC_Compact.Send_Mode = 1;
					pMT_CRC_Modular.Send_Mode = 1;
					// The compact CRC structure is marshalled to bytes the same way as the offset
					// table and sent with the CRC upload command.
					buffer = new byte[Marshal.SizeOf(pMT_CRC_Compact) - 1 + 1];
					intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(pMT_CRC_Compact));
					Marshal.StructureToPtr(pMT_CRC_Compact, intPtr, true);
					Marshal.Copy(intPtr, buffer, 0, Marshal.SizeOf(pMT_CRC_Compact));
					Marshal.FreeHGlobal(intPtr);
					if (this.ConnectClass.Upload(buffer, DynEnums.ValueOf("UploadCommand.CRC", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId))
					{
						uploadState = DataClass.UploadState.Success;
					}
					else
					{
						uploadState = DataClass.UploadState.Error;
					}
				}
				else if (this.ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
				{
					GCHandle gCHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
					SMX_PARAM1_TYPNoHeader sMX_PARAM1_TYPNoHeader = (SMX_PARAM1_TYPNoHeader)Marshal.PtrToStructure(gCHandle.AddrOfPinnedObject(), typeof(SMX_PARAM1_TYPNoHeader));
					gCHandle.Free();
					// The modular CRC comes from the crc_param1 header field of the configuration
					// as currently held in Device.Cfg.
					pMT_CRC_Modular.CRC_AFB = sMX_PARAM1_TYPNoHeader.smx100_param1_Header.crc_param1;
					pMT_CRC_Modular.Send_Mode = 1;
                    // Modular devices receive the CRC as a DL_PMT_CRC command rather than an
                    // upload. The structure bytes are copied into the stop-mode packet's Data,
                    // which must hold at least the structure's marshalled size for Marshal.Copy to
                    // succeed.
                    Command command = new ConnectionClassLibrary.ConnectionConfig.Command(this.ConnectClass.ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_PMT_CRC", DeviceId), 0, this.ConnectClass.CurrentSendMode, DeviceId);
					intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(pMT_CRC_Modular));
					Marshal.StructureToPtr(pMT_CRC_Modular, intPtr, true);
					Marshal.Copy(intPtr, command.StopModeSendPacket.Data, 0, Marshal.SizeOf(pMT_CRC_Modular));
					Marshal.FreeHGlobal(intPtr);
					if (this.ConnectClass.SendCommand(ref command) == DynEnums.ValueOf("Command_State.Success", DeviceId))
					{
						uploadState = DataClass.UploadState.Success;
					}
					else
					{
						uploadState = DataClass.UploadState.Error;
					}
				}
				if (uploadState != DataClass.UploadState.Success)
				{
					error_message = FastTranslate.Translate("Cannot send CRC table !", this.MyParentClass.languageID);
					if (warn)
					{
						DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
                if (this.ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
				{
                    // The CRC table read back from the device is stored as both the original and
                    // the current table. A null result means the read failed.
                    this.MyParentClass.CRC_Table_Compact = (this.MyParentClass.OriCRC_Table_Compact = this.ConnectClass.Download_CRC_TABLE_Compact());
                    if (this.MyParentClass.OriCRC_Table_Compact != null)
					{
						uploadState = DataClass.UploadState.Success;
					}
					else
					{
						uploadState = DataClass.UploadState.Error;
					}
				}
                else if (this.ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
				{
                    this.MyParentClass.CRC_Table_Modular = (this.MyParentClass.OriCRC_Table_Modular = this.ConnectClass.Download_CRC_TABLE_Modular());
                    if (this.MyParentClass.OriCRC_Table_Modular != null)
					{
						uploadState = DataClass.UploadState.Success;
					}
					else
					{
						uploadState = DataClass.UploadState.Error;
					}
				}
                // Over TCP, the device serial number is requested only after the CRC table was
                // read successfully.
                if (this.ConnectClass.Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId) && uploadState == DataClass.UploadState.Success)
				{
                    this.ConnectClass.Request_SendSerial(this.DeviceSerialNumber);
				}
                // The earlier run/stop state is restored before the CRC read result is checked, so
                // the device is returned even when that read failed. Any recorded state other than
                // Stop leads to GotoRun.
                if (device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId))
				{
                    if (!this.ConnectClass.GotoStop)
					{
					}
				}
                else if (!this.ConnectClass.GotoRun)
				{
				}
				// The CRC table read result is reported only after the device state has been
				// restored.
				if (uploadState != DataClass.UploadState.Success)
				{
					error_message = FastTranslate.Translate("Cannot read CRC table !", this.MyParentClass.languageID);
					if (warn)
					{
						DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Picks the report type from the file extension, compared after upper-casing. For example,
		/// "report.pdf" gives PDF and "data.xlsx" gives XML. Any other extension, such as
		/// "out.csv", and a name with no extension both fall through to CSV.
		/// </summary>
		public static ReportGenerator.ReportType GetReoprtType(string filename)
		{
            string extension = Path.GetExtension(filename).ToUpper();
			if (extension != null)
			{
				if (!(extension == ".XLSX"))
				{
					if (extension == ".PDF")
					{
						return ReportGenerator.ReportType.PDF;
					}
				}
				else
				{
					return ReportGenerator.ReportType.XML;
				}
			}
			return ReportGenerator.ReportType.CSV;
		}
	}
}
