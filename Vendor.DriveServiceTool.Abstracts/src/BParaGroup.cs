/*
 * Models a parameter group in the device object tree, a node whose children are parameters, signal
 * folders or nested groups. Parameter lookups walk the whole subtree for IPara objects by id or
 * text id. The access level reported by the getter is computed from the children on each read. The
 * icon and help id fall back to defaults when unset, and SearchFirst returns null for object types
 * a group is not meant to contain.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// BParaGroup extends ADmObject.
	/// </summary>
	public class BParaGroup : ADmObject, IAParaGroup
	{

		private string dialogGuid = "";
		private string helpId = "";

		public BParaGroup(uint level, uint id, string textId)
			: base(id, textId, level)
		{


		}
		/// <summary>
		/// The default access level is 5. BParaGroup(12) therefore gives id 12, text id "12" and
		/// level 5.
		/// </summary>
		public BParaGroup(uint id, string textId)
			: base(id, textId, 5u)
		{
		}

		public BParaGroup(uint id)
			: this(id, id.ToString())
		{
		}

		public BParaGroup(string textId)
			: base(textId)
		{
			IdMode = IdSettingMode.ByIndex;
		}

		public BParaGroup()
		{
		}

		#region public interface

        [DefaultValue(false)]
        public override bool TranslatableTextID
		{
			get
			{
				return true;
			}
		}

        [XmlIgnore()]
        public Vendor.DriveServiceTool.Interfaces.IPara[] Parameters
		{
			get
			{
				return this.Search<Vendor.DriveServiceTool.Interfaces.IPara>();
			}
		}

        public Vendor.DriveServiceTool.Interfaces.IPara Parameter(uint ParaId)
		{
			ArrayList hits = new ArrayList();
            // SearchBranch gathers the IPara objects under this group into hits. The first one
            // with a matching Id, in the order SearchBranch produced, is returned; null means
            // there was no match.
            SearchBranch(typeof(Vendor.DriveServiceTool.Interfaces.IPara), this, hits);
            foreach (Vendor.DriveServiceTool.Interfaces.IDmObject o in hits)
				if (o.Id == ParaId)
                    return o as Vendor.DriveServiceTool.Interfaces.IPara;
			return null;
		}

        public Vendor.DriveServiceTool.Interfaces.IPara Parameter(string ParaTextId)
		{
			ArrayList hits = new ArrayList();
            SearchBranch(typeof(Vendor.DriveServiceTool.Interfaces.IPara), this, hits);
            foreach (Vendor.DriveServiceTool.Interfaces.IDmObject o in hits)
				if (o.TextId == ParaTextId)
                    return o as Vendor.DriveServiceTool.Interfaces.IPara;
			return null;
		}

		public override void Add(object child)
		{
			// The child must be an IDmObject; any other object makes the cast yield null and the
			// AccessLevel read throw. The comparison uses this group's level as computed from its
			// current children, before the new child is added.
			if( ( child as Vendor.DriveServiceTool.Interfaces.IDmObject).AccessLevel < AccessLevel )
				level = Convert.ToInt32((child as Vendor.DriveServiceTool.Interfaces.IDmObject).AccessLevel);
			base.Add (child);
		}


		#endregion

        #region private overrides

		protected override String TypeOfId
		{
			get
			{
				return "parameter group";
			}
		}

        public static Image DefaultIcon
		{
			get
			{
				ResourceManager Resources = new ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", System.Reflection.Assembly.GetExecutingAssembly());
				// A new ResourceManager is created on each access, and the image is looked up
				// under the name "IParaGroup".
				return (Image)Resources.GetObject(name);
			}
		}

		private static string name
		{
			get
			{
				return "IParaGroup";
			}
		}

		public override String Name 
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
				if (privateIcon == null)
				{
					return DefaultIcon;
				}
				else
				{	
					return privateIcon;
				}
			}
			set
			{
				privateIcon = value;
                // Each assignment gives the icon a newly generated GUID as its IconName.
                IconName = Guid.NewGuid().ToString();
			}
		}

		#region IGraficUserInterface

		public virtual string DialogGuid
		{
			get
			{
				return dialogGuid;
			}
			set
			{
				dialogGuid = value;
			}		
		}

        [DefaultValue("")]
		public override string HelpId
		{
			get
			{
				// An empty own help id defers to the base value, so setting "" brings that
				// fallback back.
				if (helpId != "")
					return helpId;

				return base.HelpId;
			}
			set
			{
				helpId = value;
			}
		}

		#endregion



		public override uint AccessLevel
		{
			get
			{
                // An empty group reports 5. Otherwise the minimum starts at 4 and can only drop:
                // parameters at levels 3 and 4 give 3, while parameters all at 5 or only empty
                // subgroups give 4.
                if ( ChildCount == 0 )
                    return 5u;
                else
                    return DetermineMinLevel(this, 4u);
			}
			set
			{
				level = Convert.ToInt32(value);
			}
		}

        private uint DetermineMinLevel(Vendor.DriveServiceTool.Interfaces.IParaGroup group, uint minlevel)
        {
             foreach (Vendor.DriveServiceTool.Interfaces.IDmObject obj in group.Childs)
             {
                 // Parameters and signal folders contribute their own level, nested groups are
                 // searched recursively with the running minimum, and other child types are
                 // ignored.
                 if ((obj is Vendor.DriveServiceTool.Interfaces.IPara)||(obj is ASignalFolder))
                 {
                     if ( obj.AccessLevel < minlevel )
                         minlevel = obj.AccessLevel;
                 }
                 else
                 {
                     if (obj is Vendor.DriveServiceTool.Interfaces.IParaGroup)
                         minlevel = DetermineMinLevel(obj as Vendor.DriveServiceTool.Interfaces.IParaGroup, minlevel);
                 }
             }

             return minlevel;
        }

		#endregion


		#region

		public override IDmObject SearchFirst(Type objType)
		{
			// Types that hasInterface matches against IDigitalScopeContextObject or IFS_Node, and
			// the four concrete types listed, return null at once without searching the children.
			// Any other type goes to the base search.
			if (hasInterface(objType, typeof(IDigitalScopeContextObject)))
				return null;

			if (hasInterface(objType, typeof(IFS_Node)))
				return null;

			if (objType.Equals(typeof(IParaDevice)) ||
				objType.Equals(typeof(IParaSet)) ||
				objType.Equals(typeof(IDigitalScope)) ||
				objType.Equals(typeof(ICom)))	
				return null;	// does not make any sense

			return base.SearchFirst (objType);
		}

		#endregion
	}
}
