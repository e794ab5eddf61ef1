/*
 * Turns a device error into a multi-axis device error by copying its identifiers and texts once at
 * construction. The getters then return those stored values.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	public class BMultiAxisDeviceError : AMultiAxisDeviceError
	{
		private UInt32 id, subId;
		private String text, description, remedy, time, info, source;

		public BMultiAxisDeviceError( IDeviceError error )
		{
			description = error.Description;
			id = error.Id;
			info = error.Info;
			remedy = error.Remedy;
			source = error.Source;
			subId = error.SubId;
			text = error.Text;
			time = error.Time;
		}

		public override UInt32 Id
		{
			get
			{
				return id;
			}
		}
		public override UInt32 SubId
		{
			get
			{
				return subId;
			}
		}
		public override String Text
		{
			get
			{
				return text;
			}
		}
		public override String Description
		{
			get
			{
				return description;
			}
		}
		public override String Remedy
		{
			get
			{
				return remedy;
			}
		}
		protected override UInt32 TimeStamp
		{
			get
			{
				// The timestamp is not taken from the source error and always reads as 0, while
				// the Time text is copied.
				return 0;
			}
		}
		public override String Time
		{
			get
			{
				return time;
			}
		}
		public override String Info
		{
			get
			{
				return info;
			}
		}
		public override String Source
		{
			get
			{
				return source;
			}
		}
	}
}
