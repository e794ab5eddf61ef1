/*
 * Checks whether a library file offers the connection functions and binds them, then defines two
 * data layouts and two device operations. CheckDllInterface first tries the file as a managed
 * assembly and binds methods of RPCClassLibrary.RPCClass by reflection. If that fails, it loads
 * the file as a native DLL and binds exported functions to delegates. The ExtendedReadWriteRPC
 * flag decides which read and write fields are filled on both paths. SetBlinkDevice packs a blink
 * request into one command and sends it over TCP or RPC to a modular device.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;

using OpenNETCF.IO.Serial;

using AlneZo;

namespace ConnectionClassLibrary
{
	public partial class ConnectClass : Connection, IDisposable, IConnectClass
    {
        /// <summary>
        /// Returns true when either the managed or the native path binds its functions; false for
        /// an empty name, a missing file or an incomplete native export set.
        /// </summary>
        public bool CheckDllInterface(String dllfile)
        {
			bool BoolReturn = false;

			if (string.IsNullOrEmpty(dllfile))
			{
				return false;
			}

			if (!File.Exists(dllfile))
			{
				return false;
			}

            Is_CSharp_RPC = false;
            // GetAssemblyName throws BadImageFormatException for a file that is not a managed
            // assembly, so this tells a managed library from a native one; other exceptions are
            // not caught here.
            try
            {
                AssemblyName testAssemblyName = AssemblyName.GetAssemblyName(dllfile);
                Is_CSharp_RPC = true;
            }
            catch (BadImageFormatException e)
            {
                Is_CSharp_RPC = false;
            }

            if (Is_CSharp_RPC)
            {
                try
                {
                    // Any exception while loading, finding the type or creating it with its
                    // parameterless constructor lands in the catch below and falls through to the
                    // native path.
                    RPC_CSharp = System.Reflection.Assembly.LoadFile(dllfile);
                    if (RPC_CSharp != null)
                    {
                        RPCClass = RPC_CSharp.GetType("RPCClassLibrary.RPCClass");
                        RPCClassObj = Activator.CreateInstance(RPCClass);

                        CSharp_OpenConnection_IP = RPCClass.GetMethod("_OpenConnection_IP");

                        CSharp_OpenConnection = RPCClass.GetMethod("_OpenConnection");
                        CSharp_CloseConnection = RPCClass.GetMethod("_CloseConnection");

                        // Both branches read the same _ReadData and _WriteData methods; the flag
                        // only picks which pair of fields receives them, so it must be set before
                        // this call.
                        if (ExtendedReadWriteRPC)
                        {
                            CSharp_ReadDataEx = RPCClass.GetMethod("_ReadData");
                            CSharp_WriteDataEx = RPCClass.GetMethod("_WriteData");
                        }
                        else
                        {
                            CSharp_ReadData = RPCClass.GetMethod("_ReadData");
                            CSharp_WriteData = RPCClass.GetMethod("_WriteData"); ;
                        }
                        Is_CSharp_RPC = true;
                    }
                    else
                    {
                        Is_CSharp_RPC = false;
                    }
                }
                catch (Exception e)
                {
                    // Only these two exception kinds are shown, and only in DebugMode; every
                    // failure clears Is_CSharp_RPC.
                    if ((e is TargetInvocationException) || (e is BadImageFormatException))
                    {
                        if (DebugMode) DiMessageHelper.ShowMessage((e.InnerException ?? e).Message);
                    }
                    Is_CSharp_RPC = false;
                }
            }

            if (Is_CSharp_RPC)
            {
                return true;
            }

			IntPtr libaddr = LoadLibrary(dllfile);
			if (libaddr == IntPtr.Zero) 
				{
				return BoolReturn;
				}
			BoolReturn = true;
			// Each of the four functions is tried under its plain name, then with the _SEW_
			// prefix. Once one is missing, BoolReturn stays false and no later delegate is bound;
			// for example, without either close export, openconnection is bound but the close,
			// read and write delegates are not, and the result is false.
			IntPtr funcaddr = GetProcAddress(libaddr,"_OpenConnection");
			if (funcaddr == IntPtr.Zero) 
				{
					funcaddr = GetProcAddress(libaddr,"_SEW_OpenConnection");
					if (funcaddr == IntPtr.Zero) 
						{		// No function available
							BoolReturn = false;
						}
				}
			if (BoolReturn)
				{	// Test for Function exist
					this.openconnection = (_OpenConnection)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(_OpenConnection));
				}
			funcaddr = GetProcAddress(libaddr,"_CloseConnection");
			if (funcaddr == IntPtr.Zero) 
				{
					funcaddr = GetProcAddress(libaddr,"_SEW_CloseConnection");
					if (funcaddr == IntPtr.Zero) 
						{		// No function available
							BoolReturn = false;
						}
				}
			if (BoolReturn)
				{
					this.closeconnection = (_CloseConnection)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(_CloseConnection));
				}
			funcaddr = GetProcAddress(libaddr,"_ReadData");
			if (funcaddr == IntPtr.Zero) 
				{
					funcaddr = GetProcAddress(libaddr,"_SEW_ReadData");
					if (funcaddr == IntPtr.Zero) 
						{		// No function available
							BoolReturn = false;
						}
				}
			if (BoolReturn)
				{
				// The same ExtendedReadWriteRPC choice as on the managed path decides between the
				// Ex and plain delegate types.
				if (ExtendedReadWriteRPC)
					{
					this.readdataEx = (_ReadDataEX)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(_ReadDataEX));
					} 
				else
					{
					this.readdata = (_ReadData)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(_ReadData));
					}
				}
			funcaddr = GetProcAddress(libaddr,"_WriteData");
			if (funcaddr == IntPtr.Zero) 
				{
					funcaddr = GetProcAddress(libaddr,"_SEW_WriteData");
					if (funcaddr == IntPtr.Zero) 
						{		// No function available
							BoolReturn = false;
						}
				}
			if (BoolReturn)
				{
				if (ExtendedReadWriteRPC)
					{
					this.writedataEx = (_WriteDataEX)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(_WriteDataEX));
					}
				else
					{
					this.writedata = (_WriteData)Marshal.GetDelegateForFunctionPointer(funcaddr, typeof(_WriteData));
					}
				}

			FreeLibrary(libaddr);
			return BoolReturn;
			}


#region -------- Delegate/Events Definition --------
		//--------------Event------------------
#endregion

#region -------- Class "Public" Vars and Structures --------
		[StructLayout(LayoutKind.Sequential)]
		public class TocHead
		{
			/// <summary>
			/// Under LayoutKind.Sequential the declared order is the layout order, so reordering or
			/// resizing these fields changes the layout.
			/// </summary>
			private UInt16 _classId;
			private UInt16 _pmtInfo;
			private UInt32 _timestamp;
			private UInt32 _compilerId;
			private UInt32 _crc;
			public UInt16 _dataOffset;
			public UInt16 _dataLen;
			private UInt16 _entryCount;
			private UInt16[] _free = new UInt16[5];
		}

		public struct SMF_Transfer_Typ
		{
			/// <summary>
			/// As a struct it lays out sequentially by default, so field order and types matter
			/// here too.
			/// </summary>
			public Int16 ID;
			public Int16 Speicher_Kennung;
			public UInt32 CRC_Frame;
			public Int16 KlassenID;
			public Int16 General_flags;
			public UInt32 CRC_Cellvalue;
			public Int16 Anzahl_X;
			public Int16 Anzahl_Y;
		}
#endregion

        /// <summary>
        /// Forwards to ConnectionConfig.ConstantSetting, which SetupForm reads to decide whether
        /// the media choices are shown.
        /// </summary>
        public bool ConstantSetting
        {
            get
            {
                return ConnectionConfig.ConstantSetting;
            }
            set
            {
                ConnectionConfig.ConstantSetting = value;
            }
        }

        /// <summary>
        /// Returns true only for a modular device reached by TCP or RPC whose command reports
        /// Success; any other media or device type returns false without sending.
        /// </summary>
        public bool SetBlinkDevice(int Device, bool TurnOn, int Code)
		{
			bool BoolReturn = false;
			// Device must fit the low seven bits and Code must fit 24 bits; 999999 is 0x0F423F.
			if (Device < 0 || Device > 14 || Code < 0 || Code > 999999) return false;

			if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) &&
				(Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId) || Connection_Media == DynEnums.ValueOf("Connect_Media.RPC", DeviceId)))
			{
				ConnectionClassLibrary.ConnectionConfig.Command localCommand = new ConnectionClassLibrary.ConnectionConfig.Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DS_SET_BLINK", DeviceId), 0, CurrentSendMode, DeviceId);
				byte b = (byte)Device;
				// The high bit carries the on/off flag; for example, Device 3 with TurnOn gives
				// 0x83.
				if (TurnOn) b |= 0x80;
				localCommand.StopModeSendPacket.Data[0] = b;
				// Code goes little-endian into three bytes; 100000 = 0x0186A0 becomes 0xA0, 0x86,
				// 0x01.
				localCommand.StopModeSendPacket.Data[1] = (byte)Code;
				localCommand.StopModeSendPacket.Data[2] = (byte)(Code >> 8);
				localCommand.StopModeSendPacket.Data[3] = (byte)(Code >> 16);
				// The same four bytes are copied into the run-mode TCP packet, so the command
				// carries them in whichever packet the send mode uses.
				for (int i = 0;i < 4;i++) localCommand.RunModeTCPSendPacket.Data[i] = localCommand.StopModeSendPacket.Data[i];
				if (SendCommand(ref localCommand) == DynEnums.ValueOf("Command_State.Success", DeviceId))
				{
					BoolReturn = true;
				}
			}
			return BoolReturn;
		}

        [STAThread]
        static void Main(string[] args)
        {
            DiDynData.Load();
            // Standalone entry: loads DiDynData, builds a ConnectClass with a null first argument,
            // runs its dialog and disposes it.
            ConnectClass connectClass = new ConnectClass(null, true);
            connectClass.StartDialog();
            connectClass.Dispose();
        }

    }
}
