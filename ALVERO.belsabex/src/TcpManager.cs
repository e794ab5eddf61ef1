/*
 * Manages TCP channels on UPA_SERVER_PORT and sorts each device by type ID. Each open builds a
 * TcpChannel and asks the device for its type ID. For a type the device manager knows, the
 * connection (port, stream, client, online flag) moves to a device-specific instance from
 * CreateIpChannelInstance, and that instance is added and returned. Open can also keep the raw
 * channel. PingOpen first checks reachability, and it logs every failure before rethrowing it.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
	public class TcpManager : AIPComManager, IATCPComManager
	{
		/// <summary>
		/// Error code used when Open wraps an exception that is not an IException.
		/// </summary>
		enum Errors { NoDeviceFound }

		public const int UPA_SERVER_PORT = 2317;		//TCP or UDP output Port for move with MP32 Serial Interface (Moving with Ethernet)

		public const string DefaultName = "TCP/IP";

		public override string SupportedDeviceFamilyName
		{
			get { return OEM_Resources.OEM.ServoOneGeneralFamilyName; }
		}

		public const string DefaultIPString = "192.168.39.5";
		/// <summary>
		/// Return the default IP as as .NET IPAddress
		/// </summary>
		public override System.Net.IPAddress DefaultIP
		{
			get { return System.Net.IPAddress.Parse(DefaultIPString); }
		}

		/// <summary>
		/// Starts offline.
		/// </summary>
		public TcpManager() : this(false) { }

		/// <summary>
		/// Constructor
		/// </summary>
		public TcpManager(bool online)
			: base("TCP/IP")
		{
			base.Online = false;
			((ADmObject)this).Online = online;
		}

		/// <summary>
		/// Open a communication to the default IP (192.168.39.5).
		/// </summary>
		public override ICom Open()
		{
			return Open(DefaultIPString);
		}

		public override ICom Open(uint id)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Open a communication to a device with the IP specified in string format (i.e. "192.168.30.5").
		/// </summary>
		public override ICom Open(string Ip)
		{
			return Open(Ip, false);
		}
		/// <summary>
		/// Open a communication to a device with the IP specified in string format (i.e. "192.168.30.5").
		/// </summary>
		/// <param name="OpenAsBelsabex">Open as TCP/Ip and not as DDS</param>
		public ICom Open(string Ip, bool OpenAsBelsabex)
		{
			try
			{
				BService.Instance.MessageCollection.AddLog(String.Format("Waiting for connection to {0}", Ip), this);

				if (!((ADmObject)this).Online)
				{
					throw AExceptionSys.ExcOffline;
				}

				TcpChannel channel = new TcpChannel(Ip, UPA_SERVER_PORT);
				uint dId = 0;
				try
				{
					// If identification fails, the channel is closed before the exception
					// propagates.
					dId = channel.GetDeviceTypeID(1);
				}
				catch
				{
					channel.Close();
					throw;
				}
				// Keeps the raw channel without looking up a device-specific type.
				if (OpenAsBelsabex)
				{
					Add(channel);
					return channel;
				}
				else if (BService.Instance.DeviceManager.Entry(dId) != null)
				{
					#region create a super belsabex device
					// The channel is closed with CloseWithoutConnection and its port, stream,
					// client and online flag are passed to the new instance.
					ITcpConnection con = channel.Connection;
					channel.CloseWithoutConnection();
					ITCPCom com = BService.Instance.DeviceManager.CreateIpChannelInstance(dId, Ip, con.Port, con.NetStream, con.Client, con.Online);
					ACom check = (com as ACom);
					if (check != null)
					{
						// If the new instance reports a non-zero device ID that differs from dId,
						// a second instance is created for that ID on the first instance's
						// connection; a failed query leaves dId2 at 0 and the first instance is
						// kept.
						uint dId2 = 0;
						try
						{
							dId2 = check.DeviceIdentification_Online.DeviceID;
						}
						catch { }
						if ((dId2 != 0) && (dId2 != dId))
						{
							con = com.Connection;
							com = BService.Instance.DeviceManager.CreateIpChannelInstance(dId2, Ip, con.Port, con.NetStream, con.Client, con.Online);
						}
					}
					#endregion
					Add(com);					
					BService.Instance.MessageCollection.AddLog(String.Format("External device '{0}' connected", com.DeviceInfo), com);
					return com;
				}
				else
				{
					channel.Close();
					throw new Exception(string.Format("Unknown device on IP {0}", Ip));
				}
			}
			catch (Exception e1)
			{
				// IExceptions not classed as sys are rewrapped as sys with their error and
				// additional info; sys ones are rethrown as they are, and all other exceptions
				// become NoDeviceFound.
				if (e1 is IException)
				{
					if ((e1 as IException).ErrorType != ExceptionClassification.sys)
						throw new AException(ExceptionClassification.sys, (e1 as IException).Error, (e1 as IException).AdditionalInfo, e1);
					throw;
				}
				throw new AException(ExceptionClassification.sys, Errors.NoDeviceFound, e1);
			}
		}

		public override IIPCom PingOpen(string Ip)
		{
			// This offline check sits outside the try, so it is not logged.
			if (!((ADmObject)this).Online)
			{
				throw AExceptionSys.ExcOffline;
			}

			try
			{
				if (scanAborted)
				{
					throw AExceptionSys.ExcAborted;
				}
				BService.Instance.MessageCollection.AddLog(String.Format("Try to open {0}", Ip), this);

				#region find the device
				TcpChannel channel = new TcpChannel(Ip, UPA_SERVER_PORT);
				uint dId = 0;
				try
				{
					// Reachability is checked before the type ID is requested; either failure
					// closes the channel.
					channel.PingCommunication();
					dId = channel.GetDeviceTypeID(1);
				}
				catch
				{
					channel.Close();
					throw;
				}
				#endregion
				if (BService.Instance.DeviceManager.Entry(dId) != null)
				{
					#region create a super belsabex device
					ITcpConnection con = channel.Connection;
					channel.CloseWithoutConnection();
					IATCPCom com = BService.Instance.DeviceManager.CreateIpChannelInstance(dId, Ip, con.Port, con.NetStream, con.Client, con.Online) as IATCPCom;
					#endregion
					Add(com);
					BService.Instance.MessageCollection.AddLog(String.Format("External device '{0}' connected", com.DeviceInfo), com);
					return com;
				}
				else
				{
					string unknownMessage;
					// The message includes DeviceInfo when the channel can still supply it, and
					// falls back to the type ID alone.
					try
					{
						unknownMessage = string.Format("Unknown device ({0}, {1}) found on IP {2}", channel.DeviceInfo, dId, Ip);
					}
					catch
					{
						unknownMessage = string.Format("Unknown device ({0}) found on IP {1}", dId, Ip);
					}
					channel.Close();
					throw new Exception(unknownMessage);
				}
			}
			catch (Exception ex)
			{
				// Appends non-empty AdditionalInfo to the logged text; the original exception is
				// rethrown unchanged.
				string detailMessage = ex.Message;
				if ((ex is IException) &&
					((ex as IException).AdditionalInfo != ""))
					detailMessage += string.Format(" -> {0}", (ex as IException).AdditionalInfo);
				string error = string.Format("Device {0} open failed -> {1}", Ip, detailMessage);
				BService.Instance.MessageCollection.AddLog(error, this);
				throw;
			}
		}

		static System.Drawing.Image icon
		{
			// Builds a ResourceManager and loads the image on every access.
			get { return (System.Drawing.Image)(new System.Resources.ResourceManager("Vendor.DriveServiceTool.belsabex.Resource1", typeof(Resource1).Assembly)).GetObject("UdpManager"); }

		}

		static string name
		{
			get
			{
				return "UdpManager";
			}
		}
		public override string Name
		{
			get { return name; }
		}

		[System.Xml.Serialization.XmlIgnore()]
		public override System.Drawing.Image Icon
		{
			get { return icon; }
		}
	}
}
