/*
 * Defines a tree folder whose type text is "Digital Scope channel folder". Its constructors pass
 * the id, text id and level limit straight to BFolder, and its Name and Icon come from fixed
 * static values that every instance shares.
 */
using System.Drawing;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class ADsChannelFolder : BFolder
    {
        /// <summary>
        /// Without arguments the folder gets the text id "Channels" through the one-argument
        /// constructor.
        /// </summary>
        public ADsChannelFolder()
            : this("Channels")
        {
        }
        public ADsChannelFolder(string textId)
            : base(textId)
        {
            
        }
        public ADsChannelFolder(uint id, string textId)
            : base(id, textId)
        {
            
        }
        public ADsChannelFolder(uint id, string textId, uint maxlevel)
            : base(id, textId, maxlevel)
        {
            
        }

        #region IDmObject Members

        protected override string TypeOfId
        {
            get { return "Digital Scope channel folder"; }
        }

        /// <summary>
        /// The static name backs Name, so every instance reports the same fixed string.
        /// </summary>
        static string name
        {
            get { return "ADsChannelFolder"; }
        }

        public override string Name
        {
            get { return name; }
        }

        static Image icon
        {
            get { return Resource1.ADsChannelFolder; }
        }

        public override Image Icon
        {
            get { return icon; }
        }

        #endregion
    }
}
