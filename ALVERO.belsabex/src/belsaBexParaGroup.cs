using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Parameter group type created by the belsabex device factories; adds no behaviour of its own.
    /// </summary>
    public class belsaBexParaGroup : BParaGroup
    {
        public belsaBexParaGroup() { }
        public belsaBexParaGroup(string textId) : base(textId) { }
        public belsaBexParaGroup(uint id) : base(id) { }
        public belsaBexParaGroup(uint id, string textId) : base(id, textId) { }

        public belsaBexParaGroup(uint level, uint id, string textId) : base(level, id, textId)
        {

        }


    }

}
