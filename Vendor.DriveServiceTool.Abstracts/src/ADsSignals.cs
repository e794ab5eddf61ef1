/*
 * Base class for a digital scope's signal collection. Subclasses supply the signal array, the
 * group tree and lookup by numeric id. This class adds lookup by name and type, an overload for
 * unsigned ids, a resource icon and removal of every scope event handler. Name lookup builds its
 * dictionary from Array on the first call and keeps it for the life of the instance once it holds
 * any entry, so signals that reach Array after that are not found by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Resources;
using Vendor.DriveServiceTool.Interfaces;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Fields, Methods, Events and Parameternames of the IDsSignals interface and it's sub-interfaces
	/// </summary>
	public abstract class ADsSignals : AScopeObject, IDsSignals, IDigitalScopeContextObject
	{
		/// <summary>This dictionary is used to optimize the delivery speed of NameToSignal.
		/// The lazy first time initialization is moved to the first call instead of instance creation</summary>
		private Dictionary<string, ISignal> SigDic = null;

		#region abstract

		public abstract void DetermineSignals();

		public abstract IObjectTreeNode SignalGroupTree
		{
			get;
		}

		[XmlIgnore]
		public abstract ISignal[] Array
		{
			get;
		}

		public abstract ISignal IdToSignal(int Id, int SubId, DsSignalTypes SignalType);

		#endregion abstract

		#region Constructor...

		/// <summary>
		/// This stays -1 until AxisIdOffset is set, and no code in this class reads it.
		/// </summary>
		int axisIdOffset = -1;

		public ADsSignals()
		{ }

		public ADsSignals(string Text) : base(Text)
		{ }

		#endregion Constructor...

		#region Non Xml-able properties

		private static Image icon
		{
			get
			{
				// A new ResourceManager is created on every Icon read, and the image is looked up
				// under the key "IDsSignals"; a missing resource gives null.
				ResourceManager resources = new ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Resource1).Assembly);
				return (Image)resources.GetObject(name);
			}
		}

		private static string name
		{
			get
			{
				return "IDsSignals";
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

		public override void Translate(ICultureDictionary dictionary)
		{
			base.Translate(dictionary);
		}

		#endregion Non Xml-able properties

		#region Events

		public virtual event StartScope StartScopeIdent;

		public virtual event ProgressScope ProgressScopeIdent;

		public virtual event EndScope EndScopeIdent;

		public override void RemoveEventCallBacks()
		{
			base.RemoveEventCallBacks();

			if (StartScopeIdent != null)
			{
				// GetInvocationList returns a snapshot array, so handlers can be removed while
				// looping; afterwards the event is null.
				foreach (StartScope Fkt in StartScopeIdent.GetInvocationList())
				{
					StartScopeIdent -= Fkt;
				}
			}
			if (ProgressScopeIdent != null)
			{
				foreach (ProgressScope Fkt in ProgressScopeIdent.GetInvocationList())
				{
					ProgressScopeIdent -= Fkt;
				}
			}
			if (EndScopeIdent != null)
			{
				foreach (EndScope Fkt in EndScopeIdent.GetInvocationList())
				{
					EndScopeIdent -= Fkt;
				}
			}
		}

		#endregion Events

		#region Convenience methods

		public virtual ISignal IdToSignal(uint Id, uint SubId, DsSignalTypes SignalType)
		{
			// Convert.ToInt32 throws OverflowException for ids above int.MaxValue, such as
			// 2147483648.
			return IdToSignal(Convert.ToInt32(Id), Convert.ToInt32(SubId), SignalType);
		}

		public virtual ISignal NameToSignal(string name, DsSignalTypes SignalType)
		{
			if (SigDic == null)
			{// Lazy initialization of a dictionary to store the signals by name and type
				SigDic = new Dictionary<string, ISignal>();
				// Save for error in enviroment -> try..catch..
				try
				{
					foreach (ISignal Sig in Array)
					{
						// The key is the name followed directly by the type text, so a name
						// "Speed" with a type printing as "X" is stored as "SpeedX"; the lookup
						// below builds its key the same way.
						string key = Sig.Name + Sig.Type.ToString();
						// If two signals share a name and type, the first one in Array wins and
						// the later ones can't be reached by name.
						if (SigDic.ContainsKey(key) == false)
						{
							SigDic.Add(key, Sig);
						}
					}
				}
				catch (Exception e)
				{
					// If reading Array fails, a warning is logged and the partial dictionary is
					// dropped, so this call returns null and the next call tries again.
					BService.Instance.MessageCollection.AddWarning(e);
					SigDic = null;
				}
				// An empty result is not kept either, so signals that appear later are picked up
				// on a later call.
				if (SigDic == null || SigDic.Count == 0)
				{
					SigDic = null;
					return null;
				}
			}
			// normal search by name and type
			string key2 = name + SignalType.ToString();
			// Matching uses the default case-sensitive string comparison.
			if (SigDic.ContainsKey(key2))
			{
				return SigDic[key2];
			}
			return null;
		}

		#endregion Convenience methods

		#region New and improved by 2.0.28

		public virtual int AxisIdOffset
		{
			get { return axisIdOffset; }
			set { axisIdOffset = value; }
		}

		#endregion New and improved by 2.0.28
	}
}
