/*
 * Wraps a UDP socket for the loader's link. Settings must run first to set the bind address and
 * both endpoints; then Open binds the socket on port 1315. Send, Recv, SetOptions and GetOptions
 * use that socket until Close shuts it down, and sends go to port 1316.
 */
using System.Collections;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

namespace Vendor.DriveServiceTool.SO8HexLoader.ETH
{
  public class LC_ETHComm : LC_Comm
  {
    #region C# constructor
    public LC_ETHComm( )
    {
    }
    #endregion

    #region extisting marco
    private const int ERR_SOCK_WSA = 10004;
    #endregion

    #region Public Property
    //
    public Socket Sock 
    {
      get
      {
        return this._sock;
      }
      set
      {
        this._sock = value;
      }
    }
    #endregion

    #region Public funtions
    public override bool Open()
    {
      bool retVal = true;
      try
      {
        if (!this._isOpen)
        {
          // The bind address comes from Settings val[0]. A parse or bind failure ends in the
          // catch, and Open returns false; a call while already open returns true without
          // rebinding.
          IPEndPoint point = new IPEndPoint(IPAddress.Parse(_serverIP), 1315);

          _sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
          _sock.Bind(point);

          this._isOpen = true;
        }
      }
      catch
      {
        if (!this._isOpen && _sock != null)
        {
          _sock.Close();
        }
        retVal = false;
      }
      return retVal;
    }

    public override void Send( byte[] Buf, int Len )
    {
      this._sock.SendTo( Buf, Len, SocketFlags.None, this._endClient );
    }

    public override int Recv( byte[] Buf, int Len )
    {
      // ReceiveFrom may fill all of Buf and overwrites _endServer with the sender's endpoint.
      return this._sock.ReceiveFrom( Buf, ref this._endServer );
    }

    public override bool Close( )
    {
      bool retVal = true;
      try
      {
        // Any exception, such as a null socket when Open never succeeded, returns false and leaves
        // _isOpen set.
        this._sock.Shutdown( SocketShutdown.Receive );
        this._sock.Close( );
        this._isOpen = false;
      }
      catch
      {
        retVal = false;
      }
      return retVal;
    }

    public override object GetComm( )
    {
      return this._sock;
    }

    public override void Settings(ArrayList val)
    {
      _serverIP = val[0].ToString();
		// With one entry, receives accept any address and sends are broadcast; with two, val[1]
		// names the peer that sends go to.
		if (val.Count == 1)
		{
			IPEndPoint serverPoint = new IPEndPoint(IPAddress.Parse("0.0.0.0"), 1315);
			_endServer = serverPoint;

			IPEndPoint clientPoint = new IPEndPoint(IPAddress.Broadcast, 1316);
			_endClient = clientPoint;
		} else
		{
			string currServerIP = (string)val[0];
			string currClientIP = (string)val[1];

			IPEndPoint serverPoint = new IPEndPoint(IPAddress.Parse(currServerIP), 1315);
			_endServer = serverPoint;

			IPEndPoint clientPoint = new IPEndPoint(IPAddress.Parse(currClientIP), 1316);
			_endClient = clientPoint;
		}
    }

    public override void SetOptions(ArrayList val)
    {
      // A nonzero value enables broadcast, which sending to the broadcast address requires.
      this._sock.SetSocketOption(SocketOptionLevel.Socket , SocketOptionName.Broadcast, (int)val[0]);
    }

    public override ArrayList GetOptions( )
    {
      ArrayList options = new ArrayList();
      byte[] optionValue = new byte[10];

      this._sock.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, optionValue);
      options.Add(optionValue);

      return options;
    }
    #endregion

    #region Protected field
    private Socket		 _sock;
    private EndPoint	 _endClient;
    private EndPoint	 _endServer;
    private bool		   _isOpen;
    private string		 _serverIP;
    #endregion
  }
}
