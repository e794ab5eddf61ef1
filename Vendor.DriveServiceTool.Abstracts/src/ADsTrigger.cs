/*
 * Base class for a digital scope's trigger settings. Subclasses supply the trigger signal, mode,
 * level, pre-trigger values and bit-trigger options. This class supplies the name "IDsTrigger", a
 * resource icon, an empty parameter-list default and a static check for whether trigger changes
 * are sent to the device right away.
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
	/// Fields, Methods, Events and Parameternames of the IDsTrigger interface
	/// </summary>
	public abstract class ADsTrigger : AScopeObject, IDsTrigger
	{
		#region Constructor...

		public ADsTrigger()
		{ }

		public ADsTrigger(string Text) : base(Text)
		{ }

		#endregion Constructor...

		#region Non Xml-able properties

		private static Image icon
		{
			get
			{
				// The icon is read again through a new ResourceManager on each access, and it is
				// null when no image has the key "IDsTrigger".
				ResourceManager resources = new ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Resource1).Assembly);
				return (Image)resources.GetObject(name);
			}
		}

		private static string name
		{
			get
			{
				return "IDsTrigger";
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

		#region Useful Statics

		/// <summary>True, if the trigger logic can be updated directly on device.
		/// False, if trigger logics are read fix from device or updates are
		/// not supported at all.</summary>
		protected static bool DoUpdateJIT
		{
			get
			{
				// The check runs against the BService singleton on every read. It is true only
				// when that service does not implement IFrame.IRegisterService.
				return (BService.Instance is IFrame.IRegisterService) == false;
			}
		}

		#endregion Useful Statics

		#region public... set | get.. properties

		/// <summary>
		/// Signal and the other trigger settings are XmlIgnore, so XML serialization of the object
		/// leaves them out.
		/// </summary>
		[XmlIgnore]
		public abstract ISignal Signal
		{
			get;
			set;
		}

		[XmlIgnore]
		public abstract DsTriggerModes Mode
		{
			get;
			set;
		}

		[XmlIgnore]
		public abstract double Level
		{
			get;
			set;
		}

		[XmlIgnore]
		public abstract double PreTriggerTime
		{
			get;
			set;
		}

		[XmlIgnore]
		public abstract double PreTrigger
		{
			get;
			set;
		}

		[XmlIgnore]
		public abstract int TriggerBit
		{
			get;
			set;
		}

		[XmlIgnore]
		public abstract bool BitTriggerMode
		{
			get;
			set;
		}

		public abstract bool CanBitTrigger
		{
			get;
		}

		[XmlIgnore]
		public abstract IDsSignals SignalSelection
		{
			get;
		}

		#endregion public... set | get.. properties

		#region public methods

		/// <summary>
		/// The default does nothing to the list; overriding classes append their trigger parameter
		/// texts.
		/// </summary>
		public virtual void GetTriggerParameterList(ref List<string> _textList)
		{ }

		#endregion public methods
	}
}
