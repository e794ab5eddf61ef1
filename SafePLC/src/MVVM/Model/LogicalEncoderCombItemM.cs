/*
 * A logical item that holds an axis number, which is -1 until set, and records its changes for
 * undo.
 */
using System.Runtime.Serialization;
using SafePLC.Core;

using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model
{
  [DataContract(IsReference = false)]
  internal class LogicalEncoderCombItemM : LogicalItemM
  {

    #region Members

    [DataMember]
    private int _axisNumber = -1;

    public LogicalEncoderCombItemM(int version, ElementData elementData, string instanceLogicalType) : base(version, elementData, instanceLogicalType) { }

    #endregion Members

    #region Methods
		//-------------------------------------
		public int AxisNumber
    {
      get { return _axisNumber; }
      set
      {
        if (_axisNumber == value)
          return;
        // Setting an equal value returns early, so no undo entry is made. Otherwise the old and
        // new values are recorded before the field changes.
        Undo.OnChangingField(this, "_axisNumber", _axisNumber, value, true, true);
        _axisNumber = value;
      }
    }
    #endregion Methods
  }
}
