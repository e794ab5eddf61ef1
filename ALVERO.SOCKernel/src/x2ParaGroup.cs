/*
 * Parameter group type that adds nothing to BParaGroup; each constructor passes its level, id and
 * text id straight to the matching base constructor.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Abstracts.v5;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public class x2ParaGroup : BParaGroup
    {
        public x2ParaGroup() { }
        public x2ParaGroup(string textId) : base(textId) { }
        public x2ParaGroup(UInt32 id)
            : base(id)
        {
        }
        public x2ParaGroup(UInt32 id, string textId) : base(id, textId) { }
        public x2ParaGroup(UInt32 level, UInt32 id, string textId) : base(level, id, textId) { }
    }
}
