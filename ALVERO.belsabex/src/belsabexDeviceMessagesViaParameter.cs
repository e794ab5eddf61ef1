/*
 * Polls drives for message texts through parameter 23 instead of a socket. LookUp walks every ICom
 * in the project and looks only at online baseChannel objects. A channel without child devices is
 * read directly as a raw parameter stream. A channel with children reads the parameter object of
 * its first child device instead. Each loop stops at the first empty text or after
 * MaxMessageLoopCount scaled by CylicUpdateFactor reads. Any exception sets a 10-second timestamp
 * during which LookUp does nothing, and HaltTimers stops the work at each check.
 */
using System;
using System.Net.Sockets;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.belsabex
{
	public class belsabexDeviceMessagesViaParameter : ADeviceMessages
	{
		private const int ParaID_Messages = 23;
		/// <summary>
		/// Scaled per call by CylicUpdateFactor; with a factor of 1.5 each loop reads at most 15
		/// messages.
		/// </summary>
		private const int MaxMessageLoopCount = 10;

		private System.Object sem = new System.Object();
		private String ObjectName = "device message listener";

		private TimeSpan ErrorWaitTime = new TimeSpan(0, 0, 10);
		/// <summary>
		/// MinValue lets the first LookUp run at once; after an exception it holds Now plus
		/// ErrorWaitTime.
		/// </summary>
		private DateTime ErrorWaitStamp = DateTime.MinValue;

		public belsabexDeviceMessagesViaParameter() { }

		public override bool Connect()
		{
			// No connection is opened here; every read happens in LookUp.
			return true;
		}

		public override void LookUp()
		{
			try
			{
				// Skips the whole pass while the backoff after an exception is still running.
				if (DateTime.Now < ErrorWaitStamp)
				{
					return;
				}

				// get all ICom objects from project
				System.Collections.ArrayList coms = new System.Collections.ArrayList();
				BService.Instance.Project.Search(typeof(ICom), coms);

				// search for all online com's
				foreach (ICom com in coms)
				{
					if (BService.Instance.HaltTimers == true)
					{
						break;
					}

					try
					{

						if (com.Online && com is baseChannel)
						{
							// first try global messages
							if (LookupComMessages(com) == false)
							{
								// no success with global messages; get all messages from all online devices
								if (com.ChildCount != 0)
								{
									// Only the first child device is queried.
									LookupDeviceMessages(com.Childs[0] as IParaDevice);
								}
							}
						}
					}
					catch
					{
						// The backoff applies to later LookUp calls; this pass goes on with the
						// remaining channels.
						this.ErrorWaitStamp = DateTime.Now + ErrorWaitTime;
					}
				}
			}
			catch
			{
				this.ErrorWaitStamp = DateTime.Now + ErrorWaitTime;
			}
		}

		/// <summary>
		/// Returns false when the channel has child devices, so the caller falls back to the device
		/// path, and true once a read comes back empty or the loop limit is reached. It throws when
		/// the channel is offline, is not a baseChannel or timers are halted, and the caller turns
		/// that into the backoff.
		/// </summary>
		private bool LookupComMessages(ICom com)
		{
			if (com.Online == false || com is baseChannel == false || BService.Instance.HaltTimers == true)
			{
				throw new Exception();
			}

			if (com.ChildCount != 0)
			{
				return false;
			}

			byte[] buffer;
			String msg;
			int dpp;
			// Convert.ToInt32 rounds to the nearest even number, so a factor of 0.25 gives 2.5 and
			// then 2 reads.
			int iMessageCount = Convert.ToInt32(Convert.ToDouble(MaxMessageLoopCount) * BService.Instance.CylicUpdateFactor);
			for (int i = 0; i < iMessageCount; i++)
			{
				if (BService.Instance.HaltTimers == true)
				{
					return false;
				}

				msg = null;
				try
				{
					buffer = null;
					// Only a return value of 1 counts as a read; otherwise msg stays null, and the
					// null check below ends the loop with true.
					if (((ACom)(com as baseChannel)).ReadParaStream(-1, ParaID_Messages, 0, 1, ref buffer, OnlineAccessPriority.ToolFgBackground) == 1)
					{

						msg = GeneralRessources.Tools.ConvertByteArrayToString(buffer);
					}
				}
				catch
				{
					// A failed read ends the loop and passes the error to the caller, which
					// starts the backoff.
					throw;
				}

				// An empty or null text means the device has nothing more to report.
				if (msg == null || msg == "")
				{
					return true;
				}
				if ((dpp = msg.IndexOf("#")) > 0)
				{
					String msgtext = "";
					String msgtype = "";
					try
					{
						msgtext = msg.Substring(dpp + 1);
						msgtype = msg.Substring(0, dpp);
					}
					catch (Exception exc)
					{
					}
					if (msgtype == "Info")
					{
						BService.Instance.MessageCollection.AddDeviceInformation(msgtext, com.ConnectionName, ObjectName);
					}
					else if (msgtype == "Warning")
					{
						BService.Instance.MessageCollection.AddDeviceWarning(msgtext, com.ConnectionName, ObjectName);
					}
					else if (msgtype == "Error")
					{
						BService.Instance.MessageCollection.AddDeviceError(msgtext, com.ConnectionName, ObjectName);
					}
					else if (msgtype == "FatalError")
					{
						BService.Instance.MessageCollection.AddDeviceError(msgtext, com.ConnectionName, ObjectName);
					}
					else
					{
						// An unknown prefix keeps the full string, prefix included.
						BService.Instance.MessageCollection.AddDeviceInformation(msg, com.ConnectionName, ObjectName);
					}

				}
				else
				{
					BService.Instance.MessageCollection.AddDeviceInformation(msg, com.ConnectionName, ObjectName);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads messages from the parameter object of one device rather than from the raw stream.
		/// It logs them as general rather than device entries and puts the device name in the
		/// source.
		/// </summary>
		private void LookupDeviceMessages(IParaDevice device)
		{
			if (device.Online == false || BService.Instance.HaltTimers == true)
			{
				return;
			}

			// first look in parameter to save update stream circles
			IPara messages = device[0].Parameter(ParaID_Messages);
			// The device may not have parameter 23, and a numerical one can't carry text, so both
			// cases end the lookup.
			if (messages == null)
			{
				return;
			}

			// search only non numerical
			if (messages[0].IsNumerical)
			{
				return;
			}

			String msg;
			int dpp;

			int iMessageCount = Convert.ToInt32(Convert.ToDouble(MaxMessageLoopCount) * BService.Instance.CylicUpdateFactor);
			for (int i = 0; i < iMessageCount; i++)
			{
				// This is checked again on every pass, so the reads stop if the device or its
				// channel goes offline part way through.
				if (device.Online == false || device.Parent.Online == false || BService.Instance.HaltTimers == true)
				{
					return;
				}
				// The value is refreshed from the device before each read; an empty string ends
				// the loop.
				messages.Update(OnlineAccessPriority.ToolFgBackground);
				msg = messages[0].AsString;

				if (msg == "")
				{
					return;
				}
				if ((dpp = msg.IndexOf("#")) > 0)
				{
					String msgtext = "";
					String msgtype = "";
					try
					{
						msgtext = msg.Substring(dpp + 1);
						msgtype = msg.Substring(0, dpp);
					}
					catch (Exception exc)
					{
					}
					if (msgtype == "Info")
					{
						BService.Instance.MessageCollection.AddInformation(msgtext, device.com.ConnectionName, ObjectName + " of " + device.DeviceName);
					}
					else if (msgtype == "Warning")
					{
						BService.Instance.MessageCollection.AddWarning(msgtext, device.com.ConnectionName, ObjectName + " of " + device.DeviceName);
					}
					else if (msgtype == "Error")
					{
						BService.Instance.MessageCollection.AddError(msgtext, device.com.ConnectionName,  ObjectName + " of " + device.DeviceName);
					}
					else if (msgtype == "FatalError")
					{
						// FatalError is logged at the same level as Error.
						BService.Instance.MessageCollection.AddError(msgtext, device.com.ConnectionName,  ObjectName + " of " + device.DeviceName);
					}
					else
					{
						BService.Instance.MessageCollection.AddInformation(msg, device.com.ConnectionName,  ObjectName + " of " + device.DeviceName);
					}
				}
				else
				{
					BService.Instance.MessageCollection.AddInformation(msg, device.com.ConnectionName, ObjectName + " of " + device.DeviceName);
				}
			}
		}
	}
}
