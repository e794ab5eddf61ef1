/*
 * Holds the COM port name for USB connections and creates UsbChannel children that open it. The
 * string constructors take a display form such as "USB (COM3)" and keep only the text between the
 * parentheses. Online on the manager itself only switches the base state and logs allocation or
 * release; each channel made in Open() opens the port.
 */
using System;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.belsabex
{
	public class UsbManager : AComManager
	{
		public override string SupportedDeviceFamilyName
		{
			get
			{
				return OEM.ServoOneGeneralFamilyName;
			}
		}

		private String portName;
		#region Channel ( address / state )

		public string PortName { get => portName; set => portName = value; }
		#endregion
		#region Constructor


		public UsbManager()
		{
			portName = "";
			Online = false;
		}

		/// <summary>
		/// The number is formatted as "USB (COMn)", so port 5 yields portName "COM5".
		/// </summary>
		public UsbManager(int port,bool online)
			:this(string.Format("USB (COM{0})",port),online)
		{ }
		public UsbManager(string port, bool online)
			: base(port)
		{
			portName = "";
			// Example: "USB (COM3)" splits at '(' into "USB " and "COM3)", then at ')' leaving
			// "COM3"; a string with no '(' throws IndexOutOfRangeException on stringSeparator[1].
			string[] stringSeparator = port.Split(new char[] { '(' });
			string[] tmp = stringSeparator[1].Split(new char[]{ ')' });
			portName = tmp[0];
			Online = online;
		}

		public UsbManager(string port)
			:this(port,true)
		{ }

		#endregion

		#region Online - property

		[System.Xml.Serialization.XmlIgnore]
		public override bool Online
		{
			get
			{
				return base.Online;
			}
			set
			{
				// Assigning the value already held returns early, so allocation and release are
				// each logged once per change.
				if (value == Online)
				{
					return;
				}

				if (value == true)
				{
					base.Online = value;
					BService.Instance.MessageCollection.AddLog("USB interface allocated", this);
				}
				else
				{
					// Runs before the base state is set offline, so the Online check in Close is
					// true and the release message is logged on this path.
					Close();
					base.Online = value;
				}
			}
		}

		#endregion

		#region Open Component

		public override ICom Open() 
		{
			BService.Instance.MessageCollection.AddLog("Waiting for USB connection", this);
			ICom result = null;
			// The channel's constructor opens the port, so when opening throws, nothing is added
			// and the exception reaches the caller.
			Add(result = new UsbChannel(portName));
			return result;
		}

		public override ICom Open(uint id)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override ICom Open(string textId)
		{
			throw new Exception("The method or operation is not implemented.");
		}


		public virtual void Close()
		{
			if (Online)
			{
				BService.Instance.MessageCollection.AddLog("USB interface released", this);
			}
		}
		#endregion

		#region Icon / Name

		private static Image icon
		{
			get
			{
				// Each get creates a new ResourceManager and looks the image up under the key
				// "UsbManager".
				System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("Vendor.DriveServiceTool.belsabex.Resource1",typeof(Resource1).Assembly);
				return (Image)(resourceManager.GetObject(name));
			}
		}

		private static string name
		{
			get
			{
				return "UsbManager";
			}
		}

		public override string Name
		{
			get
			{
				return name;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public override System.Drawing.Image Icon
		{
			get
			{
				return icon;
			}
		}

		#endregion
	}
}
