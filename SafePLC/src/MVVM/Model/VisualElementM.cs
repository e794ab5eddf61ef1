/*
 * Base for elements drawn on a sheet. It owns VisualData, may point to a LogicalElementM and
 * records a drop-target scheme type, all serialized as data members. Each setter skips unchanged
 * values and reports the old and new value to Undo.OnChangingField before assigning. The visual
 * data is kept pointing back at its owning element, in clones as well. Property lookups fall
 * through to the logical element.
 */
using System;
using SafePLC.Core;
using static SafePLC.Core.Constants;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model.CleanMechanism;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Device;

namespace SafePLC.MVVM.Model
{
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    internal abstract class VisualElementM : ElementObjectM
    {
        [System.Runtime.Serialization.DataMember]
        private VisualData _visualData;

        [System.Runtime.Serialization.DataMember]
        private LogicalElementM _logicalElementM;
        [System.Runtime.Serialization.DataMember]
        private SchemeTypeM _dropTarget;

        protected VisualElementM(Int32 version, ElementData elementData, VisualData visualData)
            : base(version, elementData)
        {
            _visualData = visualData;
            // visualData must be non-null, since its Owner is set without a check.
            _visualData.Owner = this;
        }

        public override Core.ICloneableObj Clone(CloneMgr mgr)
        {
            // Linked objects are cloned through mgr.Clone. The cloned visual data is then
            // re-pointed to the copy so it does not keep the original as its Owner.
            VisualElementM visual = (VisualElementM)base.Clone(mgr);

            visual._logicalElementM = (LogicalElementM) mgr.Clone(_logicalElementM);
            visual._visualData = (VisualData) mgr.Clone(_visualData);
            if (visual._visualData != null)
            {
                visual._visualData.Owner = visual;
            }

            return visual;
        }

        public VisualData VisualData
        {
            get
            {
                return _visualData;
            }
            set
            {
                if (_visualData == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_visualData", _visualData, value, true, true);
                _visualData = value;
                if (_visualData != null)
                {
                    _visualData.Owner = this;
                }
            }
        }

        public LogicalElementM LogicalElementM
        {
            get { return _logicalElementM; }
            set
            {
                if (ReferenceEquals(_logicalElementM, value))
                {
                    return;
                }
                Undo.OnChangingField(this, "_logicalElementM", _logicalElementM, value, true, true);
                _logicalElementM = value;

                if (_logicalElementM != null)
                {
                    // Assigning registers this element with the new logical element through
                    // AddVisualChild; assigning null only clears the link.
                    _logicalElementM.AddVisualChild(this);
                }
            }
        }
        public SchemeTypeM DropTarget
        {
            get { return _dropTarget; }
            set
            {
                if (_dropTarget == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_dropTarget", _dropTarget, value, true, true);
                _dropTarget = value;
            }
        }

        public SheetM ParentSheetM
        {
            get
            {
                return this.GetFirstAncestorAs<SheetM>(false);
            }
        }

        /// <summary>
        /// This element's own properties win, and only a key missing here is looked up on the
        /// logical element. A key defined on both returns this element's property. A null key
        /// returns null before either lookup.
        /// </summary>
        public override BaseProperty Property(string key)
        {
            if (key == null)
            {
                return null;
            }

            BaseProperty prop = base.Property(key);
            if (prop == null && LogicalElementM != null)
            {
                prop = LogicalElementM.Property(key);
            }
            
            return prop;
        }
    }
}
