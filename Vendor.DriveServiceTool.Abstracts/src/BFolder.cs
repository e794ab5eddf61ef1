/*
 * Represents a folder node of the ADmObject tree: it reports "Folder" as its id type, always marks
 * its text id as translatable, and offers two read-only indexers that find a child by numeric Id
 * or by name. Every instance returns the same static display name and icon, both skipped by XML
 * serialization like the indexers.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Vendor.DriveServiceTool.Interfaces;

using System.Drawing;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// An IFolder interface serves as template for a folder object.
    /// </summary>
    public class BFolder: ADmObject, IFolder
    {
        #region constructors
        /// <summary>
        /// Without arguments the folder gets the text id "folder".
        /// </summary>
        public BFolder()
            : this("folder")
        {
        }
        public BFolder(string textId)
            : base(textId)
        {
            ;
        }

        public BFolder(uint id, string textId)
            : base(id, textId)
        {
        }
        public BFolder(uint id, string textId, uint maxlevel)
            : base(id, textId, maxlevel)
        { }
        #endregion
        #region conditional properties that are not included by default
        /// <summary>
        /// Every folder reports true here.
        /// </summary>
        [DefaultValue(false)]
        public override bool TranslatableTextID { get { return true; } }
        #endregion
        #region IFolder interface
        protected override string TypeOfId
        {
            get { return "Folder"; }
        }
        #region indexer
        /// <summary>
        /// Implements the indexer
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        [XmlIgnore]
        public IDmObject this[uint Id]
        {
            // Linear scan of Childs that returns the first child with a matching Id, or null when
            // there is none.
            get
            {
                foreach (IDmObject item in this.Childs)
                    if (item.Id == Id)
                        return item;
                return null;
            }
        }
        /// <summary>
        /// Implements the indexer
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        [XmlIgnore]
        public IDmObject this[string Name]
        {
            get
            {
                // Delegates to the base Child lookup, so its rules for missing or duplicate names
                // apply here.
                return Child(Name);
            }
        }
        #endregion
        #endregion

        private static Image icon
        {
            get
            {
                return Resource1.SignalFolder;
            }
        }
        private static String name { get { return "IFolder"; } }
        /// <summary>
        /// The same constant "IFolder" for every instance, independent of its TextId.
        /// </summary>
        public override String Name { get { return name; } }
        [XmlIgnore]
        public override Image Icon { get { return icon; } }
    }
}
