/*
 * Logical bus group item that owns one sheet. The sheet is created with the group as Owner, copied
 * in Clone, and asked to restore its library references after the base item has done so.
 */
using System.Runtime.Serialization;

using SafePLC.Core;
using SafePLC.Core.Library;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Library.LibraryObjects;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    internal class LogicalSDBusGroupM : LogicalItemM
    {
        [DataMember(IsRequired = true)]
        private SheetM _sheet;

        public LogicalSDBusGroupM(int version, ElementData elementData, string instanceLogicalType)
            : base(version, elementData, instanceLogicalType)
        {
            _sheet = new SheetM() { Owner = this };
        }

        public override ICloneableObj Clone(CloneMgr mgr)
        {
            LogicalSDBusGroupM clone = (LogicalSDBusGroupM)base.Clone(mgr);
            // The clone receives its own sheet copied through the same manager instead of sharing
            // the original sheet.
            clone._sheet = (SheetM)mgr.Clone(_sheet);
            return clone;
        }

        public SheetM SheetM
        {
            get { return _sheet; }
        }

        public override bool SetReferencesToLibraryObjects()
        {
            if (!base.SetReferencesToLibraryObjects())
                return false;
            // The sheet is processed only while it has no ParentM, and a failure there fails the
            // whole call.
            if (this.SheetM != null && this.SheetM.ParentM == null && !this.SheetM.SetReferencesToLibraryObjects())
                return false;
            return true;
        }
    }
}
