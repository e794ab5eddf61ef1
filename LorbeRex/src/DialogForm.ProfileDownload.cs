/*
 * Reads the PMT CRC table from a Modular200 device and exports a profile that includes it. It also
 * picks a safe-mode action by vendor and device type, and sends a packaged configuration with a
 * rebuilt CRC table back to a Modular200 device. PMTCRC requires stop mode, sends DL_PMT_CRC with
 * Send_Mode 1 and downloads the table. It shows the three CRCs and serializes the table into bytes
 * for ProfileGeneratorClass before exporting. Exe_SendProfileConfig uploads Config.toc from a
 * package and, for SDC profiles, sends CRC.dat with Send_Mode 3 and a fresh XOR checksum. All of
 * these share ConnectClass, MyParentClass and DeviceId.
 */
using System;
using System.Windows.Forms;
using System.IO;
namespace LorbeRex
{
	public partial class DialogForm : System.Windows.Forms.Form
	{
        private void PMTCRC()
        {
            ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular pmt_crc_modular = new ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular();
            // Sized to the marshalled size of the CRC struct; it is filled only in the Modular200
            // branch, and only that device type passes it to GetCRCData.
            byte[] PMTCRCByteArray = new byte[System.Runtime.InteropServices.Marshal.SizeOf(pmt_crc_modular)];

            // Other device types skip the device exchange and go straight to the profile export
            // below.
            if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
            {
                //Check if is in stop mode or any active
                if (ConnectClass.CurrentSendMode != AlneZo.DynEnums.ValueOf("Send_Mode.Serial_InStop", DeviceId) && ConnectClass.CurrentSendMode != AlneZo.DynEnums.ValueOf("Send_Mode.TCP_InStop", DeviceId))
                {
                    AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Please go to stop mode first!", this.MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Sending CRC table!", this.MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                //Send read command
                ConnectionClassLibrary.ConnectionConfig.Command cmd = new ConnectionClassLibrary.ConnectionConfig.Command(this.ConnectClass.ConnectedDeviceType, AlneZo.DynEnums.ValueOf("Command_Code.DL_PMT_CRC", DeviceId), 0, ConnectClass.CurrentSendMode, DeviceId);
                // The request payload carries Send_Mode 1, while Exe_SendProfileConfig writes 3
                // into the same field before sending.
                pmt_crc_modular.Send_Mode = 0x01;
                // The struct is marshalled into unmanaged memory and then copied byte for byte
                // into the packet data; the memory is freed as soon as the copy is done.
                IntPtr pnt = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(pmt_crc_modular));
                System.Runtime.InteropServices.Marshal.StructureToPtr(pmt_crc_modular, pnt, true);
                System.Runtime.InteropServices.Marshal.Copy(pnt, cmd.StopModeSendPacket.Data, 0, System.Runtime.InteropServices.Marshal.SizeOf(pmt_crc_modular));
                System.Runtime.InteropServices.Marshal.FreeHGlobal(pnt);
                DataClass.UploadState sendstate = DataClass.UploadState.None;
                if (ConnectClass.SendCommand(ref cmd) == AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
                    sendstate = DataClass.UploadState.Success;
                else
                    sendstate = DataClass.UploadState.Error;
                if (sendstate != DataClass.UploadState.Success)
                {
                    string message = FastTranslate.Translate("Cannot send CRC table !", this.MyParentClass.languageID);
                    AlneZo.DiMessageHelper.ShowMessage(message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //Read Table
                pmt_crc_modular = this.MyParentClass.OriCRC_Table_Modular = ConnectClass.Download_CRC_TABLE_Modular();
                if (pmt_crc_modular != null)
                    sendstate = DataClass.UploadState.Success;
                else
                    sendstate = DataClass.UploadState.Error;
                if (sendstate != DataClass.UploadState.Success)
                {
                    string message = FastTranslate.Translate("Cannot read CRC table !", this.MyParentClass.languageID);
                    AlneZo.DiMessageHelper.ShowMessage(message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Each CRC is printed in decimal and again in hex from the same argument, so a
                // value of 255 shows as "255 (0xFF)".
                string m = string.Format(FastTranslate.Translate("\nCRC for the PLC Code LDV:\t\t{0}\t(0x{0:X})\nCRC for the parameter data PDV:\t{1}\t(0x{1:X})\nCRC for the Offset Table PEV:\t{2}\t(0x{2:X})\n\n", this.MyParentClass.languageID), pmt_crc_modular.CRC_LDV, pmt_crc_modular.CRC_PDV, pmt_crc_modular.CRC_PEV);
                AlneZo.DiMessageHelper.ShowMessage(m, FastTranslate.Translate("Information", this.MyParentClass.languageID), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The downloaded table, not the request struct, is serialized into PMTCRCByteArray
                // for the profile generator.
                pnt = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(pmt_crc_modular));
                System.Runtime.InteropServices.Marshal.StructureToPtr(pmt_crc_modular, pnt, true);
                System.Runtime.InteropServices.Marshal.Copy(pnt, PMTCRCByteArray, 0, System.Runtime.InteropServices.Marshal.SizeOf(pmt_crc_modular));
                System.Runtime.InteropServices.Marshal.FreeHGlobal(pnt);
            }

            //Export profile
            ProfileGeneratorClass pg = new ProfileGeneratorClass();
            // The generator is initialised, given the language, and has its profiles loaded before
            // CRC and config data are added and Export is called.
            pg.Init();
            pg.languageID = this.MyParentClass.languageID;
            pg.LoadProfiles();
            if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                pg.GetCRCData(PMTCRCByteArray);
            //Copy the configuration that follows the first 500 bytes
            pg.Config_Buffer = new byte[Device.Cfg.Length - 500];
            Buffer.BlockCopy(Device.Cfg, 500, pg.Config_Buffer, 0, pg.Config_Buffer.Length);

            // The export name is the input file name without folder or extension, so "plant.cfg"
            // becomes "plant".
            string dir = Path.GetFileNameWithoutExtension(this.MyParentClass.inputFilename);
            pg.Export(dir, this.MyParentClass.ExportBuffer, ConnectClass.ConnectedDeviceType, DeviceId);
        }

        public void Exe_TriggerSafeMode()
        {
            // The vendor check comes first and overrides every device type. Modular and Compact
            // are tested on the parent's Device_Type rather than the connected type, and if
            // nothing matches, no action is taken.
            if (CHardlock.GetVendor() == 0x0f)
                Exe_FirmwareEditor();
            else if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                this.DataDoc.TriggerSafeMode();
            else if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                PMTCRC();
            else if (this.MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || this.MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                PMTCRC();
        }

		public void Exe_SendProfileConfig()
		{

			// Only a connected Modular200 is handled; for any other type the method does nothing.
			if(ConnectClass.ConnectedDeviceType== AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
			{
				OpenFileDialog openFileDialog1=new OpenFileDialog();
				openFileDialog1.DefaultExt="pak";
				openFileDialog1.Filter="All Files|*.*|Patch Files|*.Pak";
				// FilterIndex is 1-based, so 2 preselects the Patch Files filter.
				openFileDialog1.FilterIndex=2;
				if(openFileDialog1.ShowDialog()!=DialogResult.Cancel)
				{
					if(!File.Exists(openFileDialog1.FileName))
					{
						AlneZo.DiMessageHelper.ShowMessage("No file detected !");
					}
					else
					{
						SimplePackage.Package se=new SimplePackage.Package();
						int state = se.LoadPackage(openFileDialog1.FileName,null);
						// Only a load state of 1 continues; any other state ends silently with no
						// message.
						if(state==1)
						{
							try
							{
								// Config.toc is sent for either profile entry, but the CRC table
								// is sent only when SDCProfile.idf is present.
								if(se.FileNames().Contains("SDCProfile.idf") || se.FileNames().Contains("LORLEVOProfile.idf"))
								{
									byte[] configinfo = se.GetFileContent("Config.toc");

									// Nothing is sent unless GotoStop is true; each send step is
									// preceded by a one-second wait.
									if(ConnectClass.GotoStop)
									{
										ConnectionClassLibrary.ConnectClass.Wait(1000);

										this.DataDoc.Boarding = FastTranslate.Translate("Sending Configuration", this.MyParentClass.languageID);
										int errorState = ConnectClass.Upload(configinfo, AlneZo.DynEnums.ValueOf("UploadCommand.Config", DeviceId));
										// A failed config upload is reported but does not stop the
										// CRC step that follows.
										if (errorState != AlneZo.DynEnums.ValueOf("Upload_State.Success", DeviceId))
                                            AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Configuration Data send state : ", this.MyParentClass.languageID) + errorState.ToString());

										if (se.FileNames().Contains("SDCProfile.idf"))
										{
											ConnectionClassLibrary.ConnectClass.Wait(1000);

											this.DataDoc.Boarding = FastTranslate.Translate("Sending PMT CRC", this.MyParentClass.languageID);
											ConnectionClassLibrary.ConnectionConfig.Command cmd = new ConnectionClassLibrary.ConnectionConfig.Command(ConnectClass.ConnectedDeviceType, AlneZo.DynEnums.ValueOf("Command_Code.DL_PMT_CRC", DeviceId), 0, ConnectClass.CurrentSendMode, DeviceId);
											byte[] pmtBuffer=se.GetFileContent("CRC.dat");

											ProfileGeneratorClass.PMT_CRC_Modular _modularPMT = new ProfileGeneratorClass.PMT_CRC_Modular();
											// The buffer is pinned so PtrToStructure can read it
											// in place, and it is unpinned right after; CRC.dat
											// must be at least as long as the struct.
											System.Runtime.InteropServices.GCHandle pinnedPacket =System.Runtime.InteropServices.GCHandle.Alloc(pmtBuffer, System.Runtime.InteropServices.GCHandleType.Pinned);
											_modularPMT=(ProfileGeneratorClass.PMT_CRC_Modular)System.Runtime.InteropServices.Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(),typeof(ProfileGeneratorClass.PMT_CRC_Modular));
											pinnedPacket.Free();
											_modularPMT.Send_Mode=0x03;
											// Checksum is zeroed before the XOR so its old value
											// does not enter the new sum.
											_modularPMT.Checksum=0;
											uint[] _PMTuint =Device.StructureToUIntArray(_modularPMT,0);
											uint iSum=0;
											// XORs the first Length/4 words of the struct's uint
											// array; with 12 words, j runs 0 to 2, and words 1, 2,
											// 3 fold to 1^2=3, then 3^3=0.
											for (int j = 0; j < _PMTuint.Length/4; j++) 
											{
												iSum ^= _PMTuint[j];
											}
											_modularPMT.Checksum=iSum;
											
											// Same marshal-and-copy into the packet data as in
											// PMTCRC, now with the rebuilt checksum.
											IntPtr pnt = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(_modularPMT));
											System.Runtime.InteropServices.Marshal.StructureToPtr(_modularPMT, pnt, true);
											System.Runtime.InteropServices.Marshal.Copy(pnt, cmd.StopModeSendPacket.Data, 0, System.Runtime.InteropServices.Marshal.SizeOf(_modularPMT));
											System.Runtime.InteropServices.Marshal.FreeHGlobal(pnt);
											// A failed send is reported to the user.
											if (ConnectClass.SendCommand(ref cmd) != AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
												AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Cannot send CRC table !", this.MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
										}
									}
								}

							}
							catch (Exception ex)
							{
								// Any exception from reading the package or sending is shown as
								// its message and is not rethrown.
								AlneZo.DiMessageHelper.ShowMessage(ex.Message);
							}

						}
					}
				}
			}
		}

		/// <summary>
		/// Disposes the designer's component container when disposing explicitly, then lets the
		/// base form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
