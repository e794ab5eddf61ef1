/*
 * Model of a logical item that acts as an input or output interface of a group and links to one
 * visual connector. The input flag is fixed in the constructor. The connector link is undo-tracked
 * by its setter and is remapped to the cloned connector when the item is cloned.
 */
using System.Windows;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core;
using System.Runtime.Serialization;
using SafePLC.Core.Xml;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Convertors;
using SafePLC.Core.Configuration;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.SimpleCMTracking;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    internal class LogicalGroupInterfaceM : LogicalItemM
    {
        #region private variables

        /// <summary>
        /// Set only in the constructor and exposed through IsInput.
        /// </summary>
        [DataMember]
        private readonly bool _isInput;

        [DataMember]
        private VisualConnectorM _groupVisualConnectorM;

        #endregion

        #region constructors

        public LogicalGroupInterfaceM(int version, ElementData elementData, string instanceLogicalType, bool isInput)
            : base(version, elementData, instanceLogicalType)
        {
            _isInput = isInput;
        }

        #endregion

        #region public properties

        public bool IsInput
        {
            get { return _isInput; }
        }


        public VisualConnectorM GroupVisualConnectorM
        {
            get { return _groupVisualConnectorM; }
            set
            {
                // Assigning the same connector does nothing, so no undo change is recorded.
                if (value == _groupVisualConnectorM)
                    return;

                // nameof keeps the recorded field name in step with the field being changed.
                Undo.OnChangingField(this, nameof(_groupVisualConnectorM), _groupVisualConnectorM, value, true, true);
                _groupVisualConnectorM = value;
            }
        }

        #endregion

        #region public methods

        public override ICloneableObj Clone(CloneMgr mgr)
        {
            var retVal = (LogicalGroupInterfaceM)base.Clone(mgr);

            // The clone points to the clone of the connector from mgr, not to the original, and
            // this assignment bypasses the setter, so no undo change is recorded.
            retVal._groupVisualConnectorM = (VisualConnectorM)mgr.CloneOf(_groupVisualConnectorM);

            return retVal;
        }

        #endregion
    }
}
