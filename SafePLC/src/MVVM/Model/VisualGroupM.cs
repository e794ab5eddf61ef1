/*
 * A data-contract VisualItemM subtype with no added members; its constructor only passes the
 * version, element and visual data to the base class.
 */
using System.Runtime.Serialization;
using SafePLC.Core;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    class VisualGroupM : VisualItemM
    {
        #region Constructors
        public VisualGroupM(int version, ElementData elementData, VisualData visualData) : base(version, elementData, visualData){}
        #endregion
    }
}
