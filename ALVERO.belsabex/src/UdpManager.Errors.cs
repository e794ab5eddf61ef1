/*
 * Holds the error code that Open attaches when a failed connection carries no error code of its
 * own.
 */
#region Using

using System.Xml.Serialization;
using System.Resources;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

#endregion
namespace Vendor.DriveServiceTool.belsabex
{
	public partial class UdpManager
	{
		enum Errors
		{
			NoDeviceFound
		}
	}
}
