using System.Net;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.DmcEnums;
using Vendor.DriveServiceTool.Exceptions;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// RDT-IntelliSense Documentation:
	///
	/// "Invoked from applications when an equiment's parameters shall be dealt with. Is instantiated by the module initialisation of BL_ClIP but opened by the application
	/// 
	/// USAGE:<code>	DLL_declarations: Imports RDT.Handle RDT.PlaComNetIP
	/// 
	/// 	IP = IPAddres.Parse(IPAddress.Text)
	/// 
	/// 	COMIP = BL_ComIP
	/// 	
	/// 	COMIP.IP = IP</code>"
	/// 
	/// </summary>
	public interface IAIPCom : IACom, IIPCom, IIPInfo
	{
		/// <summary>
		/// Closes the object without going through the connection, for example when no link was
		/// ever established.
		/// </summary>
		void CloseWithoutConnection();
		/// <summary>
		/// 
		/// Invoked from applications when an equiment's parameters shall be dealt with. 
		/// 
		/// Is instantiated by the module initialisation of BL_ClIP but opened by the application
		/// USAGE:
		/// 
		/// Imports RDT.Handle RDT.PlaComNetIP
		/// 
		///      IP = IPAddres.Parse(IPAddress.Text)
		///      COMIP = BL_ComIP
		///      COMIP.IP = IP
		/// 
		/// <example>Example</example>
		/// </summary>
		IPAddress IP { get; set; }
	}
}
