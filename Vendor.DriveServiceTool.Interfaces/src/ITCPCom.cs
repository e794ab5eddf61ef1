using System.Net.Sockets;


namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface für die Funktionen und Eigenschaften
	///                einer TCP-Kommunikationsschnittstelle.
	/// </summary>
	public interface ITCPCom : IIPCom
	{
		/// <summary>
		/// Closes the communication.
		/// </summary>
		void Close();
		/// <summary>
		/// Closes the communication when no connection has been established.
		/// </summary>
		void CloseWithoutConnection();

		/// <summary>
		/// The underlying TCP connection.
		/// </summary>
		ITcpConnection Connection { get; }
	}
}
