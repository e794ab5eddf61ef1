/*
 * Extends the base parameter with a display attribute word, defaulting to 0, that is exposed both
 * as a public field and as the DisplayAttributes property. The constructors pass their arguments
 * to the base unchanged.
 */
using System.ComponentModel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public class xPara : APara
    {
        /// <summary>
        /// DefaultValue marks 0 as the value that serializers and designers treat as the default.
        /// </summary>
        [DefaultValue(typeof(uint), "0")]
        public uint displayAttributes = 0;

        public xPara()
        {
        }

        public xPara(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
            : base(id, textId, readLevel, writeLevel, saveGroups)
        {
        }

        public xPara(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
            : base(id, textId, readLevel, writeLevel, saveGroups, paraStream)
        {
        }

        public uint DisplayAttributes{
            get { return displayAttributes; }
            set { displayAttributes = value; }
        }
    }
}
