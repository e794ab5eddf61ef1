/*
 * Abstract data-contract base for visual elements placed on a canvas; its protected constructor
 * passes version, element data and visual data to VisualElementM and adds no state of its own.
 */
using SafePLC.Core;
using SafePLC.MVVM.Model;
using System.Runtime.Serialization;

namespace SafePLC.MVVM.Model.Document
{
    [DataContract(IsReference = false)]
    abstract class VisualCanvasItemM : VisualElementM
    {

        #region Constructor

        protected VisualCanvasItemM(int version, ElementData elementData, VisualData visualData)
            : base(version, elementData, visualData)
        {

        }

        #endregion

    }
}
