/*
 * Visual model classes for items on a scheme canvas. VisualItemM can collect every
 * VisualConnectorM among its descendants, and VisualTerminalOutM inherits that ability without
 * adding anything. VisualChildItemM derives from VisualElementM directly instead of from the
 * canvas base. Each constructor only forwards version, element data and visual data.
 */
using SafePLC.Core;
using SafePLC.MVVM.Model.Document;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    class VisualItemM : VisualCanvasItemM
    {
        #region Constructor

        public VisualItemM(int version, ElementData elementData, VisualData visualData) 
            : base(version, elementData, visualData)
        {
        }

        #endregion

        #region Method

        public override ICloneableObj Clone(CloneMgr mgr)
        {
            // Delegates to the base clone and casts the result, so the copy keeps the VisualItemM
            // type; a clone of any other type would throw InvalidCastException.
            return (VisualItemM)base.Clone(mgr);
        }

        /// <summary>
        /// Uses a type-test predicate so that only connector descendants are gathered into the
        /// list; the Cast therefore cannot fail, and an item without connectors yields an empty
        /// sequence.
        /// </summary>
        public IEnumerable<VisualConnectorM> GetAllVisualConnectors()
        {
            var result = new List<ObjectM>();
            GetAllDescendants(result, child => child is VisualConnectorM);
            return result.Cast<VisualConnectorM>();
        }
        #endregion
    }

    

    ////////////////////////////////////////////////////////////
    // VisualTerminalOutM
    ////////////////////////////////////////////////////////////

    [DataContract(IsReference = false)]
    class VisualTerminalOutM : VisualItemM
    {

        #region Constructor

        public VisualTerminalOutM(int version, ElementData elementData, VisualData visualData)
            : base(version, elementData, visualData)
        {
        }

        #endregion


    }
    ////////////////////////////////////////////////////////////
    // VisualChildItemM
    ////////////////////////////////////////////////////////////

    [DataContract(IsReference = false)]
    class VisualChildItemM : VisualElementM
    {

        #region Constructor

        public VisualChildItemM(int version, ElementData elementData, VisualData visualData)
            : base(version, elementData, visualData)
        {
        }

        #endregion

    }
}
