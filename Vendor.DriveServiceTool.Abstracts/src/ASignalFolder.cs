/*
 * Groups digital scope signal objects under a parameter group or a parent, and takes the folder's
 * display name and introduction from that owner. Only ISignalObject children are accepted. The
 * name and introduction setters do nothing. The folder's access level is computed from its signal
 * children rather than read from a stored value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Drawing;

using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class ASignalFolder : BFolder, ISignalFolder
    {
        /// <summary>
        /// Prefix passed to the base constructor, and the only translation key this folder offers.
        /// </summary>
        private static string PreNameOfScopeFolder = "Scope signals of";

        private IParaGroup baseGroup;

        public override void Add(object child)
        {
            if (!(child is ISignalObject))
                throw new Exception(string.Format("Attempt to add invalid child object type \"{0}\" to \"{1}\"", child.GetType().FullName, this.GetType().FullName));
            base.Add(child);
        }

        public override string TextId
        {
            get
            {
                // A group given to the constructor takes priority over Parent; with neither, the
                // name uses "????" as a placeholder.
                if (baseGroup != null)
                    return BuildFolderName(baseGroup.TextId);

                if (Parent != null)
                    return BuildFolderName(Parent.TextId);
                return BuildFolderName("????");
            }
            set { }
        }

        public override string Introduction
        {
            get 
            {
                if (baseGroup != null)
                    return BuildFolderIntroduction(baseGroup.Introduction);

                if (Parent != null)	
                    return BuildFolderIntroduction(Parent.Introduction);
                
                return ""; 
            }
            set { }
        }

        /// <summary>
        /// Example: if base.TextId is Scope signals of and the group name is Motor, the result is
        /// Scope signals of "Motor".
        /// </summary>
        public string BuildFolderName(string paraGroupName)
        {
            return string.Format("{0} \"{1}\"", base.TextId, paraGroupName);
        }

        public string BuildFolderIntroduction(string paraGroupIntroduction)
        {
            return paraGroupIntroduction;
        }

        public override KeyValuePair<string, string>[] GetTranslationKeys()
        {
            return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>(PreNameOfScopeFolder, "Prename of digital scope signals folder;;;;"  ) };
        }

        public ASignalFolder() : base(PreNameOfScopeFolder) { }
        public ASignalFolder(IParaGroup group) : this() { baseGroup = group; }

        private static Image icon { get { return Vendor.DriveServiceTool.Abstracts.Resource1.IDsSignals; } }
        [XmlIgnore]
        public override Image Icon { get { return icon; } }
        protected override string TypeOfId { get { return "Digital Scope signal folder"; } }

        /// <summary>
        /// Finds the lowest AccessLevel among ASignalObject children, never above the starting
        /// value; other child types are ignored.
        /// </summary>
        private uint DetermineMinLevel(ASignalFolder group, uint minlevel)
        {
            foreach (IDmObject child in group.Childs)
                if (child is ASignalObject && child.AccessLevel < minlevel)
                    minlevel = child.AccessLevel;

            return minlevel;
        }

        [XmlIgnore]
        public override uint AccessLevel
        {
            // An empty folder gives 5. Otherwise the start value 4 caps the result: children at
            // levels 6 and 2 give 2, and children all at 6 give 4.
            get { return (this.ChildCount == 0) ? 5 : DetermineMinLevel(this, 4); }
            set { level = Convert.ToInt32(value); }
        }
    }
}
