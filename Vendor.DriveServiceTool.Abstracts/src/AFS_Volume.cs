using System;
using System.Drawing;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Abstract base class for a disk volume (partition).
	/// </summary>
	public class AFS_Volume : AFS_Folder, IFS_Volume
	{
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public AFS_Volume()
			: base()
		{
		}
		/// <summary>
		/// Constructor for setting the name, time stamp, and creater of the file.
		/// </summary>
		/// <param name="name">The name of the file.</param>
		/// <param name="time">When was it generated?</param>
		/// <param name="creater">By who?</param>
		public AFS_Volume(string name, DateTime time, string creater)
			: base(name, time, creater)
		{
		}

		/// <summary>
		/// Constructor for setting the name and leave time stamp and creater empty.
		/// </summary>
		/// <param name="name">The name of the folder.</param>
		public AFS_Volume(string name)
			: base(name, DateTime.MinValue, "System")
		{
		}

		#region IFS_Volume Members
		/// <summary>
		/// Get the free space on this volume (partition).
		/// </summary>
		public virtual ulong FsFreeSpace
		{
			// The base volume reports 0 for free space and capacity; subclasses with real data
			// override these.
			get { return 0; }
		}

		/// <summary>
		/// Get the capacity on this volume (partition).
		/// </summary>
		public virtual ulong FsCapacity
		{
			get { return 0; }
		}

		/// <summary>
		/// Every file type should have a type designator.
		/// </summary>
		protected override string TypeOfId
		{
			// This matches the designator of AFS_System.
			get { return "File system volume"; }
		}
		#endregion

		#region IDmObject Members
		/// <summary>
		/// Unlike the other classes, icon and name are public here, so other code can get the
		/// volume image without an instance.
		/// </summary>
		static public System.Drawing.Image icon
		{
			get
			{
				System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Vendor.DriveServiceTool.Abstracts.Resource1).Assembly);
				return (System.Drawing.Image)(rm.GetObject(name));
			}
		}

		static public string name
		{
			get
			{
				// This is also the resource key used for the icon.
				return "AFS_Volume";
			}
		}

		/// <summary>
		/// The name of this object.
		/// </summary>
		public override string Name
		{
			get { return name; }
		}

		/// <summary>
		/// The icon of this object.
		/// </summary>
		[XmlIgnore]
		public override Image Icon
		{
			get { return icon; }
		}

		#endregion
	}
}
