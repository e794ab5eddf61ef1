/*
 * Three read-only strings; Guid is a string here, not System.Guid.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.Interfaces
{	
	public interface IInstanceReference
	{
		string Guid
		{
			get;
		}

		string Type
		{
			get;
		}

		string Assembly
		{
			get;
		}
	}
}
