/*
 * Base class for a digital scope's time settings. Subclasses supply the sampling time, recording
 * time and recording memory values. This class supplies the fixed name "IDsTime", its icon from
 * the assembly resources and an empty default for the parameter list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Resources;
using Vendor.DriveServiceTool.Interfaces;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Time related setting of digital scope
	/// </summary>
	public abstract class ADsTime : AScopeObject, IDsTime
	{
		#region Constructor...

		public ADsTime()
		{ }

		public ADsTime(string Text) : base(Text)
		{ }

		#endregion Constructor...

		#region Non Xml-able properties

		private static Image icon
		{
			get
			{
				// A new ResourceManager is built on every Icon read; if no image is stored under
				// "IDsTime", Icon returns null.
				ResourceManager resources = new ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Resource1).Assembly);
				return (Image)resources.GetObject(name);
			}
		}

		private static string name
		{
			get
			{
				return "IDsTime";
			}
		}

		public override string Name
		{
			get
			{
				return name;
			}
		}

		[XmlIgnore]
		public override Image Icon
		{
			get
			{
				return icon;
			}
		}

		#endregion Non Xml-able properties

		#region public... set | get.. properties

		/// <summary>
		/// XmlIgnore keeps these abstract settings out of XML serialization of the object.
		/// </summary>
		[XmlIgnore]
		public abstract double SamplingTime
		{
			get;
			set;
		}

		[XmlIgnore]
		public abstract double RecordingTime
		{
			get;
			set;
		}

		[XmlIgnore]
		public abstract double AvailableRecordingMemory
		{
			get;
			set;
		}

		[XmlIgnore]
		public abstract double MaximalRecordingMemory
		{
			get;
		}

		[XmlIgnore]
		public abstract double BaseSamplingTime
		{
			get;
		}

		#endregion public... set | get.. properties

		#region public methods

		/// <summary>
		/// The default adds nothing and leaves the caller's list as it is; subclasses override this
		/// to add their text lines.
		/// </summary>
		public virtual void GetTimeParameterList(ref List<string> _textList)
		{ }

		#endregion public methods
	}
}
