/*
 * Immutable record of one message: timestamp, main category, detailed category, description,
 * source object and position, all set at construction and exposed only through read-only
 * properties.
 */
using System;

using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.BaseTools
{
	public class BMessage : IMessage
	{
		private DateTime now;
		public DateTime Time
		{
			get
			{
				return now;
			}
		}


		MessageSewerage sew;
		public MessageSewerage Type
		{
			get
			{
				return sew;
			}
		}

		MessageSewerageDetailed sewDetailed;
		public MessageSewerageDetailed TypeDetailed
		{
			get
			{
				return sewDetailed;
			}
		}

		string description = "?";
		public string Description
		{
			get
			{
				return description;
			}
		}

		string _object = "?";
		public string Object
		{
			get
			{
				return _object;
			}
		}

		string position = "?";
		public string Position
		{
			get
			{
				return position;
			}
		}

		/// <summary>
		/// Stamps only the current local time; both category enums keep their default values and
		/// the three strings stay "?".
		/// </summary>
		public BMessage()
		{
			now = DateTime.Now;
		}

		public BMessage(MessageSewerage Sew, MessageSewerageDetailed SewDetailed, string Description, string Object, string Position) :
					this(DateTime.Now, Sew, SewDetailed, Description, Object, Position)
		{}

		/// <summary>
		/// Keeps the given timestamp, so entries rebuilt from a saved file keep their original time
		/// rather than the load time.
		/// </summary>
		public BMessage(DateTime TimeStamp, MessageSewerage Sew, MessageSewerageDetailed SewDetailed, string Description, string Object, string Position)
		{
			now = TimeStamp;
			sew = Sew;
			sewDetailed = SewDetailed;
			this.description = Description;
			this._object = Object;
			this.position = Position;
		}

	}
}
