/*
 * Sends a loaded project configuration to a connected device, and writes project description
 * fields into the parameter-export XML. PMTSendConfig is the longer path. It checks the CRC tables
 * and firmware support, then builds an offset table through a report generator fed with the report
 * definition, the PMT XML and peXml. It then uploads the configuration, the offset table and the
 * CRC table in that order. DeviceSendConfig uploads only the configuration block, but for more
 * device types. Both stop the device before uploading, choose Compact or Modular handling at each
 * step from Device_Type, and afterwards return the device to Stop or Run according to the state
 * read before StartDevice.
 */
using System;

namespace LorbeRex
{
	public partial class DataClass : IDisposable
	{

		/// <summary>
		/// Returns true only after the configuration, offset table and CRC table have all been
		/// accepted. Any failing step returns false at once, so later steps never run. With warn
		/// false no dialog appears at all, including the Yes/No confirmation, so the send proceeds
		/// without asking.
		/// </summary>
		public bool PMTSendConfig(out string error_message, bool warn=true)
		{
			// Stays empty on success. Every false return below sets it first, except a declined
			// confirmation and a failed StartDevice.
			error_message = "";
			if (!MyParentClass.IsConfigLoaded) { // no File Loaded
				error_message = FastTranslate.Translate("No Project loaded !", MyParentClass.languageID);
				if (warn)
					AlneZo.DiMessageHelper.ShowMessage(error_message, "",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return false;
			} else {
				// The working CRC table is refreshed by cloning the Ori table, so each send starts
				// from the values held there. Device types other than Compact and Modular skip
				// this block entirely.
				if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) {
					if (MyParentClass.OriCRC_Table_Compact == null) {
						error_message = FastTranslate.Translate("CRC not present !", MyParentClass.languageID);
						if (warn)
							AlneZo.DiMessageHelper.ShowMessage(error_message, "",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						return false;
					}
					MyParentClass.CRC_Table_Compact = (ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact)MyParentClass.OriCRC_Table_Compact.Clone();
				} else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) {
					if (MyParentClass.OriCRC_Table_Modular == null) {
						error_message = FastTranslate.Translate("CRC not present !", MyParentClass.languageID);
						if (warn)
							AlneZo.DiMessageHelper.ShowMessage(error_message, "",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						return false;
					}
					MyParentClass.CRC_Table_Modular = (ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular)MyParentClass.OriCRC_Table_Modular.Clone();
				}

				// Asked only when warn is true. Any answer but Yes returns false with
				// error_message still empty.
				if (warn) {
					if (AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Do you want to Send Configurations to device ?", MyParentClass.languageID), FastTranslate.Translate("Warning", MyParentClass.languageID),
						System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
						return false;
				}
				// Captured before StartDevice so the device can be returned to Stop or Run at the
				// end.
				int currdevstate = ConnectClass.Device_State;
				if (!StartDevice(warn, true)) {
					return false;
				} else {
					// prepare device for upload
					Boarding = FastTranslate.Translate("Checking Firmware Version ...", MyParentClass.languageID);

					// IsSupportVersion returns 2 when the firmware lacks PMT support and 0 when
					// device information could not be read; any other value continues. For a
					// device type that is neither Compact nor Modular, sfv stays 0, so the method
					// stops here with the retrieval error.
					int sfv = 0;
					if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) {
						sfv = IsSupportVersion(Config.MinPMTSupportVersion_Compact);
					} else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) {
						sfv = IsSupportVersion(Config.MinPMTSupportVersion_Modular);
					}
					if (sfv == 2) {
						error_message = FastTranslate.Translate("This firmware version does not support PMT functions!", MyParentClass.languageID);
						if (warn)
							AlneZo.DiMessageHelper.ShowMessage(error_message, "",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						Boarding = "";
						return false;
					} else if (sfv == 0) {
						error_message = FastTranslate.Translate("Device information cannot be retrived!", MyParentClass.languageID);
						if (warn)
							AlneZo.DiMessageHelper.ShowMessage(error_message, "",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						Boarding = "";
						return false;
					}

					Boarding = FastTranslate.Translate("Preparing Device ...", MyParentClass.languageID);

					// generate offset table



					ConnectionClassLibrary.ConnectClass.Wait(500);



					// ReportGen is built up step by step here and set to null once
					// Get_Offset_Table has returned a table.
					ReportGen = new LibSMXReport.ReportGenerator();


					System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
					// The report definition supplies relative file names. Each full path is
					// GetReportDirPath followed by the text of a child of ReportDef/Files or
					// ReportDef/FilesM.
					if (!System.IO.File.Exists(GetReportPath())) {
						error_message = FastTranslate.Translate("Cannot read Report Definition file!", MyParentClass.languageID);
						if (warn)
							AlneZo.DiMessageHelper.ShowMessage(error_message, "",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						return false;
					}
					xdoc.Load(GetReportPath());

					// VendorID is formatted to two digits, e.g. 7 gives OEM07 and 12 gives OEM12.
					ReportGen.SetCfgType(string.Format("OEM{0:00}", this.MyParentClass.VendorID));
					// Modular devices read their entries from FilesM; every other type reads from
					// Files.
					string filesKey = "Files";
					if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
						filesKey += "M";
					// The xlsm child names the template and the xmlpmt child names the PMT XML. If
					// either element is missing, the indexer yields null and reading InnerText
					// throws.
					ReportGen.SetTemplate(GetReportDirPath() + xdoc["ReportDef"][filesKey]["xlsm"].InnerText);


					ReportGen.SetXML(GetReportDirPath() + xdoc["ReportDef"][filesKey]["xmlpmt"].InnerText);
					xdoc = null;


					// The original PMT XML and peXml are each saved to a fresh MemoryStream and
					// turned into bytes with StreamToByteArray. The peXml stream is created here
					// but consumed only by LoadParamExport below.
					System.IO.Stream ms = new System.IO.MemoryStream();
					MyParentClass.LorbeRex_pmt_xml_org.Save(ms);

					ReportGen.SetParamDesc(StreamToByteArray(ms), 1000u);
					ms = new System.IO.MemoryStream();
					MyParentClass.peXml.Save(ms);
					// Compact requests a normalized offset table and Modular a non-normalized one.
					if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) {
						ReportGen.AddSetting("NormilizedOffsetTable", true);
					} else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) {
						ReportGen.AddSetting("NormilizedOffsetTable", false);
					}
					ReportGen.LoadParamExport(StreamToByteArray(ms));
					int modifiedCounter = 0;
					// modifiedCounter is an out value from Get_Offset_Table, and it later decides the CRC
					// table's Send_Mode.
					ConnectionClassLibrary.ConnectionConfig.PMT_OFFSET_TYPE offset_table = this.Get_Offset_Table(out modifiedCounter, false);
					// A null table stops the send before the device is put into Stop mode, so
					// nothing has been uploaded yet.
					if (offset_table == null) {
						Boarding = "";

						error_message = FastTranslate.Translate("Cannot generate offset table !", MyParentClass.languageID);
						if (warn)
							AlneZo.DiMessageHelper.ShowMessage(error_message, "",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						return false;
					}
					ReportGen = null;

					// Reading GotoStop serves as the request to enter Stop mode; false aborts with
					// the Stop-mode error. All uploads below run only after this.
					if (!ConnectClass.GotoStop) {
						error_message = FastTranslate.Translate("Cannot goto Stop mode !", MyParentClass.languageID);
						if (warn)
							AlneZo.DiMessageHelper.ShowMessage(error_message, "",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						return false;
					}
					ConnectionClassLibrary.ConnectClass.Wait(1000);
					//Send config
					byte[] data00 = new byte[Device.Cfg.Length - 500];
					// The first 500 bytes of Device.Cfg are dropped, e.g. a 4500-byte Cfg gives a
					// 4000-byte data00. A Cfg shorter than 500 bytes makes the array size negative
					// and throws.
					Buffer.BlockCopy(Device.Cfg, 500, data00, 0, data00.Length);


					// For Compact, SetCRC_Compact returns a structure that is serialized back to
					// bytes, replacing data00. For Modular, SetCRC_Modular works on data00 and
					// ProgBuffer by reference, and ProgBuffer is later uploaded as the second
					// sector.
					if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) {
						data00 = Device.StructureToByteArray(MyParentClass.SetCRC_Compact(data00), 0);
					} else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) {
						MyParentClass.SetCRC_Modular(ref data00, ref MyParentClass.ProgBuffer);
					}

					// Checked after the CRC step and before any upload, so a mismatched device
					// receives nothing.
					if (MyParentClass.Device_Type != ConnectClass.ConnectedDeviceType) {
						error_message = FastTranslate.Translate("Hardware is not compatible !", MyParentClass.languageID);
						if (warn)
							AlneZo.DiMessageHelper.ShowMessage(error_message, "",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						return false;
					}

					UploadState ret = UploadState.None;


					Boarding = FastTranslate.Translate("Sending Configuration", MyParentClass.languageID);
					// The Modular upload is a chain: select sector 1, upload data00, select sector
					// 2, upload ProgBuffer. The first failing link leaves ret at None, which is
					// reported below as a send failure.
					if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) {
						if (ConnectClass.Upload(data00, AlneZo.DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
							ret = UploadState.Success;
					} else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) {
						if (ConnectClass.SetFlashSector(AlneZo.DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId)))
							if (ConnectClass.Upload(data00, AlneZo.DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
								if (ConnectClass.SetFlashSector(AlneZo.DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", DeviceId)))
									if (ConnectClass.Upload(MyParentClass.ProgBuffer, AlneZo.DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
										ret = UploadState.Success;
					}
					if (ret != UploadState.Success) {
						error_message = FastTranslate.Translate("cannot Send Configuration !", MyParentClass.languageID);
						if (warn)
							AlneZo.DiMessageHelper.ShowMessage(error_message, "",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						Boarding = "";
						return false;
					}

					Boarding = FastTranslate.Translate("Sending Offset Table", MyParentClass.languageID);
					// The offset table is marshalled to its unmanaged layout: allocate
					// Marshal.SizeOf bytes, run StructureToPtr, copy into data0, then free the
					// buffer.
					byte[] data0 = new byte[System.Runtime.InteropServices.Marshal.SizeOf(offset_table)];
					IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(offset_table));
					System.Runtime.InteropServices.Marshal.StructureToPtr(offset_table, ptr, true);
					System.Runtime.InteropServices.Marshal.Copy(ptr, data0, 0, System.Runtime.InteropServices.Marshal.SizeOf(offset_table));
					System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);



					// Compact uploads with the dedicated Offset_Table command, whereas Modular
					// reuses the Config command after selecting a sector.
					if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) {
						if (ConnectClass.Upload(data0, AlneZo.DynEnums.ValueOf("UploadCommand.Offset_Table", DeviceId)) != AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId)) {
							error_message = FastTranslate.Translate("cannot Send Offset Table !", MyParentClass.languageID);
							if (warn)
								AlneZo.DiMessageHelper.ShowMessage(error_message, "",
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
							Boarding = "";
							return false;
						}
					} else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) {
						// Modular devices select the PMT offsets sector and upload with the Config
						// command. If SetFlashSector fails, the upload is skipped and the send
						// is reported as failed.
						if (!ConnectClass.SetFlashSector(AlneZo.DynEnums.ValueOf("Command_Code.DS_PMT_OFFSETS", DeviceId))
							|| ConnectClass.Upload(data0, AlneZo.DynEnums.ValueOf("UploadCommand.Config", DeviceId)) != AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId)) {
								error_message = FastTranslate.Translate("cannot Send Offset Table !", MyParentClass.languageID);
								if (warn)
									AlneZo.DiMessageHelper.ShowMessage(error_message, "",
								System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
								Boarding = "";
								return false;
							}
					}
					if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) {
						ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact crct = MyParentClass.CRC_Table_Compact;
						// When Get_Offset_Table reported modifiedCounter == 0, Send_Mode is 3 and the stored
						// CRC_PDV is kept. Otherwise Send_Mode is 2, CRC_PDV is zeroed and its
						// inverse is recomputed so the pair stays consistent (0 gives 0xFFFF).
						if (modifiedCounter == 0)
							crct.Send_Mode = 3;
						else {
							crct.Send_Mode = 2;
							crct.CRC_PDV = 0;
							crct.INV_CRC_PDV = (ushort)~crct.CRC_PDV;
						}
						Boarding = FastTranslate.Translate("Sending CRC table", MyParentClass.languageID);
						// The CRC table is serialized the same way as the offset table and
						// uploaded with the CRC command.
						data0 = new byte[System.Runtime.InteropServices.Marshal.SizeOf(crct)];
						ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(
					System.Runtime.InteropServices.Marshal.SizeOf(
					crct));
						System.Runtime.InteropServices.Marshal.StructureToPtr(crct, ptr, true);
						System.Runtime.InteropServices.Marshal.Copy(ptr, data0, 0, System.Runtime.InteropServices.Marshal.SizeOf(crct));
						System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);

						if (ConnectClass.Upload(data0, AlneZo.DynEnums.ValueOf("UploadCommand.CRC", DeviceId)) != AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId)) {
							error_message = FastTranslate.Translate("cannot Send CRC table !", MyParentClass.languageID);
							if (warn)
								AlneZo.DiMessageHelper.ShowMessage(error_message, "",
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
							Boarding = "";
							return false;
						}
					} else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) {
						ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular crct = MyParentClass.CRC_Table_Modular;
						// The modular table follows the same modifiedCounter rule, but it has no inverse field.
						// Consistency is carried by the Checksum computed below instead.
						if (modifiedCounter == 0)
							crct.Send_Mode = 3;
						else {
							crct.Send_Mode = 2;
							crct.CRC_PDV = 0;
						}
						// Checksum is zeroed first so its old value does not enter the XOR. The
						// loop folds the first data2.Length / 4 words of StructureToUIntArray's
						// result, e.g. 16 words gives words 0 to 3 XORed together. With fewer than
						// 4 words the loop does not run and Checksum stays 0.
						crct.Checksum = 0;
						uint[] data2 = Device.StructureToUIntArray(crct, 0);
						uint cs = 0;
						for (int i = 0; i < data2.Length / 4; i++) {
							cs = cs ^ data2[i];
						}
						crct.Checksum = cs;
						Boarding = FastTranslate.Translate("Sending CRC table", MyParentClass.languageID);
						data0 = new byte[System.Runtime.InteropServices.Marshal.SizeOf(crct)];
						ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(
					System.Runtime.InteropServices.Marshal.SizeOf(
					crct));
						System.Runtime.InteropServices.Marshal.StructureToPtr(crct, ptr, true);
						System.Runtime.InteropServices.Marshal.Copy(ptr, data0, 0, System.Runtime.InteropServices.Marshal.SizeOf(crct));
						System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
						// The modular CRC table is sent as a command rather than an upload. A
						// DL_PMT_CRC Command is built for the connected device type and current
						// send mode, and the table bytes are copied into its
						// StopModeSendPacket.Data. SendCommand must then return Success. If that
						// Data buffer is smaller than the table, BlockCopy throws.
						ConnectionClassLibrary.ConnectionConfig.Command cmd2 = new ConnectionClassLibrary.ConnectionConfig.Command(ConnectClass.ConnectedDeviceType, AlneZo.DynEnums.ValueOf("Command_Code.DL_PMT_CRC", DeviceId), 0, ConnectClass.CurrentSendMode, DeviceId);
						Buffer.BlockCopy(data0, 0, cmd2.StopModeSendPacket.Data, 0, System.Runtime.InteropServices.Marshal.SizeOf(crct));
						if (ConnectClass.SendCommand(ref cmd2) != AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId)) {
							error_message = FastTranslate.Translate("cannot Send CRC table !", MyParentClass.languageID);
							if (warn)
								AlneZo.DiMessageHelper.ShowMessage(error_message, "",
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
							Boarding = "";
							return false;
						}
					}


					// Over TCP the serial number is requested after the send. ret is always
					// Success at this point, since a failed configuration upload returned earlier.
					if (ConnectClass.Connection_Media == AlneZo.DynEnums.ValueOf("Connect_Media.TCP", DeviceId) && ret == UploadState.Success) {
						ConnectClass.Request_SendSerial(DeviceSerialNumber);
					}

					// start device

					if (currdevstate == AlneZo.DynEnums.ValueOf("Device_State.Stop", DeviceId)) {
						// Restores the state captured before StartDevice: Stop if the device was
						// in Stop, otherwise Run. The outcome of this transition does not affect
						// the returned result.
						if (ConnectClass.GotoStop) {
						}
					} else {
						if (ConnectClass.GotoRun) {
						}
					}


					Boarding = "";

					if (warn)
						AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Sending Successfull.", MyParentClass.languageID), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					return true;
				}
			}
		}



		/// <summary>
		/// Uploads only the configuration block and reports the outcome as an UploadState. It
		/// returns Error when no config is loaded or StartDevice fails, and NotCompatible on a
		/// device type mismatch. It returns None when Stop mode cannot be entered or the device
		/// type has no upload branch. ShowSuccess suppresses only the final success dialog, while
		/// warn suppresses every dialog.
		/// </summary>
		public UploadState DeviceSendConfig(bool ShowSuccess=true,bool warn=true) {
			if (!MyParentClass.IsConfigLoaded) {
				if(warn)
				AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("No file loaded !", MyParentClass.languageID), "",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return UploadState.Error;
			} else {
				int currdevstate = ConnectClass.Device_State;
				if (!StartDevice(warn, true)) {
					return UploadState.Error;
				} else {
					UploadState ret = UploadState.None;
					// prepare device for upload
					if (ConnectClass.GotoStop) {

						// Reached only once Stop mode is entered. If GotoStop fails, this whole
						// block is skipped, no message is shown and None is returned.
						ConnectionClassLibrary.ConnectClass.Wait(1000);
						//Send config
						Boarding = FastTranslate.Translate("Sending Configuration", MyParentClass.languageID);
						byte[] data00 = new byte[Device.Cfg.Length - 500];
						Buffer.BlockCopy(Device.Cfg, 500, data00, 0, data00.Length);

						if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) {
							data00 = Device.StructureToByteArray(MyParentClass.SetCRC_Compact(data00), 0);
						} else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) {
							MyParentClass.SetCRC_Modular(ref data00, ref MyParentClass.ProgBuffer);
						}

						// Unlike PMTSendConfig, a type mismatch is tolerated when
						// Device.UnknownStruct is set.
						if (MyParentClass.Device_Type != ConnectClass.ConnectedDeviceType && !Device.UnknownStruct) {
							ret = UploadState.NotCompatible;
							if(warn)
							AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Hardware is not compatible !", MyParentClass.languageID), "",
								System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
							return UploadState.NotCompatible;
						}

						// ret is still None here, since the only other assignment above returns
						// immediately.
						if (ret == UploadState.None) {
							Boarding = FastTranslate.Translate("Sending Configuration",MyParentClass.languageID);
							// Unknown, SCP, Modular200 and EncoderBox share the single-upload path
							// with Compact, while Modular uses the two-sector chain as in
							// PMTSendConfig. Any other type leaves ret at None.
							if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId) || MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)
								|| MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId)) {
								if (ConnectClass.Upload(data00, AlneZo.DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
									ret = UploadState.Success;
							} else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) {
								if (ConnectClass.Upload(data00, AlneZo.DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
									ret = UploadState.Success;
							} else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) {
								if (ConnectClass.SetFlashSector(AlneZo.DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId)))
									if (ConnectClass.Upload(data00, AlneZo.DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
										if (ConnectClass.SetFlashSector(AlneZo.DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", DeviceId)))
											if (ConnectClass.Upload(MyParentClass.ProgBuffer, AlneZo.DynEnums.ValueOf("UploadCommand.Config", DeviceId)) == AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
												ret = UploadState.Success;
							}

						}
						// The serial request is made only after a successful upload. ret can be
						// None or Success at this point.
						if (ConnectClass.Connection_Media == AlneZo.DynEnums.ValueOf("Connect_Media.TCP", DeviceId) && ret == UploadState.Success) {
							ConnectClass.Request_SendSerial(DeviceSerialNumber);
						}

						// start device

						if (currdevstate == AlneZo.DynEnums.ValueOf("Device_State.Stop", DeviceId)) {
							// The device is returned to its earlier Stop or Run state even when
							// the upload failed.
							if (ConnectClass.GotoStop) {
							}
						} else {
							if (ConnectClass.GotoRun) {
							}
						}



					}
					Boarding = "";

					// warn and ShowSuccess must both be true, and the upload must have succeeded,
					// before the confirmation dialog appears.
					if (warn && ShowSuccess && ret==UploadState.Success)
						AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Sending Successfull.", MyParentClass.languageID), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					return ret;
				} }
		}
		/// <summary>
		/// Copies the project Description values into the existing children of PEX/Description in
		/// peXml. Only elements already present are written; missing ones are skipped and none are
		/// created. PMTSendConfig serializes peXml for the report generator, so edits made here
		/// reach it only if this runs before a send.
		/// </summary>
		public void ReBuildPEXML(bool useDynamicDescriptions = false)
		{
			if (MyParentClass.peXml == null)
				return;
			if (MyParentClass.peXml["PEX"]["Description"] == null)
				return;

			System.Xml.XmlElement xml = MyParentClass.peXml["PEX"]["Description"];

			// With useDynamicDescriptions, each DynamicDescription writes its Value to the element
			// named by its XmlValueKey, and the fixed fields below are left untouched.
			if (useDynamicDescriptions)
            {
                foreach (DynamicDescription dynamicDescription in MyParentClass.Description.DynamicDescriptions)
                {
					if(xml[dynamicDescription.XmlValueKey] != null)
						xml[dynamicDescription.XmlValueKey].InnerText = dynamicDescription.Value;
				}
			}
			else
            {
                // Element names match the Description property names, except that Phone takes
                // Phone1 and Fax takes Fax1.
                if (xml["Installation"] != null)
                    xml["Installation"].InnerText = MyParentClass.Description.Installation;
                if (xml["Customer"] != null)
                    xml["Customer"].InnerText = MyParentClass.Description.Customer;
                if (xml["Supplier"] != null)
                    xml["Supplier"].InnerText = MyParentClass.Description.Supplier;
                if (xml["Installer"] != null)
                    xml["Installer"].InnerText = MyParentClass.Description.Installer;
                if (xml["Version"] != null)
                    xml["Version"].InnerText = MyParentClass.Description.Version;
                if (xml["Phone"] != null)
                    xml["Phone"].InnerText = MyParentClass.Description.Phone1;
                if (xml["Phone2"] != null)
                    xml["Phone2"].InnerText = MyParentClass.Description.Phone2;
                if (xml["Phone3"] != null)
                    xml["Phone3"].InnerText = MyParentClass.Description.Phone3;
                if (xml["Phone4"] != null)
                    xml["Phone4"].InnerText = MyParentClass.Description.Phone4;
                if (xml["AKZ"] != null)
                    xml["AKZ"].InnerText = MyParentClass.Description.AKZ;
                if (xml["Fax"] != null)
                    xml["Fax"].InnerText = MyParentClass.Description.Fax1;
                if (xml["Fax2"] != null)
                    xml["Fax2"].InnerText = MyParentClass.Description.Fax2;
                if (xml["Fax3"] != null)
                    xml["Fax3"].InnerText = MyParentClass.Description.Fax3;
                if (xml["Fax4"] != null)
                    xml["Fax4"].InnerText = MyParentClass.Description.Fax4;
                if (xml["FunctionalCharacteristic"] != null)
                    xml["FunctionalCharacteristic"].InnerText = MyParentClass.Description.FunctionalCharacteristic;
                if (xml["Desc"] != null)
                    xml["Desc"].InnerText = MyParentClass.Description.Desc;
                if (xml["EndCustomer"] != null)
                    xml["EndCustomer"].InnerText = MyParentClass.Description.EndCustomer;
                if (xml["Labelling"] != null)
                    xml["Labelling"].InnerText = MyParentClass.Description.Labelling;
                if (xml["Location"] != null)
                    xml["Location"].InnerText = MyParentClass.Description.Location;
                if (xml["InstallerDesc"] != null)
                    xml["InstallerDesc"].InnerText = MyParentClass.Description.InstallerDesc;
                if (xml["Configuration"] != null)
                    xml["Configuration"].InnerText = MyParentClass.Description.Configuration;
                if (xml["Date"] != null)
                    xml["Date"].InnerText = MyParentClass.Description.Date;
                if (xml["Hardware"] != null)
                    xml["Hardware"].InnerText = MyParentClass.Description.Hardware;
            }
		}
	}
}
