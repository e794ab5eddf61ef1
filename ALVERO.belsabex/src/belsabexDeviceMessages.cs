/*
 * Listens for UDP datagrams on port 1317 and turns each one into an entry in the service's message
 * collection. Connect binds the socket and starts an asynchronous receive. OnReceive decodes each
 * datagram as ASCII, queues it and starts the next receive. LookUp, which must run after a
 * successful Connect, drains the queue and sorts each text by the prefix before its first '#'.
 * Messages is shared between the receive callback thread and the LookUp caller.
 */
using System;
using System.Net;
using System.Net.Sockets;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
	public class belsabexDeviceMessages : ADeviceMessages, IDisposable
	{
		/// <summary>
		/// Bundles the client and endpoint passed as async state, so the callback can end the
		/// receive and start the next one.
		/// </summary>
		private struct UdpState
		{
			public System.Net.Sockets.UdpClient u;
			public System.Net.IPEndPoint e;
		}

		private const int UPA_LISTENER_PORT = 1317;
		private IPEndPoint end;
		private UdpClient udp;
		/// <summary>
		/// Filled by the receive callback and emptied by LookUp, always under SyncRoot.
		/// </summary>
		private System.Collections.ArrayList Messages = new System.Collections.ArrayList();
		private String ObjectName = "device message listener";

		public belsabexDeviceMessages()
		{ }

		private void OnReceive(IAsyncResult ar)
		{
			UdpClient u = ((UdpState)(ar.AsyncState)).u;
			IPEndPoint ip = ((UdpState)(ar.AsyncState)).e;
			byte[] receiveBytes;
			try
			{
				// After Dispose closes the client, the pending receive ends here with
				// ObjectDisposedException, which stops the receive chain.
				receiveBytes = u.EndReceive(ar, ref ip);
			}
			catch (ObjectDisposedException)
			{
				return;
			}

			string receiveString = System.Text.Encoding.ASCII.GetString(receiveBytes);

			lock (this.Messages.SyncRoot)
			{
				this.Messages.Add(receiveString);
			}

			UdpState s = new UdpState();
			s.e = ip;
			s.u = u;

			// Starting a new receive is what keeps the listener running; without it only one
			// datagram would ever be read.
			udp.BeginReceive(new AsyncCallback(OnReceive), s);
		}

		public override bool Connect()
		{
			try
			{
				// Binds to every local interface; if the port is already taken, the constructor
				// throws, and Connect logs it and returns false.
				end = new IPEndPoint(IPAddress.Any, UPA_LISTENER_PORT);
				udp = new UdpClient(end);
				UdpState s = new UdpState();
				s.e = end;
				s.u = udp;

				udp.BeginReceive(new AsyncCallback(OnReceive), s);
				return true;
			}
			catch(Exception exc)
			{
				BService.Instance.MessageCollection.AddLog("No device listener available", "", UPA_LISTENER_PORT.ToString());
				return false;
			}
		}

		public override void LookUp()
		{
			object[] pending;
			lock (Messages.SyncRoot)
			{
				// Taking a snapshot and clearing it under the lock keeps the dispatch outside the
				// lock; datagrams that arrive meanwhile wait for the next LookUp.
				pending = Messages.ToArray();
				Messages.Clear();
			}
			foreach (String msg in pending)
			{
				int dpp;
				// "Warning#Overtemp" gives type "Warning" and text "Overtemp"; a missing '#' or
				// one at index 0 sends the whole string to plain information.
				if ((dpp = msg.IndexOf("#")) > 0)
				{
					// Information, Warning, Error
					String msgtext = "";
					String msgtype = "";
					try
					{
						msgtext = msg.Substring(dpp + 1);
						msgtype = msg.Substring(0, dpp);
					}
					catch(Exception exc)
					{ }
					if (msgtype == "Info")
					{
						// The source reported is the local listener endpoint set in Connect, not
						// the sender's address.
						BService.Instance.MessageCollection.AddDeviceInformation(msgtext, ObjectName, end.ToString());
					}
					else if (msgtype == "Warning")
					{
						BService.Instance.MessageCollection.AddDeviceWarning(msgtext,  ObjectName, end.ToString());
					}
					else if (msgtype == "Error")
					{
						BService.Instance.MessageCollection.AddDeviceError(msgtext,  ObjectName, end.ToString());
					}
					else if (msgtype == "FatalError")
					{
						BService.Instance.MessageCollection.AddDeviceError(msgtext, ObjectName, end.ToString());
					}
					else
					{
						// An unknown prefix keeps the full string, prefix included.
						BService.Instance.MessageCollection.AddDeviceInformation(msg, ObjectName, end.ToString());
					}
				}
				else
				{
					BService.Instance.MessageCollection.AddInformation(msg, ObjectName, end.ToString());
				}
			}
		}

        public void Dispose()
        {
			if (this.udp != null)
			{
				this.udp.Close();
			}
        }
    }
}
