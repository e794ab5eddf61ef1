using Vendor.DriveServiceTool.ValueEditor;
using Vendor.DriveServiceTool.Interfaces;


using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Parameter group for belsaBex devices; all constructors just pass their arguments to BParaGroup.
    /// </summary>
    public class x2ParaGroup : BParaGroup
    {
        #region Constructors

        public x2ParaGroup() : base() { }
        public x2ParaGroup(string textId) : base(textId) {}
        public x2ParaGroup(uint id) : base(id) { }
        public x2ParaGroup(uint id, string textId) : base(id, textId) { }
        public x2ParaGroup(uint level, uint id, string textId) : base(level, id, textId) { }
#endregion
    }
}
