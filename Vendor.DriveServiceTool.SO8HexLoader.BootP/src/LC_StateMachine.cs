/*
 * Runs a bootloader firmware download to a controller over a link object whose type name decides
 * between an Ethernet path ("ETH" in the name) and a USB path. StartStop opens the link, and
 * BootPS waits for a 300-byte boot request, fills in the server and client fields and broadcasts
 * the reply. Recv then reopens the Ethernet link if needed and loops: it reads a reply of the
 * length in _lenUSB and hands it to StateMachine. StateMachine dispatches on _stateCommandMachine
 * to one Cmd handler, which checks the reply, sends the next command and sets the next state and
 * expected length. The sequence is: contact, version check, flash identify, flash size, flash
 * start, per-block address and data writes to RAM, RAM CRC, erase, program, flash CRC, app header,
 * header program and end. ResetStateMachine stops the loop and calls DelegateSM.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Vendor.DriveServiceTool.SO8HexLoader.USB;
using C1.Win.C1FlexGrid;
using System.Net;
using System.Text;
using Vendor.DriveServiceTool.SO8HexLoader.Firmware;


namespace Vendor.DriveServiceTool.SO8HexLoader
{

	/// <summary>
	/// State machine for updating controllers for
	/// ETHERNET an USB Interface
	/// </summary>

	public class LC_StateMachine
	{
		#region members

		
		//state machine commands
		public enum CMD : byte 
		{
			/// <summary>
			/// These values double as states in _stateCommandMachine. BootContact, BootWriteAppHdr
			/// and BootEnd only ever serve as states in this class and are never sent.
			/// </summary>
			BootContact	= 0x00,
			BootAck	= (byte)'\xA6',
			BootVersion	= (byte)'\xA2',
			BootFlashIdentify	= (byte)'\xC0',
			BootFlashStart = (byte)'\xC3',
			BootWriteMemAddr = (byte)'\xB1',
			BootWriteMemVal = (byte)'\xB2',
			BootGetCRCRAM = (byte)'\xC4',	
			BootGetCRCFLASH = (byte)'\xC5',
			BootFlashSize =(byte)'\xC6',
			BootFlashErase = (byte)'\xC1',	
			BootFlashProgram = (byte)'\xC2',
			BootWriteAppHdr	= (byte)'\xDD', //Stopcommand
			BootEnd	 = (byte)'\xD1'
		}
		
		/// <summary>
		/// Holds the boot request received in BootPS, which is edited in place and sent back as the
		/// reply.
		/// </summary>
		private LC_BOOTPPACKET _objLCBOOTPPACKET;
		public LC_BOOTPPACKET ObjLCBOOTPPACKET{get{return _objLCBOOTPPACKET;}}
		private string  deviceIP="0.0.0.0";
		private string  myIP ="0.0.0.0";
		
		/// <summary>
		/// client ip
		/// </summary>
		public string ClientIP 
		{
			get{return deviceIP;}
			set{ deviceIP = value;}
		}

		/// <summary>
		/// server ip
		/// </summary>
		public string MyIP 
		{
			get{return myIP;}
			set{ myIP = value;}
		}

		private string _serverMAC ="00:00:00:00:00:00";
		public string ServerMAC
		{
			get{return _serverMAC;} 
			set{ _serverMAC = value;}
		}
		/// <summary>
		/// Expected bootloader version; CmdBootVersion accepts only an exact match of both bytes,
		/// so with 1 and 3 only a reply version 1.3.x.x passes.
		/// </summary>
		private byte _major = 1;
		private byte _minor = 3; //general comm version
		/// <summary>
		/// Sent as the first parameter of every BootWriteMemAddr packet, both for data blocks and
		/// for the app header.
		/// </summary>
		private uint _magic =0xF1F2F3F4;
		/// <summary>
		/// Number of bytes Recv asks for on the next read. Each handler sets it for the reply it
		/// expects, for example 4 for a uint and 2 for a CRC.
		/// </summary>
		private int _lenUSB =1;

		/// <summary>
		/// COM - Port
		/// </summary>
		private string _usbPort;
		public string USBPort
		{
			get{return _usbPort;} 
			set{ _usbPort = value;}
		}

		/// <summary>
		/// Bootloader starten StopStart
		/// </summary>
		public bool StartStop()
		{
			// Passes the link a single setting, the local IP for Ethernet or the port name for
			// USB, then opens it and runs the BOOTP exchange. On failure it closes the link and
			// returns false. For Ethernet it closes the link again after a successful exchange,
			// and Recv reopens it with both addresses.
			ArrayList settings = new ArrayList();
				
			if(_objLCComm.GetType().FullName.IndexOf("ETH")>=0)
			{
				settings.Add(myIP);
			}
			else
			{
				settings.Add(_usbPort);
			}
			_objLCComm.Settings(settings);
			if (!_objLCComm.Open())
			{
				LC_Msg.ShowError(null,5004,null,"StartStop");
				return false;
			}
			
			LC_Msg.WriteStatusMsg(1000, LC_Msg.MSG_TYPE.INFO);
		
			if (BootPS()==false)
			{
				_objLCComm.Close();
				return false;
			}
			
			// Replaces the broadcast option 0x01 that BootPS set with 0 before the Ethernet link
			// is closed.
			if(_objLCComm.GetType().FullName.IndexOf("ETH")>=0)
			{
				settings[0]=0;
				_objLCComm.SetOptions(settings);
				_objLCComm.Close();
			}
			
			return true;
		}
		
		private bool BootPS()
		{
			try
			{
				//Receive boot request from Bootloader (poll)
				byte[] buffer = null;
				// The buffer has room for exactly one boot request; the loop below accepts only a
				// read that returns the full 300 bytes and overwrites the buffer on shorter reads.
				buffer =new byte[300];
				bool RecieveOk =false;
				if(_objLCComm.GetType().FullName.IndexOf("ETH")==-1)
				{
					System.Threading.Thread.Sleep(2000); //USB communication needs time for recieve first boot request
				}
				// No timeout: this blocks until a full request arrives or Recv throws, in which
				// case the catch reports error 5005.
				while(RecieveOk == false)
				{
					if(_objLCComm.Recv(buffer,300)==300){RecieveOk=true;}
				}
				LC_Msg.WriteStatusMsg(1001, LC_Msg.MSG_TYPE.INFO);
				if(_objLCComm.GetType().FullName.IndexOf("ETH")>=0)
				{LC_Msg.WriteStatusMsg(1002, LC_Msg.MSG_TYPE.INFO, deviceIP);}
				// The packet object parses the raw request here; the product data, MAC and later
				// field changes all work on this parsed copy.
				_objLCBOOTPPACKET.SetBOOTPPacket(buffer);
				
				// The product data details are shown only when StatNvrValid differs from 0xAFFE.
				if(_objLCBOOTPPACKET.ObjLCPRODUCTDATA.StatNvrValid != 0xAFFE)
				{
					LC_Msg.WriteStatusMsg(1003, LC_Msg.MSG_TYPE.INFO, _objLCBOOTPPACKET.ObjLCPRODUCTDATA.HW_RevID.ToString());
					LC_Msg.WriteStatusMsg(1004, LC_Msg.MSG_TYPE.INFO, _objLCBOOTPPACKET.ObjLCPRODUCTDATA.BootUpdateCou.ToString());
					
					byte[] Version;
					// Joins the bytes of BootVersion with dots in BitConverter's byte order,
					// lowest-addressed byte first.
					Version = BitConverter.GetBytes(_objLCBOOTPPACKET.ObjLCPRODUCTDATA.BootVersion);
					string strVersion="";
					for(int i=0;i<Version.Length;i++)
					{
						strVersion+= Version[i];
						if(i<Version.Length-1){strVersion+=".";}
					}
					
					LC_Msg.WriteStatusMsg(1005, LC_Msg.MSG_TYPE.INFO, strVersion);
					LC_Msg.WriteStatusMsg(1006, LC_Msg.MSG_TYPE.INFO, "0x" + _objLCBOOTPPACKET.ObjLCPRODUCTDATA.BootCrc.ToString("X"));
				}
				if(_objLCComm.GetType().FullName.IndexOf("ETH")>=0)
				{
					string strMAC = "";
					// Each MAC byte is written in hex without zero padding, so a byte 0x0A appears
					// as "A".
					for(int i=0;i<6;i++)
					{
						strMAC+= _objLCBOOTPPACKET.ClientMAC[i].ToString("X");
						if(i<5){strMAC+=":";}
					}
					LC_Msg.WriteStatusMsg(1007, LC_Msg.MSG_TYPE.INFO, strMAC);
				}
				//set BOOTP fields 
				_objLCBOOTPPACKET.HwType = 2;
				// If the host name is longer than ServerName, CopyTo throws and BootPS fails
				// through the catch.
				ASCIIEncoding enc = new ASCIIEncoding();
				enc.GetBytes(Dns.GetHostName()).CopyTo(_objLCBOOTPPACKET.ServerName,0);
				
				_objLCBOOTPPACKET.ServerIP = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(IPAddress.Parse(myIP).GetAddressBytes(), 0));
				_objLCBOOTPPACKET.ClientIP = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(IPAddress.Parse(deviceIP).GetAddressBytes(), 0));
				_objLCBOOTPPACKET.YourClientIP = IPAddress.HostToNetworkOrder(BitConverter.ToInt32(IPAddress.Parse(deviceIP).GetAddressBytes(), 0));
				
				
				buffer =_objLCBOOTPPACKET.GetBOOTPPacket();
				ArrayList settings	= new ArrayList();
				// Option 0x01 is used for the reply; StartStop later sets it back to 0.
				settings.Add(0x01); //broadcast
				_objLCComm.SetOptions(settings);
				_objLCComm.Send(buffer,buffer.Length);

				if(_objLCComm.GetType().FullName.IndexOf("ETH")>=0)
				{
					// Undoes the swap above on a little-endian host: the bytes are read from last
					// to first, so 0xC0A8010A prints as 192.168.1.10.
					byte[] addr = BitConverter.GetBytes(_objLCBOOTPPACKET.ClientIP);
					string strAddr= "";
					for(int i=addr.Length-1;i>=0;i--)
					{
						strAddr+= addr[i];
						if(i>0){strAddr+=".";}
					}
					LC_Msg.WriteStatusMsg(1008, LC_Msg.MSG_TYPE.INFO, strAddr);
				}
				return true;
			}
			catch(Exception e)
			{
				LC_Msg.ShowError(null,5005,e,"UpdateEtherInterface");
			}
			return false;
		}

		#endregion

		#region class_params

		//class with all of the infos about the ram and the flash addresses, length from the zip file.

		private class LC_FW_Info 
		{
			/// <summary>
			/// The first 0x14 bytes at the flash start hold the app header, and the firmware itself
			/// starts right after it.
			/// </summary>
			public const uint APP_HEAD_LEN	       = 0x00000014;   // length and position of the app header end markers	
			/// <summary>
			/// Kept out of a full erase: FlashErase subtracts it from FlashCapacity.
			/// </summary>
			public const uint CAPACITY_BOOTLOADER = 0x00008000;
			public const uint CAPACITY_FLASH = 0x00200000;

			/// <summary>
			/// The RAM addresses come from the loaded file in Recv. The flash addresses have
			/// defaults there that CmdBootFlashStart overrides when the device reports a nonzero
			/// start.
			/// </summary>
			public uint RamStartAddrFW;  //start address for the programm
			public uint FlashStartAddrFW;
			public uint RamLenFW; //length of files from the zip
			public uint FlashLenFW;
			public uint RamStartAddrHead;	//header is always is a different position
			public uint FlashStartAddrHead;
			/// <summary>
			/// Set through Chksum before Recv; both device CRCs are compared against it.
			/// </summary>
			public ushort CRCFileFW; //CRC of the file
			public ushort CRCRamFW;  // Received CRC of RAM
			public ushort CRCFlashFW; //Received CRC of FLASH
			/// <summary>
			/// When true, FlashErase clears all flash above the bootloader; when false, it clears
			/// only the header plus the firmware length.
			/// </summary>
			public bool FlashEraseComplete;//erase only app data
			public uint FlashCapacity; //size of Flash memory
		}

		private LC_FW_Info _FWInfo;
		/// <summary>
		/// Get Crc from the File
		/// </summary>
		public ushort Chksum{get{return _FWInfo.CRCFileFW;}set{_FWInfo.CRCFileFW = value;}}

		/// <summary>
		/// Erase only the low data not the whole flash
		/// </summary>
		public bool FlashEraseComplete
		{
			get{return _FWInfo.FlashEraseComplete;}
			set{_FWInfo.FlashEraseComplete = value;}
		}

		/// <summary>
		/// Counts CRC mismatches. It is shared by the RAM and flash checks and cleared when the RAM
		/// CRC matches, allowing at most two retries each.
		/// </summary>
		private uint _countIteration;

		/// <summary>
		/// The link is stored, not copied. The base file, progress, time and progress bar must be
		/// set through their properties before Recv, because the handlers use them without null
		/// checks.
		/// </summary>
		public LC_StateMachine(C1FlexGrid c1FG, ref LC_Comm objLCComm)
		{			
			_objLC_Recv = new LC_Recv();
			count =0;
			_objLCComm = objLCComm;
			_objLCBOOTPPACKET = new LC_BOOTPPACKET();
			_stateCommandMachine=0;
			_isDownLoadComplet = false;
			_FWInfo = new LC_FW_Info();
			
		}

		#endregion

		#region methods

		//global field

		private LC_BaseFile _objLC_BaseFile;
		private LC_Recv _objLC_Recv;
		private LC_Progress _objLC_Progress;
		private LC_Time _objLC_Time;
		private ProgressBar pB_Complete;
		public LC_BaseFile ObjLCBaseFile
		{
			get{return _objLC_BaseFile;}
			set{_objLC_BaseFile = value;}
		}
		public LC_Progress ObjLCProgress
		{
			get{return _objLC_Progress;}
			set{_objLC_Progress = value;}
		}
		public LC_Time ObjLCTime
		{
			get{return _objLC_Time;}
			set{_objLC_Time = value;}
		}

		public ProgressBar PBComplete{get{return pB_Complete;} set{pB_Complete = value;}}

		//Start of Reciev
		public void Recv()
		{				
			try
			{
				// Runs on its own thread. It returns only when a handler calls ResetStateMachine,
				// when the thread is aborted, or when an exception occurs.
				_isDownLoadComplet = false;
				if (!StartStop())
				{
					return;
				}
				ArrayList settings	= new ArrayList();
				
				if(_objLCComm.GetType().FullName.IndexOf("ETH")>=0)
				{
					settings.Add(MyIP); 
					settings.Add(ClientIP);	
					_objLCComm.Settings(settings);
					if (!_objLCComm.Open())
					{
						LC_Msg.ShowError(null,5006,null,"StartStop");
						return;
					}
				}

				//get system infos from file
				_FWInfo.RamLenFW = _objLC_BaseFile.LoadSize;
				// The RAM load address and length both come from the file. The header's RAM
				// address is the same entry point, so the header is later staged over the start of
				// the loaded image.
				_FWInfo.RamStartAddrFW = _objLC_BaseFile.EntryPoint;

				_FWInfo.RamStartAddrHead = _objLC_BaseFile.EntryPoint;
				_FWInfo.FlashLenFW = _objLC_BaseFile.LoadSize;
				// Defaults: header at 0xA4008000, and firmware at 0xA4008000 + 0x14 = 0xA4008014.
				// The capacity 0x1F8000 equals 0x200000 minus the 0x8000 bootloader.
				_FWInfo.FlashStartAddrFW = 0xA4008014;
				_FWInfo.FlashStartAddrHead = 0xA4008000;
				_FWInfo.FlashCapacity = 0x001F8000;

				LC_Msg.WriteStatusMsg(1042, LC_Msg.MSG_TYPE.INFO, "0x" + _FWInfo.CRCFileFW.ToString("X2") );

				// Each pass reads one reply into the shared receive buffer, dispatches it once and
				// resets the buffer object. The state set by the handler decides how the next
				// reply is read.
				while(_isDownLoadComplet==false)
				{
					//get answer from bootloader , buffersize is min. 64 bytes!	
					
					_len = _objLCComm.Recv(_objLC_Recv.buffer, _lenUSB);
					StateMachine();
					_objLC_Recv.Reset();
				}
			}
			catch(System.Threading.ThreadAbortException)
			{
				// the form aborts the thread when it closes; that is no error
			}
			catch(Exception e)
			{
				LC_Msg.ShowError(null,3001,e,"Recv");
			}

			// The Ethernet link is left open here.
			if(_objLCComm.GetType().FullName.IndexOf("ETH")==-1)
			{
				_objLCComm.Close(); 
			}
			
		}

		/// <summary>
		/// StateMachine to handle the flash updates
		/// </summary>
		private void StateMachine()
		{
			try
			{
				// A reply that starts with the five ASCII bytes "ERROR" carries its error code in
				// the sixth byte. It ends the download whatever the current state is.
				if(Encoding.ASCII.GetString(_objLC_Recv.buffer,0,5) == "ERROR")
				{
					Error(_objLC_Recv.buffer[5]);
					return;
				}

				// States not listed here do nothing, so the loop simply reads again.
				switch (_stateCommandMachine)
				{
					case 0x00:
						CmdBootContact();
						break;
					case(byte)'\xA2':
						CmdBootVersion();
						break;
					case(byte)'\xC0':
						CmdBootFlashIdentify();
						break;
					case(byte)'\xC6':
						CmdBootFlashSize();
						break;
					case (byte)'\xC3':
						CmdBootFlashStart();//Cmd BootFlashStart	  C3
						break;
					case (byte)'\xB1':
						CmdBootWriteMemAddr();
						break;
					case (byte)'\xB2':
						CmdBootWriteMemVal();
						break;
					case (byte)'\xC4':
						CmdBootGetCRCRAM();
						break;
					case (byte)'\xC1':
						CmdBootFlashErase();
						break;
					case (byte)'\xC5':
						CmdBootGetCRCFLASH();
						break;
					case (byte)'\xC2':
						CmdBootFlashProgram();
						break;
					case (byte)'\xDD':
						CmdBootWriteAppHdr();
						break;
					case (byte)'\xD1':
						CmdBootEnd();
						break;
				}
			}
			catch(Exception e)
			{
				// Resets the state to contact but leaves _isDownLoadComplet false, so Recv keeps
				// reading and the next reply is treated as a contact attempt.
				LC_Msg.ShowError(null,3001,e,"StateMachine");
				_bootId = 0;
				_stateCommandMachine=0;
			}
		}
		#endregion

		#region CommandInterpreter
		/// <summary>
		/// Reused per state: it counts missed contact replies in CmdBootContact and marks the phase
		/// in CmdBootWriteAppHdr and CmdBootEnd.
		/// </summary>
		private int _bootId; 
		private int _len; 
		/// <summary>
		/// Index of the next block in AddrBuffer, LenBuffer and DataBuffer. It is advanced when a
		/// block's address is sent, so the data step uses count-1.
		/// </summary>
		private int count;

		private void CmdBootContact()
		{
			// Waits for a reply starting with 'W'. The boot mark is sent on the first miss,
			// skipped on misses 2 to 9, and sent on every miss from the tenth on.
			_countIteration =0;
			//receive startupmessage OK
			if (_objLC_Recv.buffer[0] == 'W' )
			{
				_objLC_Time.Init();
				// Progress runs from 0 to the file's TotalPackets and is updated from count in
				// CmdBootWriteMemVal.
				_objLC_Progress.Init( pB_Complete, 0, _objLC_BaseFile.TotalPackets, 1);
				count =0;
				LC_Msg.WriteStatusMsg(0, LC_Msg.MSG_TYPE.OK); 
				_bootId=0;
				
				_stateCommandMachine = (byte)CMD.BootVersion;
				SendCmd((byte)CMD.BootVersion);
				_lenUSB =4;
			}
			else
			{
				_bootId++;
				if(_bootId >= 10 || _bootId <= 1)  //send bootmark 2x
				{
					FirstContact();
				}
			}
		}

		private void CmdBootVersion()
		{
			string strVersion="";
			byte Major =0;
			byte Minor =0;
			// Reads the four bytes from index 3 down to 0, so buffer[3] is the major and buffer[2]
			// the minor; bytes 1,3,0,0 print as 1.3.0.0.
			for(int i=3;i>=0;i--)
			{
				
				strVersion+= _objLC_Recv.buffer[i];
				if(i>0){strVersion+=".";}

				if(i==3){Major = _objLC_Recv.buffer[i];}
				if(i==2){Minor = _objLC_Recv.buffer[i];}
			}

			bool VersionOK  = false;
			if(Major == _major && Minor == _minor){VersionOK=true;}// parameter may be changed to check minor and major verions
			
			// On a mismatch it sends BootAck and resets, which ends the Recv loop.
			if(VersionOK ==false)
			{
				_stateCommandMachine = (byte)CMD.BootContact;
				SendCmd((byte)CMD.BootAck);
				LC_Msg.WriteStatusMsg(3, LC_Msg.MSG_TYPE.ERR, strVersion);
				LC_Msg.ShowError(null,3,null,"StateMachine");
				ResetStateMachine();
			}
			else
			{
				LC_Msg.WriteStatusMsg(4, LC_Msg.MSG_TYPE.OK, strVersion);
				_stateCommandMachine =(byte)CMD.BootFlashIdentify;
				SendCmd((byte)CMD.BootFlashIdentify);
				_lenUSB =11; //flash identifier is 10 + 1 bytes long
			}
		}

		private void CmdBootFlashIdentify()
		{
			LC_Msg.WriteStatusMsg(5, LC_Msg.MSG_TYPE.OK, Encoding.ASCII.GetString(_objLC_Recv.buffer,0,_len));
			
			_stateCommandMachine =(byte)CMD.BootFlashSize;
			SendCmd( (byte)CMD.BootFlashSize );
			_lenUSB =4;
		}



		private void CmdBootFlashSize()
		{
			// The device reply is doubled. For example, 0x00100000 becomes 0x200000, which is
			// shown as 2 after dividing by 1048576.
			_FWInfo.FlashCapacity = BitConverter.ToUInt32(_objLC_Recv.buffer,0) * 2;
			LC_Msg.WriteStatusMsg(28,LC_Msg.MSG_TYPE.OK, (_FWInfo.FlashCapacity/1048576).ToString());
			_stateCommandMachine =(byte)CMD.BootFlashStart;
			SendCmd((byte)CMD.BootFlashStart);
			_lenUSB =4; //Sizeof (uint)
		}


		private void CmdBootFlashStart()
		{
			uint flashStartAdr = BitConverter.ToUInt32(_objLC_Recv.buffer,0);
			// A zero start keeps the defaults set in Recv. For example, 0xA4010000 places the
			// header there and the firmware at 0xA4010014.
			if(flashStartAdr > 0)
			{
				_FWInfo.FlashStartAddrFW = flashStartAdr + LC_FW_Info.APP_HEAD_LEN;
				_FWInfo.FlashStartAddrHead = flashStartAdr;
			}
			
			LC_Msg.WriteStatusMsg(6, LC_Msg.MSG_TYPE.OK, "0x" + flashStartAdr.ToString("X"));

			if(_objLC_BaseFile.GetType().FullName.IndexOf("LC_ElfFile")>0)
			{LC_Msg.WriteStatusMsg(7, LC_Msg.MSG_TYPE.OK);}
			else
			{LC_Msg.WriteStatusMsg(8, LC_Msg.MSG_TYPE.OK);}			

			_lenUSB = 1;
			// Sends the first block's address, so the next reply is handled by CmdBootWriteMemVal.
			_stateCommandMachine = 0xB2;
			uint addr_buffer =(uint)_objLC_BaseFile.AddrBuffer[count];
			uint len_buffer =(uint)_objLC_BaseFile.LenBuffer[count];
			count++;
			SendPara((byte)CMD.BootWriteMemAddr,_magic,addr_buffer,len_buffer);
			
		}
		private void CmdBootWriteMemAddr()
		{
			// The 'p' reply acknowledges the previous data block. The loop alternates address
			// (state 0xB2) and data (state 0xB1) until count reaches DataBuffer.Count.
			if(_objLC_Recv.buffer[0] == (byte)'p')
			{
				if(count < _objLC_BaseFile.DataBuffer.Count)
				{
					uint addr_buffer =(uint)_objLC_BaseFile.AddrBuffer[count];
					uint len_buffer =(uint)_objLC_BaseFile.LenBuffer[count];
					count++;
					_stateCommandMachine = 0xB2;
					SendPara((byte)CMD.BootWriteMemAddr,_magic,addr_buffer,len_buffer);
					_lenUSB = 1;
				}
				else
				{			
					if(_objLC_BaseFile.GetType().FullName.IndexOf("LC_ElfFile")>0)
					{LC_Msg.WriteStatusMsg(9, LC_Msg.MSG_TYPE.INFO);}
					else
					{LC_Msg.WriteStatusMsg(10, LC_Msg.MSG_TYPE.OK);}
					LC_Msg.WriteStatusMsg((_FWInfo.RamLenFW/1024) +" KBytes übertragen");
					//start comparision				
					//get Media CRC
					LC_Msg.WriteStatusMsg(11, LC_Msg.MSG_TYPE.OK,"RAM");
					_stateCommandMachine = (byte)CMD.BootGetCRCRAM;
					// After the last block, asks for the CRC over the whole RAM image and expects
					// 2 bytes back.
					GetCRC((byte)CMD.BootGetCRCRAM,_FWInfo.RamStartAddrFW,_FWInfo.RamLenFW);
					_lenUSB =2;
				}
				//compare crc -> erase flash -> flash programm....
			}
			else
			{
				LC_Msg.WriteStatusMsg(12, LC_Msg.MSG_TYPE.ERR, count.ToString());
				ResetStateMachine();
			}
		}
		
		private void CmdBootWriteMemVal()
		{
			// A reply byte of 2 accepts the address. The value command goes out first, and the
			// block data follows as a separate send without AnalyseSendBuffer.
			if(_objLC_Recv.buffer[0] == 2)
			{
				SendCmd((byte)CMD.BootWriteMemVal);
				//write memory start;
				byte[] buffer = (byte[])_objLC_BaseFile.DataBuffer[count-1];
				// Updates the display for counts 1 to 4 and then every tenth block.
				if(count %10 ==0 || count <5 )
				{
					_objLC_Progress.SetVal(pB_Complete, count);
					_objLC_Time.ShowTime();
				}	
				_stateCommandMachine = 0xB1;
				_lenUSB =1;
				// For example, a 128-byte block is sent as 129 bytes with a trailing zero. A new
				// array is built, so the block stored in DataBuffer keeps its length.
				if(buffer.Length %64 ==0)
				{
					//put dummy byte to not end with 0x00 or 0x01 end when lenght is multplies of 64
					byte[] buffer2 = new byte[buffer.Length+1];
					buffer.CopyTo(buffer2,0);
					buffer = new byte[buffer2.Length];
					buffer2.CopyTo(buffer,0);
				}
				_objLCComm.Send(buffer,buffer.Length);
			}
			else
			{
				LC_Msg.WriteStatusMsg(12, LC_Msg.MSG_TYPE.ERR, count.ToString()); 
				ResetStateMachine();
			}
		}

		private void CmdBootGetCRCRAM()
		{
			LC_Msg.WriteStatusMsg(13, LC_Msg.MSG_TYPE.OK, "0x" + BitConverter.ToUInt16(_objLC_Recv.buffer,0).ToString("X"));

			_FWInfo.CRCRamFW = 0;
			_FWInfo.CRCRamFW = BitConverter.ToUInt16(_objLC_Recv.buffer,0);
			// The first two mismatches restart the whole RAM transfer from block 0, and the third
			// ends the download with an error.
			if(_FWInfo.CRCRamFW != _FWInfo.CRCFileFW)
			{
				_countIteration++;
				if(_countIteration < 3)
				{
					//sendmem again
					_objLC_Progress.SetVal(pB_Complete, 0);
					_lenUSB =1;
					_stateCommandMachine = 0xB2;
					count=0;
					uint addr_buffer =(uint)_objLC_BaseFile.AddrBuffer[count];
					uint len_buffer =(uint)_objLC_BaseFile.LenBuffer[count];
					count++;
					SendPara((byte)CMD.BootWriteMemAddr,_magic,addr_buffer,len_buffer);
				}
				else
				{
					LC_Msg.WriteStatusMsg(25, LC_Msg.MSG_TYPE.ERR,"RAM");
					ResetStateMachine();
				}
			}
			else
			{
				// A RAM match clears the retry counter, so the flash CRC check gets its own two
				// retries.
				_countIteration=0;
				_stateCommandMachine = (byte)CMD.BootFlashErase;
				LC_Msg.WriteStatusMsg(14, LC_Msg.MSG_TYPE.OK);
				_lenUSB =1;
				FlashErase();
			}
		}

		private void CmdBootFlashErase()
		{
			// A reply of 2 means the erase succeeded; anything else ends the download.
			if(_objLC_Recv.buffer[0] == 2)
			{LC_Msg.WriteStatusMsg(15, LC_Msg.MSG_TYPE.INFO);}
			else
			{
				LC_Msg.WriteStatusMsg(16, LC_Msg.MSG_TYPE.ERR); 
				ResetStateMachine();
				return;
			}

			LC_Msg.WriteStatusMsg(17, LC_Msg.MSG_TYPE.OK);
			_stateCommandMachine = (byte)CMD.BootFlashProgram;

			//FLASH PROGRAM: with app header
			FlashProgramm(_FWInfo.FlashStartAddrFW,_FWInfo.RamStartAddrFW,_FWInfo.FlashLenFW); 
			_lenUSB=1;
		}

		private void CmdBootFlashProgram()
		{			
// The reply to the program command is not inspected; the flash CRC below decides success.
LC_Msg.WriteStatusMsg(11, LC_Msg.MSG_TYPE.INFO,"FLASH");
			//check crc
			_stateCommandMachine = (byte)CMD.BootGetCRCFLASH;
			GetCRC((byte)CMD.BootGetCRCFLASH,_FWInfo.FlashStartAddrFW,_FWInfo.FlashLenFW);
			_lenUSB =2;
		}

		private void CmdBootGetCRCFLASH()
		{
			LC_Msg.WriteStatusMsg(13, LC_Msg.MSG_TYPE.INFO, "0x" + BitConverter.ToUInt16(_objLC_Recv.buffer,0).ToString("X"));
			
			_FWInfo.CRCFlashFW = 0;
			_FWInfo.CRCFlashFW = BitConverter.ToUInt16(_objLC_Recv.buffer,0);
			// On a mismatch it erases again, and the erase handler reprograms, so a retry repeats
			// erase, program and CRC.
			if(_FWInfo.CRCFlashFW != _FWInfo.CRCFileFW)
			{
				_countIteration++;
				if(_countIteration < 3)
				{
					_stateCommandMachine = (byte)CMD.BootFlashErase;
					_lenUSB=1;
					FlashErase();
				}
				else
				{
					LC_Msg.WriteStatusMsg(25, LC_Msg.MSG_TYPE.ERR, "FLASH");
					ResetStateMachine();
				}				
			}
			else
			{
				_stateCommandMachine = (byte)CMD.BootWriteAppHdr;

			//write header is the next command via WritMemAddr :R@ADDR,LEN
			SendPara((byte)CMD.BootWriteMemAddr,_magic, _FWInfo.RamStartAddrHead,LC_FW_Info.APP_HEAD_LEN);
			_lenUSB =1;
			}

		}
	
		private void CmdBootWriteAppHdr()
		{
			// Two phases: with _bootId 0 and reply 2, it sends the header data; with _bootId 1 and
			// reply 'p', it programs the header into flash.
			if (_objLC_Recv.buffer[0] == 2 && _bootId==0) //header has to been written after the whole rest has been written
			{
				//start writemem now
				SendCmd((byte)CMD.BootWriteMemVal);
				_bootId++;
				//wait for another ACK to finish flash programm, started here
				LC_Msg.WriteStatusMsg(20, LC_Msg.MSG_TYPE.OK);
				
				// Layout: MAGIC at 0x00, flash firmware start at 0x04, length at 0x08, flash CRC
				// widened to uint at 0x0C, and RAM entry at 0x10. Only the first 0x14 bytes are
				// counted in Pos, and AnalyseSendBuffer may change both Pos and the buffer.
				byte[] buffer =new byte[0x3C];
				BitConverter.GetBytes(MAGIC).CopyTo(buffer,0);
				BitConverter.GetBytes(_FWInfo.FlashStartAddrFW).CopyTo(buffer,0x04);
				BitConverter.GetBytes(_FWInfo.FlashLenFW).CopyTo(buffer,0x08);
				BitConverter.GetBytes((uint)_FWInfo.CRCFlashFW).CopyTo(buffer,0xC);
				BitConverter.GetBytes(_FWInfo.RamStartAddrFW).CopyTo(buffer,0x10);
				
				int Pos = (int)LC_FW_Info.APP_HEAD_LEN;
				LC_Packet.AnalyseSendBuffer(ref Pos, ref buffer, false);
				_objLCComm.Send(buffer, Pos);
			}
			else if(_bootId==1 && _objLC_Recv.buffer[0] == (byte)'p')
			{
				//write the header with the flashprd
				LC_Msg.WriteStatusMsg(21, LC_Msg.MSG_TYPE.INFO);
				//send end
				_bootId =0;
				_stateCommandMachine = (byte)CMD.BootEnd;
				
				// Copies the 0x14 header bytes from RAM to the header's flash address, and the
				// state moves to BootEnd for the reply.
				FlashProgramm(_FWInfo.FlashStartAddrHead,_FWInfo.RamStartAddrHead,LC_FW_Info.APP_HEAD_LEN);

				
			}
			else
			{
				LC_Msg.WriteStatusMsg(22, LC_Msg.MSG_TYPE.ERR); 
				ResetStateMachine();				
			}
		}

		private void CmdBootEnd()
		{
			// The first reply sends BootAck and shows the range. For example, 0xA4008014 + 0x10000
			// gives 0xA4008014 - 0xA4018014. The second reply closes a USB link and resets.
			if(_bootId++ == 0)
			{
				//show memory range after programm
				SendCmd((byte)CMD.BootAck);
				uint adrEnd = _FWInfo.FlashStartAddrFW + _FWInfo.FlashLenFW;
				LC_Msg.WriteStatusMsg(23, LC_Msg.MSG_TYPE.INFO);
				LC_Msg.WriteStatusMsg(24, LC_Msg.MSG_TYPE.OK, "0x" + _FWInfo.FlashStartAddrFW.ToString("X") + " - 0x" + adrEnd.ToString("X"));
			}
			else
			{
				if(_objLCComm.GetType() == typeof(LC_USBComm)){_objLCComm.Close();}
				//ETH Port will be closed by the uartsplitter-thread
				ResetStateMachine();
			}
			_objLC_Time.ShowTime();
		}

		private void ResetStateMachine()
		{
			// Ends the Recv loop through _isDownLoadComplet and clears state, progress and
			// messages. Any exception from DelegateSM is swallowed.
			_objLC_Time.Init();
			_objLC_Progress.SetVal(pB_Complete, 0);
			LC_Msg.ResetStatusMsg();
			_stateCommandMachine = 0x00;
			_bootId=0;
			_isDownLoadComplet = true;
			try
			{
				if (DelegateSM != null)
				{
					DelegateSM();
				}
			}
			catch
			{
				
			}
		}
		#endregion

		#region LowLevelCommand

		/// <summary>
		/// Codes 1 to 14 and 50 to 52 map to messages 100 to 115, skipping 7. Code 7 and any other
		/// value get 150. Every call ends the download.
		/// </summary>
		public void Error(byte err)
		{
			switch(err)
			{
				case 1:
					LC_Msg.WriteStatusMsg(100, LC_Msg.MSG_TYPE.ERR);
				    break;
				case 2:
					LC_Msg.WriteStatusMsg(101, LC_Msg.MSG_TYPE.ERR);
					break;
				case 3:
					LC_Msg.WriteStatusMsg(102, LC_Msg.MSG_TYPE.ERR);
					break;
				case 4:
					LC_Msg.WriteStatusMsg(103, LC_Msg.MSG_TYPE.ERR);
					break;
				case 5:
					LC_Msg.WriteStatusMsg(104, LC_Msg.MSG_TYPE.ERR);
					break;
				case 6:
					LC_Msg.WriteStatusMsg(105, LC_Msg.MSG_TYPE.ERR);
					break;
				case 8:
					LC_Msg.WriteStatusMsg(106, LC_Msg.MSG_TYPE.ERR);
					break;
				case 9:
					LC_Msg.WriteStatusMsg(107, LC_Msg.MSG_TYPE.ERR);
					break;
				case 10:
					LC_Msg.WriteStatusMsg(108, LC_Msg.MSG_TYPE.ERR);
					break;
				case 11:
					LC_Msg.WriteStatusMsg(109, LC_Msg.MSG_TYPE.ERR);
					break;
				case 12:
					LC_Msg.WriteStatusMsg(110, LC_Msg.MSG_TYPE.ERR);
					break;
				case 13:
					LC_Msg.WriteStatusMsg(111, LC_Msg.MSG_TYPE.ERR);
					break;
				case 14:
					LC_Msg.WriteStatusMsg(112, LC_Msg.MSG_TYPE.ERR);
					break;
				
				case (50):
					LC_Msg.WriteStatusMsg(113, LC_Msg.MSG_TYPE.ERR);
					break;
				case (51):
					LC_Msg.WriteStatusMsg(114, LC_Msg.MSG_TYPE.ERR);
					break;
				case (52):
					LC_Msg.WriteStatusMsg(115, LC_Msg.MSG_TYPE.ERR);
					break;

				default:
					LC_Msg.WriteStatusMsg(150, LC_Msg.MSG_TYPE.ERR);
					break;
			}

			LC_Msg.ShowMsg(null,3001,LC_Msg.MSG_TYPE.ERR);

			ResetStateMachine();
		}

		/// <summary>
		/// Sends two BOOT_STX bytes and one BOOT_ETX byte as they are, without passing them through
		/// AnalyseSendBuffer.
		/// </summary>
		private void FirstContact()
		{
			//firstbootmark and stx
			LC_Send objLC_Send = new LC_Send();
			objLC_Send.buffer[0]=BOOT_STX;
			objLC_Send.buffer[1]=BOOT_STX;
			objLC_Send.buffer[2]=BOOT_ETX;
			objLC_Send.size=3;
			_objLCComm.Send(objLC_Send.buffer, objLC_Send.size);
		}

		/// <summary>
		/// Writes val low byte first and advances pos by 4. For example, 0x12345678 at pos 1 gives
		/// 78 56 34 12 and leaves pos at 5.
		/// </summary>
		private void PutLong( uint val, ref byte[] dest, ref int pos)
		{
			byte[] buffer = new byte[4];
			buffer[3]= (byte)(val>>24);
			buffer[2]= (byte)((val&0x00FF0000)>>16);
			buffer[1]= (byte)((val&0x0000FF00)>>8);
			buffer[0]= (byte)(val);
			int j=pos;
			for(int i=0; i<4;i++)
			{
				dest[j++]	= buffer[i];
				pos=pos+1;
			}
		}

		/// <summary>
		/// The packet is the command byte followed by each parameter as 4 little-endian bytes, so
		/// three parameters give size 13 before AnalyseSendBuffer, which takes size and buffer by
		/// reference.
		/// </summary>
		private void SendPara(byte cmd, params uint[] para)
		{
			LC_Send objLC_Send = new LC_Send(); 
			int i=0;
			objLC_Send.buffer[i++]=cmd;			
			for(int j=0;j<para.Length;j++)
			{
				PutLong(para[j],ref objLC_Send.buffer,ref i);
			}
			
			
			objLC_Send.size=i;
			LC_Packet.AnalyseSendBuffer(ref objLC_Send.size, ref objLC_Send.buffer, false);
			_objLCComm.Send(objLC_Send.buffer, objLC_Send.size);
			_objLC_Time.ShowTime();
		}
		
		/// <summary>
		/// The parameter order is destination, then source, then size.
		/// </summary>
		private void FlashProgramm(uint dest, uint source, uint size)
		{
			SendPara((byte)CMD.BootFlashProgram,dest,source,size);
		}

		private void FlashErase()
		{
			// The partial erase starts at the header and covers firmware plus header. For example,
			// a length of 0x10000 erases 0x10014 bytes, shown as 64 KB.
			if(!_FWInfo.FlashEraseComplete)
            {
                LC_Msg.WriteStatusMsg(1043, LC_Msg.MSG_TYPE.INFO,((_FWInfo.FlashLenFW + LC_FW_Info.APP_HEAD_LEN)/1024).ToString());
                SendPara((byte)CMD.BootFlashErase,
                    _FWInfo.FlashStartAddrHead,
                    _FWInfo.FlashLenFW + LC_FW_Info.APP_HEAD_LEN); // xfer linklen and header len
            }
			else
			{
				// The full erase covers the capacity minus the bootloader. For example, 0x200000
				// erases 0x1F8000 bytes, shown as 2016 KB.
				LC_Msg.WriteStatusMsg(1043, LC_Msg.MSG_TYPE.INFO, ((_FWInfo.FlashCapacity- LC_FW_Info.CAPACITY_BOOTLOADER)/1024).ToString() );
				SendPara((byte)CMD.BootFlashErase,_FWInfo.FlashStartAddrHead,_FWInfo.FlashCapacity- LC_FW_Info.CAPACITY_BOOTLOADER);

			}
		}

		private void GetCRC(byte CMD, uint addr, uint len)
		{
			//send CMD Setup
			SendPara(CMD,addr,len);
		}

		/// <summary>
		/// Sends one command byte through the same AnalyseSendBuffer step as SendPara.
		/// </summary>
		private void SendCmd(byte cmd)
		{
			LC_Send objLC_Send = new LC_Send(); 
			objLC_Send.buffer[0]=cmd;
			objLC_Send.size=1;
			LC_Packet.AnalyseSendBuffer(ref objLC_Send.size, ref objLC_Send.buffer, false);
			_objLCComm.Send(objLC_Send.buffer, objLC_Send.size);
			_objLC_Time.ShowTime();
		}

		#endregion

		#region members
		public delegate void SM();
		/// <summary>
		/// Called by ResetStateMachine whenever a download ends, whether it succeeded, failed or
		/// returned an error code.
		/// </summary>
		public SM DelegateSM;
		private LC_Comm _objLCComm;

		/// <summary>
		/// true if download is complete
		/// </summary>
		private  volatile bool _isDownLoadComplet;
		/// <summary>
		/// byte cmd from the StateMachine
		/// </summary>
		private byte _stateCommandMachine;  
		/// <summary>
		/// LC_MAGIC_BYTE
		/// </summary>
		private const uint MAGIC				= 0x51514142;
		/// <summary>
		/// LC_BOOT_STX
		/// </summary>
		public const byte BOOT_STX			= 0x02;
		/// <summary>
		/// LC_BOOT_ETX               
		/// </summary>
		public const byte BOOT_ETX			= 0x03;
		/// <summary>
		/// LC_BOOT_DLE               
		/// </summary>
		
		public const byte BOOT_DLE			= 0x10;
		//p command errors               
		private const byte BOOT_ERR_READ			= 0x01;
		private const byte BOOT_ERR_ETX				= 0x02;
		private const byte BOOT_ERR_CHKSUM			= 0x03;
		private const byte BOOT_ERR_ILLCMD			= 0x04;
		private const byte BOOT_ERR_ILLCHAR			= 0x05;
		private const byte BOOT_ERR_PARAM			= 0x06;
		private const byte BOOT_ERR_PERM			= 0x07;
		private const byte BOOT_ERR_ACCESS			= 0x08;
		private const byte BOOT_ERR_DATALEN			= 0x09;
		private const byte BOOT_ERR_MAGIC			= 0x0A;
		private const byte BOOT_ERR_ADDR				= 0x0B;
		private const byte BOOT_ERR_LEN				= 0x0C;
		private const byte BOOT_ERR_DATA				= 0x0D;
		private const byte BOOT_ERR_NOSERVER		= 0x0E;//Has To Be There
		private const byte BOOT_ERR_VEND_COOKIE	= 0x32;
		private const byte BOOT_ERR_VEND_TAG		= 0x33;
		private const byte BOOT_ERR_VEND_LEN		= 0x34;
		#endregion
	}
}
