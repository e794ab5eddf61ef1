using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using SafePLC.Core.Utilities;
using SafePLC.Core.Xml;
using AlneZo.Logic;


namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Continue statement of the logic code; evaluating it returns the statement object itself so
    /// callers can detect it.
    /// </summary>
    internal class Continue : Code
    {

        #region Overtides of Code

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            return this;
        }

        #endregion


        /// <summary>
        /// Reads a continue statement from xml and stores the location info of the node.
        /// </summary>
        /// <param name="parentNode">The parent node.</param>
        /// <param name="inputs"></param>
        /// <returns></returns>
        new public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            // The node location is kept so errors can point back to the xml source.
            Continue code = new Continue();
            code.NodeLocationInfo = parentNode.GetLocationInfo();
            return code;
        }
    }
}
