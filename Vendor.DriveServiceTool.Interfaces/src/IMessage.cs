/*
 * A read-only message: Time, two MessageSewerage enums, and Description, Object and Position
 * texts.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IMessage
	{
		DateTime Time
		{
			get;
		}

		MessageSewerage Type
		{
			get;
		}

		MessageSewerageDetailed TypeDetailed
		{
			get;
		}

		string Description
		{
			get;
		}

		string Object
		{
			get;
		}

		string Position 
		{
			get;
		}
	}
}
