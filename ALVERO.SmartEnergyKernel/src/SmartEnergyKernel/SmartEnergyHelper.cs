/*
 * Static helpers for talking to a device over the network and for related lookups. UdpSetPara
 * turns a value into bytes, sends it as a write telegram over UDP and passes the reply to
 * CheckData, which unpacks a bit-packed header and checks a CRC16 over the payload.
 * DownloadFileBinary fetches a file over HTTP from the device's host and treats a byte-for-byte
 * match with HtmlPage404 as no file. Ping, the ARP-based MAC lookup and SHA-1 hashing support
 * connection and password checks. The statics _client, _lastCheck and _dic are shared across
 * calls: two hold a download watchdog's state and one caches a culture dictionary.
 */
using C1.C1Zip;
using System.Timers;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Components;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Project.DocuScope;
using Vendor.DriveServiceTool.SmartEnergyKernel.Infrastructur;
using System.Xml;
using System.IO;
using Vendor.DriveServiceTool.OEM_Resources;
using System.Net;
using System.Diagnostics;
using System;
using System.IO.Ports;
using System.Threading;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.IO;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
	public class SmartEnergyHelper
	{

		/// <summary>
		/// Members take implicit values from 0 in declaration order, so PARV_NoError is 0 and
		/// PARV_COUNT is 14, the number of members before it. Reordering or inserting members
		/// shifts every later value.
		/// </summary>
		public enum PARA_eAccess_RetVal
		{
			PARV_NoError,
			PARV_ReadProtected,
			PARV_WriteProtected,
			PARV_InUse,
			PARV_IndexError,
			PARV_InvalidValue,
			PARV_StringSizeError,
			PARV_UnknownDataType,
			PARV_StructDefError,
			PARV_InvalidDataType,
			PARV_SizeError,
			PARV_NoParaById,
			PARV_SystemError,
			PARV_CorruptBackupValue,
			PARV_COUNT
		}

		/// <summary>
		/// Win32 ARP request. On input PhyAddrLen is the size of pMacAddr; on return it holds the
		/// number of bytes written.
		/// </summary>
		[DllImport("iphlpapi.dll", ExactSpelling = true)]
		public static extern int SendARP(int DestIP, int SrcIP, [Out] byte[] pMacAddr, ref int PhyAddrLen);

		/// <summary>
		/// SendARP's return code is ignored, so a failed lookup shows up only as the untouched zero
		/// buffer or a shortened length. IPAddress.Address works only for IPv4 and throws for IPv6.
		/// </summary>
		public static string RequestMACAddress(string IP)
		{
			IPAddress alvero = IPAddress.Parse(IP);
			byte[] macAddr = new byte[6];
			int len = macAddr.Length;
			SendARP((int)alvero.Address, 0, macAddr, ref len);
			// Formats as dash-separated uppercase hex pairs, for example "00-1A-2B-3C-4D-5E". If
			// len came back as 0 the result is an empty string.
			return BitConverter.ToString(macAddr, 0, len);
		}

		public static void CheckIfMacIsOk(string ip)
		{
			try {
				// Only an all-zero reply, as from a failed ARP lookup, is reported. Errors from
				// parsing or the native call are swallowed, so an invalid IP never reaches the user.
				if (RequestMACAddress(ip).All(c => c == '0' || c == '-')) {
					BService.Instance.ShowException(new Exception("Device has not a valid MAC Address"), BService.Instance.Project);
				}
			} catch { }
		}

		public static string STATE_FILE = "/LOG_DEF/STATE.bin";


		private static readonly byte[] HtmlPage404 = new byte[] { 60
			, 33, 68, 79, 67, 84, 89, 80, 69, 32, 104, 116, 109, 108, 32, 80, 85
			, 66, 76, 73, 67, 32, 34, 45, 47, 47, 87, 51, 67, 47, 47, 68, 84, 68
			, 32, 88, 72, 84, 77, 76, 32, 49, 46, 48, 32, 84, 114, 97, 110, 115
			, 105, 116, 105, 111, 110, 97, 108, 47, 47, 69, 78, 34, 13, 10
			, 34, 104, 116, 116, 112, 58, 47, 47, 119, 119, 119, 46, 119, 51, 46
			, 111, 114, 103, 47, 84, 82, 47, 120, 104, 116, 109, 108, 49, 47, 68
			, 84, 68, 47, 120, 104, 116, 109, 108, 49, 45, 116, 114, 97, 110, 115
			, 105, 116, 105, 111, 110, 97, 108, 46, 100, 116, 100, 34, 62, 13
			, 10, 60, 104, 116, 109, 108, 32, 120, 109, 108, 110, 115, 61, 34
			, 104, 116, 116, 112, 58, 47, 47, 119, 119, 119, 46, 119, 51, 46, 111
			, 114, 103, 47, 49, 57, 57, 57, 47, 120, 104, 116, 109, 108, 34, 32
			, 120, 109, 108, 58, 108, 97, 110, 103, 61, 34, 101, 110, 34
			, 32, 108, 97, 110, 103, 61, 34, 101, 110, 34, 62, 13, 10, 32, 32, 32
			, 60, 104, 101, 97, 100, 62, 13, 10, 32, 32, 32, 32, 32, 32, 60, 116
			, 105, 116, 108, 101, 62, 69, 114, 114, 111, 114, 32, 52, 48, 52
			, 32, 45, 32, 78, 111, 116, 32, 102, 111, 117, 110, 100, 60, 47, 116
			, 105, 116, 108, 101, 62, 13, 10, 32, 32, 32, 32, 32, 32, 60, 109
			, 101, 116, 97, 32, 104, 116, 116, 112, 45, 101, 113, 117, 105, 118
			, 61, 34, 67, 111, 110, 116, 101, 110, 116, 45, 84, 121, 112, 101, 34
			, 32, 99, 111, 110, 116, 101, 110, 116, 61, 34, 116, 101, 120, 116
			, 47, 104, 116, 109, 108, 59, 32, 99, 104, 97, 114, 115, 101, 116
			, 61, 117, 116, 102, 45, 56, 34, 32, 47, 62, 13, 10, 32, 32, 32, 32
			, 32, 32, 60, 109, 101, 116, 97, 32, 104, 116, 116, 112, 45, 101
			, 113, 117, 105, 118, 61, 34, 99, 97, 99, 104, 101, 45, 99, 111, 110
			, 116, 114, 111, 108, 34, 32, 99, 111, 110, 116, 101, 110, 116, 61
			, 34, 110, 111, 45, 99, 97, 99, 104, 101, 34, 32, 47, 62, 13, 10, 32
			, 32, 32, 60, 47, 104, 101, 97, 100, 62, 13, 10, 32, 32, 32, 60, 98
			, 111, 100, 121, 32, 115, 116, 121, 108, 101, 61, 34, 102, 111, 110
			, 116, 45, 102, 97, 109, 105, 108, 121, 58, 97, 114, 105, 97, 108
			, 59, 34, 62, 13, 10, 32, 32, 9, 60, 104, 49, 32, 115, 116, 121, 108
			, 101, 61, 34, 99, 111, 108, 111, 114, 58, 35, 48, 97, 51, 50, 56, 99
			, 59, 102, 111, 110, 116, 45, 115, 105, 122, 101, 58, 49, 46, 48
			, 101, 109, 59, 34, 62, 69, 114, 114, 111, 114, 32, 52, 48, 52, 32
			, 45, 32, 78, 111, 116, 32, 102, 111, 117, 110, 100, 60, 47, 104
			, 49, 62, 13, 10, 9, 60, 112, 32, 115, 116, 121, 108, 101, 61, 34
			, 102, 111, 110, 116, 45, 115, 105, 122, 101, 58, 48, 46, 56, 101
			, 109, 59, 34, 62, 70, 105, 108, 101, 32, 110, 111, 116, 32, 102
			, 111, 117, 110, 100, 32, 111, 110, 32, 83, 68, 45, 67, 97, 114, 100
			, 60, 47, 112, 62, 13, 10, 32, 32, 32, 60, 47, 98, 111, 100, 121, 62
			, 13, 10, 32, 32, 60, 47, 104, 116, 109, 108, 62, 13, 10 };

		/// <summary>
		/// ASCII encoding turns every non-ASCII character into '?', so passwords that differ only
		/// in such characters give the same 20-byte hash.
		/// </summary>
		public static byte[] GetSha1(string password)
		{
			SHA1 sha1 = SHA1.Create();
			var buffer = Encoding.ASCII.GetBytes(password);
			return sha1.ComputeHash(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Picks the encoding by comparing Type.Name, so the value must be one of the listed
		/// primitives or a string. Any other type leaves paraVal null, and a null paraValue throws
		/// inside the try and ends up as a warning. Multi-byte values use BitConverter's machine
		/// byte order.
		/// </summary>
		public static void UdpSetPara(IPAddress ip, uint id, uint subId, object paraValue)
		{
			try {
				using (UdpClient client = new UdpClient()) {
					Type myType = paraValue.GetType();
					byte[] paraVal = null;
					// Strings are sent as ASCII followed by one extra zero byte as terminator, so
					// "ab" becomes 3 bytes.
					if (myType.Name == typeof(string).Name) {
						paraVal = Encoding.ASCII.GetBytes((string)paraValue);
						byte[] buffer = new byte[paraVal.Length + 1];
						Array.Copy(paraVal, buffer, paraVal.Length);
						paraVal = buffer;
					}
					if (myType.Name == typeof(bool).Name)
						paraVal = BitConverter.GetBytes((bool)paraValue);
					if (myType.Name == typeof(ulong).Name)
						paraVal = BitConverter.GetBytes((ulong)paraValue);
					if (myType.Name == typeof(ushort).Name)
						paraVal = BitConverter.GetBytes((ushort)paraValue);
					if (myType.Name == typeof(short).Name)
						paraVal = BitConverter.GetBytes((short)paraValue);
					if (myType.Name == typeof(long).Name)
						paraVal = BitConverter.GetBytes((long)paraValue);
					if (myType.Name == typeof(byte).Name)
						paraVal = new[] {
											  (byte)paraValue
										  };
					if (myType.Name == typeof(sbyte).Name)
						paraVal = new[] {
											  (byte)(sbyte)paraValue
										  };
					if (myType.Name == typeof(int).Name)
						paraVal = BitConverter.GetBytes((int)paraValue);
					if (myType.Name == typeof(uint).Name)
						paraVal = BitConverter.GetBytes((uint)paraValue);
					if (myType.Name == typeof(float).Name)
						paraVal = BitConverter.GetBytes((float)paraValue);
					if (myType.Name == typeof(double).Name)
						paraVal = BitConverter.GetBytes((double)paraValue);
					// Receive overwrites this endpoint with the sender's address; Any:0 only seeds
					// it.
					var remoteEp = new IPEndPoint(IPAddress.Any, 0);
					var cmd3 = PacketTransformer.GetShortWriteTel(id, subId, paraVal);

					// The device listens on UDP port 11133. Receive waits up to one second for a
					// reply; any socket error becomes a warning instead of an exception.
					client.Client.ReceiveTimeout = 1000;
					client.Send(cmd3, cmd3.Length, new IPEndPoint(ip, 11133));
					// Blocks for at most the one-second ReceiveTimeout. A timeout throws
					// SocketException and is logged as a warning.
					CheckData(client.Receive(ref remoteEp), id);
				}
			} catch (Exception e) {
				BService.Instance.MessageCollection.AddWarning(e);
			}
		}


		/// <summary>
		/// Shared watchdog state: _client_DownloadProgressChanged updates _lastCheck whenever
		/// progress is reported, and waitTimer_Elapsed measures silence against it.
		/// </summary>
		static WebClient _client = new WebClient();
		static DateTime _lastCheck = DateTime.Now;

		static void _client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			_lastCheck = DateTime.Now;
		}


		public static DateTime UnixTime {
			get {
				// Unix epoch with DateTimeKind.Unspecified; callers adding seconds to it get a
				// value with no time zone attached.
				return new DateTime(1970, 1, 1);
			}
		}


		public static byte[] DownloadFileBinary(SmartEnergy sm, string url)
		{
			using (WebClient wc = new WebClient())
			try {
				byte[] data = null;
				// sm.com.TextId is used as the host, and url is appended after a single slash. A
				// leading slash in url therefore yields a double slash.
				var adr = string.Format("http://{0}/{1}", sm.com.TextId, url);
				data = wc.DownloadData(adr);
				// A response identical to the stored not-found page returns null. Download errors
				// also return null.
				if (IsStaticPage(data))
                    return null;
          
				return data;
			} catch (Exception e) {
				return null;
			}
		}

		/// <summary>
		/// Comparing lengths first means a full byte loop runs only when the sizes match exactly. A
		/// null argument throws; within DownloadFileBinary that is caught and turned into null.
		/// </summary>
		public static bool IsStaticPage(byte[] stream2Check)
		{
			if (stream2Check.Length == HtmlPage404.Length) {
				for (int q = 0; q < stream2Check.Length; q++) {
					if (stream2Check[q] != HtmlPage404[q])
						return false;
				}
				return true;
			}
			return false;
		}

		public static bool Ping(ICultureDictionary dic, IPAddress deviceIP)
		{
			return Ping(dic, deviceIP, 1);
		}

		/// <summary>
		/// Each attempt waits up to 1000 ms. A failure that returns in under 500 ms is logged and
		/// followed by a one-second pause, so fast failures don't use up every attempt at once.
		/// Slower failures move straight to the next attempt without a log entry. A repeatCounter
		/// of 0 or less makes no attempt and returns false after the final log entry.
		/// </summary>
		public static bool Ping(ICultureDictionary dic, IPAddress deviceIP
			, int repeatCounter)
		{
			using (Ping pingSender = new Ping())
			for (int x = 0; x < repeatCounter; x++) {
				var start = DateTime.Now;
				var status = IPStatus.Success;
				if ((status = pingSender.Send(deviceIP, 1000).Status) != IPStatus.Success) {
					if ((DateTime.Now - start).TotalMilliseconds < 500) {
						BService.Instance.MessageCollection.AddLog(string.Format(dic.Translate("Ping device {0} failed. IPStatus {1}")
						  , deviceIP, status), typeof(SmartEnergyUDPChannel).Name, new System.Diagnostics.StackFrame().GetFileLineNumber().ToString());
						Thread.Sleep(1000);
					}
				} else {
					BService.Instance.MessageCollection.AddLog(string.Format(dic.Translate("Ping device {0} done"), deviceIP), typeof(SmartEnergyUDPChannel).Name, new System.Diagnostics.StackFrame().GetFileLineNumber().ToString());
					return true;
				}
			}

			BService.Instance.MessageCollection.AddLog(string.Format(dic.Translate("Ping device {0} failed. Try counter was {1}"), deviceIP, repeatCounter), typeof(SmartEnergyUDPChannel).Name, new System.Diagnostics.StackFrame().GetFileLineNumber().ToString());
			return false;
		}

		/// <summary>
		/// Reads two 32-bit words in machine byte order. Example: val1 = 0x29 gives prefix 1 and
		/// reqId 0x28 &gt;&gt; 2 = 10; valH = 0x0002_0000 gives status 0 and len 8. Replies shorter
		/// than 8 bytes or carrying another request id are ignored.
		/// </summary>
		public static void CheckData(byte[] data, uint id)
		{
			uint prefix = 0;
			uint reqId = 0;
			uint status = 0;
			uint len = 0;
			int ip = 0;
			if (data == null || data.Length < 8)
				return;
			// Prefix
			uint val1 = BitConverter.ToUInt32(data, ip);
			ip += 4;
			// status/len
			uint valH = BitConverter.ToUInt32(data, ip);
			ip += 4;


			prefix = (uint)(val1 & 0x0000_0003);
			reqId = (uint)((val1 & 0x0003_FFFC) >> 2);
			status = (valH & 0x0000_3C00) >> 10;
			len = (valH & 0x00FF_C000) >> 14;

			if (id != reqId)
				return;

			// For prefix 1, len counts the 4-byte block after the header plus the payload, so len
			// 8 means a 4-byte payload. The bound check keeps both copy loops inside data.
			if (prefix == 1) {
				if (len < 4 || len > data.Length - ip)
					return;
				byte[] buffer = new byte[4];
				int current;
				for (current = 0; current < buffer.Length; current++) {
					buffer[current] = data[ip];
					ip++;
				}
				byte[] buffer1 = new byte[len - 4];
				current = 0;
				for (current = 0; current < buffer1.Length; current++) {
					buffer1[current] = data[ip];
					ip++;
				}

				// Only the first two of the four bytes hold the CRC16, which must equal the
				// checksum over the len - 4 payload bytes and must come with a status of 0.
				ushort hash = BitConverter.ToUInt16(buffer, 0);
				ushort check_sum = LC_CRC16.LU_Checksum_Crc16(buffer1, buffer1.Length);

				if (status != 0 || hash != check_sum)
					return;
				var bufferReceivedPayloadGet_1 = new byte[buffer1.Length];
				buffer1.CopyTo(bufferReceivedPayloadGet_1, 0);
				return;
			}
		}

		public static string GetStringFromBytes(byte[] bytes)
		{
			// Each byte becomes unpadded lowercase hex, so 0x0A gives "a" rather than "0a". The
			// join is cut to 30 characters and throws if it is shorter. A SHA-1 result usually
			// yields 30 lowercase hex characters, which IsSha1 then accepts.
			return string.Join("", bytes.Select(x => x.ToString("x")).ToArray()).Substring(0, 30);
		}

		/// <summary>
		/// Returns whether or not the specified string contains a hexadecimal number of 30 to 40 characters. 
		/// </summary>
		public static bool IsSha1(string value)
		{
			// The \b anchors mean a longer run of hex characters, or one touching letters or
			// digits, does not match.
			Regex re = new Regex(@"\b[0-9a-f]{30,40}\b");
			return re.IsMatch(value);
		}

		/// <summary>
		/// After 10 seconds without progress, a busy _client is cancelled. The finally block then
		/// disposes _client and stops and disposes the timer that raised the event, even if
		/// cancelling threw.
		/// </summary>
		static void waitTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			try {
				if (DateTime.Now.Subtract(_lastCheck).TotalSeconds > 10 && _client.IsBusy) {
					_client.CancelAsync();
				}
			} finally {
				if (DateTime.Now.Subtract(_lastCheck).TotalSeconds > 10) {
					_client.Dispose();
					System.Timers.Timer waitTimer = (System.Timers.Timer)sender;
					waitTimer.Enabled = false;
					waitTimer.Dispose();
				}
			}
		}

		/// <summary>
		/// Cached dictionary, filled on the first successful lookup and reused afterwards. It is
		/// cleared only when the lookup throws.
		/// </summary>
		static ICultureDictionary _dic = null;

		/// <summary>
		/// Gets the culture dictionary.
		/// </summary>
		/// <returns></returns>
		public static ICultureDictionary GetCultureDictionary()
		{
			try {
				// If Project is not an ICultureDictionaryClient, the 'as' yields null and the
				// property access throws. The catch then clears _dic, and a fresh BDictionary is
				// returned.
				if (BService.Instance.Project != null) {
					ICultureDictionaryManager dicman =
						(BService.Instance.Project as ICultureDictionaryClient).CultureManager;

					if ((BService.Instance.Project as ICultureDictionaryClient).CultureManager != null) {
						if (_dic == null) {
							_dic = dicman.GetAny(

						  dicman.GetBestMatching(BService.Instance.UiCulture)
						  );
						}
						return _dic;
					}
				}
			} catch (Exception e) {
				_dic = null;
			}

			if (_dic == null) {
				// A new BDictionary is created on every call while nothing is cached.
				return new BDictionary();
			}
			 
            return _dic; 
		}

		/// <summary>
		/// Unlike GetCultureDictionary, nothing is cached here: the best match is resolved again on
		/// every call.
		/// </summary>
		public static ICultureDictionary GetTranslatorFromDevice(IParaDevice dev)
		{
			return dev.CultureManager.GetAny(
				dev.CultureManager.GetBestMatching(
					BService.Instance.UiCulture)
				);
		}

		/// <summary>
		/// Returns the value of the first Text node, or "-" when there is none or the XML is
		/// malformed. Example: "&lt;a&gt;&lt;b&gt;42&lt;/b&gt;&lt;/a&gt;" gives "42". CDATA and
		/// whitespace nodes are different node types and are skipped.
		/// </summary>
		public static string ParseXML(string xmlString)
		{
			string val = "-";

			try {
				using (XmlReader reader = XmlReader.Create(new StringReader(xmlString))) {
					while (reader.Read()) {
						XmlNodeType nType = reader.NodeType;

						if (nType == XmlNodeType.Text) {
							val = reader.Value.ToString();
							return val;
						}

					}
				}
				return val;
			} catch {
				return val;
			}
		}

		/// <summary>
		/// e.Result throws when the download failed or was cancelled, and a UserState that is not
		/// an Action&lt;string&gt; throws on the cast. Either way the catch swallows it and the
		/// callback never runs.
		/// </summary>
		public static void client_DownloadStringCompleted(object sender,
		  DownloadStringCompletedEventArgs e)
		{
			try {
				string cityAreaCode = ParseXML(e.Result);
				Action<string> act = (Action<string>)e.UserState;
				act.Invoke(cityAreaCode);
			} catch { }
		}

		/// <summary>
		/// The action is passed as UserState, and client_DownloadStringCompleted later calls it
		/// with the parsed text.
		/// </summary>
		public static void QueryTimeServer(Action<string> action)
		{
			var strQuerry = "http://developer.yahooapis.com/TimeService/V1/getTime?appid=YOUR_APP_ID";

			try {
				using (var client = new WebClient()) {
					client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(client_DownloadStringCompleted);
					client.DownloadStringAsync(new Uri(strQuerry, UriKind.Absolute), action);
				}
			} catch { }
		}

		/// <summary>
		/// Maps a C-style or shortened type name to a .NET type name and a zero hex literal with
		/// two digits per byte. Example: "short int" gives "System.Int16" and "0x0000". Unknown
		/// names set both outputs to empty strings and return false.
		/// </summary>
		public static bool GetType(out string baseType, out string valHEX, string type_ANSI)
		{                  // LCNotation   Hungarian Notation
			switch (type_ANSI) {
			case "unsigned char":    //INT8  cUint8
			case "uint8":
				baseType = typeof(Byte).FullName;
				valHEX = "0x00";
				break;
			case "char":   // CHAR  cUint8
			case "int8":
				baseType = typeof(SByte).FullName;
				valHEX = "0x00";
				break;
			case "short unsigned int":   // 16 bit unsigned UINT16 cUint16 
			case "uint16":
			case "ushort16":
				baseType = typeof(UInt16).FullName;
				valHEX = "0x0000";
				break;
			case "short int": // 16bit signed INT16 cInt16
			case "int16":
			case "short16":
				baseType = typeof(Int16).FullName;
				valHEX = "0x0000";
				break;
			case "int":              // 32bit signed INT32 cInt32
			case "int32":
				baseType = typeof(Int32).FullName;
				valHEX = "0x00000000";
				break;
			case "unsigned int":     // 32bit unsigned USIGN32 cUint32
			case "usign32":
			case "uint32":
				baseType = typeof(UInt32).FullName;
				valHEX = "0x00000000";
				break;
			case "long long unsigned int":     // 64bit unsigned INT64 cUint64
				baseType = typeof(UInt64).FullName;
				valHEX = "0x0000000000000000";
				break;
			case "float":
			case "float32":
				baseType = typeof(float).FullName;
				valHEX = "0x00000000";
				break;
			case "double":        
				baseType = typeof(double).FullName;
				valHEX = "0x0000000000000000";
				break;
			case "string":        
				// A string gets the same 16-digit zero literal as the 64-bit types.
				baseType = typeof(string).FullName;
				valHEX = "0x0000000000000000";
				break;
			default:
				valHEX = "";
				baseType = "";
				return false;
			}
			return true;
		}
	}
}
